/*
 * Builds the main window's menus, a status bar of five panels, and the header, welcome and task
 * panels at fixed pixel positions; Load then looks up winpe, dos and linux nodes in tkconfig.xml,
 * keeps the answers in class fields and writes each into its status panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tkconfig
{
	public partial class frm_MainWindow
	{
		/// <summary>
		/// Header panel 56 pixels high; below it the welcome panel, 200 pixels wide at x = 0, and
		/// the main menu panel at (200, 56), both this.Height - 127 high while the status bar shows.
		/// </summary>
		private void InitializeComponent()
		{
			this.menu_File_Browse = new System.Windows.Forms.MenuItem("&Browse...");
			this.menu_File_Spacer1 = new System.Windows.Forms.MenuItem("-");
			this.menu_File_Exit = new System.Windows.Forms.MenuItem("E&xit", new System.EventHandler(this.menu_File_Exit_Click));
			this.menu_File = new System.Windows.Forms.MenuItem("&File", new System.Windows.Forms.MenuItem[] {
				this.menu_File_Browse, this.menu_File_Spacer1, this.menu_File_Exit});
			this.menu_View_Show_Status = new System.Windows.Forms.MenuItem("&Status Bar", new System.EventHandler(this.menu_View_Show_Status_Click));
			this.menu_View_Show_Status.Checked = true;
			this.menu_View_Show_Welcome = new System.Windows.Forms.MenuItem("&Welcome Panel", new System.EventHandler(this.menu_View_Show_Welcome_Click));
			this.menu_View_Show_Welcome.Checked = true;
			this.menu_View_Show = new System.Windows.Forms.MenuItem("&Show", new System.Windows.Forms.MenuItem[] {
				this.menu_View_Show_Status, this.menu_View_Show_Welcome});
			this.menu_View = new System.Windows.Forms.MenuItem("&View", new System.Windows.Forms.MenuItem[] {this.menu_View_Show});
			this.menu_Tools_Tasks_Add_OSFiles = new System.Windows.Forms.MenuItem("Add &Operating System Files", new System.EventHandler(this.menu_Tools_Add_OSFiles_Click));
			this.menu_Tools_Tasks_Add_Drivers = new System.Windows.Forms.MenuItem("Add &Device Drivers", new System.EventHandler(this.menu_Tools_Add_Drivers_Click));
			this.menu_Tools_Tasks_Add_Utilities = new System.Windows.Forms.MenuItem("Add &Utilities", new System.EventHandler(this.menu_Tools_Add_Utilities_Click));
			this.menu_Tools_Tasks_Add_Applications = new System.Windows.Forms.MenuItem("Add &Applications", new System.EventHandler(this.menu_Tools_Add_Applications_Click));
			this.menu_Tools_Tasks_Add_Preboot = new System.Windows.Forms.MenuItem("Add &Preboot Files", new System.EventHandler(this.menu_Tools_Tasks_Add_Preboot_Click));
			this.menu_Tools_Tasks = new System.Windows.Forms.MenuItem("T&asks", new System.Windows.Forms.MenuItem[] {
				this.menu_Tools_Tasks_Add_OSFiles, this.menu_Tools_Tasks_Add_Drivers, this.menu_Tools_Tasks_Add_Utilities,
				this.menu_Tools_Tasks_Add_Applications, this.menu_Tools_Tasks_Add_Preboot});
			this.menu_Tools = new System.Windows.Forms.MenuItem("&Tools", new System.Windows.Forms.MenuItem[] {this.menu_Tools_Tasks});
			this.menu_Help_Readme = new System.Windows.Forms.MenuItem("&Readme");
			this.menu_Help_Reference = new System.Windows.Forms.MenuItem("Re&ference");
			this.menu_Help_Spacer1 = new System.Windows.Forms.MenuItem("-");
			this.menu_Help_Web = new System.Windows.Forms.MenuItem("&Web Site");
			this.menu_Help_Support = new System.Windows.Forms.MenuItem("&Support");
			this.menu_Help_Spacer2 = new System.Windows.Forms.MenuItem("-");
			this.menu_Help_About = new System.Windows.Forms.MenuItem("&About", new System.EventHandler(this.menu_Help_About_Click));
			this.menu_Help = new System.Windows.Forms.MenuItem("&Help", new System.Windows.Forms.MenuItem[] {
				this.menu_Help_Readme, this.menu_Help_Reference, this.menu_Help_Spacer1, this.menu_Help_Web,
				this.menu_Help_Support, this.menu_Help_Spacer2, this.menu_Help_About});
			this.mainMenu1 = new System.Windows.Forms.MainMenu(new System.Windows.Forms.MenuItem[] {
				this.menu_File, this.menu_View, this.menu_Tools, this.menu_Help});

			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusbar_Status = new System.Windows.Forms.StatusBarPanel();
			this.statusbar_Spacer = new System.Windows.Forms.StatusBarPanel();
			this.statusbar_WinPE = new System.Windows.Forms.StatusBarPanel();
			this.statusbar_DOS = new System.Windows.Forms.StatusBarPanel();
			this.statusbar_Linux = new System.Windows.Forms.StatusBarPanel();
			this.pnl_Header = new System.Windows.Forms.Panel();
			this.pict_ToolkitLogo = new System.Windows.Forms.PictureBox();
			this.pnl_Welcome = new System.Windows.Forms.Panel();
			this.pict_IBMLogo = new System.Windows.Forms.PictureBox();
			this.lbl_Welcome = new System.Windows.Forms.Label();
			this.pnl_MainMenu = new System.Windows.Forms.Panel();
			this.lbl_Border = new System.Windows.Forms.Label();
			this.lbl_TaskHeader = new System.Windows.Forms.Label();
			this.lbl_HorizontalBorder = new System.Windows.Forms.Label();
			this.pict_OSFiles = new System.Windows.Forms.PictureBox();
			this.lbl_OSFiles = new System.Windows.Forms.LinkLabel();
			this.pict_Drivers = new System.Windows.Forms.PictureBox();
			this.lbl_DriverFiles = new System.Windows.Forms.LinkLabel();
			this.pict_Utilities = new System.Windows.Forms.PictureBox();
			this.lbl_UtilityFiles = new System.Windows.Forms.LinkLabel();
			this.pict_Applications = new System.Windows.Forms.PictureBox();
			this.lbl_ApplicationFiles = new System.Windows.Forms.LinkLabel();
			this.pict_Preboot = new System.Windows.Forms.PictureBox();
			this.lbl_Preboot = new System.Windows.Forms.LinkLabel();
			this.pnl_Header.SuspendLayout();
			this.pnl_Welcome.SuspendLayout();
			this.pnl_MainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusBar1
			// 
			this.statusbar_Status.Text = "Ready";
			this.statusbar_Status.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusbar_Spacer.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusbar_WinPE.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusbar_DOS.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusbar_Linux.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.ShowPanels = true;
			this.statusBar1.SizingGrip = false;
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.statusbar_Status, this.statusbar_Spacer, this.statusbar_WinPE, this.statusbar_DOS, this.statusbar_Linux});
			// 
			// pnl_Header
			// 
			this.pnl_Header.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(99)), ((System.Byte)(117)), ((System.Byte)(214)));
			this.pnl_Header.Controls.Add(this.pict_ToolkitLogo);
			this.pnl_Header.Location = new System.Drawing.Point(0, 0);
			this.pnl_Header.Name = "pnl_Header";
			this.pnl_Header.Size = new System.Drawing.Size(640, 56);
			this.pict_ToolkitLogo.Location = new System.Drawing.Point(16, 7);
			this.pict_ToolkitLogo.Name = "pict_ToolkitLogo";
			this.pict_ToolkitLogo.Size = new System.Drawing.Size(391, 42);
			this.pict_ToolkitLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pnl_Welcome
			// 
			this.pnl_Welcome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(119)), ((System.Byte)(128)), ((System.Byte)(226)));
			this.pnl_Welcome.Controls.Add(this.lbl_Welcome);
			this.pnl_Welcome.Controls.Add(this.pict_IBMLogo);
			this.pnl_Welcome.Location = new System.Drawing.Point(0, 56);
			this.pnl_Welcome.Name = "pnl_Welcome";
			this.pnl_Welcome.Size = new System.Drawing.Size(200, 353);
			this.lbl_Welcome.ForeColor = System.Drawing.Color.White;
			this.lbl_Welcome.Location = new System.Drawing.Point(12, 16);
			this.lbl_Welcome.Name = "lbl_Welcome";
			this.lbl_Welcome.Size = new System.Drawing.Size(176, 120);
			this.lbl_Welcome.Text = "Welcome to the Scripting Toolkit Configurator. Choose a task to copy files into the toolkit.";
			this.pict_IBMLogo.Location = new System.Drawing.Point(12, 300);
			this.pict_IBMLogo.Name = "pict_IBMLogo";
			this.pict_IBMLogo.Size = new System.Drawing.Size(64, 32);
			// 
			// pnl_MainMenu
			// 
			this.pnl_MainMenu.BackColor = System.Drawing.Color.White;
			this.pnl_MainMenu.Controls.Add(this.lbl_Border);
			this.pnl_MainMenu.Controls.Add(this.lbl_TaskHeader);
			this.pnl_MainMenu.Controls.Add(this.lbl_HorizontalBorder);
			this.pnl_MainMenu.Controls.Add(this.pict_OSFiles);
			this.pnl_MainMenu.Controls.Add(this.lbl_OSFiles);
			this.pnl_MainMenu.Controls.Add(this.pict_Drivers);
			this.pnl_MainMenu.Controls.Add(this.lbl_DriverFiles);
			this.pnl_MainMenu.Controls.Add(this.pict_Utilities);
			this.pnl_MainMenu.Controls.Add(this.lbl_UtilityFiles);
			this.pnl_MainMenu.Controls.Add(this.pict_Applications);
			this.pnl_MainMenu.Controls.Add(this.lbl_ApplicationFiles);
			this.pnl_MainMenu.Controls.Add(this.pict_Preboot);
			this.pnl_MainMenu.Controls.Add(this.lbl_Preboot);
			this.pnl_MainMenu.Location = new System.Drawing.Point(200, 56);
			this.pnl_MainMenu.Name = "pnl_MainMenu";
			this.pnl_MainMenu.Size = new System.Drawing.Size(440, 353);
			this.lbl_Border.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_Border.Location = new System.Drawing.Point(0, 0);
			this.lbl_Border.Name = "lbl_Border";
			this.lbl_Border.Size = new System.Drawing.Size(3, 353);
			this.lbl_TaskHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbl_TaskHeader.Location = new System.Drawing.Point(16, 12);
			this.lbl_TaskHeader.Name = "lbl_TaskHeader";
			this.lbl_TaskHeader.Size = new System.Drawing.Size(400, 20);
			this.lbl_TaskHeader.Text = "Tasks";
			this.lbl_HorizontalBorder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_HorizontalBorder.Location = new System.Drawing.Point(16, 34);
			this.lbl_HorizontalBorder.Name = "lbl_HorizontalBorder";
			this.lbl_HorizontalBorder.Size = new System.Drawing.Size(400, 3);
			this.pict_OSFiles.Location = new System.Drawing.Point(24, 52);
			this.pict_OSFiles.Name = "pict_OSFiles";
			this.pict_OSFiles.Size = new System.Drawing.Size(16, 16);
			this.lbl_OSFiles.Location = new System.Drawing.Point(48, 52);
			this.lbl_OSFiles.Name = "lbl_OSFiles";
			this.lbl_OSFiles.Size = new System.Drawing.Size(360, 16);
			this.lbl_OSFiles.Text = "Add operating system files";
			this.lbl_OSFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_OSFiles_LinkClicked);
			this.pict_Drivers.Location = new System.Drawing.Point(24, 80);
			this.pict_Drivers.Name = "pict_Drivers";
			this.pict_Drivers.Size = new System.Drawing.Size(16, 16);
			this.lbl_DriverFiles.Location = new System.Drawing.Point(48, 80);
			this.lbl_DriverFiles.Name = "lbl_DriverFiles";
			this.lbl_DriverFiles.Size = new System.Drawing.Size(360, 16);
			this.lbl_DriverFiles.Text = "Add device drivers";
			this.lbl_DriverFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_DriverFiles_LinkClicked);
			this.pict_Utilities.Location = new System.Drawing.Point(24, 108);
			this.pict_Utilities.Name = "pict_Utilities";
			this.pict_Utilities.Size = new System.Drawing.Size(16, 16);
			this.lbl_UtilityFiles.Location = new System.Drawing.Point(48, 108);
			this.lbl_UtilityFiles.Name = "lbl_UtilityFiles";
			this.lbl_UtilityFiles.Size = new System.Drawing.Size(360, 16);
			this.lbl_UtilityFiles.Text = "Add utilities";
			this.lbl_UtilityFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_UtilityFiles_LinkClicked);
			this.pict_Applications.Location = new System.Drawing.Point(24, 136);
			this.pict_Applications.Name = "pict_Applications";
			this.pict_Applications.Size = new System.Drawing.Size(16, 16);
			this.lbl_ApplicationFiles.Location = new System.Drawing.Point(48, 136);
			this.lbl_ApplicationFiles.Name = "lbl_ApplicationFiles";
			this.lbl_ApplicationFiles.Size = new System.Drawing.Size(360, 16);
			this.lbl_ApplicationFiles.Text = "Add applications";
			this.lbl_ApplicationFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_ApplicationFiles_LinkClicked);
			this.pict_Preboot.Location = new System.Drawing.Point(24, 164);
			this.pict_Preboot.Name = "pict_Preboot";
			this.pict_Preboot.Size = new System.Drawing.Size(16, 16);
			this.lbl_Preboot.Location = new System.Drawing.Point(48, 164);
			this.lbl_Preboot.Name = "lbl_Preboot";
			this.lbl_Preboot.Size = new System.Drawing.Size(360, 16);
			this.lbl_Preboot.Text = "Add preboot files";
			this.lbl_Preboot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Preboot_LinkClicked);
			// 
			// frm_MainWindow
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(632, 433);
			this.Controls.Add(this.pnl_MainMenu);
			this.Controls.Add(this.pnl_Welcome);
			this.Controls.Add(this.pnl_Header);
			this.Controls.Add(this.statusBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "frm_MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scripting Toolkit Configurator";
			this.Load += new System.EventHandler(this.frm_MainWindow_Load);
			this.pnl_Header.ResumeLayout(false);
			this.pnl_Welcome.ResumeLayout(false);
			this.pnl_MainMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The WinPE, DOS and Linux status panels tell which editions the settings file lists.
		/// </summary>
		private void frm_MainWindow_Load(object sender, System.EventArgs e)
		{
			tk_xml obj_XML = new tk_xml();

			bool_WindowsPEInstalled = obj_XML.CheckNodeExists("winpe", "tkconfig.xml");
			bool_DosInstalled = obj_XML.CheckNodeExists("dos", "tkconfig.xml");
			bool_LinuxInstalled = obj_XML.CheckNodeExists("linux", "tkconfig.xml");
			statusbar_WinPE.Text = bool_WindowsPEInstalled ? "WinPE: installed" : "WinPE: not installed";
			statusbar_DOS.Text = bool_DosInstalled ? "DOS: installed" : "DOS: not installed";
			statusbar_Linux.Text = bool_LinuxInstalled ? "Linux: installed" : "Linux: not installed";
		}
	}
}
