/*
 * Defines four Windows Forms user controls, each 480 by 268 pixels on a white background. The
 * first is a source and destination path page with a folder browser. The second is an empty
 * control. The third is an operating system selection page with two list boxes. The fourth is a
 * copy progress page with a status box and two progress bars. Most child controls are public
 * fields, so the hosting code reads user input and writes progress straight into them; the
 * controls themselves add only folder browsing and a load-time call to ModifyWarningDialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace tkdll
{
	/// <summary>
	///		Summary description for Select_Paths.
	///	</summary>

	#region Subroutine UserControls

	 #region Subroutine Select_Paths 
	public partial class tkdll_SelectPaths : System.Windows.Forms.UserControl
	{
		//
		//	Private Variables
		//
		private System.Windows.Forms.Label lbl_Destination;
		private System.Windows.Forms.Label lbl_Source;
		private System.Windows.Forms.Label lbl_Border2;
		private System.Windows.Forms.Label lbl_Border;
		private System.Windows.Forms.Button btn_Browse;
		private System.Windows.Forms.PictureBox pict_Warning;
		private System.Windows.Forms.Label lbl_Warning;
		private bool bool_WinPEInstalled = false;
		private bool bool_DOSInstalled   = false;

		/// <summary>
		/// Public so the host can read the chosen paths after the user leaves the page;
		/// InitializeComponent leaves the source empty and pre-fills the destination with a default
		/// folder name.
		/// </summary>
		public System.Windows.Forms.TextBox txt_DestinationPath;
		public System.Windows.Forms.TextBox txt_SourcePath;

		/// <summary>
		/// Public so the host can replace the prompt text, for example to name a different
		/// operating system than the default wording.
		/// </summary>
		public System.Windows.Forms.Label lbl_DestinationPath;
		public System.Windows.Forms.Label lbl_SourcePath;

		public string str_SourceXMLFile;

		//
		//	Form-Specific Variables
		//
		private System.Windows.Forms.FolderBrowserDialog dlg_FolderBrowser;
		private System.ComponentModel.Container components = null;
		//
		//	End Private variable and Object Declarations
		//

		public tkdll_SelectPaths()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
      if( disposing )
      {
        // InitializeComponent never assigns components, so it stays null unless other code creates
        // it; this check keeps Dispose from throwing in that case.
        if(components != null)
{
        	components.Dispose();
}
      }
      // Runs on both the disposing and finalizer paths so the base UserControl always releases its
      // own handle and child controls.
      base.Dispose( disposing );
		}
		#region Form_Specific Subroutines
		#region Subroutine InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() { 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(tkdll_SelectPaths));
			this.lbl_Destination = new System.Windows.Forms.Label();
			this.lbl_Source = new System.Windows.Forms.Label();
			this.lbl_Border2 = new System.Windows.Forms.Label();
			this.lbl_Border = new System.Windows.Forms.Label();
			this.btn_Browse = new System.Windows.Forms.Button();
			this.pict_Warning = new System.Windows.Forms.PictureBox();
			this.lbl_Warning = new System.Windows.Forms.Label();
			this.txt_DestinationPath = new System.Windows.Forms.TextBox();
			this.txt_SourcePath = new System.Windows.Forms.TextBox();
			this.lbl_DestinationPath = new System.Windows.Forms.Label();
			this.lbl_SourcePath = new System.Windows.Forms.Label();
			this.dlg_FolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// lbl_Destination
			// 
			this.lbl_Destination.AutoSize = true;
			this.lbl_Destination.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbl_Destination.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_Destination.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lbl_Destination.Location = new System.Drawing.Point(8, 100);
			this.lbl_Destination.Name = "lbl_Destination";
			this.lbl_Destination.Size = new System.Drawing.Size(69, 17);
			this.lbl_Destination.TabIndex = 22;
			this.lbl_Destination.Text = "Destination";
			// 
			// lbl_Source
			// 
			this.lbl_Source.AutoSize = true;
			this.lbl_Source.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbl_Source.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_Source.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lbl_Source.Location = new System.Drawing.Point(8, 16);
			this.lbl_Source.Name = "lbl_Source";
			this.lbl_Source.Size = new System.Drawing.Size(43, 17);
			this.lbl_Source.TabIndex = 21;
			this.lbl_Source.Text = "Source";
			// 
			// lbl_Border2
			// 
			this.lbl_Border2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_Border2.Location = new System.Drawing.Point(8, 24);
			this.lbl_Border2.Name = "lbl_Border2";
			this.lbl_Border2.Size = new System.Drawing.Size(452, 3);
			this.lbl_Border2.TabIndex = 20;
			// 
			// lbl_Border
			// 
			this.lbl_Border.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_Border.Location = new System.Drawing.Point(8, 108);
			this.lbl_Border.Name = "lbl_Border";
			this.lbl_Border.Size = new System.Drawing.Size(452, 3);
			this.lbl_Border.TabIndex = 19;
			// 
			// btn_Browse
			// 
			this.btn_Browse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_Browse.Location = new System.Drawing.Point(384, 72);
			this.btn_Browse.Name = "btn_Browse";
			this.btn_Browse.TabIndex = 18;
			this.btn_Browse.Text = "&Browse";
			this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
			// 
			// pict_Warning
			// 
			this.pict_Warning.Image = ((System.Drawing.Image)(resources.GetObject("pict_Warning.Image")));
			this.pict_Warning.Location = new System.Drawing.Point(12, 188);
			this.pict_Warning.Name = "pict_Warning";
			this.pict_Warning.Size = new System.Drawing.Size(16, 16);
			this.pict_Warning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pict_Warning.TabIndex = 17;
			this.pict_Warning.TabStop = false;
			// 
			// lbl_Warning
			// 
			this.lbl_Warning.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbl_Warning.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_Warning.Location = new System.Drawing.Point(40, 188);
			this.lbl_Warning.Name = "lbl_Warning";
			this.lbl_Warning.Size = new System.Drawing.Size(420, 56);
			this.lbl_Warning.TabIndex = 16;
			this.lbl_Warning.Text = @"If this value is modified from the default, you must also update the corresponding value in usrvars.bat (Scripting Toolkit, DOS Edition) or the scenario INI files for this OS version (Scripting Toolkit, Windows Edition) before performing an installation of this operating system.";
			// 
			// txt_DestinationPath
			// 
			this.txt_DestinationPath.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txt_DestinationPath.Location = new System.Drawing.Point(8, 156);
			this.txt_DestinationPath.Name = "txt_DestinationPath";
			this.txt_DestinationPath.Size = new System.Drawing.Size(336, 21);
			this.txt_DestinationPath.TabIndex = 15;
			this.txt_DestinationPath.Text = @"w23_ent";
			// 
			// txt_SourcePath
			// 
			this.txt_SourcePath.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txt_SourcePath.Location = new System.Drawing.Point(8, 72);
			this.txt_SourcePath.Name = "txt_SourcePath";
			this.txt_SourcePath.Size = new System.Drawing.Size(368, 21);
			this.txt_SourcePath.TabIndex = 14;
			this.txt_SourcePath.Text = @"";
			// 
			// lbl_DestinationPath
			// 
			this.lbl_DestinationPath.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbl_DestinationPath.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_DestinationPath.Location = new System.Drawing.Point(8, 120);
			this.lbl_DestinationPath.Name = "lbl_DestinationPath";
			this.lbl_DestinationPath.Size = new System.Drawing.Size(452, 36);
			this.lbl_DestinationPath.TabIndex = 13;
			this.lbl_DestinationPath.Text = "The operating system installation files will be copied to the following directory" +
				":";
			// 
			// lbl_SourcePath
			// 
			this.lbl_SourcePath.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbl_SourcePath.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_SourcePath.Location = new System.Drawing.Point(8, 36);
			this.lbl_SourcePath.Name = "lbl_SourcePath";
			this.lbl_SourcePath.Size = new System.Drawing.Size(452, 28);
			this.lbl_SourcePath.TabIndex = 12;
			this.lbl_SourcePath.Text = "Please provide the location of the Windows Server 2003 Enterprise, 32-bit install" +
				"ation media.";
			// 
			// tkdll_SelectPaths
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lbl_Destination);
			this.Controls.Add(this.lbl_Source);
			this.Controls.Add(this.lbl_Border2);
			this.Controls.Add(this.lbl_Border);
			this.Controls.Add(this.btn_Browse);
			this.Controls.Add(this.pict_Warning);
			this.Controls.Add(this.lbl_Warning);
			this.Controls.Add(this.txt_DestinationPath);
			this.Controls.Add(this.txt_SourcePath);
			this.Controls.Add(this.lbl_DestinationPath);
			this.Controls.Add(this.lbl_SourcePath);
			this.Name = "tkdll_SelectPaths";
			this.Size = new System.Drawing.Size(480, 268);
			this.Load += new System.EventHandler(this.tkdll_SelectPaths_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region Subroutine btn_Browse_Click 
		/// <summary>
		/// Rebuilds the dialog settings on every click, then copies the picked folder into
		/// txt_SourcePath only on OK; Cancel leaves any typed or earlier path untouched.
		/// </summary>
		private void btn_Browse_Click(object sender, System.EventArgs e) {
			// Hiding the new-folder button limits the user to folders that already exist, since
			// the chosen folder is read as a copy source.
			dlg_FolderBrowser.ShowNewFolderButton = false;
			// Rooting the tree at My Computer lets the user reach any drive, including removable
			// media.
			dlg_FolderBrowser.RootFolder = Environment.SpecialFolder.MyComputer;
			dlg_FolderBrowser.Description = "Please choose the directory that contains the files you wish to copy from the directory listing below:";
			if (dlg_FolderBrowser.ShowDialog() == DialogResult.OK)
			{
				txt_SourcePath.Text = dlg_FolderBrowser.SelectedPath;
			}
    }
    #endregion

		#region Subroutine tkdll_SelectPaths_Load 
		// **
		// *		tkdll_SelectPaths_Load
		// **
		// *			This subroutine controls the loading of the
		// *			tkdll_SelectPaths User Control.
		// **		
		private void tkdll_SelectPaths_Load(object sender, System.EventArgs e)
		{

			// *
			// *		Modify the text displayed in the warning dialog.
			// *
			ModifyWarningDialog();
		}
		#endregion

		#endregion

	}
	 #endregion

	#region Subroutine tkdllControl 
	/// <summary>
	/// Its InitializeComponent is empty, so this control shows nothing and holds no child controls.
	/// </summary>
	public class tkdllControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public tkdllControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
	#endregion

	 #region Subroutine Select_OS 
	public partial class tkdll_SelectOS : System.Windows.Forms.UserControl
	{
		//
		// Private Variables
		//
		public System.Windows.Forms.ListBox list_SpecificOS;
		/// <summary>
		/// Public so the host fills both lists and reads the selections; the type list's
		/// SelectedIndexChanged handler is wired in InitializeComponent.
		/// </summary>
		public System.Windows.Forms.ListBox list_OSTypes;

		public System.Windows.Forms.Label lbl_SpecificOS;
		public System.Windows.Forms.Label lbl_OSSelection;

		/// <summary>
		/// Not assigned anywhere in this class, so it stays null unless set by code in another part
		/// of the partial class.
		/// </summary>
		private string str_CopyType;

		private bool bool_WinPEInstalled = false;
		private bool bool_DOSInstalled = false;
		private bool bool_LinuxInstalled = false;

		// End Private Variable Declaration

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public tkdll_SelectOS()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.list_SpecificOS = new System.Windows.Forms.ListBox();
			this.lbl_SpecificOS = new System.Windows.Forms.Label();
			this.list_OSTypes = new System.Windows.Forms.ListBox();
			this.lbl_OSSelection = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// list_SpecificOS
			// 
			this.list_SpecificOS.Location = new System.Drawing.Point(8, 152);
			this.list_SpecificOS.Name = "list_SpecificOS";
			this.list_SpecificOS.Size = new System.Drawing.Size(456, 95);
			this.list_SpecificOS.TabIndex = 7;
			this.list_SpecificOS.SelectedIndexChanged += new System.EventHandler(this.list_SpecificOS_SelectedIndexChanged);
			// 
			// lbl_SpecificOS
			// 
			this.lbl_SpecificOS.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_SpecificOS.Location = new System.Drawing.Point(8, 128);
			this.lbl_SpecificOS.Name = "lbl_SpecificOS";
			this.lbl_SpecificOS.Size = new System.Drawing.Size(456, 16);
			this.lbl_SpecificOS.TabIndex = 6;
			this.lbl_SpecificOS.Text = "Please select the specific operating system from the list below:";
			// 
			// list_OSTypes
			// 
			this.list_OSTypes.Cursor = System.Windows.Forms.Cursors.Default;
			this.list_OSTypes.Location = new System.Drawing.Point(8, 48);
			this.list_OSTypes.Name = "list_OSTypes";
			this.list_OSTypes.Size = new System.Drawing.Size(456, 69);
			this.list_OSTypes.TabIndex = 5;
			this.list_OSTypes.SelectedIndexChanged += new System.EventHandler(this.list_OSTypes_SelectedIndexChanged);
			// 
			// lbl_OSSelection
			// 
			this.lbl_OSSelection.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_OSSelection.Location = new System.Drawing.Point(8, 12);
			this.lbl_OSSelection.Name = "lbl_OSSelection";
			this.lbl_OSSelection.Size = new System.Drawing.Size(456, 28);
			this.lbl_OSSelection.TabIndex = 4;
			this.lbl_OSSelection.Text = "Please select the operating system type you wish to copy the operating system ins" +
				"tallation files for:";
			this.lbl_OSSelection.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tkdll_SelectOS
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.list_SpecificOS);
			this.Controls.Add(this.lbl_SpecificOS);
			this.Controls.Add(this.list_OSTypes);
			this.Controls.Add(this.lbl_OSSelection);
			this.Name = "tkdll_SelectOS";
			this.Size = new System.Drawing.Size(480, 268);
			this.ResumeLayout(false);

		}
		#endregion
		#region Subroutine list_SpecificOS_SelectedIndexChanged 
		/// <summary>
		/// Empty, so picking a specific entry changes nothing here; the host reads the choice
		/// through the public list_SpecificOS.
		/// </summary>
		private void list_SpecificOS_SelectedIndexChanged(object sender, System.EventArgs e) {

		}
		#endregion
	}
	 #endregion

	 #region Subroutine FileCopy_Control 
	/// <summary>
	/// Layout only, with no logic of its own: the host writes lines into txt_Status and moves the
	/// two bars during a copy.
	/// </summary>
	public class tkdll_FileCopy : System.Windows.Forms.UserControl
	{
		//
		// Private Variables
		//
		public System.Windows.Forms.Label lbl_Copying;
		/// <summary>
		/// Shows a sample file path at design time, so the host must overwrite it before showing
		/// the first file.
		/// </summary>
		public System.Windows.Forms.Label lbl_CopyPath;
		public System.Windows.Forms.Label lbl_To;
		/// <summary>
		/// pgrs_Media tracks the current media and pgrs_Task tracks the whole job; both keep the
		/// ProgressBar default range of 0 to 100 unless the host changes Minimum or Maximum.
		/// </summary>
		public System.Windows.Forms.ProgressBar pgrs_Media;
		public System.Windows.Forms.ProgressBar pgrs_Task;
		private System.Windows.Forms.Label lbl_MediaProgress;
		private System.Windows.Forms.Label lbl_TaskProgress;
		public System.Windows.Forms.Label lbl_ToText;
		/// <summary>
		/// Multiline with word wrap off and both scroll bars, so long path lines stay on one row
		/// and scroll sideways instead of wrapping.
		/// </summary>
		public System.Windows.Forms.TextBox txt_Status;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public tkdll_FileCopy()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_Copying = new System.Windows.Forms.Label();
			this.lbl_CopyPath = new System.Windows.Forms.Label();
			this.lbl_To = new System.Windows.Forms.Label();
			this.pgrs_Media = new System.Windows.Forms.ProgressBar();
			this.pgrs_Task = new System.Windows.Forms.ProgressBar();
			this.lbl_MediaProgress = new System.Windows.Forms.Label();
			this.lbl_TaskProgress = new System.Windows.Forms.Label();
			this.lbl_ToText = new System.Windows.Forms.Label();
			this.txt_Status = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lbl_Copying
			// 
			this.lbl_Copying.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_Copying.Location = new System.Drawing.Point(8, 104);
			this.lbl_Copying.Name = "lbl_Copying";
			this.lbl_Copying.Size = new System.Drawing.Size(460, 16);
			this.lbl_Copying.TabIndex = 1;
			this.lbl_Copying.Text = "Copying:";
			// 
			// lbl_CopyPath
			// 
			this.lbl_CopyPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_CopyPath.Location = new System.Drawing.Point(8, 120);
			this.lbl_CopyPath.Name = "lbl_CopyPath";
			this.lbl_CopyPath.Size = new System.Drawing.Size(460, 28);
			this.lbl_CopyPath.TabIndex = 2;
			this.lbl_CopyPath.Text = "D:\\i386\\System32\\KBDINTAM.DLL";
			// 
			// lbl_To
			// 
			this.lbl_To.Location = new System.Drawing.Point(8, 168);
			this.lbl_To.Name = "lbl_To";
			this.lbl_To.Size = new System.Drawing.Size(460, 16);
			this.lbl_To.TabIndex = 3;
			// 
			// pgrs_Media
			// 
			this.pgrs_Media.Location = new System.Drawing.Point(8, 204);
			this.pgrs_Media.Name = "pgrs_Media";
			this.pgrs_Media.Size = new System.Drawing.Size(460, 12);
			this.pgrs_Media.TabIndex = 6;
			// 
			// pgrs_Task
			// 
			this.pgrs_Task.Location = new System.Drawing.Point(8, 244);
			this.pgrs_Task.Name = "pgrs_Task";
			this.pgrs_Task.Size = new System.Drawing.Size(460, 12);
			this.pgrs_Task.TabIndex = 7;
			// 
			// lbl_MediaProgress
			// 
			this.lbl_MediaProgress.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_MediaProgress.Location = new System.Drawing.Point(8, 184);
			this.lbl_MediaProgress.Name = "lbl_MediaProgress";
			this.lbl_MediaProgress.Size = new System.Drawing.Size(460, 16);
			this.lbl_MediaProgress.TabIndex = 8;
			this.lbl_MediaProgress.Text = "Current Media Progress:";
			// 
			// lbl_TaskProgress
			// 
			this.lbl_TaskProgress.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbl_TaskProgress.Location = new System.Drawing.Point(10, 224);
			this.lbl_TaskProgress.Name = "lbl_TaskProgress";
			this.lbl_TaskProgress.Size = new System.Drawing.Size(458, 16);
			this.lbl_TaskProgress.TabIndex = 9;
			this.lbl_TaskProgress.Text = "Total Task Progress:";
			// 
			// lbl_ToText
			// 
			this.lbl_ToText.Location = new System.Drawing.Point(8, 152);
			this.lbl_ToText.Name = "lbl_ToText";
			this.lbl_ToText.Size = new System.Drawing.Size(460, 16);
			this.lbl_ToText.TabIndex = 11;
			this.lbl_ToText.Text = "To:";
			// 
			// txt_Status
			// 
			this.txt_Status.Location = new System.Drawing.Point(8, 4);
			this.txt_Status.Multiline = true;
			this.txt_Status.Name = "txt_Status";
			this.txt_Status.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txt_Status.Size = new System.Drawing.Size(460, 96);
			this.txt_Status.TabIndex = 12;
			this.txt_Status.Text = "";
			this.txt_Status.WordWrap = false;
			// 
			// tkdll_FileCopy
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.txt_Status);
			this.Controls.Add(this.lbl_ToText);
			this.Controls.Add(this.lbl_TaskProgress);
			this.Controls.Add(this.lbl_MediaProgress);
			this.Controls.Add(this.pgrs_Task);
			this.Controls.Add(this.pgrs_Media);
			this.Controls.Add(this.lbl_To);
			this.Controls.Add(this.lbl_CopyPath);
			this.Controls.Add(this.lbl_Copying);
			this.Name = "tkdll_FileCopy";
			this.Size = new System.Drawing.Size(480, 268);
			this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
	#endregion
}
