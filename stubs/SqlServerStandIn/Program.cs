// SQL Server stand-in: SQL Server cannot be had here, so this small server speaks the
// TDS 7.4 protocol on 127.0.0.1 and keeps its data in one SQLite file. SQL text is rewritten
// to SQLite; a call of a named stored procedure is journaled (the original procedures live
// only in the original database), except retselectquery, which runs the text of @QUERY.
// Usage: dotnet SqlServerStandIn.dll [--port 1433] --db data.sqlite [script.sql ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = 1433;
        string db = "standin.sqlite";
        var scripts = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port") port = int.Parse(args[++i]);
            else if (args[i] == "--db") db = args[++i];
            else scripts.Add(args[i]);
        }
        var engine = new Engine(db);
        foreach (string script in scripts)
            engine.RunScript(File.ReadAllText(script));

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + db);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var thread = new Thread(() => new TdsSession(client, engine).Run()) { IsBackground = true };
            thread.Start();
        }
    }
}
