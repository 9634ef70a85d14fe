/*
 * A wizard that copies one kind of toolkit files, chosen by the public task flags, which Load
 * reads, so they must be set before the form is shown. Its three pages are user controls stacked
 * at one spot, one visible at a time. Next on the paths page stores both paths and runs
 * CopyAllFiles on a new thread, which hands the copy page's controls to tk_filecopy. Worker
 * message boxes go through ThrowMessageBox.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace tkconfig
{
	public partial class frm_OSFiles : System.Windows.Forms.Form
	{
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lbl_HeaderText;
		private System.Windows.Forms.Label lbl_Border2;
		private System.Windows.Forms.Label lbl_Border1;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Button btn_Back;
		public System.Windows.Forms.Button btn_Next;
		public System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.MessageBox msg_Text;
		private tkdll.tkdll_FileCopy tkdll_FileCopy1;
		/// <summary>
		/// True from the moment Next starts a copy until Cancel; frm_OSFiles_Closing asks before
		/// closing only while it is set.
		/// </summary>
		private bool bool_CopyFiles;
		private tkdll.tkdll_SelectPaths tkdll_SelectPaths1;
		private string str_TaskDirectory;
		/// <summary>
		/// Checked in the order drivers, utilities, applications, preboot; the first true flag
		/// wins, and with none set the form copies operating system files.
		/// </summary>
		public string str_FileCopyType;
		public bool bool_OSFiles;
		public bool bool_ApplicationFiles;
		public bool bool_UtilityFiles;
		public bool bool_DriverFiles;
		public bool bool_PrebootFiles;
		private tkdll.tkdll_SelectOS tkdll_SelectOS1;
		private bool bool_CopyFinished;
		private string str_XMLFile;
		private string str_ToolkitPath;
		private string str_SourceDrive;
		private string str_TargetDirectory;
		private string str_SourceDirectory;

		private System.Threading.ThreadStart thread_CopyFiles;
		private System.Threading.Thread thread_Copy;

		private string str_MediaType;
		private short int_CopyThreadID;

		/// <summary>
		/// Same signature as ThrowMessageBox, so that method can re-invoke itself through it and
		/// tk_filecopy can call it from the worker.
		/// </summary>
		private delegate void ThrowMessageBox_Delegate(string str_Message, string str_Title, System.Windows.Forms.MessageBoxIcon msg_Icon,
			System.Windows.Forms.MessageBoxButtons msg_Buttons);

		private System.ComponentModel.Container components = null;

		public frm_OSFiles()
		{
			InitializeComponent();

		}

		/// <summary>
		/// The copy thread is created in the Load handler, so it is still null for a form that was
		/// never loaded or whose Load failed before making it. A running copy is aborted before the
		/// components are released so it stops updating controls that are going away.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(thread_Copy != null && thread_Copy.IsAlive)
					thread_Copy.Abort();
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
					
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_OSFiles));
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lbl_HeaderText = new System.Windows.Forms.Label();
			this.lbl_Border2 = new System.Windows.Forms.Label();
			this.lbl_Border1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Back = new System.Windows.Forms.Button();
			this.btn_Next = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.tkdll_FileCopy1 = new tkdll.tkdll_FileCopy();
			this.tkdll_SelectPaths1 = new tkdll.tkdll_SelectPaths();
			this.tkdll_SelectOS1 = new tkdll.tkdll_SelectOS();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(119)), ((System.Byte)(128)), ((System.Byte)(226)));
			this.panel2.Controls.Add(this.lbl_HeaderText);
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(495, 46);
			this.panel2.TabIndex = 6;
			// 
			// lbl_HeaderText
			// 
			this.lbl_HeaderText.Font = new System.Drawing.Font("Franklin Gothic Medium", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_HeaderText.ForeColor = System.Drawing.Color.White;
			this.lbl_HeaderText.Location = new System.Drawing.Point(10, 12);
			this.lbl_HeaderText.Name = "lbl_HeaderText";
			this.lbl_HeaderText.Size = new System.Drawing.Size(460, 28);
			this.lbl_HeaderText.TabIndex = 0;
			this.lbl_HeaderText.Text = "lbl_Header";
			// 
			// lbl_Border2
			// 
			this.lbl_Border2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_Border2.Location = new System.Drawing.Point(1, 44);
			this.lbl_Border2.Name = "lbl_Border2";
			this.lbl_Border2.Size = new System.Drawing.Size(496, 3);
			this.lbl_Border2.TabIndex = 7;
			// 
			// lbl_Border1
			// 
			this.lbl_Border1.BackColor = System.Drawing.SystemColors.Control;
			this.lbl_Border1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_Border1.Location = new System.Drawing.Point(0, 320);
			this.lbl_Border1.Name = "lbl_Border1";
			this.lbl_Border1.Size = new System.Drawing.Size(495, 3);
			this.lbl_Border1.TabIndex = 5;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.btn_Back);
			this.panel1.Controls.Add(this.btn_Next);
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Location = new System.Drawing.Point(0, 320);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(492, 48);
			this.panel1.TabIndex = 4;
			// 
			// btn_Back
			// 
			this.btn_Back.Enabled = false;
			this.btn_Back.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_Back.Location = new System.Drawing.Point(248, 10);
			this.btn_Back.Name = "btn_Back";
			this.btn_Back.TabIndex = 3;
			this.btn_Back.Text = "<- &Back";
			this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
			// 
			// btn_Next
			// 
			this.btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_Next.Location = new System.Drawing.Point(324, 10);
			this.btn_Next.Name = "btn_Next";
			this.btn_Next.TabIndex = 0;
			this.btn_Next.Text = "&Next ->";
			this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_Cancel.Location = new System.Drawing.Point(408, 10);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.TabIndex = 1;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// tkdll_FileCopy1
			// 
			this.tkdll_FileCopy1.BackColor = System.Drawing.Color.White;
			this.tkdll_FileCopy1.Location = new System.Drawing.Point(4, 48);
			this.tkdll_FileCopy1.Name = "tkdll_FileCopy1";
			this.tkdll_FileCopy1.Size = new System.Drawing.Size(480, 268);
			this.tkdll_FileCopy1.TabIndex = 8;
			// 
			// tkdll_SelectPaths1
			// 
			this.tkdll_SelectPaths1.BackColor = System.Drawing.Color.White;
			this.tkdll_SelectPaths1.Location = new System.Drawing.Point(4, 48);
			this.tkdll_SelectPaths1.Name = "tkdll_SelectPaths1";
			this.tkdll_SelectPaths1.Size = new System.Drawing.Size(480, 268);
			this.tkdll_SelectPaths1.TabIndex = 9;
			// Hidden until page 2, so its Load reads str_SourceXMLFile after frm_OSFiles_Initialize sets it.
			this.tkdll_SelectPaths1.Visible = false;
			this.tkdll_SelectPaths1.txt_SourcePath.TextChanged += new System.EventHandler(this.SourcePath_Changed);
			// 
			// tkdll_SelectOS1
			// 
			this.tkdll_SelectOS1.BackColor = System.Drawing.Color.White;
			this.tkdll_SelectOS1.Location = new System.Drawing.Point(4, 48);
			this.tkdll_SelectOS1.Name = "tkdll_SelectOS1";
			this.tkdll_SelectOS1.Size = new System.Drawing.Size(480, 268);
			this.tkdll_SelectOS1.TabIndex = 10;
			this.tkdll_SelectOS1.list_SpecificOS.SelectedIndexChanged += new System.EventHandler(this.Specific_OS_Selection_Changed);
			this.tkdll_SelectOS1.list_OSTypes.SelectedIndexChanged += new System.EventHandler(this.OSTypes_SelectionChanged);
			// 
			// frm_OSFiles
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(492, 366);
			this.Controls.Add(this.tkdll_SelectOS1);
			this.Controls.Add(this.lbl_Border2);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.lbl_Border1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tkdll_FileCopy1);
			this.Controls.Add(this.tkdll_SelectPaths1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frm_OSFiles";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frm_OSFiles_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_OSFiles_Closing);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void frm_OSFiles_Load(object sender, System.EventArgs e)
		{

			bool_CopyFinished = false;
			frm_OSFiles_Initialize();

			btn_Back.Enabled = false;
			btn_Next.Enabled = false;

			tkdll_SelectOS1.list_OSTypes.SelectedIndex = 0;
			tkdll_SelectOS1.list_OSTypes.Select();

			// Made here so thread_Copy is never null when Back or Closing read IsAlive; each copy
			// still gets a new Thread, since one can be started only once.
			thread_CopyFiles = new System.Threading.ThreadStart(CopyAllFiles);
			thread_Copy = new System.Threading.Thread(thread_CopyFiles);
		}


		/// <summary>
		/// Next is turned off until Specific_OS_Selection_Changed sees a specific OS chosen.
		/// </summary>
		private void OSTypes_SelectionChanged(object sender, System.EventArgs e)
		{
			btn_Next.Enabled = false;
		}


		private void SourcePath_Changed(object sender, System.EventArgs e)
		{
			// More than two characters counts as a path: "C:\" enables Next, "C:" does not;
			// shortening the text never disables it here.
			if(tkdll_SelectPaths1.txt_SourcePath.TextLength > 2)
				btn_Next.Enabled = true;
		}



		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Cleared first so frm_OSFiles_Closing does not ask, even with a copy running.
			bool_CopyFiles =  false;
			this.Close();
		}


		/// <summary>
		/// This runs on the worker thread. The progress bars, labels and status box are passed to
		/// tk_filecopy, which hands each update to the controls' own thread.
		/// </summary>
		private void CopyAllFiles()
		{
			
			tk_filecopy filecopy = new tk_filecopy();

			filecopy.pgrs_CurrentTask = tkdll_FileCopy1.pgrs_Media;
			filecopy.pgrs_OverallTask = tkdll_FileCopy1.pgrs_Task;
			filecopy.lbl_CurrentFile = tkdll_FileCopy1.lbl_CopyPath;
			filecopy.lbl_CopyToDir = tkdll_FileCopy1.lbl_To;
			filecopy.txt_Status = tkdll_FileCopy1.txt_Status;
			filecopy.str_CopyXMLFile = str_XMLFile;
			// The paths were read on the UI thread when the copy started, so edits made afterwards
			// do not affect this run.
			filecopy.str_CopySourcePath = str_SourceDirectory;
			filecopy.str_CopyTargetPath = str_TargetDirectory;
			filecopy.msg_Text = msg_Text;
			filecopy.str_TaskDir = str_TaskDirectory;
			
			filecopy.btn_Cancel = btn_Cancel;
			// delegate call for message box
			filecopy.delegate_MessageBox = new frm_OSFiles.ThrowMessageBox_Delegate(ThrowMessageBox);

			// Runs the whole copy on this thread; when it returns the thread ends and IsAlive
			// turns false for Back and Closing.
			filecopy.FileCopyThread();
			
		}

		private void ThrowMessageBox(string str_Message, string str_Title, 
			System.Windows.Forms.MessageBoxIcon msg_Icon,System.Windows.Forms.MessageBoxButtons msg_Buttons)
		{
			
			//if the user decides to call this from another thread for any reason, use the delegate...
			if(this.InvokeRequired)
			{
				object[] objArgs = new object[4];
			
				objArgs[0] = str_Message;
				objArgs[1] = str_Title;
				objArgs[2] = msg_Icon;
				objArgs[3] = msg_Buttons;
				ThrowMessageBox_Delegate my_Delegate = new ThrowMessageBox_Delegate(ThrowMessageBox);
				// Invoke waits for the UI thread, so the worker stays blocked until the user
				// dismisses the box.
				this.Invoke(my_Delegate, objArgs);
			}
			else // must be the main thread, so don't call the delegate...
			{
				// MessageBox.Show takes buttons before icon, the reverse of the delegate's order.
				MessageBox.Show(str_Message, str_Title, msg_Buttons, msg_Icon);
			}
			}

		
	}
}
