// A plain stand-in for the SSRS report server's SOAP endpoint, so that RsWS can be tried and tested here.
// It answers Render alone, on loopback: for a report named on its command line, a plain-text rendering of
// the request; for any other report, a SOAP fault whose detail holds rsItemNotFound. No sign-in, no other methods.
using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace ReportServer
{
	public class Program
	{
		private const String Ns="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices";

		//mono ReportServer.exe <listen prefix> <report path>...
		public static void Main(String[] args)
		{
			HttpListener listener=new HttpListener();
			listener.Prefixes.Add(args[0]);
			listener.Start();
			Serve(listener, args.Skip(1).ToArray());
		}

		//Answers each Render request until the process is stopped
		public static void Serve(HttpListener listener, String[] reports)
		{
			while(true)
			{
				HttpListenerContext context=listener.GetContext();
				XmlDocument request=new XmlDocument();
				request.Load(context.Request.InputStream);
				String report=request.GetElementsByTagName("Report", Ns)[0].InnerText;
				String body;
				if(reports.Contains(report))
				{
					StringBuilder text=new StringBuilder(report+" "+request.GetElementsByTagName("Format", Ns)[0].InnerText+"\n");
					foreach(XmlElement parameter in request.GetElementsByTagName("ParameterValue", Ns))
						text.Append(parameter["Name", Ns]?.InnerText+"="+parameter["Value", Ns]?.InnerText+"\n");
					body="<RenderResponse xmlns=\""+Ns+"\"><Result>"+Convert.ToBase64String(Encoding.UTF8.GetBytes(text.ToString()))
						+"</Result><MimeType>text/plain</MimeType></RenderResponse>";
				}
				else
				{
					context.Response.StatusCode=500;
					String message="The item '"+SecurityElement.Escape(report)+"' cannot be found.";
					body="<soap:Fault><faultcode>soap:Client</faultcode><faultstring>"+message+"</faultstring><detail><ErrorCode xmlns=\""+Ns
						+"\">rsItemNotFound</ErrorCode><Message xmlns=\""+Ns+"\">"+message+"</Message></detail></soap:Fault>";
				}
				byte[] bytes=Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
					+body+"</soap:Body></soap:Envelope>");
				context.Response.ContentType="text/xml; charset=utf-8";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}
	}
}
