// Stand-in for the report viewer control (the renderer with its printer driver and licence
// server, which can't be had here). This base class holds the behaviour that every engine version
// shares; each version class (AxRdviewer50 ... AxCxviewer70j) adds only its own events (and the
// 70 version the calls only it has).
//
// A report (.mrd) or MML file is any readable text file; its pages are the parts of its text
// separated by form feeds ('\f'). Exports write a plain text rendering that names the format, each
// opened report with its parameters and data, the pages and the licence state. Printing hands that
// rendering to a CUPS printer (lp); a preview window shows it. No licence key is ever made and no
// address is called: the stand-in stays unlicensed and marks its output so.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ViewerStandIn
{
    public class ViewerControlBase : Control, ISupportInitialize
    {
        private class Report
        {
            public string Path;
            public string Parameter;
            public string Data;
            public string[] Pages;
        }

        private const int TRACE_INFO = 3;
        private const int TRACE_ERROR = 5;

        private readonly List<Report> reports = new List<Report>();
        private readonly List<string> columns = new List<string>();
        private bool appendReport = false;
        private string rdata = null;
        private bool error = false;
        private string lastError = "";
        private int traceLevel = 0;

        private string printerName = "";
        private int numCopy = 1;
        private string pageList = "";

        public AxHost.State OcxState { get; set; }
        public int AutoAdjust { get; set; }
        public int ZoomRatio { get; set; } = 100;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// A preview shows the text rendering of the open reports: each with its parameters and
        /// data, then its pages.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text;
            lock (reports) text = render("preview");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.NoPrefix);
        }

        // Events: each version raises these through its own event types.
        protected virtual void FireRdOnTrace(string text) { }
        protected virtual void FireLogTrace(int level, string message) { }
        protected virtual void FireWriteMmlDocumentMsg(string mml) { }
        protected virtual void FireWriteMmlHeadFinished(int docIndex, long startOffset, long endOffset) { }
        protected virtual void FireWriteMmlPageFinished(int pageNum, long startOffset, long endOffset) { }
        protected virtual void FireWriteMmlFinished(int numPage) { }
        protected virtual void FirePrintFinishedEx(string printer, string driver, int copies, int pages, int result, string reserved) { }
        protected virtual void FirePrintResult(int ret) { }
        protected virtual void FirePrintButtonFinished(int finish) { }

        private void trace(int level, string message)
        {
            if (level >= traceLevel) FireLogTrace(level, message);
        }

        /// <summary>
        /// While a report opens, its progress also goes out as RdOnTrace when its parameters ask
        /// for it (/rrdontrace).
        /// </summary>
        private void openTrace(string message, string parameter)
        {
            if (parameter != null && parameter.Contains("/rrdontrace")) FireRdOnTrace(message);
            trace(TRACE_INFO, message);
        }

        private bool fail(string message)
        {
            error = true;
            lastError = message;
            trace(TRACE_ERROR, message);
            return false;
        }

        private void clearError()
        {
            error = false;
            lastError = "";
        }

        // ---- opening reports ----

        private bool open(string path, string text, string parameter)
        {
            Report report = new Report();
            report.Path = path;
            report.Parameter = parameter ?? "";
            report.Data = rdata;
            report.Pages = text.Split('\f');
            // A preview window may already show: it is painted on its own thread, and again now.
            lock (reports)
            {
                if (!appendReport) reports.Clear();
                reports.Add(report);
            }
            rdata = null;
            if (IsHandleCreated) BeginInvoke(new Action(Invalidate));
            openTrace("Opened " + path + ": " + report.Pages.Length + " page(s)", parameter);

            Match csv = Regex.Match(report.Parameter, @"/rcsv\s*\[([^\]]*)\]");
            if (csv.Success) return write(csv.Groups[1].Value, render("csv"));
            return true;
        }

        private bool openFile(string fileName, string parameter)
        {
            clearError();
            if (string.IsNullOrWhiteSpace(fileName))
                return reports.Count > 0 || fail("No report file is loaded.");
            openTrace("Opening " + fileName, parameter);
            string text;
            try
            {
                text = File.ReadAllText(fileName);
            }
            catch (Exception e)
            {
                return fail("Cannot open the report file " + fileName + ": " + e.Message);
            }
            return open(fileName, text, parameter);
        }

        public bool FileOpen(string fileName, string parameter)
        {
            return openFile(fileName, parameter);
        }

        public bool LoadFormFile(string fileName, string parameter)
        {
            return openFile(fileName, parameter);
        }

        public bool OpenMml(string mmlPath, string mmlParam)
        {
            return openFile(mmlPath, mmlParam);
        }

        public bool OpenMmlString(string mmlString, string mmlParam)
        {
            clearError();
            if (string.IsNullOrEmpty(mmlString)) return fail("The MML string is empty.");
            return open("(MML string)", mmlString, mmlParam);
        }

        public void SetAppendReport(int flag)
        {
            appendReport = flag != 0;
        }

        public void SetRData(string data)
        {
            rdata = data;
        }

        public bool CheckRDStatus()
        {
            return true;
        }

        public bool SetCellInfo(int index, string title, string variable, string summarize, string command, string attribute, int option, string refField)
        {
            lock (reports) columns.Add("cell " + index + ": title=" + title + " variable=" + variable + " summarize=" + summarize + " command=" + command + " attribute=" + attribute + " option=" + option + " refField=" + refField);
            return true;
        }

        public bool AppendTableColumn(string objName, int width, int option)
        {
            lock (reports) columns.Add("column " + objName + ": width=" + width + " option=" + option);
            return true;
        }

        public bool IsError()
        {
            return error;
        }

        public string GetLastErrorMsg()
        {
            return lastError;
        }

        public int GetTotalPageNo()
        {
            return reports.Sum(r => r.Pages.Length);
        }

        public string GetReportInfo(string infokind)
        {
            switch ((infokind ?? "").ToLower())
            {
                case "filename": return string.Join(";", reports.Select(r => r.Path));
                case "parameter": return string.Join(";", reports.Select(r => r.Parameter));
                case "pagecount": return GetTotalPageNo().ToString();
                default: return "";
            }
        }

        public void FreeMemory(string reserved)
        {
            lock (reports)
            {
                reports.Clear();
                columns.Clear();
            }
            rdata = null;
            appendReport = false;
            printerName = "";
            numCopy = 1;
            pageList = "";
            clearError();
        }

        // ---- exports ----

        /// <summary>
        /// The plain text rendering; only the listed pages when a list is given.
        /// </summary>
        private string render(string format, ICollection<int> only = null)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("format: " + format);
            int pageNo = 0;
            for (int i = 0; i < reports.Count; i++)
            {
                Report report = reports[i];
                text.AppendLine("report " + (i + 1) + ": " + report.Path);
                text.AppendLine("parameter: " + report.Parameter);
                text.AppendLine("data: " + report.Data);
                text.AppendLine("pages: " + report.Pages.Length);
                foreach (string page in report.Pages)
                {
                    pageNo++;
                    if (only != null && !only.Contains(pageNo)) continue;
                    text.AppendLine("page " + pageNo + ":");
                    text.AppendLine(page.TrimEnd('\r', '\n'));
                }
            }
            foreach (string column in columns) text.AppendLine(column);
            text.AppendLine("total pages: " + GetTotalPageNo());
            text.AppendLine("license: unlicensed");
            return text.ToString();
        }

        private bool write(string fileName, string text)
        {
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
                Directory.CreateDirectory(dir);
                File.WriteAllText(fileName, text, new UTF8Encoding(false));
                trace(TRACE_INFO, "Saved " + fileName);
                return true;
            }
            catch (Exception e)
            {
                return fail("Cannot write " + fileName + ": " + e.Message);
            }
        }

        private bool saveAs(string fileName, string format)
        {
            clearError();
            return write(fileName, render(format));
        }

        private static readonly string[] imageFormats = { "tif", "bmp", "gif", "jpg", "png" };

        public bool SaveAsImagefile(string fileName, int type)
        {
            return saveAs(fileName, type >= 0 && type < imageFormats.Length ? imageFormats[type] : "image " + type);
        }

        public bool SaveAsPdfFile(string fileName) { return saveAs(fileName, "pdf"); }
        public bool SaveAsXlsFile(string fileName) { return saveAs(fileName, "xls"); }
        public bool SaveAsXlsxFile(string fileName) { return saveAs(fileName, "xlsx"); }
        public bool SaveAsHwpFile(string fileName) { return saveAs(fileName, "hwp"); }
        public bool SaveAsHmlFile(string fileName) { return saveAs(fileName, "hml"); }
        public bool SaveAsHCellFile(string fileName) { return saveAs(fileName, "cell"); }
        public bool SaveAsMrrFile(string fileName) { return saveAs(fileName, "mrr"); }
        public bool SaveAsWordFile(string fileName) { return saveAs(fileName, "doc"); }
        public bool SaveAsPptFile(string fileName) { return saveAs(fileName, "ppt"); }
        public bool SaveAsEmfFile(string fileName) { return saveAs(fileName, "emf"); }
        public bool SaveAsTxtFile(string fileName) { return saveAs(fileName, "txt"); }
        public bool SaveAsRtfFile(string fileName) { return saveAs(fileName, "rtf"); }
        public bool SaveAsMrxFile(string fileName) { return saveAs(fileName, "mrx"); }
        public bool SaveAsXmlFile(string fileName, string parameter) { return saveAs(fileName, "xml"); }
        public bool SaveAsHtmlFile(string fileName, string parameter) { return saveAs(fileName, "html"); }
        public bool SaveAsHtml5File(string fileName, string parameter) { return saveAs(fileName, "html5"); }
        public bool SaveAsMmlFile(string fileName, string parameter) { return saveAs(fileName, "mml"); }
        public bool SaveAsOdfFile(string fileName, string exportType) { return saveAs(fileName, exportType); }

        public bool SaveAsFaxFormat(string fileName, int format, int flag, int bpp, int reserved1, int reserved2)
        {
            return saveAs(fileName, "fax");
        }

        public bool SaveAsBrlFile(string fileName, string secretKey, int reserve1, string reserve2)
        {
            return saveAs(fileName, "brl");
        }

        /// <summary>
        /// Writes the PDF and, when named, its MML; a certified PDF needs a licence, so the result
        /// text says the file is unlicensed.
        /// </summary>
        public string SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2)
        {
            if (!saveAs(pdfFileName, "certpdf")) return "";
            if (!string.IsNullOrWhiteSpace(mmlFileName) && !write(mmlFileName, mml(null))) return "";
            return "unlicensed|" + pdfFileName;
        }

        // Options the text rendering has no use for.
        public void SetSaveExcelOption(int option) { }
        public void SetSaveTiffOption(int width, int height, int xDpi, int yDpi, int byteOrder) { }
        public void SetHtmlPageInfo(int left, int top, int width, int height) { }
        public void SetHtmlStyleMode(int mode) { }
        public void SetHtmlExportMode(int mode) { }
        public void SetHtmlCellMergeGaps(int horz, int vert) { }
        public void SetHtmlAlignMode(int mode) { }

        // ---- MML ----

        private static string xml(string text)
        {
            return SecurityElement.Escape(text ?? "");
        }

        /// <summary>
        /// MML text of the opened reports: a head naming each report with its parameters and data,
        /// then one page element per page, pages separated by form feeds so that the MML opens
        /// with the same page count. Each part is handed to the listener as it is made.
        /// </summary>
        private string mml(Action<int, string, long, long> partMade)
        {
            StringBuilder text = new StringBuilder();
            Encoding utf8 = new UTF8Encoding(false);
            long offset = 0;
            Action<int, string> add = (index, part) =>
            {
                text.Append(part);
                long end = offset + utf8.GetByteCount(part);
                if (partMade != null) partMade(index, part, offset, end);
                offset = end;
            };

            StringBuilder head = new StringBuilder();
            head.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n");
            head.Append("<mml license=\"unlicensed\" pages=\"" + GetTotalPageNo() + "\">\n<head>\n");
            foreach (Report report in reports)
                head.Append("<report path=\"" + xml(report.Path) + "\" parameter=\"" + xml(report.Parameter) + "\" data=\"" + xml(report.Data) + "\" pages=\"" + report.Pages.Length + "\"/>\n");
            head.Append("</head>\n");
            add(0, head.ToString());

            int pageNo = 0;
            foreach (Report report in reports)
                foreach (string page in report.Pages)
                {
                    pageNo++;
                    add(pageNo, (pageNo > 1 ? "\f" : "") + "<page no=\"" + pageNo + "\">" + xml(page) + "</page>\n");
                }
            add(-1, "</mml>\n");
            return text.ToString();
        }

        public bool WriteMmlDocument(string fileName, string parameter, string mmlFileName)
        {
            if (!openFile(fileName, parameter)) return false;
            string text = mml((index, part, start, end) =>
            {
                FireWriteMmlDocumentMsg(part);
                if (index == 0) FireWriteMmlHeadFinished(0, start, end);
                else if (index > 0) FireWriteMmlPageFinished(index, start, end);
            });
            FireWriteMmlFinished(GetTotalPageNo());
            if (!string.IsNullOrWhiteSpace(mmlFileName)) return write(mmlFileName, text);
            return true;
        }

        // ---- printing ----

        public void SetPrintInfo(string prnDrvName, int numCopy, int oneBook, int showDlgLevel)
        {
            printerName = (prnDrvName ?? "").Trim();
            this.numCopy = Math.Max(1, numCopy);
        }

        public short SetPrnTray(int trayIndex, string trayName)
        {
            return 1;
        }

        // Page layout options the text rendering has no use for.
        public void SetPrint(int pageNum, int pageRange, int startPage, int endPage) { }
        public void SetPrint2(int pageSize, int pageType, int pageFit, int pageZoom) { }
        public void SetPrint3(int printOption) { }
        public void SetPrint4(int blackWhite, int center, int bothPrint) { }

        public void SetPrnPageList(string pageRange)
        {
            pageList = pageRange ?? "";
        }

        public void SetPrintPage(int option, string part)
        {
            pageList = part ?? "";
        }

        /// <summary>
        /// Pages of the page list ("1-3,5") that exist; all pages when no list is set.
        /// </summary>
        private List<int> pagesToPrint()
        {
            int total = GetTotalPageNo();
            List<int> pages = new List<int>();
            foreach (string item in pageList.Split(',', ';'))
            {
                string[] range = item.Split('-');
                int from, to;
                if (!int.TryParse(range[0].Trim(), out from)) continue;
                if (range.Length < 2 || !int.TryParse(range[1].Trim(), out to)) to = from;
                for (int p = from; p <= to; p++)
                    if (p >= 1 && p <= total && !pages.Contains(p)) pages.Add(p);
            }
            if (pages.Count == 0) pages.AddRange(Enumerable.Range(1, total));
            return pages;
        }

        private static int run(string file, string arguments, string input, out string output)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, arguments);
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                if (input != null) p.StandardInput.Write(input);
                p.StandardInput.Close();
                string errorText = p.StandardError.ReadToEnd();
                output = (p.StandardOutput.ReadToEnd() + errorText).Trim();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>
        /// Prints the rendering of the selected pages on the printer set by SetPrintInfo, else the
        /// default printer, then raises the print events before returning.
        /// </summary>
        private bool print()
        {
            clearError();
            if (reports.Count == 0) return fail("No report is open to print.");
            string printer = printerName;
            try
            {
                if (printer == "") printer = new PrinterSettings().PrinterName ?? "";
                if (!PrinterSettings.InstalledPrinters.Cast<string>().Contains(printer))
                    return fail("Printer not found: '" + printer + "'");
            }
            catch (Exception e)
            {
                return fail("No printer: " + e.Message);
            }

            List<int> pages = pagesToPrint();
            StringBuilder text = new StringBuilder();
            text.AppendLine("printer: " + printer + ", copies: " + numCopy);
            text.Append(render("print", pages));

            string output;
            string driver = "";
            try
            {
                if (run("lpoptions", "-p \"" + printer + "\"", null, out output) == 0)
                    driver = Regex.Match(output, "printer-make-and-model='([^']*)'").Groups[1].Value;
                if (run("lp", "-d \"" + printer + "\" -n " + numCopy + " -t \"" + Name + "\"", text.ToString(), out output) != 0)
                    return fail("Printing on " + printer + " failed: " + output);
            }
            catch (Exception e)
            {
                return fail("Printing on " + printer + " failed: " + e.Message);
            }
            trace(TRACE_INFO, "Printed " + pages.Count + " page(s) on " + printer + ": " + output);

            FirePrintFinishedEx(printer, driver, numCopy, pages.Count, 0, "");
            FirePrintResult(0);
            FirePrintButtonFinished(1);
            return true;
        }

        public void CMPrint()
        {
            print();
        }

        /// <summary>
        /// No dialog is shown: the print goes to the printer set up beforehand.
        /// </summary>
        public void PrintDialog()
        {
            print();
        }

        public bool PrintDialogSimple(int index, string maxNumCopy)
        {
            return print();
        }

        // ---- other settings ----

        public void SetKindOfParam(int option) { }
        public void SetParameterEncrypt(int encrypt) { }
        public void DisableToolbar(int index) { }
        public void SetTraceLevel(int level) { traceLevel = level; }

        /// <summary>
        /// Makes no key and calls no address: the stand-in stays unlicensed.
        /// </summary>
        public void ApplyLicense(string licenseUrl)
        {
            trace(TRACE_INFO, "No licence applied: the viewer stays unlicensed.");
        }

        public void SetLicenseInfo(string licenseInfo)
        {
            trace(TRACE_INFO, "No licence applied: the viewer stays unlicensed.");
        }

        public string GetLocalInfo(string keyName, string keyData)
        {
            if ("FileVersion".Equals(keyName))
                return GetType().Name + " stand-in " + typeof(ViewerControlBase).Assembly.GetName().Version;
            return "";
        }

        /// <summary>
        /// The stand-in sends no mail: it calls no address.
        /// </summary>
        public short SendMailEx2(int mode, string from, string subject, string body, string to, string cc, string bcc, string attachName)
        {
            return -1;
        }
    }
}
