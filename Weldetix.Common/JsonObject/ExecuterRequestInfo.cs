using System.Collections.Generic;
using Newtonsoft.Json;

namespace Weldetix.Common.JsonObject
{
    /// <summary>
    /// The request file the agent hands an executer: AbsoluteXxx are the paths the executer opens
    /// and writes; several reports or PDFs are joined by U+0004, several exports by ';'.
    /// </summary>
    public class ExecuterRequestInfo
    {
        [JsonProperty("opcode")] public string Opcode { get; set; }
        [JsonProperty("rdid")] public string Rdid { get; set; }
        [JsonProperty("protocol")] public string Protocol { get; set; }
        [JsonProperty("license_info")] public string LicenseInfo { get; set; }
        [JsonProperty("apply_license")] public string ApplyLicense { get; set; }
        [JsonProperty("mrd_path")] public string MRDPath { get; set; }
        [JsonProperty("mrd_a_path")] public string AbsoluteMRDPath { get; set; }
        [JsonProperty("mrd_param")] public string MRDParam { get; set; }
        [JsonProperty("mrd_common_param")] public string MRDCommonParam { get; set; }
        [JsonProperty("rdata")] public string RData { get; set; }
        [JsonProperty("mml_path")] public string MMLPath { get; set; }
        [JsonProperty("mml_a_path")] public string AbsoluteMMLPath { get; set; }
        [JsonProperty("mml_data")] public string MMLData { get; set; }
        [JsonProperty("export_type")] public string ExportType { get; set; }
        [JsonProperty("export_name")] public string ExportName { get; set; }
        [JsonProperty("export_a_name")] public string AbsoluteExportName { get; set; }
        [JsonProperty("export_dir")] public string exportDir { get; set; }
        [JsonProperty("use_delivery")] public bool useDelivery { get; set; }
        [JsonProperty("response_type10")] public bool ResponseType10 { get; set; }
        [JsonProperty("apilist")] public List<APIInfo> APIList { get; set; }
        [JsonProperty("prn_option_list")] public List<PrintOption> PrnOptionList { get; set; }
        [JsonProperty("preview_option")] public PreviewOption PreviewOption { get; set; }
        [JsonProperty("preview_print_event")] public bool PreviewPrintEvent { get; set; }
        [JsonProperty("runtime_info")] public RuntimeInfo RuntimeInfo { get; set; } = new RuntimeInfo();
        [JsonProperty("pdf_path")] public string PdfPath { get; set; }
        [JsonProperty("pdf_param")] public string PdfParam { get; set; }
        [JsonProperty("show_balloontip")] public bool ShowBalloontip { get; set; }
        [JsonProperty("skip_param_decoding")] public bool? SkipParamDecoding { get; set; }
        [JsonProperty("secret_key")] public string SecretKey { get; set; }
        [JsonProperty("export_opt1")] public string ExportOpt1 { get; set; }
        [JsonProperty("export_opt2")] public string ExportOpt2 { get; set; }
        [JsonProperty("fax_width")] public string FaxWidth { get; set; }
        [JsonProperty("fax_height")] public string FaxHeight { get; set; }
        [JsonProperty("fax_x_dpi")] public string FaxXDpi { get; set; }
        [JsonProperty("fax_y_dpi")] public string FaxYDpi { get; set; }
        [JsonProperty("fax_byte_order")] public string FaxByteOrder { get; set; }
        [JsonProperty("fax_format")] public string FaxFormat { get; set; }
        [JsonProperty("fax_flag")] public string FaxFlag { get; set; }
        [JsonProperty("fax_pixel_depth")] public string FaxPixelDepth { get; set; }
        [JsonProperty("fax_reserved1")] public string FaxReserved1 { get; set; }
        [JsonProperty("fax_reserved2")] public string FaxReserved2 { get; set; }
        [JsonProperty("html_left")] public string HtmlLeft { get; set; }
        [JsonProperty("html_top")] public string HtmlTop { get; set; }
        [JsonProperty("html_width")] public string HtmlWidth { get; set; }
        [JsonProperty("html_height")] public string HtmlHeight { get; set; }
        [JsonProperty("html_style_mode")] public string HtmlStyleMode { get; set; }
        [JsonProperty("html_export_mode")] public string HtmlExportMode { get; set; }
        [JsonProperty("html_merge_gap_horz")] public string HtmlMergeGapHorz { get; set; }
        [JsonProperty("html_merge_gap_vert")] public string HtmlMergeGapVert { get; set; }
        [JsonProperty("html_align_mode")] public string HtmlAlignMode { get; set; }
    }
}
