using System;
using System.Web;

public class ConnectionCard { 
    public static string ConnectionsiplCard()
    {

        Console.WriteLine();
        return System.Configuration.ConfigurationManager.ConnectionStrings["siplCard"].ConnectionString;
    }
}
