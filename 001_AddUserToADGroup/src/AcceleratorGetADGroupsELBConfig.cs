/*
 * Edits seven settings of a web service in a Windows form. On load, each value is read through
 * ConfigXmlData from an "add" entry into its text box. The stored password is decrypted with a key
 * taken from an environment variable. Save writes all seven values back, encrypting the password
 * with the same variable, and then writes the file. Quit ends the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AcceleratorAddUserToADGroupConfig
{
	/// <summary>
	/// Settings of the AcceleratorGetADGroupsELB web service (web.config appSettings).
	/// </summary>
	public class AcceleratorGetADGroupsELBConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblDomainName;
		private System.Windows.Forms.TextBox txtDomainName;
		private System.Windows.Forms.Label lblVCloudOU;
		private System.Windows.Forms.TextBox txtVCloudOU;
		private System.Windows.Forms.Label lblUserId;
		private System.Windows.Forms.TextBox txtUserId;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblNoGroupMessage;
		private System.Windows.Forms.TextBox txtNoGroupMessage;
		private System.Windows.Forms.Label lblTraceLog;
		private System.Windows.Forms.TextBox txtTraceLog;
		private System.Windows.Forms.Label lblLogPath;
		private System.Windows.Forms.TextBox txtLogPath;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnQuit;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components=null;
		public AcceleratorGetADGroupsELBConfig()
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
			// Only an explicit dispose releases the designer container; base.Dispose runs in
			// either case.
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
			this.lblDomainName = new System.Windows.Forms.Label();
			this.txtDomainName = new System.Windows.Forms.TextBox();
			this.lblVCloudOU = new System.Windows.Forms.Label();
			this.txtVCloudOU = new System.Windows.Forms.TextBox();
			this.lblUserId = new System.Windows.Forms.Label();
			this.txtUserId = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblNoGroupMessage = new System.Windows.Forms.Label();
			this.txtNoGroupMessage = new System.Windows.Forms.TextBox();
			this.lblTraceLog = new System.Windows.Forms.Label();
			this.txtTraceLog = new System.Windows.Forms.TextBox();
			this.lblLogPath = new System.Windows.Forms.Label();
			this.txtLogPath = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnQuit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblDomainName
			// 
			this.lblDomainName.Location = new System.Drawing.Point(8, 19);
			this.lblDomainName.Name = "lblDomainName";
			this.lblDomainName.Size = new System.Drawing.Size(112, 16);
			this.lblDomainName.Text = "Domain Name";
			// 
			// txtDomainName
			// 
			this.txtDomainName.Location = new System.Drawing.Point(128, 16);
			this.txtDomainName.Name = "txtDomainName";
			this.txtDomainName.Size = new System.Drawing.Size(320, 20);
			this.txtDomainName.TabIndex = 0;
			this.txtDomainName.Text = "";
			// 
			// lblVCloudOU
			// 
			this.lblVCloudOU.Location = new System.Drawing.Point(8, 47);
			this.lblVCloudOU.Name = "lblVCloudOU";
			this.lblVCloudOU.Size = new System.Drawing.Size(112, 16);
			this.lblVCloudOU.Text = "VCloud OU";
			// 
			// txtVCloudOU
			// 
			this.txtVCloudOU.Location = new System.Drawing.Point(128, 44);
			this.txtVCloudOU.Name = "txtVCloudOU";
			this.txtVCloudOU.Size = new System.Drawing.Size(320, 20);
			this.txtVCloudOU.TabIndex = 1;
			this.txtVCloudOU.Text = "";
			// 
			// lblUserId
			// 
			this.lblUserId.Location = new System.Drawing.Point(8, 75);
			this.lblUserId.Name = "lblUserId";
			this.lblUserId.Size = new System.Drawing.Size(112, 16);
			this.lblUserId.Text = "User Id";
			// 
			// txtUserId
			// 
			this.txtUserId.Location = new System.Drawing.Point(128, 72);
			this.txtUserId.Name = "txtUserId";
			this.txtUserId.Size = new System.Drawing.Size(320, 20);
			this.txtUserId.TabIndex = 2;
			this.txtUserId.Text = "";
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(8, 103);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(112, 16);
			this.lblPassword.Text = "Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(128, 100);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(320, 20);
			this.txtPassword.TabIndex = 3;
			this.txtPassword.Text = "";
			// 
			// lblNoGroupMessage
			// 
			this.lblNoGroupMessage.Location = new System.Drawing.Point(8, 131);
			this.lblNoGroupMessage.Name = "lblNoGroupMessage";
			this.lblNoGroupMessage.Size = new System.Drawing.Size(112, 16);
			this.lblNoGroupMessage.Text = "No Group Message";
			// 
			// txtNoGroupMessage
			// 
			this.txtNoGroupMessage.Location = new System.Drawing.Point(128, 128);
			this.txtNoGroupMessage.Name = "txtNoGroupMessage";
			this.txtNoGroupMessage.Size = new System.Drawing.Size(320, 20);
			this.txtNoGroupMessage.TabIndex = 4;
			this.txtNoGroupMessage.Text = "";
			// 
			// lblTraceLog
			// 
			this.lblTraceLog.Location = new System.Drawing.Point(8, 159);
			this.lblTraceLog.Name = "lblTraceLog";
			this.lblTraceLog.Size = new System.Drawing.Size(112, 16);
			this.lblTraceLog.Text = "Trace Log";
			// 
			// txtTraceLog
			// 
			this.txtTraceLog.Location = new System.Drawing.Point(128, 156);
			this.txtTraceLog.Name = "txtTraceLog";
			this.txtTraceLog.Size = new System.Drawing.Size(320, 20);
			this.txtTraceLog.TabIndex = 5;
			this.txtTraceLog.Text = "";
			// 
			// lblLogPath
			// 
			this.lblLogPath.Location = new System.Drawing.Point(8, 187);
			this.lblLogPath.Name = "lblLogPath";
			this.lblLogPath.Size = new System.Drawing.Size(112, 16);
			this.lblLogPath.Text = "Log Path";
			// 
			// txtLogPath
			// 
			this.txtLogPath.Location = new System.Drawing.Point(128, 184);
			this.txtLogPath.Name = "txtLogPath";
			this.txtLogPath.Size = new System.Drawing.Size(320, 20);
			this.txtLogPath.TabIndex = 6;
			this.txtLogPath.Text = "";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(288, 220);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 24);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnQuit
			// 
			this.btnQuit.Location = new System.Drawing.Point(368, 220);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(80, 24);
			this.btnQuit.TabIndex = 8;
			this.btnQuit.Text = "Quit";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// AcceleratorGetADGroupsELBConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(456, 256);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.txtDomainName,
																				  this.lblDomainName,
																				  this.txtVCloudOU,
																				  this.lblVCloudOU,
																				  this.txtUserId,
																				  this.lblUserId,
																				  this.txtPassword,
																				  this.lblPassword,
																				  this.txtNoGroupMessage,
																				  this.lblNoGroupMessage,
																				  this.txtTraceLog,
																				  this.lblTraceLog,
																				  this.txtLogPath,
																				  this.lblLogPath,
																				  this.btnSave,
																				  this.btnQuit});
			this.Name = "AcceleratorGetADGroupsELBConfig";
			this.Text = "Melravik RMC Configurator - AcceleratorGetADGroupsELB";
			this.Load += new System.EventHandler(this.AcceleratorGetADGroupsELBConfig_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void AcceleratorGetADGroupsELBConfig_Load(object sender, System.EventArgs e)
		{
			// Each handler builds its own ConfigXmlData, so the form holds no config state between
			// load and save beyond the text boxes.
			ConfigXmlData configXmlData = new ConfigXmlData();
			txtDomainName.Text = configXmlData.GetXmlData("add","DomainName");
			txtVCloudOU.Text = configXmlData.GetXmlData("add","VCloudOU");
			txtUserId.Text = configXmlData.GetXmlData("add","UserId");
			// Save encrypts with the same environment variable, so the key must be the same at
			// load and save for the password to come back readable.
			txtPassword.Text = new ServiceNowBusinessObjects.Security().Decrypt(configXmlData.GetXmlData("add","Password"), Environment.GetEnvironmentVariable("MELRAVIK_ADGROUPSELB_KEY"), false);
			txtNoGroupMessage.Text = configXmlData.GetXmlData("add","NoGroupMessage");
			txtTraceLog.Text = configXmlData.GetXmlData("add","TraceLog");
			txtLogPath.Text = configXmlData.GetXmlData("add","LogPath");
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			ConfigXmlData configXmlData = new ConfigXmlData();
			configXmlData.SetXmlData("add","DomainName",txtDomainName.Text);
			configXmlData.SetXmlData("add","VCloudOU",txtVCloudOU.Text);
			configXmlData.SetXmlData("add","UserId",txtUserId.Text);
			// The box text is encrypted on every save, so the stored password is rewritten even
			// when it was not edited.
			configXmlData.SetXmlData("add","Password",new ServiceNowBusinessObjects.Security().Encrypt(txtPassword.Text, Environment.GetEnvironmentVariable("MELRAVIK_ADGROUPSELB_KEY"), false));
			configXmlData.SetXmlData("add","NoGroupMessage",txtNoGroupMessage.Text);
			configXmlData.SetXmlData("add","TraceLog",txtTraceLog.Text);
			configXmlData.SetXmlData("add","LogPath",txtLogPath.Text);
			// The event source is created before saveXMLData, and the file is written only after
			// all seven values are set.
			EventLogHelper.CreateEventSource();
			configXmlData.saveXMLData();
		}

		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			// Exits without saving, so edits made since the last Save are lost.
			Application.Exit();		
		}
	}
}
