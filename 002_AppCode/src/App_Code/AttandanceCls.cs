/*
 * Fills a month DropDownList with twelve culture-formatted month names valued 1 to 12 and
 * preselects the current month; also exposes two query descriptors, each a SELECT plus its text
 * and value column names.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

public class AttandanceCls
{
   
	public AttandanceCls()
	{
	}
  
    public void GetMyMonthList(DropDownList ddl)
    {
        // Day and month are both 01, so either date order parses the same January base date.
        DateTime startmonth = Convert.ToDateTime("01/01/2000");
        for (int i = 0; i <= 11; i++)
        {
            DateTime monthname = startmonth.AddMonths(i);

            ListItem li = new ListItem();
            li.Text = monthname.ToString("MMMM");            
            li.Value = monthname.Month.ToString();
            ddl.Items.Add(li);
        }
        // Values are month numbers without padding, such as "3" for March, matching
        // DateTime.Now.Month so the lookup finds an item.
        ddl.Items.FindByValue(DateTime.Now.Month.ToString()).Selected = true;
    }



    public string[] qurattuid = new string[3] { "SELECT Att_Uname, MachineUid_FK FROM AttUserDetail", "Att_Uname", "MachineUid_FK" };
    public string[] qurattstatus = new string[3] { "SELECT StatusName, AttStatusID FROM AttandanceStatus", "StatusName", "AttStatusID" };
}
