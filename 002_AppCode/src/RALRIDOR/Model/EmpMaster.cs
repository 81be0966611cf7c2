public partial class EmpMaster
{
}
