public partial class DiscountCategory_Details
{
}
