public partial class College_GovernFees
{
}
