public partial class ClassTeacher
{
}
