public partial class DEPARTMENT
{
}
