using System;
using Weldetix.Common.JsonObject;
using Weldetix.Common;

namespace Weldetix.AgentLib
{
    public class RequestChecker
    {
        public static void Check(AgentRequestInfo agentRequest)
        {
            if (AgentConfig.AgentMode == "ClientAgent" && !string.IsNullOrEmpty(agentRequest.Engine) && agentRequest.Engine.Equals("PDFViewer"))
            {
                switch (agentRequest.Opcode)
                {
                    case "print":
                        checkPdfInfo(agentRequest.PdfInfo);
                        break;
                    case "preview":
                        checkPdfList(agentRequest);
                        break;
                    default:
                        throw new Exception(Message.MSG_0003("opcode=" + agentRequest.Opcode));
                }
            }

            else if (AgentConfig.AgentMode == "ClientAgent")
            {
                switch (agentRequest.Opcode)
                {
                    case "export":
                        checkMrdList(agentRequest);
                        checkExportList(agentRequest);
                        break;
                    case "print":
                        checkMrdList(agentRequest);
                        break;
                    case "api":
                        checkApiList(agentRequest);
                        break;
                    case "preview":
                        checkMrdList(agentRequest);
                        break;
                    case "direct":
                        checkApiList(agentRequest);
                        break;
                    case "version":
                        break;
                    default:
                        throw new Exception(Message.MSG_0003("opcode=" + agentRequest.Opcode));
                }
            }

            else if (AgentConfig.AgentMode == "RemoteAgent")
            {
                if (!string.IsNullOrEmpty(agentRequest.UserName))
                {
                    if ("preview".Equals(agentRequest.Opcode))
                    {
                        checkMrdList(agentRequest);
                        return;
                    }
                    else if ("api".Equals(agentRequest.Opcode))
                    {
                        checkApiList(agentRequest);
                        return;
                    }
                }
                switch (agentRequest.Opcode)
                {
                    case "export":
                        checkMrdList(agentRequest);
                        checkExportList(agentRequest);
                        break;
                    case "print":
                        checkMrdList(agentRequest);
                        break;
                    case "direct":
                        checkApiList(agentRequest, true);
                        break;
                    case "version":
                        break;
                    default:
                        throw new Exception(Message.MSG_0003("opcode=" + agentRequest.Opcode));
                }
            }
        }

        private static void checkMrdList(AgentRequestInfo agentRequest)
        {
            if (agentRequest.MRDList == null || agentRequest.MRDList.Count <= 0)
            {
                throw new Exception(Message.MSG_0001("mrdList"));
            }

            foreach (MRDInfo mrdInfo in agentRequest.MRDList)
            {
                if (string.IsNullOrEmpty(mrdInfo.MRDPath))
                {
                    if (agentRequest.MRDList.Count > 1) throw new Exception(Message.MSG_0001("mrdPath"));
                    if (string.IsNullOrEmpty(mrdInfo.MMLPath) && string.IsNullOrEmpty(mrdInfo.MMLData)) throw new Exception(Message.MSG_0001("mrdPath OR mmlPath OR mmlData"));
                }
                if (mrdInfo.MRDParam == null)
                {
                    throw new Exception(Message.MSG_0001("mrdParam"));
                }
            }
        }

        private static void checkExportList(AgentRequestInfo agentRequest)
        {
            if (agentRequest.ExportList == null || agentRequest.ExportList.Count <= 0)
            {
                throw new Exception(Message.MSG_0001("exportList"));
            }

            foreach (ExportInfo exportInfo in agentRequest.ExportList)
            {
                if (string.IsNullOrEmpty(exportInfo.ExportType))
                {
                    throw new Exception(Message.MSG_0001("exporttype"));
                }
            }
        }

        private static void checkApiList(AgentRequestInfo agentRequest, bool isRemote = false)
        {
            if (agentRequest.APIList == null || agentRequest.APIList.Count <= 0)
            {
                throw new Exception(Message.MSG_0001("apiList"));
            }

            foreach (APIInfo apiInfo in agentRequest.APIList)
            {
                if (string.IsNullOrEmpty(apiInfo.API))
                {
                    throw new Exception(Message.MSG_0001("api"));
                }
                if (isRemote && !apiInfo.API.Equals("GetPrinterStatus")) throw new Exception(Message.MSG_0003("opcode=" + agentRequest.Opcode));
            }
        }

        private static void checkPdfList(AgentRequestInfo agentRequest)
        {
            if (agentRequest.PdfList == null || agentRequest.PdfList.Count == 0) checkPdfInfo(agentRequest.PdfInfo);
            else
            {
                foreach (PdfInfo pdfInfo in agentRequest.PdfList) checkPdfInfo(pdfInfo);
            }
        }

        private static void checkPdfInfo(PdfInfo info)
        {
            if (info == null) throw new Exception(Message.MSG_0001("pdfInfo"));
            if (string.IsNullOrEmpty(info.PdfPath)) throw new Exception(Message.MSG_0001("pdfPath"));
            if (info.PdfParam == null) throw new Exception(Message.MSG_0001("pdfParam"));
        }
    }
}
