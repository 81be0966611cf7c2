public partial class EmpStatusMaster
{
}
