public partial class DesignationMaster
{
}
