using System;

namespace tkdll
{
	public partial class tkdll_SelectPaths
	{
		#region Subroutine ModifyWarningDialog 
		// **
		// *		Names in lbl_Warning only the files of the installed editions: usrvars.bat for
		// *		the DOS edition, the scenario INI files for the Windows (WinPE) edition.
		// **
		private void ModifyWarningDialog()
		{
			tk_xml obj_XML = new tk_xml();
			string str_Files;

			bool_WinPEInstalled = obj_XML.CheckNodeExists("winpe", str_SourceXMLFile);
			bool_DOSInstalled = obj_XML.CheckNodeExists("dos", str_SourceXMLFile);

			if (bool_DOSInstalled && bool_WinPEInstalled)
				str_Files = "usrvars.bat (Scripting Toolkit, DOS Edition) or the scenario INI files for this OS version (Scripting Toolkit, Windows Edition)";
			else if (bool_DOSInstalled)
				str_Files = "usrvars.bat (Scripting Toolkit, DOS Edition)";
			else if (bool_WinPEInstalled)
				str_Files = "the scenario INI files for this OS version (Scripting Toolkit, Windows Edition)";
			else
			{
				lbl_Warning.Visible = false;
				pict_Warning.Visible = false;
				return;
			}
			lbl_Warning.Text = "If this value is modified from the default, you must also update the corresponding value in " + str_Files +
				" before performing an installation of this operating system.";
		}
		#endregion
	}
}
