/*
 * Reads the "schooldb" connection string from application configuration; ConnectionClass inherits
 * that lookup unchanged.
 */
using System.Web;



public class ACC_ConnectionClass
{

    public static string connectionStringSQL()
    {
        return System.Configuration.ConfigurationManager.ConnectionStrings["schooldb"].ConnectionString;
    }

}

public class ConnectionClass : ACC_ConnectionClass
{
}
