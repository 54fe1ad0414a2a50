using System;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Weldetix.AgentLib;
using Weldetix.ClientAgent;
using Weldetix.Common.JsonObject;
using Xunit;

namespace Weldetix.Tests.Agent
{
    public class ClientAgentFormTests : AgentTest
    {
        [Fact]
        public void MainRunsTheTrayFormThatAnswersShowsBalloonTipAndVersionAndStopsOnClose()
        {
            WriteSettings();
            Thread main = new Thread(() => typeof(ClientAgentForm).Assembly.EntryPoint.Invoke(null, null));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            ClientAgentForm form = null;
            for (int i = 0; i < 100 && (form == null || !form.IsHandleCreated); i++)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<ClientAgentForm>().FirstOrDefault();
            }

            AgentResponseInfo response = Post("{\"opcode\":\"export\",\"showBalloonTip\":true,\"mrdList\":[{\"mrdPath\":\"" + Report("p1").Replace("\\", "\\\\") + "\",\"mrdParam\":\"\"}],\"exportList\":[{\"exporttype\":\"pdf\"}]}");
            Assert.Equal("True", response.Success);
            Assert.EndsWith(".pdf", AgentConfig.BalloonTipMsg);
            System.IO.File.Delete(response.Message);
            // The tip is a window of the tray form's thread, which alone paints it and takes its clicks.
            Form tip = null;
            for (int i = 0; i < 100 && tip == null; i++, Thread.Sleep(100))
                tip = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "BalloonWindow");
            Assert.NotNull(tip);
            Assert.False((bool)form.Invoke(new Func<bool>(() => tip.InvokeRequired)));

            // The menu items are clicked through the tray form's message loop.
            Assert.True(form.BeginInvoke(new Action(() => GetItem(form, "versionInfoToolStripMenuItem").PerformClick())).AsyncWaitHandle.WaitOne(10000));
            VersionInfoForm info = Assert.Single(Application.OpenForms.OfType<VersionInfoForm>());
            Assert.Contains("Agent version  : 1.0.0.0", info.Controls[0].Text);
            Assert.Contains("Engine version : " + ExecuterLib.Receiver.RequestHandler.getOcxVersion(AgentConfig.OcxVersion), info.Controls[0].Text);

            form.BeginInvoke(new Action(() => GetItem(form, "closeToolStripMenuItem").PerformClick()));
            Assert.True(main.Join(10000));
            Assert.Throws<SocketException>(() => new TcpClient("localhost", port));
        }

        private static ToolStripMenuItem GetItem(ClientAgentForm form, string name)
        {
            return (ToolStripMenuItem)typeof(ClientAgentForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
