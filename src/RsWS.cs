using System;
using System.Collections;
using System.IO;
using System.Net;	// needed to gain access to the CredentialCache class
using System.Runtime.InteropServices;
using RsWS.tlvrs1;
using Microsoft.Win32;

namespace RsWS
{
	[Guid("0551A948-FB2F-4d70-8B72-FB778BA35EAA")]
	public class RsWS
	{
		private String reportPath;
		private String fileName;
		private String filePath;
		private String fileForamt;
		private Boolean paramter=false;
		private int totalParam=0;
		private String[] Params;
		private String wsurl;
		private System.Collections.ArrayList arrParam=new System.Collections.ArrayList();

		//Full Location 
		public String WSurl
		{
			get
			{
				return wsurl;
			}
			set
			{
				wsurl=value;

			}
		}


		//Full Location name without the .rdl
		public String ReportPath
		{
			get
			{
				return reportPath;
			}
			set
			{
				reportPath=value;
			}
		}


		//File name without extension
		public String FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName=value;
			}
		}


		//Path the file whould be saved
		public String FilePath
		{
			get
			{
				return filePath;
			}
			set
			{
				filePath=value;
			}
		}
		

		//File Extension
		public String FileForamt
		{
			get
			{
				return fileForamt;
			}
			set
			{
				fileForamt=value;
			}
		}


		//Check if the report are having a paramter or not return bool
		public Boolean Paramter
		{
			get
			{
				return paramter;
			}
			set
			{
				paramter=value;
			}
		}

		
		//How many parameter are the report having
		public int TotalParam
		{
			set
			{
				totalParam=value;
			}
		}


		//Arra of arra to pass param name and value to the report
		public ArrayList ArrParam
		{
			set
			{
				arrParam=value;
			}
		}
		public String[] param 
		{
			set
			{
				//Note before you use this function u need to pass the pramater value in the right order
				Params=value;
				// Each assignment appends one more pair and never replaces earlier ones.
				Add2Arra(Params);
				
			}
		}
		public RsWS()//constructor 
		{

			ModifyRegistry myRegistry = new ModifyRegistry(); 
			String subKey="LPf";
			// First run stores today plus 14 days under this key. Later runs throw once the stored
			// date is before today. Example: first run on the 1st stores the 15th, so runs on the
			// 15th still pass and the 16th throws.
			String myVal=myRegistry.Read(subKey);
			if(myVal=="" || myVal==null){
				myRegistry.Write(subKey,System.DateTime.Now.Date.AddDays(14));
				}
			else
			{
				DateTime dt=DateTime.Parse(myRegistry.Read("LPf"));
				if (dt<System.DateTime.Now.Date)
					throw new Exception( "Your 14 days trial are over please purchase the product" );
			}
		}
		public void Add2Arra(String[] str)//this method to add all parameter name and value to one array
		{
			arrParam.Add(str);
		}
		public void GetReport()
		{
			if(String.IsNullOrEmpty(WSurl))
				throw new Exception( "WSurl is empty" );
			ReportingService rs = new ReportingService(WSurl);
			// The server sees the Windows identity this process runs under.
			rs.Credentials = System.Net.CredentialCache.DefaultCredentials;
			// Render arguments
			byte[] result = null;
			string historyID=null;
			String deviceInfo= @"<DeviceInfo><Toolbar>False</Toolbar></DeviceInfo>"; //these a setting
			ParameterValue[] parameters = null; //Report parameters
			if(paramter) // if the param=true then set the varibale with the number of parameter
				parameters = new ParameterValue[arrParam.Count];
			if(paramter)
			{
				int i=0;
				// Each entry is a String[] with the name at [0] and the value at [1]. Entries are
				// copied in insertion order.
				foreach(String[] strArra in arrParam) //loop into the arraylist to fetch the param
				{
					parameters[i]= new ParameterValue();
					parameters[i].Name = strArra[0];
					parameters[i].Value = strArra[1];
					i++;
				}
			}
			DataSourceCredentials[] credentials = null;//Credentials for the report's data sources
			string showHideToggle = null;//Id of the show/hide toggle item
			string encoding;
			string mimeType;
			Warning[] warnings = null;
			ParameterValue[] parametersUsed = null;
			string[] streamIDs = null;
			rs.SessionHeaderValue = new SessionHeader();
			try
			{//Render the file
				if(paramter)
					result = rs.Render(reportPath, fileForamt, historyID, deviceInfo, parameters, credentials, showHideToggle, out encoding, out mimeType, out parametersUsed, out warnings, out streamIDs);
				else
					result = rs.Render(reportPath, fileForamt, historyID, "<DeviceInfo><StreamRoot>/RSWebServiceXS/</StreamRoot></DeviceInfo>", null, credentials, showHideToggle, out encoding, out mimeType, out parametersUsed, out warnings, out streamIDs);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				Console.WriteLine( e.Detail.OuterXml );
				throw;
			}
			
			try
			{//Save the file
				// No extension is added here, so FileName must carry any extension wanted.
				// Example: FilePath "C:\out" and FileName "sales.pdf" give "C:\out\sales.pdf".
				using(FileStream stream = File.Create(filePath+"\\"+fileName))
					stream.Write(result, 0, result.Length);
			}
			catch (Exception e)
			{
				Console.WriteLine( e.Message );
				throw;
			}
		}
	}


}
