public partial class ClientTypeMaster
{
}
