/*
 * Shows a startup splash that checks xml\tkconfig.xml beside the entry assembly before handing
 * control to the main window. Show raises Load synchronously, so the splash's flags are set before
 * Main reads them. Load records whether the file exists and parses, shows its version, and notes
 * which edition elements are present, advancing the progress bar as it goes. WriteToTKConfig
 * reloads the same file, sets the text of every element with a given tag name, and saves it back
 * indented in UTF-16.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;

namespace tkconfig
{
	public partial class frm_SplashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pict_ToolkitLogo;
		private System.Windows.Forms.Panel pnl_ToolkitLogo;
		private System.Windows.Forms.Panel pnl_SplashStatus;
		private System.Windows.Forms.Label lbl_StatusText;
		private System.Windows.Forms.Label lbl_Version;
		private System.Windows.Forms.Label lbl_Copyright;
		private System.Windows.Forms.ProgressBar pgrs_Status;
		/// <summary>
		/// Set by Load and checked by Main; both must be true for the main window to open.
		/// </summary>
		private bool bool_FileExists;
		private bool bool_ReadFile;
		/// <summary>
		/// True when the settings file has an element with that edition's name at any depth.
		/// </summary>
		private bool bool_DosToolkit;
		private bool bool_WinpeToolkit;
		private bool bool_LinuxToolkit;
		private string str_ToolkitVer;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frm_SplashScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_SplashScreen));
      this.pnl_ToolkitLogo = new System.Windows.Forms.Panel();
      this.pict_ToolkitLogo = new System.Windows.Forms.PictureBox();
      this.pnl_SplashStatus = new System.Windows.Forms.Panel();
      this.lbl_Version = new System.Windows.Forms.Label();
      this.lbl_Copyright = new System.Windows.Forms.Label();
      this.pgrs_Status = new System.Windows.Forms.ProgressBar();
      this.lbl_StatusText = new System.Windows.Forms.Label();
      this.pnl_ToolkitLogo.SuspendLayout();
      this.pnl_SplashStatus.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_ToolkitLogo
      // 
      this.pnl_ToolkitLogo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(99)), ((System.Byte)(117)), ((System.Byte)(214)));
      this.pnl_ToolkitLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnl_ToolkitLogo.Controls.Add(this.pict_ToolkitLogo);
      this.pnl_ToolkitLogo.Location = new System.Drawing.Point(0, 0);
      this.pnl_ToolkitLogo.Name = "pnl_ToolkitLogo";
      this.pnl_ToolkitLogo.Size = new System.Drawing.Size(424, 62);
      this.pnl_ToolkitLogo.TabIndex = 0;
      // 
      // pict_ToolkitLogo
      // 
      this.pict_ToolkitLogo.Image = ((System.Drawing.Image)(resources.GetObject("pict_ToolkitLogo.Image")));
      this.pict_ToolkitLogo.Location = new System.Drawing.Point(16, 8);
      this.pict_ToolkitLogo.Name = "pict_ToolkitLogo";
      this.pict_ToolkitLogo.Size = new System.Drawing.Size(391, 42);
      this.pict_ToolkitLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pict_ToolkitLogo.TabIndex = 0;
      this.pict_ToolkitLogo.TabStop = false;
      // 
      // pnl_SplashStatus
      // 
      this.pnl_SplashStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnl_SplashStatus.Controls.Add(this.lbl_Version);
      this.pnl_SplashStatus.Controls.Add(this.lbl_Copyright);
      this.pnl_SplashStatus.Controls.Add(this.pgrs_Status);
      this.pnl_SplashStatus.Controls.Add(this.lbl_StatusText);
      this.pnl_SplashStatus.Location = new System.Drawing.Point(0, 60);
      this.pnl_SplashStatus.Name = "pnl_SplashStatus";
      this.pnl_SplashStatus.Size = new System.Drawing.Size(424, 88);
      this.pnl_SplashStatus.TabIndex = 1;
      // 
      // lbl_Version
      // 
      this.lbl_Version.Location = new System.Drawing.Point(360, 64);
      this.lbl_Version.Name = "lbl_Version";
      this.lbl_Version.Size = new System.Drawing.Size(52, 16);
      this.lbl_Version.TabIndex = 3;
      this.lbl_Version.Text = "v. 1.0";
      this.lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lbl_Copyright
      // 
      this.lbl_Copyright.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lbl_Copyright.Location = new System.Drawing.Point(12, 64);
      this.lbl_Copyright.Name = "lbl_Copyright";
      this.lbl_Copyright.Size = new System.Drawing.Size(308, 16);
      this.lbl_Copyright.TabIndex = 2;
      this.lbl_Copyright.Text = "© 2007 IBM Corporation. All Rights Reserved.";
      // 
      // pgrs_Status
      // 
      this.pgrs_Status.Location = new System.Drawing.Point(12, 32);
      this.pgrs_Status.Name = "pgrs_Status";
      this.pgrs_Status.Size = new System.Drawing.Size(400, 12);
      this.pgrs_Status.TabIndex = 1;
      this.pgrs_Status.Value = 45;
      // 
      // lbl_StatusText
      // 
      this.lbl_StatusText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lbl_StatusText.Location = new System.Drawing.Point(12, 12);
      this.lbl_StatusText.Name = "lbl_StatusText";
      this.lbl_StatusText.Size = new System.Drawing.Size(400, 16);
      this.lbl_StatusText.TabIndex = 0;
      this.lbl_StatusText.Text = "Verifying Scripting Toolkit Version Information";
      // 
      // frm_SplashScreen
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(424, 148);
      this.Controls.Add(this.pnl_SplashStatus);
      this.Controls.Add(this.pnl_ToolkitLogo);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frm_SplashScreen";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "IBM ServerGuide Scripting Toolkit Configurator";
      this.Load += new System.EventHandler(this.frm_SplashScreen_Load);
      this.pnl_ToolkitLogo.ResumeLayout(false);
      this.pnl_SplashStatus.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion

    /// <summary>
    /// The program starts here: the splash verifies the settings file in its Load, then the main
    /// window runs until it closes. A settings file that is missing or unreadable ends the program.
    /// </summary>
    [STAThread]
    static void Main()
    {
      frm_SplashScreen frm_Splash = new frm_SplashScreen();
      frm_Splash.Show();
      frm_Splash.Refresh();
      // If either flag is false, Load has already shown the error box and the program ends without
      // starting a message loop.
      if(!(frm_Splash.bool_FileExists && frm_Splash.bool_ReadFile))
        return;
      frm_MainWindow frm_Main = new frm_MainWindow();
      frm_Splash.Close();
      Application.Run(frm_Main);
    }

    /// <summary>
    /// Verifies xml\tkconfig.xml beside the entry assembly: that it exists and reads, the toolkit
    /// version, shown in lbl_Version, and which editions are installed.
    /// </summary>
    private void frm_SplashScreen_Load(object sender, System.EventArgs e)
    {
      string str_FilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + @"\xml\tkconfig.xml";
      System.Xml.XmlDocument objTKXML = new System.Xml.XmlDocument();

      pgrs_Status.Value = 0;
      // Existence and parsing are recorded separately; a file that exists but is not well-formed
      // leaves bool_ReadFile false, because the catch swallows the load error.
      bool_FileExists = System.IO.File.Exists(str_FilePath);
      try
      {
        // With no resolver, external DTDs and entities referenced by the file are not fetched.
        objTKXML.XmlResolver = null;
        objTKXML.Load(str_FilePath);
        bool_ReadFile = true;
      }
      catch(System.Exception)
      {
      }
      if(!(bool_FileExists && bool_ReadFile))
      {
        MessageBox.Show("The settings file " + str_FilePath + " is missing or cannot be read.", this.Text,
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      pgrs_Status.Value = 50;
      // The first version element at any depth supplies the text, so 2.0 becomes the label v. 2.0.
      str_ToolkitVer = objTKXML.SelectSingleNode("//version").InnerText;
      lbl_Version.Text = "v. " + str_ToolkitVer;

      lbl_StatusText.Text = "Verifying Scripting Toolkit Editions";
      pgrs_Status.Value = 75;
      bool_WinpeToolkit = objTKXML.SelectSingleNode("//winpe") != null;
      bool_DosToolkit = objTKXML.SelectSingleNode("//dos") != null;
      bool_LinuxToolkit = objTKXML.SelectSingleNode("//linux") != null;
      pgrs_Status.Value = 100;
    }

    public void WriteToTKConfig(string str_XMLNode, string str_XMLData)
    {
      string str_FileDir=null;
      System.Xml.XmlDocument objTKXML=null;
      System.Xml.XmlNodeList objNodeList=null;
      System.Xml.XmlTextWriter objXMLText=null;
      int int_counter;
      
      str_FileDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
      try
      {
        objTKXML = new System.Xml.XmlDocument();
        objTKXML.XmlResolver = null;
        objTKXML.Load(str_FileDir + @"\xml\tkconfig.xml");
        // Every element with that tag name at any depth gets the same value; if there are none,
        // the file is still rewritten.
        objNodeList = objTKXML.GetElementsByTagName(str_XMLNode);
        for(int_counter=0; int_counter < objNodeList.Count;int_counter++)
        {
          // The value is stored as text, so "<" and "&" in a path or name are escaped.
          objNodeList[int_counter].InnerText = str_XMLData;
        }        
        // Opening the writer truncates the file, so this happens only after the document has been
        // loaded and edited in memory.
        objXMLText = new System.Xml.XmlTextWriter(str_FileDir + @"\xml\tkconfig.xml", System.Text.Encoding.Unicode);
        objXMLText.Formatting = System.Xml.Formatting.Indented;
        objTKXML.Save(objXMLText);
        objXMLText.Close();        
      }
      catch(System.Exception objEx)
      {
        // Any load, match or save error is shown with the full exception text rather than thrown
        // to the caller.
        MessageBox.Show(objEx.ToString());
      }

    }/*WriteToTKConfig*/    
  }
}
