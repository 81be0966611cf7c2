public partial class ErrorDetail
{
}
