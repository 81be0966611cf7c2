public partial class CourseDetail
{
}
