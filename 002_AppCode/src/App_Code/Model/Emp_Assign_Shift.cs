public partial class Emp_Assign_Shift
{
}
