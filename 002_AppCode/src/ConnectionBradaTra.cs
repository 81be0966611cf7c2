using System.Data.SqlClient;


public class ConnectionBradaTra
{
    public static string ConnectionString()
    {
        return "Data Source=203.0.113.10;Initial Catalog=appuser_bradatra;Persist Security Info=True;User ID=bradatra;Password=<DB_PASSWORD>";
    }
}
