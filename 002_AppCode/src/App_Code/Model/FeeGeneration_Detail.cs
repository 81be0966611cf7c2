public partial class FeeGeneration_Detail
{
}
