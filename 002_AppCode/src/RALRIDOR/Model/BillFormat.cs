public partial class BillFormat
{
}
