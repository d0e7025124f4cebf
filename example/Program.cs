// Renders one report through RsWS and saves it as <folder>\<file name>:
// Example.exe <service URL> <report path> <folder> <file name> <format> [Name=Value ...]
using System;

class Program
{
	static void Main(String[] args)
	{
		RsWS.RsWS rs=new RsWS.RsWS();
		rs.WSurl=args[0];
		rs.ReportPath=args[1];
		rs.FilePath=args[2];
		rs.FileName=args[3];
		rs.FileForamt=args[4];
		if(args.Length>5)
		{
			rs.Paramter=true;
			rs.TotalParam=args.Length-5;
			for(int i=5;i<args.Length;i++)
				rs.param=args[i].Split(new char[]{'='}, 2);
		}
		rs.GetReport();
	}
}
