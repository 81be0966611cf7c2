public partial class Country
{
}
