using System;
using Microsoft.Win32;

namespace RsWS
{
	// Keeps the component's values in the current user's registry, under the product's own key
	public class ModifyRegistry
	{
		private String subKey="SOFTWARE\\RsWS";

		//Returns the stored value, or null when there is none
		public String Read(String KeyName)
		{
			RegistryKey key=Registry.CurrentUser.OpenSubKey(subKey);
			if(key==null)
				return null;
			using(key)
			{
				return (String)key.GetValue(KeyName);
			}
		}

		public void Write(String KeyName, object Value)
		{
			using(RegistryKey key=Registry.CurrentUser.CreateSubKey(subKey))
			{
				key.SetValue(KeyName, Value);
			}
		}
	}
}
