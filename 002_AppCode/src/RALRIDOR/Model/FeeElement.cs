public partial class FeeElement
{
}
