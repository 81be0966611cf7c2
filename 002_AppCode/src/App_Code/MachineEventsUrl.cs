/*
 * Holds URL templates for a device's HTTP CGI interface and sends requests to them with one fixed
 * set of network credentials. Tokens starting with @ stand for the device address, user ids,
 * names, ports and sometimes query keys. Nothing here replaces them, so callers must substitute
 * each token before passing a URL to a sender. GetCommonData and PostCommonData return the
 * response body as text and turn any failure into a fixed string. DownloadFingerTemplate reads a
 * binary template and UploadFingerTemplate posts raw bytes, and both let network and HTTP errors
 * reach the caller.
 */
using System.Web;
using System.Net;
using System.IO;

public class MachineEventsUrl
{
   
	public MachineEventsUrl()
	{
	}

    
    
    /// <summary>
    /// Templates ending in format=xml request an XML reply, which the text senders return unparsed.
    /// </summary>
    public string systemdefaulturl = "http://@deviceip/device.cgi/command?action=systemdefault&format=xml";
    public string setdevicenameurl = "http://@deviceip/device.cgi/device-basic-config?action=set&name=@name&format=xml";
    public string registersystemurl="http://@deviceip/device.cgi/tcp-events?action=getevent&ipaddress=@ip&port=@port&trigger=1&keep-live-events=1&format=xml";
    public string configReaderCardurl="http://@deviceip/device.cgi/reader-config?action=set&@readergrp1=3&door-access-mode=6&format=xml";
    public string configReaderFingerurl="http://@deviceip/device.cgi/reader-config?action=set&@readergrp2=1&door-access-mode=6&format=xml";
    public string setuseractiveurl="http://@deviceip/device.cgi/users?action=set&user-id=@studentid&ref-user-id=@refstudentid&user-active=1&format=xml";
    public string setEnrollCardAndUserurl="http://@deviceip/device.cgi/enrolluser?action=enroll&type=0&user-id=@studentid&format=xml";
    public string getcarddetails="http://@deviceip/device.cgi/users?action=get&user-id=@studentid&format=xml";
    public string setusertodevicenocard="http://@deviceip/device.cgi/users?action=set&user-id=@userid&ref-user-id=@refuserid&user-active=1&name=@name&format=xml";
     
    public string setUsernameurl="http://@deviceip/device.cgi/users?action=set&user-id=@userid&ref-user-id=@refuserid&card1=@cardno&user-active=1&format=xml";
    public string enablemaxfingerurl="http://@deviceip/device.cgi/device-basic-config?action=set&max-fingers=@max-fingers&format=xml";
    public string enrollusertocardurl="http://@deviceip/device.cgi/enrolluser?action=enroll&type=0&user-id=@userid&format=xml";
  public string enrolluserbiometricurl="http://@deviceip/device.cgi/enrolluser?action=enroll&type=2&user-id=@userid&finger-count=@finger-count&format=xml";
    public string getfingerTemplateurl="http://@deviceip/device.cgi/credential?action=get&type=1&user-id=@userid&finger-index=@fingerindex&format=xml";
    public string uploadfingerurl="http://@deviceip/device.cgi/credential?action=set&type=1&user-id=@userid&format=xml";
    public string deleteAllFinger = "http://@deviceip/device.cgi/command?action=deletecredential&type=0&format=xml";
    public string deleteFigbyUser = "http://@deviceip/device.cgi/credential?action=delete&user-id=@userid&type=1";
    public string deleteuserurl="http://@deviceip/device.cgi/users?action=delete&user-id=@studentid&format=xml";
    public string geteventurl = "http://@deviceip/device.cgi/events?action=getevent&roll-over-count=@rollovercount&seq-number=@sequenceno&no-of-events=@noofevents&format=xml";
    public string getdevicenameurl="http://@deviceip/device.cgi/device-basic-config?action=get&name&format=xml";
    
    /// <summary>
    /// Sends the URL as a GET and reads the whole body as text; the XML content type is set
    /// although no body is sent.
    /// </summary>
    public string GetCommonData(string commingurl)
    {
        try
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(commingurl);
            req.ContentType = "application/xml";
            req.Credentials = new NetworkCredential("admin", "<device-password>");
            // With PreAuthenticate, later requests to the same URI can send credentials without
            // first waiting for a challenge.
            req.PreAuthenticate = true;
            req.Method = "GET";
            HttpWebResponse response = (HttpWebResponse)req.GetResponse();
            StreamReader result = new StreamReader(response.GetResponseStream());
            string resultsd = result.ReadToEnd();
            result.Close();
            return resultsd;
        }
        catch
        {
            // Any failure, including a non-success HTTP status that GetResponse raises as
            // WebException, comes back as the string "0".
            return "0";
        }
    }

    public string PostCommonData(string commingurl)
    {
        string resultsd = "";
        try
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(commingurl);
            req.ContentType = "application/xml";
            req.Credentials = new NetworkCredential("admin", "<device-password>");
            req.PreAuthenticate = true;
            req.Method = "POST";
            HttpWebResponse response = (HttpWebResponse)req.GetResponse();
            HttpStatusCode statusCode = response.StatusCode;
            StreamReader result = new StreamReader(response.GetResponseStream());
            resultsd = result.ReadToEnd();
            result.Close();
            return resultsd;
        }
        catch
        {
            // resultsd is still empty whenever the request or read fails, so callers get an empty
            // string on any failure.
            return resultsd;
        }
    }

    /// <summary>
    /// Sends a POST with no body and returns the raw credential bytes from the response.
    /// </summary>
    public byte[] DownloadFingerTemplate(string commingurl)
    {
        // Get the object used to communicate with the server.

        byte[] getfingertemplate;
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(commingurl);
        req.ContentType = "application/octet-stream";
        req.Credentials = new NetworkCredential("admin", "<device-password>");
        req.PreAuthenticate = true;
        req.Method = "POST";

        // No try block here, so connection errors and non-success statuses propagate as
        // exceptions.
        HttpWebResponse response = (HttpWebResponse)req.GetResponse();
        using (BinaryReader br = new BinaryReader(response.GetResponseStream()))
        {
            // ReadBytes returns at most 384 bytes, fewer if the stream ends first, and anything
            // after byte 384 is left unread.
            getfingertemplate = br.ReadBytes(384);         
        }
        return getfingertemplate;
    }

    /// <summary>
    /// Posts the given bytes as the request body and returns the device's reply as text.
    /// </summary>
    public string UploadFingerTemplate(string commingurl, byte[] data)
    {
        string resultsd = "";
        // Get the object used to communicate with the server.
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(commingurl);
        req.ContentType = "application/x-www-urlencoded";
        req.Credentials = new NetworkCredential("admin", "<device-password>");
        req.PreAuthenticate = true;
        req.Method = "POST";

        // The body must be written and its stream closed before GetResponse, which sends the
        // request and waits for the reply.
        using (var stream = req.GetRequestStream())
        {
            stream.Write(data, 0, data.Length);
            stream.Close();
        }

        // As in the download, errors are not caught and reach the caller.
        HttpWebResponse response = (HttpWebResponse)req.GetResponse();
        HttpStatusCode statusCode = response.StatusCode;
        StreamReader result = new StreamReader(response.GetResponseStream());
        resultsd = result.ReadToEnd();
        result.Close();
        return resultsd;
    }

}
