public partial class FacilityToEmployee
{
}
