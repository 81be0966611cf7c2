public partial class ClassworkMaster
{
}
