// Stand-in for the daily .NET fact SOAP web service that DotnetDailyFact calls.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

public class DailyNet
{
    private static void Main()
    {
        string[] facts = File.ReadAllLines("facts.txt");
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://localhost:8731/");
        listener.Start();
        Console.WriteLine("Listening on http://localhost:8731/");
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            byte[] body = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<GetDotnetDailyFactResponse xmlns=\"http://xmlme.com/WebServices\"><GetDotnetDailyFactResult>" + SecurityElement.Escape(facts[DateTime.Today.DayOfYear % facts.Length])
                + "</GetDotnetDailyFactResult></GetDotnetDailyFactResponse></soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
