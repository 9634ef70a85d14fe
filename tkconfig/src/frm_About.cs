/*
 * A fixed-size About dialog, centred on screen, showing the tool's name and the version read from
 * the running assembly (set by the attribute below); OK, or Enter through AcceptButton, closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]

namespace tkconfig
{
	/// <summary>
	/// Help > About: the program's name and version, and OK to close.
	/// </summary>
	public class frm_About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl_ProductName;
		private System.Windows.Forms.Label lbl_ProductVersion;
		private System.Windows.Forms.Button btn_OK;

		public frm_About()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lbl_ProductName = new System.Windows.Forms.Label();
			this.lbl_ProductVersion = new System.Windows.Forms.Label();
			this.btn_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_ProductName
			// 
			this.lbl_ProductName.Location = new System.Drawing.Point(12, 16);
			this.lbl_ProductName.Name = "lbl_ProductName";
			this.lbl_ProductName.Size = new System.Drawing.Size(300, 16);
			this.lbl_ProductName.TabIndex = 0;
			this.lbl_ProductName.Text = "tkconfig - Scripting Toolkit Configurator";
			// 
			// lbl_ProductVersion
			// 
			this.lbl_ProductVersion.Location = new System.Drawing.Point(12, 40);
			this.lbl_ProductVersion.Name = "lbl_ProductVersion";
			this.lbl_ProductVersion.Size = new System.Drawing.Size(300, 16);
			this.lbl_ProductVersion.TabIndex = 1;
			this.lbl_ProductVersion.Text = "Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(237, 68);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.TabIndex = 2;
			this.btn_OK.Text = "OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// frm_About
			// 
			this.AcceptButton = this.btn_OK;
			this.ClientSize = new System.Drawing.Size(324, 103);
			this.Controls.Add(this.lbl_ProductName);
			this.Controls.Add(this.lbl_ProductVersion);
			this.Controls.Add(this.btn_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About tkconfig";
			this.ResumeLayout(false);
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
