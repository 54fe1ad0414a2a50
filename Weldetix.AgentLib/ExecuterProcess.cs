using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Security.Cryptography;
using Weldetix.Common;
using Weldetix.Common.JsonObject;
using System.Runtime.CompilerServices;

namespace Weldetix.AgentLib
{
	/// <summary>
	/// Pool of executer processes that share one pipe-name prefix. Each process gets its own index,
	/// so its pipe is named prefix-index.
	/// </summary>
	public class ExecuterProcessPool
	{
		protected string pipeName;
		protected Queue<ExecuterProcess> queue = new Queue<ExecuterProcess>();
		protected int count = 0;
        protected int index = 0;
		private int minCount = 2;
		private int maxCount = 10;

		public ExecuterProcessPool(string pipeName, int min, int max, int startIndex = 0)
		{
			this.pipeName = pipeName;
			this.minCount = min;
			this.maxCount = max;
			this.index = startIndex;

			// Starts min processes up front. count tracks every process created, whether queued or
			// borrowed, and nothing here lowers it.
			for(int i = 0; i < min; i++)
			{
				count++;
				ExecuterProcess process = this.getProcess();
				process.Start();
				queue.Enqueue(process);
			}
		}

		/// <summary>
		/// Synchronized locks on the pool instance, so handler threads that borrow and release at
		/// the same time don't race on queue and count.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
        public ExecuterProcess BorrowProcess()
        {
			// Idle processes are reused first. A new one is started only while count is below
			// maxCount; otherwise null means the pool is exhausted.
			if(queue.Count > 0)
			{
				return queue.Dequeue();
			}
			else if(count < maxCount)
			{
				count++;

				ExecuterProcess process = this.getProcess();
				process.Start();

				return process;
			}
			else
			{
				return null;
			}
        }

		[MethodImpl(MethodImplOptions.Synchronized)]
        public void ReleaseProcess(ExecuterProcess process)
        {
            queue.Enqueue(process);
		} 

		/// <summary>
		/// Indexes are handed out in order from startIndex. For example, startIndex 10 with min 2
		/// gives pipes prefix-10 and prefix-11.
		/// </summary>
		protected virtual ExecuterProcess getProcess()
		{
			return new ExecuterProcess(this.pipeName, index++);
		}
	}

    public class ExecuterProcess
    {
		protected Process process;
		protected string pipeName;
		protected int index;
		protected int runCount = 0;
		
        public ExecuterProcess(string pipeName, int index)
        {
			this.pipeName = pipeName + "-" + index;
			this.index = index;
		}

		public int Index => this.index;

        public virtual void Start(string userName = null)
        {
            string fileName = Path.Combine(AgentConfig.CurrentDir, "ReportingExecutor.exe");
            // The helper reads these arguments by position: pipe name, quoted agent directory, OCX
            // version, numeric log level, the fixed value 10000, then agent mode.
            string arguments = string.Format("{0} \"{1}\" {2} {3} {4} {5}", this.pipeName, AgentConfig.CurrentDir, AgentConfig.OcxVersion, convertLevel(AgentConfig.LogLevel), 10000, AgentConfig.AgentMode);

			// Launches in a logged-on user's session when configured to do so or when a user name
			// is given. Otherwise the helper runs as a hidden child of the agent.
			if(AgentConfig.ExecuterLogonUser || !string.IsNullOrEmpty(userName))
            {
                int processId = ExecuterProcessAsUser.Launch("\"" + fileName + "\" " + arguments, userName);
                process = System.Diagnostics.Process.GetProcessById(processId);
            }
            else
            {
				ProcessStartInfo procStartInfo = new ProcessStartInfo(fileName);
				procStartInfo.Arguments = arguments;
				procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				process = System.Diagnostics.Process.Start(procStartInfo);
			}
			runCount = 0;
        }

		public void Stop()
		{
			if(this.process != null && !this.process.HasExited)
			{
				// The pid file is removed before the kill, while process.Id still refers to a live
				// process.
				PidFile.DeletePidFile(AgentConfig.CurrentDir, process.Id.ToString());
				process.Kill();
				process.WaitForExit();
			}
		}

		public AgentResponseInfo Invoke(string requestFilePath)
		{
			// Restarts the helper before connecting if it has used up its run count or has exited.
			checkRunCount();

			NamedPipeClientStream pipeClient = null;
			StreamReader sr = null;
			StreamWriter sw = null;

			AgentResponseInfo response = new AgentResponseInfo();

			try
			{
				pipeClient = new NamedPipeClientStream(this.pipeName);

				sr = new StreamReader(pipeClient, System.Text.Encoding.UTF8);
				sw = new StreamWriter(pipeClient, System.Text.Encoding.UTF8);

				Console.WriteLine("Connecting to executer...\n");
				pipeClient.Connect();

				// A request is two lines: the format keyword, then the request file path. Flushing
				// sends both before the reads below block.
				sw.WriteLine("JSON");
				sw.WriteLine(requestFilePath);
				sw.Flush();

				string line;
				bool startData = false;
				// Lines before ##som## are skipped and ##eom## ends the read. Each code line is
				// followed by payload lines: 1 is a message, 2 is API results split on U+0004, 3
				// is JSON print results split on '|', and 0 is a message then an engine error.
				while (true)
				{
					line = sr.ReadLine();
					if (line.Equals("##som##"))
					{
						startData = true;
						continue;
					}
					else if (line.Equals("##eom##"))
					{
						break;
					}

					if (startData)
					{
						if (line.Equals("1"))
						{
							response.Success = "True";
							response.Message = sr.ReadLine();
						}
						else if (line.Equals("2"))
						{
							response.APIResult = new List<string>(sr.ReadLine().Split('\u0004'));
						}
						else if (line.Equals("3"))
						{
							string[] strSplit = sr.ReadLine().Split('|');
							response.PrintResult = new List<PrintResult>();
							foreach(var s in strSplit)
								response.PrintResult.Add(JsonParser.DeserializeObject<PrintResult>(s));
						}
						else if (line.Equals("0"))
						{
							response.Success = "False";
							response.Message = sr.ReadLine();
							response.EngineError = sr.ReadLine();
						}

						// With ResponseType10, a missing engine error is sent as an empty string
						// instead of null.
						if (AgentConfig.ResponseType10 && response.EngineError == null)
							response.EngineError = "";
					}
				}
			}
			catch (Exception e)
			{
				// Failures are only logged. The caller gets the response with whatever fields were
				// filled before the failure.
				Weldetix.Common.Logger.Error("[Agent   ] " + e.ToString());
			}
			finally
			{
				if (sw != null)
				{
					try { sw.Close(); }
					catch { }
				}

				if (sr != null)
				{
					try { sr.Close(); }
					catch { }
				}

				if (pipeClient != null)
				{
					try { pipeClient.Close(); }
					catch { }
				}
				// Counted even when the call failed, so a failing helper still reaches its restart
				// limit.
				runCount++;
			}

			return response;
		}

		protected string convertLevel(string level)
		{
			string logLevel = "3";
			// Matching ignores case. Unknown names fall back to 3, the same as info.
			switch(level.ToLower())
			{
				case "debug":
					logLevel = "2";
					break;
				case "info":
					logLevel = "3";
					break;
				case "warn":
					logLevel = "4";
					break;
				case "error":
					logLevel = "5";
					break;
				case "fatal":
					logLevel = "6";
					break;
			}

			return logLevel;
		}

        private void checkRunCount()
        {
			if (runCount >= getRunCount() || process.HasExited)
			{
				int pid = process.Id;
				this.Stop();
				this.Start();
				int newpid = process.Id;

                Logger.Info("[Agent   ] " + this.process.ProcessName + " process restarted. [index: " + this.index + "] [pid: " + pid + " -> " + newpid + "]");
			}
        }


		protected virtual int getRunCount()
		{
			return AgentConfig.ExecuterRunCount;
		}
	}
}
