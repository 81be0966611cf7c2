public partial class EmployeeOutdoorAttendance
{
}
