/*
 * Holds the program entry point and the shared settings store. Main records an optional mode
 * argument, loads web.config from the current directory, stores the document and its path in
 * GlobalSettings, then runs the configuration form. frmMain itself is an empty, disabled form that
 * Main does not show. GlobalSettings keeps all state in static fields, so every instance created
 * anywhere reads and writes the same mode, document and path.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace AcceleratorAddUserToADGroupConfig
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components=null;
		public string args;
		public frmMain()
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
			this.SuspendLayout();
			// 
			// _frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(116, 54);
			this.Enabled = false;
			this.Name = "frmMain";
			this.Text = "Melravik RMC Configurator";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.ResumeLayout(false);
		}
		#endregion

		[STAThread]
		static void Main(string[] args) 
		{
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			// The first argument, upper-cased, becomes the mode that EventLogHelper switches on.
			// With no arguments the mode stays null.
			if(args.Length > 0)
				gS.SetAppMode(args[0].ToUpper());
			
			string configPath = Environment.CurrentDirectory+@"\web.config";
			if(File.Exists(configPath))
			{
				// Resetting attributes such as read-only to Normal lets saveXMLData overwrite this
				// file later.
				File.SetAttributes(configPath,FileAttributes.Normal);
				XmlTextReader xmlReader=new XmlTextReader(configPath);
				xmlReader.WhitespaceHandling=WhitespaceHandling.None;
				// A null resolver keeps the reader from fetching external resources such as DTDs
				// while loading.
				xmlReader.XmlResolver=null;
				XmlDocument xmlDoc=new XmlDocument();
				xmlDoc.Load(xmlReader);
				xmlReader.Close();
				// The document and path must be stored before the form runs, because ConfigXmlData
				// reads them from here.
				gS.SetConfigXML(xmlDoc);

				gS.SetConfigFile(configPath);
				
				AcceleratorGetADGroupsELBConfig frmAcceleratorGetADGroupsELBConfig = new AcceleratorGetADGroupsELBConfig();
				Application.Run(frmAcceleratorGetADGroupsELBConfig);
			}
			else
				if(configPath!="")
			{
				MessageBox.Show(configPath+" Cannot be found");
				Application.Exit();
			}
		}

		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();		
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
		}
	}

	public class Utils 
	{
		public Utils()
		{
		}

		public class GlobalSettings
		{
			public GlobalSettings()
			{

			}  
			public static string AppMode;

			public void SetAppMode(string newAppMode)
			{
				AppMode = newAppMode;
			}

			public string GetAppMode()
			{
				return AppMode;
			}

			public static XmlDocument ConfigXML;
			public static string configFile;
        
			public void SetConfigFile(string newConfigFile)
			{
				configFile = newConfigFile;
			}

			public string GetConfigFile()
			{
				return configFile;
			}

			public void SetConfigXML(XmlDocument newConfigXML)
			{
				ConfigXML = newConfigXML;
			}
		
			public XmlDocument GetConfigXML()
			{
				return ConfigXML;
			}
		}
	}
}
