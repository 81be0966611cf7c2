/*
 * Returns the "bradatra" connection string from the application configuration.
 */
using System.Data.SqlClient;


public class ConnectionBradaTra
{
    public static string ConnectionString()
    {
        // If the entry is missing, this throws NullReferenceException.
        return System.Configuration.ConfigurationManager.ConnectionStrings["bradatra"].ConnectionString;
    }
}
