using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace tkconfig
{
	public partial class frm_OSFiles
	{
		/// <summary>
		/// Turns the task flag set before Show into the header and title, the task folder under the
		/// settings file's toolkit path, and the OS type list, then shows page 1 only.
		/// </summary>
		private void frm_OSFiles_Initialize()
		{
			string str_TaskFolder;
			string str_ProgramDir = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
			XmlDocument xmlDoc = new XmlDocument();

			if(bool_DriverFiles)
			{
				lbl_HeaderText.Text = "Add Device Drivers";
				str_FileCopyType = "device driver files";
				str_TaskFolder = "drivers";
			}
			else if(bool_UtilityFiles)
			{
				lbl_HeaderText.Text = "Add Utilities";
				str_FileCopyType = "utility files";
				str_TaskFolder = "utilities";
			}
			else if(bool_ApplicationFiles)
			{
				lbl_HeaderText.Text = "Add Applications";
				str_FileCopyType = "application files";
				str_TaskFolder = "applications";
			}
			else if(bool_PrebootFiles)
			{
				lbl_HeaderText.Text = "Add Preboot Files";
				str_FileCopyType = "preboot files";
				str_TaskFolder = "preboot";
			}
			else
			{
				lbl_HeaderText.Text = "Add Operating System Files";
				str_FileCopyType = "installation media";
				str_TaskFolder = "os";
			}
			this.Text = lbl_HeaderText.Text;

			str_XMLFile = "tkconfig.xml";
			tkdll_SelectPaths1.str_SourceXMLFile = str_XMLFile;
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(str_ProgramDir + "\\xml\\" + str_XMLFile);
			str_TaskDirectory = Path.Combine(str_ProgramDir, xmlDoc.SelectSingleNode("//toolkitpath").InnerText) + "\\" + str_TaskFolder;

			foreach(XmlElement xmlOSType in xmlDoc.SelectNodes("//ostype"))
				tkdll_SelectOS1.list_OSTypes.Items.Add(xmlOSType.GetAttribute("name"));

			tkdll_SelectOS1.Visible = true;
			tkdll_SelectPaths1.Visible = false;
			tkdll_FileCopy1.Visible = false;
		}

		/// <summary>
		/// A chosen specific OS enables Next and sets page 2's prompt and its default destination
		/// folder from the settings file.
		/// </summary>
		private void Specific_OS_Selection_Changed(object sender, System.EventArgs e)
		{
			XmlDocument xmlDoc = new XmlDocument();
			string str_OS = tkdll_SelectOS1.list_SpecificOS.Text;

			if(tkdll_SelectOS1.list_SpecificOS.SelectedIndex < 0)
				return;
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + "\\xml\\" + str_XMLFile);
			tkdll_SelectPaths1.lbl_SourcePath.Text = "Please provide the location of the " + str_OS + " " + str_FileCopyType + ".";
			tkdll_SelectPaths1.txt_DestinationPath.Text = xmlDoc.SelectSingleNode("//os[@name='" + str_OS + "']").InnerText;
			btn_Next.Enabled = true;
		}

		/// <summary>
		/// Page 1 leads to the paths page; the paths page leads to the copy page and starts the copy
		/// on a fresh thread.
		/// </summary>
		private void btn_Next_Click(object sender, System.EventArgs e)
		{
			if(tkdll_SelectOS1.Visible)
			{
				tkdll_SelectOS1.Visible = false;
				tkdll_SelectPaths1.Visible = true;
				btn_Back.Enabled = true;
				btn_Next.Enabled = tkdll_SelectPaths1.txt_SourcePath.TextLength > 2;
			}
			else if(tkdll_SelectPaths1.Visible)
			{
				tkdll_SelectPaths1.Visible = false;
				tkdll_FileCopy1.Visible = true;
				btn_Next.Enabled = false;
				btn_Cancel.Text = "&Cancel";
				tkdll_FileCopy1.txt_Status.Text = "";

				bool_CopyFiles = true;
				str_SourceDirectory = tkdll_SelectPaths1.txt_SourcePath.Text;
				str_TargetDirectory = tkdll_SelectPaths1.txt_DestinationPath.Text;
				thread_Copy = new System.Threading.Thread(thread_CopyFiles);
				thread_Copy.Start();
			}
		}

		/// <summary>
		/// Back returns one page, but not while a copy is running.
		/// </summary>
		private void btn_Back_Click(object sender, System.EventArgs e)
		{
			if(tkdll_FileCopy1.Visible)
			{
				if(thread_Copy.IsAlive)
					return;
				tkdll_FileCopy1.Visible = false;
				tkdll_SelectPaths1.Visible = true;
				btn_Next.Enabled = tkdll_SelectPaths1.txt_SourcePath.TextLength > 2;
			}
			else if(tkdll_SelectPaths1.Visible)
			{
				tkdll_SelectPaths1.Visible = false;
				tkdll_SelectOS1.Visible = true;
				btn_Back.Enabled = false;
				btn_Next.Enabled = tkdll_SelectOS1.list_SpecificOS.SelectedIndex >= 0;
			}
		}

		/// <summary>
		/// Closing over a running copy asks first; No keeps the wizard open. Once the main window
		/// is gone the program is ending (File > Exit closes it first), so nothing is asked.
		/// </summary>
		private void frm_OSFiles_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(bool_CopyFiles && thread_Copy.IsAlive && Application.OpenForms["frm_MainWindow"] != null)
			{
				if(MessageBox.Show("Files are still being copied. Do you want to stop the copy and close this window?", this.Text,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					e.Cancel = true;
			}
		}
	}
}
