public partial class Device_Master
{
}
