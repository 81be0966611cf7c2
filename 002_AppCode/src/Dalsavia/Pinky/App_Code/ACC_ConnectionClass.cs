using System.Web;



public class ACC_ConnectionClass
{

    public static string connectionStringSQL()
    {
        return "Data Source=203.0.113.10;Initial Catalog=schooldb;Persist Security Info=True;User ID=school;Password=<db-password>";
    }

}

public class ConnectionClass : ACC_ConnectionClass
{
}
