public partial class FeeGeneration_master
{
}
