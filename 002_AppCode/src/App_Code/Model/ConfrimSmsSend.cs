public partial class ConfrimSmsSend
{
}
