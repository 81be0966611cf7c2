public partial class EmpAttdStatu
{
}
