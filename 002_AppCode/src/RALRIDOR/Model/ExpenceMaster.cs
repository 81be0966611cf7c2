public partial class ExpenceMaster
{
}
