/*
 * Hosts the agent behind a hidden window whose only visible part is a tray icon with Version and
 * Close menu items. The constructor loads the "ClientAgent" configuration, starts the agent and
 * its listener, then subscribes to the balloon-tip event, whose handler passes the work to this
 * form's thread. Close stops the agent before disposing the icon and the form. The Version item
 * builds both version strings on first use and keeps them in two fields for later clicks.
 */
using Weldetix.AgentLib;
using Weldetix.Common;
using Weldetix.Common.Event;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Weldetix.ClientAgent
{
    public partial class ClientAgentForm : Form
    {
        // to show version info on tray icon
        string ocxVersion = "";
        /// <summary>
        /// An empty string means "not yet found": the Version click handler fills each field only
        /// while it is empty, so a failed lookup is retried on the next click.
        /// </summary>
        string agentVersion = "";

        public ClientAgentForm()
        {
            InitializeComponent();

            // Configuration is loaded first; UseHttpListener below is read only after it.
            AgentConfig.Load("ClientAgent");
            AgentMain.Start();
            // When UseHttpListener is false, startListener receives null instead of a listener
            // instance.
            if (AgentConfig.UseHttpListener)
                AgentMain.startListener(new AgentLib.HTTPListener.RequestHttpListener());
            else
                AgentMain.startListener(null);

            //Event handler 생성
            EventManager.showBalloonTipHandler += new EventHandler<EventArgs>(ShowBalloonTipEvent);
        }

        private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The agent is stopped before the icon and form are disposed.
            AgentMain.Stop();
            trayIcon.Dispose();
            Close();
            Dispose();
        }

        private void versionInfoToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.agentVersion))
                {
                    Version myVersion = Assembly.GetExecutingAssembly().GetName().Version;
                    this.agentVersion = string.Format("{0}.{1}.{2}.{3}", myVersion.Major, myVersion.Minor, myVersion.Build, myVersion.Revision);
                }
                if (string.IsNullOrEmpty(this.ocxVersion))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(Path.Combine(AgentConfig.CurrentDir, "ReportingExecutor.exe.manifest"));
                    XmlNodeList xnList = xmlDoc.GetElementsByTagName("file");
                    if (xnList.Count > 0)
                    {
                        // For example, an OcxVersion of "RD70" becomes "70"; the first manifest
                        // file element whose name attribute contains "70" gives the version, read
                        // from that file's FileVersion with commas turned into dots.
                        string ocxVersionNo = AgentConfig.OcxVersion.Replace("RD", "").ToLower();
                        foreach (XmlNode file in xnList)
                        {
                            if (file.Attributes["name"].Value.Contains(ocxVersionNo))
                            {
                                this.ocxVersion = FileVersionInfo.GetVersionInfo(Path.Combine(AgentConfig.CurrentDir, file.Attributes["name"].Value)).FileVersion.Replace(",", ".");
                                break;
                            }
                        }
                    }
                    // If no manifest entry matched, the request handler is asked for the version,
                    // using the upper-cased configured value.
                    if (string.IsNullOrEmpty(this.ocxVersion))
                        this.ocxVersion = ExecuterLib.Receiver.RequestHandler.getOcxVersion(AgentConfig.OcxVersion.ToUpper());

                }
            }
            catch (Exception)
            {

            }

            // The form is shown even when the lookup above threw, since the exception is
            // swallowed; fields left empty show as empty.
            VersionInfoForm info = new VersionInfoForm(this.ocxVersion, this.agentVersion);
            info.Owner = this;
            info.Show();
        }

        private void showBalloonTip(string msg)
        {
            trayIcon.BalloonTipText = msg;
            // The 100 is the timeout argument, in milliseconds.
            trayIcon.ShowBalloonTip(100);
        }
        // Balloon tip 호출 event handler
        // Raised on a request's thread: the tip is shown on the tray form's thread, whose message
        // loop paints it and takes its clicks.
        public void ShowBalloonTipEvent(Object sender, EventArgs e)
        {
            // BeginInvoke returns at once; the message is read from AgentConfig.BalloonTipMsg
            // here, not taken from the event arguments.
            BeginInvoke(new Action<string>(showBalloonTip), AgentConfig.BalloonTipMsg);
        }

        //tray icon Form settings ----------------------------------------------------------------
        private void ClientAgentForm_Load(object sender, EventArgs e)
        { 
            // The window is hidden through several properties and calls, leaving only the tray
            // icon, which is made visible and given the context menu afterwards.
            WindowState = FormWindowState.Minimized;
            this.AutoScaleMode = AutoScaleMode.None;
            FormBorderStyle = FormBorderStyle.None;
            this.AccessibleRole = AccessibleRole.None;
            SizeGripStyle = SizeGripStyle.Hide;
            ControlBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            this.Height = 0;
            this.Visible = false;
            this.SetVisibleCore(false);
            this.Hide();

            trayIcon.Text = Process.GetCurrentProcess().ProcessName;
            trayIcon.Visible = true;
            trayIcon.ContextMenuStrip = contextMenuStrip;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style bit on top of the parameters the base class
                // supplies.
                cp.ExStyle |= 0x80;
                return cp;
            }
        }
     }
}
