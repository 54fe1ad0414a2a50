using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ExecuterUtility;
using Weldetix.Common;
using Weldetix.Common.JsonObject;

namespace PDFExecuter
{
    /// <summary>
    /// Serves the pipe as the report executer does: a line "JSON" and the request file's name in,
    /// "##som##", code lines and "##eom##" out. Opcode 510 prints each PDF, 550 previews them.
    /// </summary>
    public class PdfRequestReceiver
    {
        private NamedPipeServerStream server;
        private StreamReader reader;
        private StreamWriter writer;

        public void Run(string pipeName)
        {
            server = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1);
            reader = new StreamReader(server, Encoding.UTF8);
            writer = new StreamWriter(server, Encoding.UTF8);

            while (true)
            {
                server.WaitForConnection();
                Form asyncPreview = null;
                try
                {
                    writer.WriteLine("##som##");
                    if (reader.ReadLine().EndsWith("JSON"))
                    {
                        ExecuterRequestInfo req = JsonParser.DeserializeObject<ExecuterRequestInfo>(File.ReadAllText(reader.ReadLine()));
                        EngineLog.Debug("[PDFExecuter] opcode " + req.Opcode + ", pdf " + req.PdfPath);
                        string printResult = null;
                        string[] paths = req.PdfPath.Split('\u0004');
                        foreach (string path in paths)
                            if (!File.Exists(path)) throw new ExecuterException("16002", "PDF file not found: " + path);

                        if (req.Opcode.Equals("510"))
                            printResult = print(paths, req.ResponseType10);
                        else if (req.Opcode.Equals("550"))
                        {
                            Form preview = makePreview(paths, req.PreviewOption ?? new PreviewOption(), req.Protocol);
                            // "sync" answers once the window is closed; otherwise the answer goes at once.
                            if ("sync".Equals(req.Protocol)) preview.ShowDialog();
                            else asyncPreview = preview;
                        }

                        writer.WriteLine("1");
                        writer.WriteLine("");
                        if (printResult != null)
                        {
                            writer.WriteLine("3");
                            writer.WriteLine(printResult);
                        }
                    }
                }
                catch (ExecuterException e)
                {
                    writeError(e.errorcode, e.Message);
                    EngineLog.Error("[PDFExecuter] ", e);
                }
                catch (Exception e)
                {
                    writeError("16011", e.Message);
                    EngineLog.Error("[PDFExecuter] ", e);
                }
                finally
                {
                    writer.WriteLine("##eom##");
                    writer.Flush();
                    // Mono has no pipe drain; the answer is flushed, so the pipe is simply disconnected.
                    try { server.WaitForPipeDrain(); } catch (PlatformNotSupportedException) { }
                    server.Disconnect();
                }

                if (asyncPreview != null) asyncPreview.ShowDialog();
            }
        }

        private void writeError(string errorCode, string errorMessage)
        {
            writer.WriteLine("0");
            writer.WriteLine(errorCode);
            writer.WriteLine(errorMessage.Replace('\r', ' ').Replace('\n', ' '));
        }

        /// <summary>
        /// Hands each PDF to the default printer through CUPS (lp). The results are joined by '|';
        /// when none printed, the last error is raised as 16014.
        /// </summary>
        private string print(string[] paths, bool responseType10)
        {
            string printer = new PrinterSettings().PrinterName;
            string output;
            run("lpoptions", "-p \"" + printer + "\"", out output);
            Match model = Regex.Match(output, "printer-make-and-model='([^']*)'");
            List<string> results = new List<string>();
            int printCnt = 0;
            string lastError = "";

            foreach (string path in paths)
            {
                int code = run("lp", "-d \"" + printer + "\" \"" + path + "\"", out output);
                bool printed = code == 0;
                EngineLog.Debug("[PDFExecuter] lp " + path + ": " + output);
                if (printed) printCnt++;
                else lastError = output;

                PrintResult result = new PrintResult();
                result.PrintName = printer;
                result.DriverName = model.Groups[1].Value;
                result.NumCopy = "1";
                result.PageCount = PdfViewer.PdfViewer.GetPageCount(path).ToString();
                // As the report executer answers: the print's result code, 0 when it printed.
                result.Result = code.ToString();
                results.Add(JsonParser.SerializeObject(result, responseType10));
            }

            if (printCnt == 0) throw new ExecuterException("16014", lastError);
            return string.Join("|", results);
        }

        /// <summary>
        /// Runs a CUPS command; output is what it wrote to stdout and stderr, on one line.
        /// </summary>
        private int run(string file, string arguments, out string output)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, arguments);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                output = (p.StandardOutput.ReadToEnd() + error).Trim().Replace('\n', ' ');
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>
        /// A preview window over the PDF viewer. Unless the protocol is "sync", closing it ends the
        /// process, as the report executer's preview does.
        /// </summary>
        private Form makePreview(string[] paths, PreviewOption option, string protocol)
        {
            Form form = new Form();
            form.Text = option.Title;
            form.ClientSize = new Size(option.Width, option.Height);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.TopMost = option.TopMost;

            PdfViewer.PdfViewer viewer = new PdfViewer.PdfViewer();
            viewer.Dock = DockStyle.Fill;
            form.Controls.Add(viewer);
            foreach (string path in paths) viewer.Open(path);

            form.FormClosing += (sender, e) =>
            {
                if (!"sync".Equals(protocol)) Process.GetCurrentProcess().Kill();
            };
            return form;
        }
    }
}
