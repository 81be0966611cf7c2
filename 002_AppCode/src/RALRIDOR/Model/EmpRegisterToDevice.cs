public partial class EmpRegisterToDevice
{
}
