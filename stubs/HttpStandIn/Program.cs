// HTTP stand-in: the outside HTTP services that the program calls, on one local port.
// - SMS gateway: the pages send GET http://<gateway>/rest/services/sendSMS/sendGroupSms?... through
//   the proxy that web.config names; each message is appended to the outbox file.
// - COSEC door controller (what MachineEventsUrl talks to at http://<device>/device.cgi/...):
//   Basic credentials, users, the device name and finger templates, answered in XML.
// Usage: dotnet HttpStandIn.dll [--port 8025] [--outbox sms-outbox.txt]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class Program
{
    static string outbox = "sms-outbox.txt";
    static readonly object gate = new object();
    static readonly Dictionary<string, Dictionary<string, string>> users = new Dictionary<string, Dictionary<string, string>>();
    static readonly Dictionary<string, byte[]> fingers = new Dictionary<string, byte[]>();
    static readonly Dictionary<string, string> deviceNames = new Dictionary<string, string>();
    static long messageId;

    public static void Main(string[] args)
    {
        int port = 8025;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port") port = int.Parse(args[++i]);
            else if (args[i] == "--outbox") outbox = args[++i];
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("HTTP stand-in listening on 127.0.0.1:" + port + ", SMS outbox " + outbox);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        try
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                string head;
                while ((head = ReadHead(stream)) != null)
                {
                    string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] request = lines[0].Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (string line in lines.Skip(1))
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    string length;
                    byte[] body = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
                    for (int read = 0; read < body.Length;)
                    {
                        int n = stream.Read(body, read, body.Length - read);
                        if (n <= 0) break;
                        read += n;
                    }
                    string target = request[1];
                    string host;
                    headers.TryGetValue("Host", out host);
                    if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                    {
                        var uri = new Uri(target);
                        host = uri.Authority;
                        target = uri.PathAndQuery;
                    }
                    string path = target.Split('?')[0];
                    var query = Query(target.Contains('?') ? target.Substring(target.IndexOf('?') + 1) : "");
                    if (path.EndsWith("/sendGroupSms", StringComparison.OrdinalIgnoreCase))
                        Reply(stream, 200, "application/json", Encoding.UTF8.GetBytes(Sms(query)));
                    else if (path.StartsWith("/device.cgi/", StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the Basic scheme is checked here, and the user name and password
                        // are never compared, so any Basic credentials pass. A real device using
                        // HTTP Basic authentication checks them against its own login.
                        if (!headers.ContainsKey("Authorization") || !headers["Authorization"].StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                            Reply(stream, 401, "text/plain", Encoding.UTF8.GetBytes("credentials required"), "WWW-Authenticate: Basic realm=\"COSEC\"\r\n");
                        else
                        {
                            string type;
                            byte[] answer = Device(host ?? "", path.Substring("/device.cgi/".Length), query, body, out type);
                            Reply(stream, 200, type, answer);
                        }
                    }
                    else Reply(stream, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                }
            }
        }
        catch (IOException) { }
    }

    static string ReadHead(NetworkStream stream)
    {
        var bytes = new List<byte>();
        while (true)
        {
            int b = stream.ReadByte();
            if (b < 0) return null;
            bytes.Add((byte)b);
            int n = bytes.Count;
            if (n >= 4 && bytes[n - 4] == '\r' && bytes[n - 3] == '\n' && bytes[n - 2] == '\r' && bytes[n - 1] == '\n')
                return Encoding.ASCII.GetString(bytes.ToArray(), 0, n - 4);
        }
    }

    static Dictionary<string, string> Query(string text)
    {
        var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (string pair in text.Split('&'))
        {
            if (pair.Length == 0) continue;
            int eq = pair.IndexOf('=');
            string key = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
            query[key] = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
        }
        return query;
    }

    static void Reply(NetworkStream stream, int status, string type, byte[] body, string extra = "")
    {
        string reason = status == 200 ? "OK" : status == 401 ? "Unauthorized" : "Not Found";
        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + reason + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\n" + extra + "\r\n");
        stream.Write(head, 0, head.Length);
        stream.Write(body, 0, body.Length);
    }

    static string Get(Dictionary<string, string> query, string key)
    {
        string value;
        return query.TryGetValue(key, out value) ? value : "";
    }

    // the SMS gateway: a message needs a key and numbers; it goes to the outbox
    static string Sms(Dictionary<string, string> q)
    {
        if (Get(q, "AUTH_KEY").Trim() == "" || Get(q, "mobileNos").Trim() == "")
            return "{\"responseCode\":\"3002\",\"response\":\"AUTH_KEY and mobileNos are required\"}";
        lock (gate)
        {
            long id = ++messageId;
            File.AppendAllText(outbox, string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Get(q, "AUTH_KEY"), Get(q, "senderId"),
                Get(q, "mobileNos"), Get(q, "message").Replace("\t", " ").Replace("\n", " ")) + "\n");
            return "{\"responseCode\":\"3001\",\"response\":\"" + id + "\"}";
        }
    }

    static byte[] Xml(int code, IEnumerable<KeyValuePair<string, string>> fields)
    {
        var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<COSEC_API>\n");
        foreach (var field in fields) sb.Append('<').Append(field.Key).Append('>').Append(WebUtility.HtmlEncode(field.Value)).Append("</").Append(field.Key).Append(">\n");
        sb.Append("<Response-Code>").Append(code).Append("</Response-Code>\n</COSEC_API>\n");
        return Encoding.UTF8.GetBytes(sb.ToString());
    }

    // the door controller: users, device name and finger templates, per device address
    static byte[] Device(string device, string command, Dictionary<string, string> q, byte[] body, out string type)
    {
        type = "text/xml";
        string action = Get(q, "action");
        string user = device + "/" + Get(q, "user-id");
        var none = new KeyValuePair<string, string>[0];
        lock (gate)
        {
            if (command == "users")
            {
                Dictionary<string, string> fields;
                if (action == "set")
                {
                    if (!users.TryGetValue(user, out fields)) users[user] = fields = new Dictionary<string, string>();
                    foreach (string key in new[] { "user-id", "ref-user-id", "name", "card1", "user-active" })
                        if (q.ContainsKey(key)) fields[key] = q[key];
                    return Xml(0, none);
                }
                if (action == "get") return users.TryGetValue(user, out fields) ? Xml(0, fields) : Xml(1, none);
                if (action == "delete") return Xml(users.Remove(user) ? 0 : 1, none);
            }
            else if (command == "device-basic-config")
            {
                if (action == "set" && q.ContainsKey("name")) deviceNames[device] = q["name"];
                if (action == "get")
                {
                    string name;
                    return Xml(0, new[] { new KeyValuePair<string, string>("name", deviceNames.TryGetValue(device, out name) ? name : "") });
                }
            }
            else if (command == "credential")
            {
                byte[] template;
                if (action == "set") { fingers[user] = body; return Xml(0, none); }
                if (action == "get")
                {
                    if (!fingers.TryGetValue(user, out template)) return Xml(1, none);
                    type = "application/octet-stream";
                    return template;
                }
                if (action == "delete") return Xml(fingers.Remove(user) ? 0 : 1, none);
            }
            return Xml(0, none);
        }
    }
}
