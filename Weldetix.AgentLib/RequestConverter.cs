using System;
using System.IO;

using Weldetix.Common.JsonObject;
using Weldetix.Common.Enc;

namespace Weldetix.AgentLib
{
    public class RequestConverter
    {
        public static ExecuterRequestInfo Convert(AgentRequestInfo agentRequest)
        {
            ExecuterRequestInfo execInfo = new ExecuterRequestInfo();

            if (agentRequest.Opcode == "export")
            {
                execInfo.Opcode = "500";
                execInfo.MRDCommonParam = AgentConfig.CommonExportParam;
                if(AgentConfig.ResponseType10) execInfo.exportDir = AgentConfig.ExportDir;
                execInfo.ResponseType10 = AgentConfig.ResponseType10;
            }
            else if (agentRequest.Opcode == "print")
            {
                execInfo.Opcode = "510";
                execInfo.MRDCommonParam = AgentConfig.CommonPrintParam;
            }
            else if (agentRequest.Opcode == "preview")
            {
                execInfo.Opcode = "550";
                execInfo.Protocol = agentRequest.Protocol;
                execInfo.PreviewPrintEvent = AgentConfig.PreviewPrintEvent;
                execInfo.PreviewOption = agentRequest.PreviewOption == null ? new PreviewOption() : agentRequest.PreviewOption;
                execInfo.MRDCommonParam = AgentConfig.CommonPreviewParam;
            }
            else if (agentRequest.Opcode == "api")
            {
                execInfo.Opcode = "551";
            }

            if (agentRequest.MRDList != null && agentRequest.MRDList.Count > 0)
            {
                if (agentRequest.MRDList.Count == 1)
                {
                    if(agentRequest.EncType > -1 ) unProcessMrdInfo(agentRequest.MRDList[0], agentRequest.EncType);
                    execInfo.MRDPath = makeMrdPath(agentRequest.MRDList[0].MRDPath);
                    execInfo.MRDParam = agentRequest.MRDList[0].MRDParam;
                    execInfo.AbsoluteMRDPath = makeMrdPath(agentRequest.MRDList[0].MRDPath);
                    execInfo.RData = agentRequest.MRDList[0].RData;
                    execInfo.AbsoluteMMLPath = makeMrdPath(agentRequest.MRDList[0].MMLPath);
                    execInfo.MMLData = agentRequest.MRDList[0].MMLData;
                }
                else
                {
                    foreach (MRDInfo mrdInfo in agentRequest.MRDList)
                    {
                        if (agentRequest.EncType > -1) unProcessMrdInfo(mrdInfo, agentRequest.EncType);
                        if (string.IsNullOrEmpty(execInfo.MRDPath))
                        {
                            execInfo.MRDPath = makeMrdPath(mrdInfo.MRDPath);
                            execInfo.MRDParam = mrdInfo.MRDParam;
                            execInfo.AbsoluteMRDPath = makeMrdPath(mrdInfo.MRDPath);
                            execInfo.RData = mrdInfo.RData;
                        }
                        else
                        {
                            execInfo.MRDPath = execInfo.MRDPath + '\u0004' + makeMrdPath(mrdInfo.MRDPath);
                            execInfo.MRDParam = execInfo.MRDParam + '\u0004' + mrdInfo.MRDParam;
                            execInfo.AbsoluteMRDPath = execInfo.AbsoluteMRDPath + '\u0004' + makeMrdPath(mrdInfo.MRDPath);
                            execInfo.RData = execInfo.RData + '\u0004' + mrdInfo.RData;
                        }
                    }
                }
            }

            if (agentRequest.ExportList != null && agentRequest.ExportList.Count > 0)
            {
                if (agentRequest.ExportList.Count == 1)
                {
                    execInfo.ExportType = agentRequest.ExportList[0].ExportType;
                    execInfo.AbsoluteExportName = makeExportPath(agentRequest.ExportList[0].ExportFilename, agentRequest.ExportList[0].ExportType, agentRequest.RequestId);
                }
                else
                {
                    foreach (ExportInfo exportInfo in agentRequest.ExportList)
                    {
                        if (string.IsNullOrEmpty(execInfo.ExportType))
                        {
                            execInfo.ExportType = exportInfo.ExportType;
                            execInfo.AbsoluteExportName = makeExportPath(exportInfo.ExportFilename, exportInfo.ExportType, agentRequest.RequestId);
                        }
                        else
                        {
                            execInfo.ExportType = execInfo.ExportType + ";" + exportInfo.ExportType;
                            execInfo.AbsoluteExportName = execInfo.AbsoluteExportName + ";" + makeExportPath(exportInfo.ExportFilename, exportInfo.ExportType, agentRequest.RequestId);
                        }
                    }
                }
            }

            if (agentRequest.Opcode == "preview" && agentRequest.PdfList != null && agentRequest.PdfList.Count > 0)
            {
                for (int i = 0; i < agentRequest.PdfList.Count; i++)
                {
                    PdfInfo pdfInfo = agentRequest.PdfList[i];
                    if (i == 0)
                    {
                        execInfo.PdfPath = pdfInfo.PdfPath;
                        execInfo.PdfParam = pdfInfo.PdfParam;
                    }
                    else
                    {
                        execInfo.PdfPath = execInfo.PdfPath + '\u0004' + pdfInfo.PdfPath;
                        execInfo.PdfParam = execInfo.PdfParam + '\u0004' + pdfInfo.PdfParam;
                    }
                }
            }  
            else if (agentRequest.PdfInfo != null)
            {
                execInfo.PdfPath = agentRequest.PdfInfo.PdfPath;
                execInfo.PdfParam = agentRequest.PdfInfo.PdfParam;
            }
            
            execInfo.PrnOptionList = agentRequest.PrnOptionList;
            execInfo.APIList = agentRequest.APIList;
            execInfo.RuntimeInfo.ColumnInfoList = agentRequest.RuntimeInfoList;
            execInfo.ShowBalloontip = agentRequest.ShowBalloonTip;

            execInfo.SkipParamDecoding = agentRequest.SkipParamDecoding.HasValue ? agentRequest.SkipParamDecoding : AgentConfig.SkipParamDecoding;
            return execInfo;
        }

        public static void deliveryConvert(ExecuterRequestInfo Info, string requestId)
        {
            if (string.IsNullOrEmpty(Info.MRDPath) && string.IsNullOrEmpty(Info.MMLPath) && string.IsNullOrEmpty(Info.MMLData)) throw new Exception(Message.MSG_0001("mrd_path OR mml_path OR mml_data"));
            if (Info.Opcode.Equals("500")) Info.MRDCommonParam = AgentConfig.CommonExportParam;
            else if(Info.Opcode.Equals("510")) Info.MRDCommonParam = AgentConfig.CommonPrintParam;

            Info.AbsoluteMRDPath = Info.MRDPath = makeMrdPath(Info.MRDPath);
            Info.AbsoluteMMLPath = Info.MMLPath = makeMrdPath(Info.MMLPath);
            Info.exportDir = AgentConfig.ExportDir;
            Info.AbsoluteExportName = makeExportPath(Info.ExportName, Info.ExportType, requestId);
            Info.useDelivery = true;
            if (!Info.SkipParamDecoding.HasValue) Info.SkipParamDecoding = AgentConfig.SkipParamDecoding;
        }

        private static String makeMrdPath(String path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            return AgentConfig.MrdPathPrefix == null ? path : AgentConfig.MrdPathPrefix + path;
        }

        private static String makeExportPath(String name, String type, String requestId)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = requestId + "." + type;
            }
            if (!Path.IsPathRooted(name))
            {
                name = Path.Combine(AgentConfig.ExportDir, DateTime.Now.ToString(@"yyyy\\MM\\dd"), name);
            }
            return name;
        }

        private static void unProcessMrdInfo(MRDInfo info, int encType)
        {
            info.MRDPath = !string.IsNullOrEmpty(info.MRDPath) ? FieldEncoding.unProcess(info.MRDPath, encType).Trim() : info.MRDPath;
            info.MRDParam = !string.IsNullOrEmpty(info.MRDParam) ? FieldEncoding.unProcess(info.MRDParam, encType).Trim() : info.MRDParam;
            info.MMLPath = !string.IsNullOrEmpty(info.MMLPath) ? FieldEncoding.unProcess(info.MMLPath, encType).Trim() : info.MMLPath;
            info.RData = !string.IsNullOrEmpty(info.RData) ? FieldEncoding.unProcess(info.RData, encType).Trim() : info.RData;
            info.MMLData = !string.IsNullOrEmpty(info.MMLData) ? FieldEncoding.unProcess(info.MMLData, encType).Trim() : info.MMLData;
        }
    }
}
