public partial class EmpFingerDetail
{
}
