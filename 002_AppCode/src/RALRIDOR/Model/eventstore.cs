public partial class eventstore
{
}
