using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace tkdll
{
	public partial class tkdll_SelectOS
	{
		#region Subroutine list_OSTypes_SelectedIndexChanged 
		// **
		// *		Fills list_SpecificOS with the operating systems that the settings file lists
		// *		under the chosen OS type.
		// **
		private void list_OSTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\xml\\tkconfig.xml");

			list_SpecificOS.Items.Clear();
			foreach (XmlElement xmlOS in xmlDoc.SelectNodes("//ostype[@name='" + list_OSTypes.Text + "']/os"))
				list_SpecificOS.Items.Add(xmlOS.GetAttribute("name"));
		}
		#endregion
	}
}
