/*
 * Runs the main window: menu items and link labels each open a fresh frm_OSFiles window with one
 * category flag set (OS, driver, utility, application or preboot files), or open the about window.
 * Two View menu items toggle the status bar and the welcome panel, resizing or moving the
 * remaining panels so they fill the freed space. Each toggle keeps its on/off state in its menu
 * item's Checked property and flips both the check and the layout in the same click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using tkdll;
using System.Management;


namespace tkconfig
{
	/// <summary>
	/// Main Window for tkconfig app.
	/// </summary>
	public partial class frm_MainWindow : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusbar_Status;
		private System.Windows.Forms.StatusBarPanel statusbar_Spacer;
		private System.Windows.Forms.Panel pnl_Welcome;
		private System.Windows.Forms.PictureBox pict_IBMLogo;
		private System.Windows.Forms.Panel pnl_MainMenu;
		private System.Windows.Forms.PictureBox pict_ToolkitLogo;
		private System.Windows.Forms.Label lbl_Border;
		private System.Windows.Forms.LinkLabel lbl_OSFiles;
		private System.Windows.Forms.LinkLabel lbl_DriverFiles;
		private System.Windows.Forms.LinkLabel lbl_UtilityFiles;
		private System.Windows.Forms.LinkLabel lbl_ApplicationFiles;
		private System.Windows.Forms.Label lbl_HorizontalBorder;
		private System.Windows.Forms.Panel pnl_Header;
		private System.Windows.Forms.MenuItem menu_File;
		private System.Windows.Forms.MenuItem menu_File_Browse;
		private System.Windows.Forms.MenuItem menu_File_Spacer1;
		private System.Windows.Forms.MenuItem menu_File_Exit;
		private System.Windows.Forms.MenuItem menu_View;
		private System.Windows.Forms.MenuItem menu_View_Show;
		private System.Windows.Forms.MenuItem menu_View_Show_Status;
		private System.Windows.Forms.MenuItem menu_View_Show_Welcome;
		private System.Windows.Forms.MenuItem menu_Tools;
		private System.Windows.Forms.MenuItem menu_Help;
		private System.Windows.Forms.MenuItem menu_Help_Readme;
		private System.Windows.Forms.MenuItem menu_Help_Reference;
		private System.Windows.Forms.MenuItem menu_Help_Spacer1;
		private System.Windows.Forms.MenuItem menu_Help_Web;
		private System.Windows.Forms.MenuItem menu_Help_Support;
		private System.Windows.Forms.MenuItem menu_Help_Spacer2;
		private System.Windows.Forms.MenuItem menu_Help_About;
		private System.Windows.Forms.Label lbl_Welcome;
		private System.Windows.Forms.Label lbl_TaskHeader;
		private System.Windows.Forms.PictureBox pict_Applications;
		private System.Windows.Forms.PictureBox pict_Utilities;
		private System.Windows.Forms.PictureBox pict_Drivers;
		private System.Windows.Forms.PictureBox pict_OSFiles;
		private System.Windows.Forms.MenuItem menu_Tools_Tasks;
		private System.Windows.Forms.MenuItem menu_Tools_Tasks_Add_OSFiles;
		private System.Windows.Forms.MenuItem menu_Tools_Tasks_Add_Drivers;
		private System.Windows.Forms.MenuItem menu_Tools_Tasks_Add_Utilities;
		private System.Windows.Forms.MenuItem menu_Tools_Tasks_Add_Applications;
		private System.Windows.Forms.StatusBarPanel statusbar_WinPE;
		private System.Windows.Forms.StatusBarPanel statusbar_DOS;
		private System.Windows.Forms.StatusBarPanel statusbar_Linux;

		bool bool_WindowsPEInstalled;
		bool bool_DosInstalled;
		bool bool_LinuxInstalled;
		private System.Windows.Forms.LinkLabel lbl_Preboot;
		private System.Windows.Forms.PictureBox pict_Preboot;
		private System.Windows.Forms.MenuItem menu_Tools_Tasks_Add_Preboot;
		

		
		
		/// <summary>
		/// Designer container for components; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frm_MainWindow()
		{
			InitializeComponent();
		}


		
		/// <summary>
		/// Disposes the container only on an explicit Dispose call (disposing true), then always
		/// lets the base form release its own resources.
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

		private void menu_File_Exit_Click(object sender, System.EventArgs e)
		{

			// Ends the application's message loop, which closes every open form, including any
			// file windows opened from this one.
			System.Windows.Forms.Application.Exit();
		
		}

		/// <summary>
		/// The menu item's Checked value is the only record of whether the status bar is shown, so
		/// it is read first and then flipped together with the bar.
		/// </summary>
		private void menu_View_Show_Status_Click(object sender, System.EventArgs e)
		{
			if(menu_View_Show_Status.Checked) 
			{
				menu_View_Show_Status.Checked = false;
				statusBar1.Visible = false;

				// Without the status bar the panels get 22 more pixels: for a form Height of 600
				// they become 495 here, against 473 when the bar is shown.
				pnl_MainMenu.Height = (this.Height - 105);
				pnl_Welcome.Height = (this.Height - 105);
			}
			else
			{
				menu_View_Show_Status.Checked = true;
				statusBar1.Visible = true;

				pnl_MainMenu.Height = (this.Height - 127);
				pnl_Welcome.Height = (this.Height - 127);
			}
		}

		/// <summary>
		/// Like the status toggle, the Checked value of this menu item is the only state tracking
		/// whether the welcome panel is visible.
		/// </summary>
		private void menu_View_Show_Welcome_Click(object sender, System.EventArgs e)
		{
			if(menu_View_Show_Welcome.Checked)
			{
				menu_View_Show_Welcome.Checked = false;
				pnl_Welcome.Visible = false;
				
				// With the welcome panel hidden, the main menu panel moves to the left edge and
				// spans the whole form width, and the border label is hidden with it.
				pnl_MainMenu.Location = new System.Drawing.Point(0, 56);
				pnl_MainMenu.Width = this.Width;
				lbl_Border.Visible = false;
			}
			else
			{
				menu_View_Show_Welcome.Checked = true;
				pnl_Welcome.Visible = true;
				// Restores the 200-pixel left column for the welcome panel and narrows the main
				// menu panel by the same amount, so a form 800 wide leaves 600 for it.
				pnl_MainMenu.Location = new System.Drawing.Point(200, 56);
				pnl_MainMenu.Width = this.Width - 200;
				lbl_Border.Visible = true;
			}
		}

		/// <summary>
		/// Each Tools handler creates a new modeless frm_OSFiles window and sets exactly one
		/// category flag on it before Show, so repeated clicks open separate windows rather than
		/// reusing one.
		/// </summary>
		private void menu_Tools_Add_OSFiles_Click(object sender, System.EventArgs e)
		{
			frm_OSFiles frm_OSFiles1 = new frm_OSFiles();
			//set what kind of choice we are making for the Filecopy/Paths thing...
			frm_OSFiles1.bool_OSFiles = true;
			frm_OSFiles1.Show();
		}

		/// <summary>
		/// Same pattern as the OS files handler, with bool_DriverFiles as the only flag set.
		/// </summary>
		private void menu_Tools_Add_Drivers_Click(object sender, System.EventArgs e)
		{
			frm_OSFiles frm_Drivers = new frm_OSFiles();
			frm_Drivers.bool_DriverFiles = true;
			frm_Drivers.Show();
		}

		private void menu_Tools_Add_Utilities_Click(object sender, System.EventArgs e)
		{
			frm_OSFiles frm_Utilities = new frm_OSFiles();
			frm_Utilities.bool_UtilityFiles = true;
			frm_Utilities.Show();
		}

		/// <summary>
		/// Same pattern, with bool_ApplicationFiles as the only flag set.
		/// </summary>
		private void menu_Tools_Add_Applications_Click(object sender, System.EventArgs e)
		{
			frm_OSFiles frm_Applications = new frm_OSFiles();
			frm_Applications.bool_ApplicationFiles = true;
			frm_Applications.Show();
		}

		private void menu_Tools_Tasks_Add_Preboot_Click(object sender, System.EventArgs e)
		{
			frm_OSFiles frm_Preboot = new frm_OSFiles();
			//set what kind of choice we are making for the Filecopy/Paths thing...
			frm_Preboot.bool_PrebootFiles = true;
			frm_Preboot.Show();
		}

		/// <summary>
		/// Opens a new modeless about window on every click; earlier ones stay open.
		/// </summary>
		private void menu_Help_About_Click(object sender, System.EventArgs e)
		{
			frm_About frm_About1 = new frm_About();
			frm_About1.Show();
		}

		/// <summary>
		/// The link labels repeat the Tools menu handlers one for one, so a change to how a
		/// category window is opened must be made in both places.
		/// </summary>
		private void lbl_OSFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			frm_OSFiles frm_OSFiles1 = new frm_OSFiles();
			frm_OSFiles1.bool_OSFiles = true;
			frm_OSFiles1.Show();
		}

		private void lbl_DriverFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			frm_OSFiles frm_Drivers = new frm_OSFiles();
			frm_Drivers.bool_DriverFiles = true;
			frm_Drivers.Show();
		}

		private void lbl_UtilityFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			frm_OSFiles frm_Utilities = new frm_OSFiles();
			frm_Utilities.bool_UtilityFiles = true;
			frm_Utilities.Show();
		}

		private void lbl_ApplicationFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			frm_OSFiles frm_Applications = new frm_OSFiles();
			frm_Applications.bool_ApplicationFiles = true;
			frm_Applications.Show();
		}

		/// <summary>
		/// Matches the preboot menu handler: a new window with only bool_PrebootFiles set.
		/// </summary>
		private void lbl_Preboot_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			frm_OSFiles frm_Preboot = new frm_OSFiles();
			//set what kind of choice we are making for the Filecopy/Paths thing...
			frm_Preboot.bool_PrebootFiles = true;
			frm_Preboot.Show();
		}
	}
}
