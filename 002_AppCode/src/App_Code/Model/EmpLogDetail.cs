public partial class EmpLogDetail
{
}
