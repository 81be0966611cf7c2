using System.Data;
using System.Data.SqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Seeds and reads the SQL Server stand-in that tests/run.sh starts, through the program's own settings.
public static class Db
{
    public static int Run(string sql)
    {
        using (SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL()))
        {
            con.Open();
            return new SqlCommand(sql, con).ExecuteNonQuery();
        }
    }

    public static DataTable Query(string sql)
    {
        using (SqlDataAdapter adapter = new SqlDataAdapter(sql, ConnectionClass.connectionStringSQL()))
        {
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table;
        }
    }
}
