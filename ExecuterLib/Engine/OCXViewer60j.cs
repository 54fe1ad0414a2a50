/*
 * Wraps the 60j viewer control behind IOCXViewer, passing most calls straight to the control and
 * turning several of its events into output. Engine log events go to EngineLog, and the MML write
 * events become fixed-width notification strings handed to MmlWriter. Print events fill
 * printerInfo and printResult, which GetPrinterInfo, getPrintResult and ClosedWait poll every 500
 * ms. In preview, VisibleOcx records the protocol and the print-event choice. For sync requests,
 * closing the form, or a finished print when cancel was not pressed, sets previewClosed so that
 * ClosedWait returns; other protocols end the process when the form closes.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Weldetix.Common.JsonObject;
using ExecuterUtility;

namespace ExecuterLib.Engine {
    class OCXViewer60j : IOCXViewer {

        private AxCxviewer60jLib.AxCxviewer60j ocx = null;

        /// <summary>
        /// True once the constructor has wired every handler; IsLoaded reports it.
        /// </summary>
        private bool viewerLoaded = false;
        /// <summary>
        /// Set by VisibleOcx. A finished print can close the preview only while this is true.
        /// </summary>
        private bool isPreview = false;
        /// <summary>
        /// Copied from the request in VisibleOcx. A finished print closes a sync preview only when
        /// this is set.
        /// </summary>
        private bool usePrintEvent = false;
        /// <summary>
        /// Set by the close handler or by a qualifying print, and polled by ClosedWait.
        /// </summary>
        private bool previewClosed = false;
        /// <summary>
        /// Rewritten on every print-button event, so only the latest button outcome counts.
        /// </summary>
        private bool isPrintCancelButtonClicked = false;
        /// <summary>
        /// Request protocol saved by VisibleOcx. The exact string sync keeps the process alive on
        /// close.
        /// </summary>
        private string protocol = null;

        /// <summary>
        /// Pipe-separated summary built in PrintFinishedEx, read and then cleared by
        /// GetPrinterInfo.
        /// </summary>
        private string printerInfo = null;
        /// <summary>
        /// JSON text of the last print. PrintFinishedEx sets it, ocx_PrintResult extends it, and
        /// ClosedWait and GetPrinterInfo clear it.
        /// </summary>
        private string printResult = null;
        private OCXContainer60j ocxcontainer = null;

        public OCXViewer60j() {
            // Handlers are attached before viewerLoaded is set. A failure anywhere is rethrown as
            // ExecuterException 16001 with the original message, so the constructor returns no
            // instance.
            try {
                ocxcontainer = new OCXContainer60j();
                this.ocx = ocxcontainer.ocx;
                this.ocx.LogTrace += new AxCxviewer60jLib._DCxviewer60jEvents_LogTraceEventHandler(ocx_LogTrace);
                this.ocx.WriteMmlDocumentMsg += new AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
                this.ocx.WriteMmlFinished += new AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
                this.ocx.WriteMmlHeadFinished += new AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
                this.ocx.WriteMmlPageFinished += new AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
                this.ocx.PrintFinishedEx += new AxCxviewer60jLib._DCxviewer60jEvents_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
                this.ocx.PrintResult += new AxCxviewer60jLib._DCxviewer60jEvents_PrintResultEventHandler(ocx_PrintResult);
                this.ocx.PrintButtonFinished += new AxCxviewer60jLib._DCxviewer60jEvents_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);
                ocxcontainer.FormClosing += new FormClosingEventHandler(this.ocxcontainer_FormClosing);
                viewerLoaded = true;
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            } catch (Exception e) {
                throw new ExecuterException("16001", e.Message);
            }
        }


        /// <summary>
        /// There is no preview check here. Any close with a protocol other than exactly sync,
        /// including null before VisibleOcx has run, kills the current process.
        /// </summary>
        private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e) {

            if("sync" == protocol) {
                previewClosed = true;
            } else {
                Process.GetCurrentProcess().Kill();
            }

        }

        private void ocx_LogTrace(object sender, AxCxviewer60jLib._DCxviewer60jEvents_LogTraceEvent e) {
            // The engine's numeric level is converted to Level by value; Enum.ToObject also
            // accepts a number that has no named member.
            EngineLog.Log("[Engine  ] " + e.szLogMessage, (Level)(Enum.ToObject(typeof(Level), e.nLogLevel)));
        }

        private void ocx_WriteMmlDocumentMsg(object sender, AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlDocumentMsgEvent e) {
            // The notify type is padded to four digits and followed by the raw MML text. For
            // example, a type value of 7 with text abc gives 0007abc.
            string message = string.Format("{0:0000}{1}", (int)MmlNotifyType.MML_NOTIFY_DOCUMENT, e.szMMLString);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlFinished(object sender, AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlFinishedEvent e) {
            // A four-digit type is followed by the page count padded to ten digits, so 12 pages
            // gives 0000000012 after the type.
            string message = string.Format("{0:0000}{1:0000000000}", (int)MmlNotifyType.MML_NOTIFY_FINISHED, e.mmlNumPage);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlHeadFinished(object sender, AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlHeadFinishedEvent e) {
            // Fixed layout of 4 + 10 + 20 + 20 = 54 characters for non-negative values: type,
            // document index, then start and end offsets, each offset padded to twenty digits.
            string message = string.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_HEAD, e.mmlDocIndex, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlPageFinished(object sender, AxCxviewer60jLib._DCxviewer60jEvents_WriteMmlPageFinishedEvent e) {
            // The page number uses a two-section format, so negative numbers keep the
            // ten-character width: 5 gives 0000000005 and -1 gives -000000001.
            string message = string.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_PAGE, e.mmlPageNum, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

        private void ocx_PrintFinishedEx(object sender, AxCxviewer60jLib._DCxviewer60jEvents_PrintFinishedExEvent e) {
            // Printer P, driver D, 2 copies, 5 pages and result 1 give P|D|2|5|1. In the JSON, the
            // two names pass through JavaScriptStringEncode, so quotes or backslashes in them keep
            // the text valid, and the numbers are written as quoted strings.
            this.printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            this.printResult = string.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}",
                             HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);
            // All four conditions must hold: a preview is showing, the protocol is sync, print
            // events were requested, and the last button outcome was not cancel.
            if(isPreview && ("sync" == this.protocol) && usePrintEvent && !isPrintCancelButtonClicked)
                this.previewClosed = true;
        }

        /// <summary>
        /// Does nothing until PrintFinishedEx has set printResult. The closing brace is dropped and
        /// re-added after a new field, so {..."Result":"1"} becomes {..."Result":"1",
        /// "ResultEx":"0"}.
        /// </summary>
        private void ocx_PrintResult(object sender, AxCxviewer60jLib._DCxviewer60jEvents_PrintResultEvent e) {
            if(printResult != null && printResult.Length > 0 && printResult.EndsWith("}")) {
                printResult = printResult.Remove(printResult.Length - 1);
                printResult += string.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
            }
        }

        private void ocx_PrintButtonFinished(object sender, AxCxviewer60jLib._DCxviewer60jEvents_PrintButtonFinishedEvent e) {
            // Compares the engine's finish code with the cancel value. Any other code clears the
            // flag.
            isPrintCancelButtonClicked = e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED;
        }

        ///preview
        public void VisibleOcx(ExecuterRequestInfo req_data) {
            // Sets protocol and usePrintEvent before the control is shown, because the close and
            // print handlers read them.
            protocol = req_data.Protocol;
            usePrintEvent = req_data.PreviewPrintEvent;
            isPreview = true;
            this.ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;

            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        public string ClosedWait() {
            string result = null;
            // Clearing first means only a print that finishes during this wait is reported.
            printResult = null;
            while(!previewClosed) {
                Thread.Sleep(500);
            }
            // The result is prefixed, as in PrintResult{"PrintName":...}. It stays null when no
            // print finished before the preview closed.
            if(printResult != null)
                result = "PrintResult" + printResult;
            return result;
        }

        public bool IsLoaded() {
            return viewerLoaded;
        }

        public bool IsError() {
            return ocx.IsError();
        }

        public bool FileOpen(String filename, String parameter) {
            // Unlike the 55j viewer, no trace option or clock is added; the parameters go to the
            // control unchanged.
            return ocx.FileOpen(filename, parameter);
        }

        public bool openMml(String mmlPath, String mmlParam) {
            throw new Exception("'openMml()' is unsupported method.");
        }

        public bool openMmlString(String mmlString, String mmlParam) {
            throw new Exception("'openMmlString()' is unsupported method.");
        }

        public void SetAppendReport(short flag) {
            ocx.SetAppendReport(flag);
        }

        public String GetLastErrorMsg() {
            return ocx.GetLastErrorMsg();
        }

        public bool SaveAsTifFile(String filename) {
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
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_PNG);
        }
        public bool SaveAsHwpFile(String filename) {
            throw new Exception("'hwp' is unsupported export type.");
        }
        public bool SaveAsHmlFile(String filename) {
            throw new Exception("'hml' is unsupported export type.");
        }
        
        public bool SaveAsXlsFile(String filename) {
            // Both Excel exports set hide detail on the control just before saving.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }
        public bool SaveAsXlsxFile(String filename) {
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsxFile(filename);
        }

        public bool SaveAsHCellFile(String filename) {
            return ocx.SaveAsHCellFile(filename);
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
            return ocx.SaveAsXmlFile(filename, "");
        }
        public bool SaveAsRtfFile(String filename) {
            return ocx.SaveAsRtfFile(filename);
        }
        public bool SaveAsOdfFile(String fileName, String exportType) {
            return ocx.SaveAsOdfFile(fileName, exportType);
        }

        public void SetHtmlPageInfo(int left, int top, int width, int height) {
            ocx.SetHtmlPageInfo(left, top, width, height);
        }

        public void SetHtmlStyleMode(int htmlStyleMode) {
            ocx.SetHtmlStyleMode(htmlStyleMode);
        }

        public void SetHtmlExportMode(int htmlExportMode) {
            ocx.SetHtmlExportMode(htmlExportMode);
        }

        public void SetHtmlCellMergeGaps(Int16 htmlCellMergeGapsHorz, Int16 htmlCellMergeGapsVert) {
            ocx.SetHtmlCellMergeGaps(htmlCellMergeGapsHorz, htmlCellMergeGapsVert);
        }

        public void SetHtmlAlignMode(int htmlAlignMode) {
            ocx.SetHtmlAlignMode(htmlAlignMode);
        }

        public bool SaveAsHtmlFile(String filename) {
            // The HTML, HTML5 and MML saves pass an empty second argument to the control.
            return ocx.SaveAsHtmlFile(filename, "");
        }
        public bool SaveAsHtml5File(String filename) {
            return ocx.SaveAsHtml5File(filename, "");
        }
        public bool SaveAsMrxFile(String filename) {
            return ocx.SaveAsMrxFile(filename);
        }
        public bool SaveAsMmlFile(String filename) {
            return ocx.SaveAsMmlFile(filename, "");
        }
        public bool SaveAsFaxFormat(String filename, Int16 format, Int16 flag, Int16 bpp, Int16 reserved1, Int32 reserved2) {
            return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(Int16 width, Int16 height, Int16 x_dpi, Int16 y_dpi, Boolean byte_order) {
            // The control takes the byte order as a short: true becomes 1, false becomes 0.
            ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order? (short)1 : (short)0);
        }

        public bool SaveAsBrlFile(String filename, String secretKey, Int32 reserve1, String reserve2) {
            return ocx.SaveAsBrlFile(filename, secretKey, reserve1, reserve2);
        }
        public void SetRData(String data) {
            ocx.SetRData(data);
        }

        public void PrintTo() {
            // Printing here makes the same control call as CMPrint.
            ocx.CMPrint();
        }

        /// <summary>
        /// Waits until a print outcome exists or the engine reports an error. The info and the
        /// result are then cleared, so the next call waits for a new print. After an engine error
        /// it may return null.
        /// </summary>
        public String GetPrinterInfo() {

            // Run is started on a new thread and also run on the calling thread. The caller
            // returns only when its own loop ends, and the thread ends once the same condition
            // holds.
            Thread thread = new Thread(new ThreadStart(Run));

            thread.Start();
            Run();
            // The info is read before both fields are cleared, so this call still returns the
            // value that ended the wait.
            String info = printerInfo;
            printerInfo = null;
            printResult = null;
            return info;
        }

        public String getPrintResult() {
            // Waits the same way as GetPrinterInfo but leaves printResult set, so repeated calls
            // return the same JSON until ClosedWait or GetPrinterInfo clears it. The result is
            // null if the wait ended on an engine error.
            Thread thread = new Thread(new ThreadStart(Run));

            thread.Start();
            Run();
            EngineLog.Debug("[Executer] Printer Result: " + this.printResult);

            return printResult;
        }

        private void Run() {
            // The loop exits as soon as either print field is set or the control reports an error.
            // With neither, it keeps polling every 500 ms without limit.
            EngineLog.Debug("[Executer] Waiting Print Finished.");
            while(printResult == null && printerInfo == null && !IsError()) {
                Thread.Sleep(500);
            }
        }

        public void FreeMemory()
        {
            ocx.FreeMemory("");
        }

        public void ApplyLicense(string licenseUrl) {
                // The URL goes straight to the control, whereas the 55j viewer only checks that it
                // is non-empty.
                ocx.ApplyLicense(licenseUrl);
        }

        public void SetTraceLevel(Int16 level) {
            // Trace level and license info are forwarded to the control; the 55j viewer ignores
            // both.
            ocx.SetTraceLevel(level);
        }

        public void SetLicenseInfo(String licenseInfo) {
            ocx.SetLicenseInfo(licenseInfo);
        }

        public bool WriteMmlDocument(String fileName, String parameter, String mmlFileName) {
            // MML output produced during this call arrives through the WriteMml event handlers
            // above and is passed on to MmlWriter.
            return ocx.WriteMmlDocument(fileName, parameter, mmlFileName);
        }
        public String GetVersionInfo() {
            // The version is read from the control's local info under the key FileVersion.
            return ocx.GetLocalInfo("FileVersion", "");
        }

        public string SaveAsCertPdfFile(String pdfFileName, String mmlFileName, int reserved1, String reserved2) {
            // Returns the control's string result unchanged.
            return ocx.SaveAsCertPdfFile(pdfFileName, mmlFileName, reserved1, reserved2);
        }
        
        public int GetTotalPageNo() {
            return ocx.GetTotalPageNo();
        }

        public Int16 SendMailEx2(Int16 iMode, String iFrom, String iSubject, String iBody, String iTo, String iCC, String iBcc, String iAttachName) {
            // Returns the control's status code unchanged, as SetPrnTray below does.
            return ocx.SendMailEx2(iMode, iFrom, iSubject, iBody, iTo, iCC, iBcc, iAttachName);
        }
        public String GetLocalInfo(string iKeyName, String iKeyData) {
            return ocx.GetLocalInfo(iKeyName, iKeyData);
        }
        public void SetPrintInfo(String iPrnDrvName, Int16 iNumCopy, Int16 iOneBook, Int16 iShowDlgLevel) {
            ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }
        public Int16 SetPrnTray(Int16 iTrayIndex, String iTrayName) {
            return ocx.SetPrnTray(iTrayIndex, iTrayName);
        }
        public void SetPrint(Int16 iPageNum, Int16 iPageRange, Int16 iStartPage, Int16 iEndPage) {
            // The print settings pass straight through to the control with the same arguments;
            // CMPrint then starts printing, and the outcome arrives through the print events.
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
            return ocx.PrintDialogSimple(iIndex, maxNumCopy);
        }
        public void SetPrnPageList(String iPageRange) {
            ocx.SetPrnPageList(iPageRange);
        }
        public void SetPrintPage(Int16 iOpt, String iPart) {
            ocx.SetPrintPage(iOpt, iPart);
        }

        public bool CheckRDStatus() {
            // Returns the control's own status check.
            return ocx.CheckRDStatus();
        }

        public bool LoadFormFile(String filename, String parameter) {
            return ocx.LoadFormFile(filename, parameter);
        }

        public bool SetCellInfo(Int16 index, String title, String variable, String summarize, String command, String attribute, Int32 option, String refField) {
            // Form, cell and column calls are forwarded as is; the 55j viewer rejects them.
            return ocx.SetCellInfo(index, title, variable, summarize, command, attribute, option, refField);
        }
        public bool AppendTableColumn(String objName, Int32 width, Int16 option) {
            return ocx.AppendTableColumn(objName, width, option);
        }
        public String GetReportInfo(String infokind) {
            return ocx.GetReportInfo(infokind);
        }
    }
}
