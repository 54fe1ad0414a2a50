using System.Drawing;
using System.Windows.Forms;

namespace Weldetix.ClientAgent
{
    /// <summary>
    /// The tray menu's Version window: the engine's and the agent's versions.
    /// </summary>
    public class VersionInfoForm : Form
    {
        public VersionInfoForm(string ocxVersion, string agentVersion)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, 12);
            label.Text = "Agent version  : " + agentVersion + "\r\nEngine version : " + ocxVersion;
            Controls.Add(label);

            Text = "Version";
            ClientSize = new Size(280, 60);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
