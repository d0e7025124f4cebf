/*
 * Exercises GetReport end to end over HTTP: one HttpListener, started once for the class, runs
 * ReportServer.Program.Serve on a background thread and knows only /Sales/Summary, answering with
 * text that holds the report path, the format and each Name=Value pair, which GetReport saves as
 * report.txt in the test's folder.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace RsWS.Tests
{
	// Runs GetReport against the stand-in report server, on 127.0.0.1, serving /Sales/Summary alone
	public class GetReportTests
	{
		/// <summary>
		/// Static, so the listener starts once on a fixed port and lives for the whole test run;
		/// its background thread does not keep the process from exiting.
		/// </summary>
		private static readonly String url=StartServer("http://127.0.0.1:18391/ReportServer/");
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own empty random temp
		/// folder.
		/// </summary>
		private readonly String folder=Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		private static String StartServer(String prefix)
		{
			HttpListener listener=new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			new Thread(() => ReportServer.Program.Serve(listener, new String[]{"/Sales/Summary"})){IsBackground=true}.Start();
			return prefix+"ReportService.asmx";
		}

		private global::RsWS.RsWS Report(String reportPath)
		{
			global::RsWS.RsWS rs=new global::RsWS.RsWS();
			rs.WSurl=url;
			rs.ReportPath=reportPath;
			rs.FilePath=folder;
			rs.FileName="report.txt";
			rs.FileForamt="PDF";
			return rs;
		}

		[Fact]
		public void SavesReportWithoutParameters()
		{
			Report("/Sales/Summary").GetReport();

			Assert.Equal("/Sales/Summary PDF\n", File.ReadAllText(Path.Combine(folder, "report.txt")));
		}

		[Fact]
		public void SendsParametersInOrder()
		{
			global::RsWS.RsWS rs=Report("/Sales/Summary");
			rs.Paramter=true;
			rs.TotalParam=2;
			// Assigning param twice must keep both pairs, in order, as the expected text shows.
			rs.param=new String[]{"Region", "West"};
			rs.param=new String[]{"Year", "2026"};
			rs.GetReport();

			Assert.Equal("/Sales/Summary PDF\nRegion=West\nYear=2026\n", File.ReadAllText(Path.Combine(folder, "report.txt")));
		}

		[Fact]
		public void SendsArrParamWithoutTotalParam()
		{
			global::RsWS.RsWS rs=Report("/Sales/Summary");
			rs.Paramter=true;
			rs.ArrParam=new System.Collections.ArrayList{new String[]{"Region", "West"}, new String[]{"Year", "2026"}};
			rs.GetReport();

			Assert.Equal("/Sales/Summary PDF\nRegion=West\nYear=2026\n", File.ReadAllText(Path.Combine(folder, "report.txt")));
		}

		[Fact]
		public void SaveToMissingFolderThrows()
		{
			global::RsWS.RsWS rs=Report("/Sales/Summary");
			// Points at a subfolder that is never created, so saving must fail.
			rs.FilePath=Path.Combine(folder, "missing");

			Assert.Throws<DirectoryNotFoundException>(() => rs.GetReport());
		}

		[Fact]
		public void EmptyWSurlThrows()
		{
			global::RsWS.RsWS rs=Report("/Sales/Summary");
			rs.WSurl="";

			Assert.Equal("WSurl is empty", Assert.Throws<Exception>(() => rs.GetReport()).Message);
		}

		[Fact]
		public void UnknownReportPrintsFaultDetailAndThrows()
		{
			// Seeded so the last checks can show that a failed render leaves the earlier file as
			// it was.
			File.WriteAllText(Path.Combine(folder, "report.txt"), "earlier report");
			StringWriter console=new StringWriter();
			TextWriter before=Console.Out;
			Console.SetOut(console);
			try
			{
				Assert.Throws<System.Web.Services.Protocols.SoapException>(() => Report("/Sales/Missing").GetReport());
			}
			finally
			{
				Console.SetOut(before);
			}

			Assert.Equal("earlier report", File.ReadAllText(Path.Combine(folder, "report.txt")));
			Assert.Contains("rsItemNotFound</ErrorCode>", console.ToString());
			Assert.Contains("/Sales/Missing", console.ToString());
		}
	}
}
