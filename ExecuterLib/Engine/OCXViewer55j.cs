/*
 * Wraps the 55j viewer control behind IOCXViewer. Each interface call is passed to the hosted
 * control, answered with a fixed value, or rejected with an exception when this engine has no such
 * feature. The constructor builds an OCXContainer55j, takes its control and subscribes to the
 * control's trace event and the form's closing event. FileOpen adds a trace option to the open
 * parameters and starts the clock that Trace checks, writing error 16009 when traces come further
 * apart than the configured timeout. In preview, VisibleOcx records the protocol, and closing the
 * form then either releases ClosedWait for sync requests or kills the process.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

using Weldetix.Common.JsonObject;

using ExecuterLib.Receiver;
using ExecuterUtility;

namespace ExecuterLib.Engine {
    class OCXViewer55j : IOCXViewer {

        /// <summary>
        /// Time of the latest trace or FileOpen. Trace measures the gap since this moment.
        /// </summary>
        private DateTime lastTraceTime;

        private AxRDVIEWER55JLib.AxRdviewer55j ocx = null;

        /// <summary>
        /// Set once the constructor has wired the control; IsLoaded reports it.
        /// </summary>
        private bool viewerLoaded = false;
        /// <summary>
        /// Set by VisibleOcx. Closing the form has an effect only while this is true.
        /// </summary>
        private bool isPreview = false;
        /// <summary>
        /// Written by the form closing handler and polled by ClosedWait.
        /// </summary>
        private bool previewClosed = false;
        /// <summary>
        /// Request protocol saved by VisibleOcx. Only the exact string sync keeps the process alive
        /// when the preview is closed.
        /// </summary>
        private string protocol = null;
        
        /// <summary>
        /// Owns the form that hosts the control; the ocx field refers to the same control instance.
        /// </summary>
        private OCXContainer55j ocxcontainer = null;

        public OCXViewer55j() {
            // Any failure while building the container or wiring handlers becomes
            // ExecuterException 16001 carrying the original message, so the constructor returns no
            // instance.
            try {
                ocxcontainer = new OCXContainer55j();
                this.ocx = ocxcontainer.ocx;
                this.ocx.RdOnTrace += new AxRDVIEWER55JLib._DRdviewer55jEvents_RdOnTraceEventHandler(this.Trace);
                ocxcontainer.FormClosing += new FormClosingEventHandler(this.ocxcontainer_FormClosing);
                viewerLoaded = true;
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            } catch (Exception e) {
                throw new ExecuterException("16001", e.Message);
            }
        }


/// <summary>
/// With the sync protocol, the flag lets ClosedWait return and the process keeps running. Any other
/// protocol, including null, ends the whole process at once. Outside preview, closing does nothing
/// here.
/// </summary>
private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e) {
    if(isPreview) {
        if("sync" == protocol) {
            previewClosed = true;
        } else {
            Process.GetCurrentProcess().Kill();
        }
    }
}

        /// <summary>
        /// Must run before the user can close the preview, because the closing handler reads
        /// protocol and isPreview. The zoom comes from the request's preview option rather than the
        /// 100 set at construction.
        /// </summary>
        public void VisibleOcx(ExecuterRequestInfo req_data) {
            protocol = req_data.Protocol;
            isPreview = true;
            this.ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Blocks the caller, checking every 500 ms, until the sync close handler sets
        /// previewClosed. There is no timeout, and this engine always returns null.
        /// </summary>
        public string ClosedWait() {
            while(!previewClosed) {
                Thread.Sleep(500);
            }
            return null;
        }

        public bool IsLoaded() {
            return viewerLoaded;
        }


        /// <summary>
        /// The gap is measured from the previous trace, not from a fixed deadline. With Timeout 30,
        /// traces at 0 s and 45 s give 45 &gt; 30, so 16009 is written; the time then resets, so a
        /// further trace at 50 s passes. A trace that arrives before FileOpen has set the time is
        /// measured from the default DateTime, which gives a very large gap.
        /// </summary>
        public void Trace(object iSender, AxRDVIEWER55JLib._DRdviewer55jEvents_RdOnTraceEvent iEventMessage) {
            TimeSpan interval = TimeSpan.FromTicks(DateTime.Now.Ticks - lastTraceTime.Ticks);
            if(interval.TotalSeconds > ExecuterConfig.Timeout) {
                RequestReceiver.WriteError("16009");
            }
            lastTraceTime = DateTime.Now;
        }

        public bool FileOpen(String filename, String parameter) {
            // With parameter /p and Timeout 30, the string becomes "/p /rrdontrace [30]". The
            // clock is reset before the open, so the first trace is measured from here.
            parameter = parameter + " /rrdontrace [" + ExecuterConfig.Timeout + "]";
            lastTraceTime = DateTime.Now;
            return ocx.FileOpen(filename, parameter);
        }

        public bool openMml(String mmlPath, String mmlParam) {
            // This and the other unsupported operations throw a plain Exception, not
            // ExecuterException, with the method or format named in the message.
            throw new Exception("'openMml()' is unsupported method.");
        }

        public bool openMmlString(String mmlString, String mmlParam) {
            throw new Exception("'openMmlString()' is unsupported method.");
        }

        public void SetAppendReport(short flag) {
            ocx.SetAppendReport(flag);
        }

        public bool IsError() {
            return ocx.IsError();
        }

        public String GetLastErrorMsg() {
            return ocx.GetLastErrorMsg();
        }

        public bool SaveAsTifFile(String filename) {
            // TIF, BMP, GIF and JPG share one image-save call and differ only in the format code
            // passed.
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_TIF);
        }
        public bool SaveAsBmpFile(String filename) {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_BMP);
        }
        public bool SaveAsGifFile(String filename) {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_GIF);
        }
        public bool SaveAsJpgFile(String filename) {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_JPG);
        }
        public bool SaveAsPngFile(String filename) {
            throw new Exception("'png' is unsupported export type.");
        }
        public bool SaveAsHwpFile(String filename) {
            throw new Exception("'hwp' is unsupported export type.");
        }
        public bool SaveAsHmlFile(String filename) {
            throw new Exception("'hml' is unsupported export type.");
        }
        
        public bool SaveAsXlsFile(String filename) {
            // The Excel option is set on the control just before saving, so every XLS export hides
            // detail whatever was set earlier.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }
        public bool SaveAsXlsxFile(String filename) {
            throw new Exception("'xlsx' is unsupported export type.");
        }
        
        public bool SaveAsHCellFile(String filename) {
            throw new Exception("'cell' is unsupported export type.");
        }
        
        public bool SaveAsMrrFile(String filename) {
            return ocx.SaveAsMrrFile(filename);
        }
        
        public bool SaveAsPdfFile(String filename) {
            return ocx.SaveAsPdfFile(filename);
        }
        public bool SaveAsDocFile(String filename) {
            return ocx.SaveAsWordFile(filename);
        }
        public bool SaveAsPptFile(String filename) {
            return ocx.SaveAsPptFile(filename);
        }
        public bool SaveAsEmfFile(String filename) {
            return ocx.SaveAsEmfFile(filename);
        }
        public bool SaveAsTxtFile(String filename) {
            return ocx.SaveAsTxtFile(filename);
        }
        public bool SaveAsXmlFile(String filename) {
            // The control's second argument is passed as an empty string.
            return ocx.SaveAsXmlFile(filename, "");
        }
        public bool SaveAsRtfFile(String filename) {
            throw new Exception("'rtf' is unsupported export type.");
        }
        public bool SaveAsOdfFile(String fileName, String exportType) {
            return ocx.SaveAsOdfFile(fileName, exportType);
        }

        public void SetHtmlPageInfo(int left, int top, int width, int height) {
            throw new Exception("'SetHtmlPageInfo()' is unsupported method.");
        }

        public void SetHtmlStyleMode(int htmlStyleMode) {
            throw new Exception("'SetHtmlStyleMode()' is unsupported method.");
        }

        public void SetHtmlExportMode(int htmlExportMode) {
            throw new Exception("'SetHtmlExportMode()' is unsupported method.");
        }

        public void SetHtmlCellMergeGaps(Int16 htmlCellMergeGapsHorz, Int16 htmlCellMergeGapsVert) {
            throw new Exception("'SetHtmlCellMergeGaps()' is unsupported method.");
        }

        public void SetHtmlAlignMode(int htmlAlignMode) {
            throw new Exception("'SetHtmlAlignMode()' is unsupported method.");
        }

        public bool SaveAsHtmlFile(String filename) {
            throw new Exception("'html' is unsupported export type.");
        }
        public bool SaveAsHtml5File(String filename) {
            throw new Exception("'html5' is unsupported export type.");
        }
        public bool SaveAsMrxFile(String filename) {
            throw new Exception("'mrx' is unsupported export type.");
        }
        public bool SaveAsMmlFile(String filename) {
            throw new Exception("'mml' is unsupported export type.");
        }
        public bool SaveAsFaxFormat(String filename, Int16 format, Int16 flag, Int16 bpp, Int16 reserved1, Int32 reserved2) {
            return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(Int16 width, Int16 height, Int16 x_dpi, Int16 y_dpi, Boolean byte_order) {
            // The control takes the byte order as a short: true becomes 1, false becomes 0.
            ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order? (short)1 : (short)0);
        }

        public bool SaveAsBrlFile(String filename, String secretKey, Int32 reserve1, String reserve2) {
            throw new Exception("'brl' is unsupported export type.");
        }
        public void SetRData(String data) {
            ocx.SetRData(data);
        }

        /// <summary>
        /// Printing here makes the same control call as CMPrint.
        /// </summary>
        public void PrintTo() {
            ocx.CMPrint();
        }

        /// <summary>
        /// This engine tracks no print outcome, so both print queries return null.
        /// </summary>
        public String GetPrinterInfo() {
            return null;
        }

        public String getPrintResult() {
            return null;

        }

        public void FreeMemory() {
            // The control's FreeMemory receives an empty string.
            ocx.FreeMemory("");
        }

        /// <summary>
        /// Only checks that a URL was given. Null or empty throws ExecuterException 16002; any
        /// other value is accepted without calling the control.
        /// </summary>
        public void ApplyLicense(string licenseUrl) {
                if(String.IsNullOrEmpty(licenseUrl))
                    throw new ExecuterException("16002", "Invalid license.");
        }

        /// <summary>
        /// Accepted and ignored by this engine, as is SetLicenseInfo below.
        /// </summary>
        public void SetTraceLevel(Int16 level) {
        }

        public void SetLicenseInfo(String licenseInfo) {
        }

        public bool WriteMmlDocument(String fileName, String parameter,	String mmlFileName) {
            throw new Exception("'WriteMmlDocument()' is unsupported method.");
        }
        
        public String GetVersionInfo() {
            // Fixed identifier; the control is not queried.
            return "RD55J";
        }

        public string SaveAsCertPdfFile(String pdfFileName, String mmlFileName, int reserved1, String reserved2) {
            throw new Exception("'SaveAsCertPdfFile()' is unsupported method.");
        }

        public int GetTotalPageNo() {
            return ocx.GetTotalPageNo();
        }

        public Int16 SendMailEx2(Int16 iMode, String iFrom, String iSubject, String iBody, String iTo, String iCC, String iBcc, String iAttachName) {
            throw new Exception("'SendMailEx2()' is unsupported method.");
        }
        public String GetLocalInfo(string iKeyName, String iKeyData) {
            throw new Exception("'GetLocalInfo()' is unsupported method.");
        }
        public void SetPrintInfo(String iPrnDrvName, Int16 iNumCopy, Int16 iOneBook, Int16 iShowDlgLevel) {
            // Print settings and printing pass straight through to the control with the same
            // arguments.
            ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }
        public Int16 SetPrnTray(Int16 iTrayIndex, String iTrayName) {
            throw new Exception("'SetPrnTray()' is unsupported method.");
        }
        public void SetPrint(Int16 iPageNum, Int16 iPageRange, Int16 iStartPage, Int16 iEndPage) {
            ocx.SetPrint(iPageNum, iPageRange, iStartPage, iEndPage);
        }
        public void SetPrint2(Int16 iPageSize, Int16 iPageType, Int32 iPageFit, Int16 iPageZoom) {
            ocx.SetPrint2(iPageSize, iPageType, iPageFit, iPageZoom);
        }
        public void SetPrint3(Int16 iPrintOption) {
            ocx.SetPrint3(iPrintOption);
        }
        public void SetPrint4(Int16 iBlackWhite, Int16 iCenter, Int16 iBothPrint) {
            ocx.SetPrint4(iBlackWhite, iCenter, iBothPrint);
        }
        public void CMPrint() {
            ocx.CMPrint();
        }
        public void SetParameterEncrypt(Int32 iEncrypt) {
            ocx.SetParameterEncrypt(iEncrypt);
        }
        public void SetKindOfParam(Int16 iOpt) {
            ocx.SetKindOfParam(iOpt);
        }
        public void PrintDialog() {
            ocx.PrintDialog();
        }
        public void DisableToolbar(Int16 iIndex) {
            ocx.DisableToolbar(iIndex);
        }
        public bool PrintDialogSimple(Int16 iIndex, String maxNumCopy) {
            throw new Exception("'PrintDialogSimple()' is unsupported method.");
        }
        public void SetPrnPageList(String iPageRange) {
            throw new Exception("'SetPrnPageList()' is unsupported method.");
        }
        public void SetPrintPage(Int16 iOpt, String iPart) {
            throw new Exception("'SetPrintPage()' is unsupported method.");
        }

        public bool CheckRDStatus() {
            throw new Exception("'CheckRDStatus()' is unsupported method.");
        }

        public bool LoadFormFile(String filename, String parameter) {
            throw new Exception("'LoadFormFile()' is unsupported method.");
        }

        public bool SetCellInfo(Int16 index, String title, String variable, String summarize, String command, String attribute, Int32 option, String refField) {
            throw new Exception("'SetCellInfo()' is unsupported method.");
        }
        public bool AppendTableColumn(String objName, Int32 width, Int16 option) {
            throw new Exception("'AppendTableColumn()' is unsupported method.");
        }
        public String GetReportInfo(String infokind) {
            // Returns the control's report info for the given kind unchanged.
            return ocx.GetReportInfo(infokind);
        }
    }
}
