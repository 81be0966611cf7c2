/*
 * Returns the configured siplCard connection string, and throws if that entry is missing.
 */
using System;
using System.Web;

public class ConnectionCard { 
    public static string ConnectionsiplCard()
    {

        return System.Configuration.ConfigurationManager.ConnectionStrings["siplCard"].ConnectionString;
    }
}
