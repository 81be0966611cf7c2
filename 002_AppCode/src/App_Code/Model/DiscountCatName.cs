public partial class DiscountCatName
{
}
