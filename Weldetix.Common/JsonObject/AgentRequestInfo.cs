using System.Collections.Generic;
using Newtonsoft.Json;

namespace Weldetix.Common.JsonObject
{
    /// <summary>
    /// The request a web page sends to the agent.
    /// </summary>
    public class AgentRequestInfo
    {
        [JsonProperty("opcode")] public string Opcode { get; set; }
        [JsonProperty("engine")] public string Engine { get; set; }
        [JsonProperty("protocol")] public string Protocol { get; set; }
        [JsonProperty("requestId")] public string RequestId { get; set; }
        [JsonProperty("userName")] public string UserName { get; set; }
        /// <summary>
        /// -1: the fields are plain; 0 and above: MRDInfo fields are encoded (Enc.FieldEncoding).
        /// </summary>
        [JsonProperty("encType")] public int EncType { get; set; } = -1;
        [JsonProperty("mrdList")] public List<MRDInfo> MRDList { get; set; }
        [JsonProperty("exportList")] public List<ExportInfo> ExportList { get; set; }
        [JsonProperty("apiList")] public List<APIInfo> APIList { get; set; }
        [JsonProperty("prnOptionList")] public List<PrintOption> PrnOptionList { get; set; }
        [JsonProperty("previewOption")] public PreviewOption PreviewOption { get; set; }
        [JsonProperty("runtimeInfoList")] public List<ColumnInfo> RuntimeInfoList { get; set; }
        [JsonProperty("pdfInfo")] public PdfInfo PdfInfo { get; set; }
        [JsonProperty("pdfList")] public List<PdfInfo> PdfList { get; set; }
        [JsonProperty("showBalloonTip")] public bool ShowBalloonTip { get; set; }
        [JsonProperty("skipParamDecoding")] public bool? SkipParamDecoding { get; set; }
    }

    public class MRDInfo
    {
        [JsonProperty("mrdPath")] public string MRDPath { get; set; }
        [JsonProperty("mrdParam")] public string MRDParam { get; set; }
        [JsonProperty("rData")] public string RData { get; set; }
        [JsonProperty("mmlPath")] public string MMLPath { get; set; }
        [JsonProperty("mmlData")] public string MMLData { get; set; }
    }

    public class ExportInfo
    {
        [JsonProperty("exporttype")] public string ExportType { get; set; }
        [JsonProperty("exportfilename")] public string ExportFilename { get; set; }
    }

    public class APIInfo
    {
        [JsonProperty("api")] public string API { get; set; }
        [JsonProperty("args")] public string Args { get; set; }
        [JsonProperty("argList")] public List<string> ArgList { get; set; }
    }

    public class PdfInfo
    {
        [JsonProperty("pdfPath")] public string PdfPath { get; set; }
        [JsonProperty("pdfParam")] public string PdfParam { get; set; }
    }

    public class PrintOption
    {
        [JsonProperty("prnDrvName")] public string PrnDrvName { get; set; }
        [JsonProperty("copy")] public string Copy { get; set; }
        [JsonProperty("onebook")] public string Onebook { get; set; }
        [JsonProperty("trayName")] public string TrayName { get; set; }
        [JsonProperty("trayIndex")] public string TrayIndex { get; set; }
        [JsonProperty("prnPageList")] public string PrnPageList { get; set; }
        [JsonProperty("pageRange")] public string PageRange { get; set; }
        [JsonProperty("printDialog")] public string PrintDialog { get; set; }
        [JsonProperty("printDialogSimple")] public string PrintDialogSimple { get; set; }
        [JsonProperty("printDialogSimple_Maxcopy")] public string PrintDialogSimple_Maxcopy { get; set; }
    }

    public class PreviewOption
    {
        [JsonProperty("title")] public string Title { get; set; } = "";
        [JsonProperty("width")] public int Width { get; set; } = 800;
        [JsonProperty("height")] public int Height { get; set; } = 600;
        [JsonProperty("topMost")] public bool TopMost { get; set; } = true;
        [JsonProperty("zoomRatio")] public short ZoomRatio { get; set; } = 100;
    }

    public class RuntimeInfo
    {
        [JsonProperty("columnInfoList")] public List<ColumnInfo> ColumnInfoList { get; set; }
    }

    /// <summary>
    /// A table column the executer appends to the report before it opens (runtime column info).
    /// </summary>
    public class ColumnInfo
    {
        [JsonProperty("objectName")] public string ObjectName { get; set; }
        [JsonProperty("width")] public int Width { get; set; }
        [JsonProperty("option")] public short Option { get; set; }
        [JsonProperty("cellInfos")] public List<CellInfo> CellInfos { get; set; }
    }

    public class CellInfo
    {
        [JsonProperty("index")] public short Index { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("variable")] public string Variable { get; set; }
        [JsonProperty("summarize")] public string Summarize { get; set; }
        [JsonProperty("command")] public string Command { get; set; }
        [JsonProperty("attribute")] public string Attribute { get; set; }
        [JsonProperty("option")] public int Option { get; set; }
        [JsonProperty("refField")] public string RefField { get; set; }
    }

    public class TrayInfo
    {
        public string PrintName { get; set; }
        public int TrayCount { get; set; }
        public List<string> TrayList { get; set; }
    }
}
