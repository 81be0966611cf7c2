public partial class FeeFrequency
{
}
