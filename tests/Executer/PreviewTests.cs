using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ExecuterLib;
using ExecuterLib.Receiver;
using ExecuterUtility;
using Weldetix.Common.JsonObject;
using Xunit;

namespace Weldetix.Tests.Executer
{
    /// <summary>Runs alone: it sets the process-wide EngineLog and ExecuterConfig.</summary>
    [CollectionDefinition("Executer in this process", DisableParallelization = true)]
    public class InProcessExecuterCollection { }

    [Collection("Executer in this process")]
    public class PreviewTests
    {
        [Fact]
        public void SyncPreviewShowsTheWindowAndAnswersOnceItIsClosed()
        {
            string report = Path.GetTempFileName();
            File.WriteAllText(report, "page 1");
            ExecuterConfig.OcxVersion = "RD70U";
            EngineLog.Mode = "stream";
            EngineLog.TraceLogLevel = (int)Level.OFF;

            // As in ReportingExecutor.exe: the handler and its viewer are made on the thread that
            // runs the message loop, and requests run on another thread.
            RequestHandler handler = null;
            ManualResetEvent made = new ManualResetEvent(false);
            Thread ui = new Thread(() => { handler = new RequestHandler(3); made.Set(); Application.Run(); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            made.WaitOne();

            ExecuterRequestInfo request = new ExecuterRequestInfo { Opcode = "550", Protocol = "sync", AbsoluteMRDPath = report, PreviewOption = new PreviewOption { Title = "Preview of page 1", Width = 640, Height = 480 } };
            string answer = "none";
            Thread pipe = new Thread(() => answer = handler.Run(request)) { IsBackground = true };
            pipe.Start();

            Form form = null;
            for (int i = 0; i < 100 && form == null; i++, Thread.Sleep(100))
                foreach (Form open in Application.OpenForms)
                    if (open.Visible && open.Text == "Preview of page 1") form = open;

            Assert.NotNull(form);
            Assert.Equal(new Size(640, 480), form.ClientSize);
            Assert.False(pipe.Join(1000));
            // The viewer shows the page text: what it paints is more than its background.
            Control viewer = form.Controls[0];
            Bitmap shown = new Bitmap(viewer.Width, viewer.Height);
            form.Invoke(new Action(() => viewer.DrawToBitmap(shown, viewer.ClientRectangle)));
            Assert.Contains(Enumerable.Range(0, shown.Width * shown.Height), i => shown.GetPixel(i % shown.Width, i / shown.Width).ToArgb() != viewer.BackColor.ToArgb());
            form.Invoke(new Action(() => { form.Close(); Application.ExitThread(); }));
            Assert.True(pipe.Join(5000));
            Assert.Null(answer);
            File.Delete(report);
        }
    }
}
