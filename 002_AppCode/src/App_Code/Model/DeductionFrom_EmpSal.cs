public partial class DeductionFrom_EmpSal
{
}
