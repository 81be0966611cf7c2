public partial class ContentType
{
}
