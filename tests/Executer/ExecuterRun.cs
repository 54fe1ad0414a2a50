using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Text;
using Weldetix.Common;
using Weldetix.Common.JsonObject;

namespace Weldetix.Tests.Executer
{
    /// <summary>
    /// A ReportingExecutor.exe started as ExecuterProcess.Start starts it, in its own agent folder,
    /// and spoken to over its pipe as ExecuterProcess.Invoke does. Out and Err collect its stdout
    /// and stderr.
    /// </summary>
    public sealed class ExecuterRun : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "executer-" + Guid.NewGuid().ToString("N"));
        public readonly Process Process;
        public readonly StringBuilder Out = new StringBuilder(), Err = new StringBuilder();
        private readonly string pipeName = "exectest-" + Guid.NewGuid().ToString("N");

        public ExecuterRun(string ocxVersion = "RD70U", string mode = "ClientAgent")
        {
            Directory.CreateDirectory(Dir);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportingExecutor.exe");
            ProcessStartInfo info = new ProcessStartInfo(exe, string.Format("{0} \"{1}\" {2} {3} {4} {5}", pipeName, Dir, ocxVersion, 2, 10000, mode));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            Process = Process.Start(info);
            Process.OutputDataReceived += (s, e) => { lock (Out) Out.Append(e.Data).Append('\n'); };
            Process.ErrorDataReceived += (s, e) => { lock (Err) Err.Append(e.Data).Append('\n'); };
            Process.BeginOutputReadLine();
            Process.BeginErrorReadLine();
        }

        /// <summary>Writes a report file whose pages are the given texts.</summary>
        public string Report(params string[] pages)
        {
            string path = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".mrd");
            File.WriteAllText(path, string.Join("\f", pages));
            return path;
        }

        public string PathOf(string name)
        {
            return Path.Combine(Dir, name);
        }

        /// <summary>Sends the request as a request file and returns the answer's lines.</summary>
        public List<string> Send(ExecuterRequestInfo request)
        {
            string file = PathOf(Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, JsonParser.SerializeObject(request, false));
            return Send("JSON", file);
        }

        /// <summary>Writes the lines and returns those between ##som## and ##eom##.</summary>
        public List<string> Send(params string[] lines)
        {
            using (NamedPipeClientStream pipe = new NamedPipeClientStream(pipeName))
            {
                pipe.Connect(30000);
                StreamReader sr = new StreamReader(pipe, Encoding.UTF8);
                StreamWriter sw = new StreamWriter(pipe, Encoding.UTF8);
                foreach (string line in lines) sw.WriteLine(line);
                sw.Flush();

                List<string> answer = new List<string>();
                bool started = false;
                string read;
                while ((read = sr.ReadLine()) != null && read != "##eom##")
                {
                    if (started) answer.Add(read);
                    else started = read == "##som##";
                }
                return answer;
            }
        }

        /// <summary>Ends the executer and waits until its output is read.</summary>
        public void Stop()
        {
            if (!Process.HasExited) Process.Kill();
            Process.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
            Directory.Delete(Dir, true);
        }
    }
}
