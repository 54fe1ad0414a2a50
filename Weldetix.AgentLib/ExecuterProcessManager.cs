using System;
using System.Linq;
using System.IO.Pipes;
using System.Security.Cryptography;
using System.Threading;
using Weldetix.Common;
using Weldetix.Common.JsonObject;

namespace Weldetix.AgentLib
{
    /// <summary>
    /// Process-wide singleton that routes each job to the normal pool, the PDF pool, or a one-off
    /// helper.
    /// </summary>
    class ExecuterProcessManager
    {
        private static ExecuterProcessManager instance = new ExecuterProcessManager();

        private ExecuterProcessPool pool = null;
        private PDFExecuterProcessPool pdfPool = null;

        private int index = 0;
        private ExecuterProcessManager()
        {

        }

        public static ExecuterProcessManager GetInstance()
        {
            return instance;
        }

        public void Start()
        {
			if(AgentConfig.ExecuterMinCount > 0)
			{
				pool = new ExecuterProcessPool(AgentConfig.PipeName, AgentConfig.ExecuterMinCount, AgentConfig.ExecuterMaxCount, 0);
				// Reserves index ranges so pipe names never collide. With normal max 10, the
				// normal pool uses 0-9 and the PDF pool starts at 10; one-off helpers get indexes
				// past both ranges.
				index = Math.Max(AgentConfig.ExecuterMinCount, AgentConfig.ExecuterMaxCount);
			}

			if(AgentConfig.PdfExecuterMinCount > 0)
			{
				pdfPool = new PDFExecuterProcessPool(AgentConfig.PipeName, AgentConfig.PdfExecuterMinCount, AgentConfig.PdfExecuterMaxCount, index);
				index += Math.Max(AgentConfig.PdfExecuterMinCount, AgentConfig.PdfExecuterMaxCount);
			}
        }

		private void ReleaseProcess(string engine, ExecuterProcess process)
		{
			// Only the exact engine name PDFViewer uses the PDF pool. Null, empty or any other
			// name goes to the normal pool.
			if(!string.IsNullOrEmpty(engine) && engine.Equals("PDFViewer"))
				pdfPool.ReleaseProcess(process);
			else
				pool.ReleaseProcess(process);
		}
		
        private ExecuterProcess getProcess(string engine, bool needBorrow)
        {
            ExecuterProcess process = null;

			if(!string.IsNullOrEmpty(engine) && engine.Equals("PDFViewer"))
				process = needBorrow ? pdfPool.BorrowProcess() : new PDFExecuterProcess(AgentConfig.PipeName, Interlocked.Increment(ref index));
			else
				process = needBorrow ? pool.BorrowProcess() : new ExecuterProcess(AgentConfig.PipeName, Interlocked.Increment(ref index)); 

			return process;
        }
        
        public AgentResponseInfo Invoke(string filePath, bool isPreview, bool isSync, string userName = null, string engine = null)
        {
            // Only anonymous, non-preview jobs use pooled helpers, and only when a normal pool
            // exists, and for PDF jobs the PDF pool too. Every other job gets a dedicated helper
            // started for this call.
            if(string.IsNullOrEmpty(userName) && !isPreview && AgentConfig.ExecuterMinCount > 0 && (!"PDFViewer".Equals(engine) || AgentConfig.PdfExecuterMinCount > 0))
            {
				ExecuterProcess process = this.getProcess(engine, true);

				if (process != null)
				{
					AgentResponseInfo response = process.Invoke(filePath);
					ReleaseProcess(engine, process);

					return response;
				}
				else
				{
					AgentResponseInfo result = new AgentResponseInfo();
					result.Success = "False";
					result.Message = Message.MSG_0004();
					return result;
				}
            }
            else
            {
				ExecuterProcess process = this.getProcess(engine, false);
				process.Start(userName);

				AgentResponseInfo response = process.Invoke(filePath);
				
				// An asynchronous preview keeps its helper running unless it failed with message
				// 16001. Every other dedicated helper is stopped after one call.
				if (isPreview && !isSync)
                {
                    if (response != null && response.Success == "False" && response.Message == "16001")
                    {
                        process.Stop();
                    }
                }
                else
                {
                    process.Stop();
                }

                return response;
            }
        }
    }
}
