public partial class ClsWiseAttendance
{
}
