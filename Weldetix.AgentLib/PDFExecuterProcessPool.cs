using Weldetix.Common;
using Weldetix.Common.JsonObject;


namespace Weldetix.AgentLib
{
    public class PDFExecuterProcessPool : ExecuterProcessPool
    {
        public PDFExecuterProcessPool(string pipeName, int min, int max, int startIndex) : base(pipeName, min, max, startIndex)
        {
        }

        protected override ExecuterProcess getProcess()
        {
            return new PDFExecuterProcess(pipeName, index++);
        }
    }
}
