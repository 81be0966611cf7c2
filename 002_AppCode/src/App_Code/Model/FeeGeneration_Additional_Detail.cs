public partial class FeeGeneration_Additional_Detail
{
}
