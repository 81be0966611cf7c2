public partial class ClassMaster
{
}
