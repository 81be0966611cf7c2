using System;
using System.Web;

public class ConnectionCard { 
    public static string ConnectionsiplCard()
    {

        Console.WriteLine();
        return "Data Source=203.0.113.10;Initial Catalog=SchoolDb;Persist Security Info=True;User ID=school_user;Password=<password>";
    }
}
