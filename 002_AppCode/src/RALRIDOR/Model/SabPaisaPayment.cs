public partial class SabPaisaPayment
{
}
