using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

// The site that tests/run.sh starts (start.sh): its pages over HTTP, and the HTTP stand-in's SMS outbox.
public static class Site
{
    public const string Root = "http://127.0.0.1:8080/";

    static readonly CookieContainer cookies = new CookieContainer();

    public static string Get(string path)
    {
        return Send(path, null);
    }

    // a JSON call as ASP.NET AJAX makes it, in the session of the earlier calls
    public static string Send(string path, string json)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Root + path);
        request.Proxy = null;
        request.Timeout = 120000;
        request.CookieContainer = cookies;
        if (json != null)
        {
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                writer.Write(json);
        }
        using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            return reader.ReadToEnd();
    }

    static readonly string RunDir = Environment.GetEnvironmentVariable("ERP_RUN_DIR") ?? "run";

    public static string[] SmsTo(string mobile)
    {
        string outbox = Path.Combine(RunDir, "sms-outbox.txt");
        if (!File.Exists(outbox)) return new string[0];
        return File.ReadAllLines(outbox).Where(line => line.Split('\t')[3] == mobile).ToArray();
    }

    // the SMS gateway unreachable: stops the HTTP stand-in for the action, then starts it again as start.sh does
    public static void WithoutSmsGateway(Action action)
    {
        string pidFile = Path.Combine(RunDir, "http.pid");
        Process.GetProcessById(int.Parse(File.ReadAllText(pidFile).Trim())).Kill();
        while (Answers(8025)) Thread.Sleep(100);
        try
        {
            action();
        }
        finally
        {
            Process gateway = Process.Start(new ProcessStartInfo("dotnet", "stubs/HttpStandIn/bin/HttpStandIn.dll --port 8025 --outbox \"" + Path.Combine(RunDir, "sms-outbox.txt") + "\"")
                { UseShellExecute = false, WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..") });
            File.WriteAllText(pidFile, gateway.Id.ToString());
            while (!Answers(8025)) Thread.Sleep(100);
        }
    }

    // whether something listens on the local port
    public static bool Answers(int port)
    {
        try
        {
            using (new TcpClient("127.0.0.1", port)) return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }
}
