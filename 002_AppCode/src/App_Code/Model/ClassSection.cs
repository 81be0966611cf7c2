public partial class ClassSection
{
}
