public partial class EmpAttStatusDetail
{
}
