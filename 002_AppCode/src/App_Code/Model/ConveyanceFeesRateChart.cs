public partial class ConveyanceFeesRateChart
{
}
