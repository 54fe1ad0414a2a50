using System;
using System.Windows.Forms;

namespace Weldetix.ClientAgent
{
    static class Program
    {
        /// <summary>
        /// The tray program: the form starts the agent and stays hidden behind its tray icon.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ClientAgentForm form = new ClientAgentForm();
            // Set before the window exists: Mono can't rebuild a window while it maps it.
            form.ShowInTaskbar = false;
            Application.Run(form);
        }
    }
}
