public partial class FeeGeneration_Additional
{
}
