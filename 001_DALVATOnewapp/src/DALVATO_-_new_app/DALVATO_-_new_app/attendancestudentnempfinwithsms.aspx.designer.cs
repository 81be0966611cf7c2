public partial class attendancestudentnempfinwithsms
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label lblmsg;
}
