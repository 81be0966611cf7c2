public partial class EmployeeSmsAttlog
{
}
