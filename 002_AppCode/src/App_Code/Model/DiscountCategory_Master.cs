public partial class DiscountCategory_Master
{
}
