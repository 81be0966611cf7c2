public partial class custAddressss
{
}
