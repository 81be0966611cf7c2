public partial class Deduction_Master
{
}
