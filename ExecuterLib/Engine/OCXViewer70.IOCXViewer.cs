/*
 * Wraps an embedded report viewer control hosted in a container form. The constructor creates the
 * container, takes its control and subscribes handlers for logging, MML output, printing and form
 * closing. Those handlers write shared fields that polling methods read. ClosedWait sleeps until
 * the preview is closed. GetPrinterInfo and getPrintResult loop in Run until a print result
 * arrives or the control reports an error. VisibleOcx must run first for preview handling to
 * apply, because it sets the preview flag, protocol and print-event option that the closing and
 * print handlers check. Most other public methods pass their arguments straight to the control.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Web;
using AxCxviewer70Lib;
using ExecuterUtility;
using Weldetix.Common.JsonObject;

namespace ExecuterLib.Engine
{
    partial class OCXViewer70 : IOCXViewer
    {

        /// <summary>
        /// The control taken from the container form; every forwarding method uses it directly, so
        /// it must be set before any of them is called.
        /// </summary>
        AxCxviewer70Lib.AxCxviewer70 ocx = null;
        /// <summary>
        /// Becomes true only after every event handler has been attached in the constructor;
        /// IsLoaded reports it.
        /// </summary>
        bool viewerLoaded = false;

        /// <summary>
        /// Set only by VisibleOcx; while false, closing the container and finishing a print do not
        /// touch previewClosed.
        /// </summary>
        bool isPreview = false;
        /// <summary>
        /// Copied from the request's PreviewPrintEvent; with the "sync" protocol, a finished print
        /// also ends the wait in ClosedWait.
        /// </summary>
        bool usePrintEvent = false;
        /// <summary>
        /// Polled by ClosedWait. It is set to true by a preview close or a finished print in sync
        /// mode, and nothing in this class sets it back to false.
        /// </summary>
        bool previewClosed = false;
        /// <summary>
        /// Records whether the last print dialog ended with the cancel button, so a cancelled print
        /// does not end a sync preview wait.
        /// </summary>
        bool isPrintCancelButtonClicked = false;
        /// <summary>
        /// Compared case-sensitively with "sync"; null or any other value makes closing the preview
        /// end the whole process.
        /// </summary>
        string protocol = null;

        /// <summary>
        /// Pipe-delimited printer summary built by ocx_PrintFinishedEx; null means no print has
        /// finished since it was last cleared.
        /// </summary>
        string printerInfo = null;
        /// <summary>
        /// JSON text of the last print outcome; Run treats it and printerInfo both being null as
        /// "still waiting".
        /// </summary>
        string printResult = null;

        OCXContainer70 ocxcontainer = null;

        /// <summary>
        /// OCXViewer를 생성하는 클래스
        /// </summary>
        public OCXViewer70()
        {
            try
            {
                // The container form owns the control, so the control is only reachable through
                // it.
                ocxcontainer = new OCXContainer70();
                ocx = ocxcontainer.ocx;
                ocx.LogTrace += new _DCxviewer70Events_LogTraceEventHandler(ocx_LogTrace);
                ocx.FormSign += new _DCxviewer70Events_FormSignEventHandler(ocx_FormSign);
                ocx.WriteMmlDocumentMsg += new _DCxviewer70Events_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
                ocx.WriteMmlFinished += new _DCxviewer70Events_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
                ocx.WriteMmlHeadFinished += new _DCxviewer70Events_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
                ocx.WriteMmlPageFinished += new _DCxviewer70Events_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
                ocx.PrintFinishedEx += new _DCxviewer70Events_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
                ocx.PrintResult += new _DCxviewer70Events_PrintResultEventHandler(ocx_PrintResult);
                ocx.PrintButtonFinished += new _DCxviewer70Events_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);
                // Closing the form is the signal that ends a preview, either by releasing
                // ClosedWait or by killing the process.
                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);
                viewerLoaded = true;
                // Auto adjust is disabled and zoom set to 100 as defaults; VisibleOcx later
                // replaces the zoom with the request's value.
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            }
            catch (Exception e)
            {
                // Any failure while creating or wiring the control is rethrown with code "16001"
                // and only the original message.
                throw new ExecuterException("16001", e.Message);
            }
        }
        private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Outside preview mode the close is ignored here. In sync mode only the flag is set,
            // so ClosedWait can return. Otherwise the current process is terminated immediately.
            if (isPreview) {
                if ("sync".Equals(protocol)) 
                    previewClosed = true;
                else
                    Process.GetCurrentProcess().Kill();
            }
        }

        private void ocx_LogTrace(object sender, _DCxviewer70Events_LogTraceEvent e)
        {
            // Enum.ToObject converts any integer, so a level number not defined in Level passes
            // through as an undefined enum value.
            EngineLog.Log("[Engine  ] " + e.szLogMessage, (Level)Enum.ToObject(typeof(Level), e.nLogLevel));
        }

        private void ocx_WriteMmlDocumentMsg(object sender, _DCxviewer70Events_WriteMmlDocumentMsgEvent e)
        {
            // Each MML notification starts with the type code padded to four digits (7 becomes
            // "0007"), followed here by the raw MML text.
            string message = string.Format("{0:0000}{1}", (int)MmlNotifyType.MML_NOTIFY_DOCUMENT, e.szMMLString);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlFinished(object sender, _DCxviewer70Events_WriteMmlFinishedEvent e)
        {
            // The page count is padded to ten digits, so 12 pages becomes "0000000012" and the
            // message has a fixed width of 14 characters.
            string message = string.Format("{0:0000}{1:0000000000}", (int)MmlNotifyType.MML_NOTIFY_FINISHED, e.mmlNumPage);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlHeadFinished(object sender, _DCxviewer70Events_WriteMmlHeadFinishedEvent e)
        {
            // The layout is type (4), document index (10), start offset (20) and end offset (20),
            // which gives 54 characters for non-negative values.
            string message = string.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_HEAD, e.mmlDocIndex, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlPageFinished(object sender, _DCxviewer70Events_WriteMmlPageFinishedEvent e)
        {
            // The second format section handles a negative page number as a minus sign plus nine
            // digits, so -5 becomes "-000000005" and the field stays ten characters wide.
            string message = string.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_PAGE, e.mmlPageNum, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

        private void ocx_PrintFinishedEx(object sender, _DCxviewer70Events_PrintFinishedExEvent e)
        {
            // The printer summary has the form name|driver|copies|pages|result, for example
            // "P1|D1|2|5|0" for two copies of five pages.
            this.printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            // Printer and driver names are escaped, so a quote or backslash in either stays valid
            // JSON.
            this.printResult = string.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}",
                                            HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);
            // A finished print ends a sync preview only when print events were requested and the
            // print dialog was not cancelled.
            if (isPreview && "sync".Equals(protocol) && usePrintEvent && !isPrintCancelButtonClicked)
                previewClosed = true;
        }

        private void ocx_PrintResult(object sender, _DCxviewer70Events_PrintResultEvent e)
        {
            // Appends the extended result by dropping the closing brace and writing it back after
            // the new field, so {"Result":"0"} becomes {"Result":"0", "ResultEx":"1"}. If no JSON
            // exists yet, the value is discarded.
            if(printResult != null && printResult.Length > 0 && printResult.EndsWith("}"))
            {
                printResult = printResult.Remove(printResult.Length - 1);
                printResult += string.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
            }
        }

        private void ocx_PrintButtonFinished(object sender, _DCxviewer70Events_PrintButtonFinishedEvent e)
        {
            // Any value other than the cancel code resets the flag to false.
            isPrintCancelButtonClicked = (e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED);
        }

        /// <summary>
        /// The flags are set before the control is shown, so a close or print that happens right
        /// away already sees preview mode.
        /// </summary>
        public void VisibleOcx(ExecuterRequestInfo req_data) {
            protocol = req_data.Protocol;
            usePrintEvent = req_data.PreviewPrintEvent;
            isPreview = true;
            ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Clears printResult first so only a print made during this preview is reported. It blocks
        /// in 500 ms steps until previewClosed is set, then returns null when no print happened, or
        /// "PrintResult" followed by the JSON.
        /// </summary>
        public string ClosedWait() {
            string result = null;
            printResult = null;
            while (!previewClosed) 
                Thread.Sleep(500);
            if(printResult != null)
                result = "PrintResult" + printResult;
            return result;
        }

        public bool IsLoaded()
        {
            return viewerLoaded;
        }

        public bool IsError()
        {
            return ocx.IsError();
        }

        public bool FileOpen(string filename, string parameter)
        {
            return ocx.FileOpen(filename, parameter);
        }

        public bool openMml(string mmlPath, string mmlParam)
        {
            return ocx.OpenMml(mmlPath, mmlParam);
        }

        public bool openMmlString(string mmlString, string mmlParam)
        {
            return ocx.OpenMmlString(mmlString, mmlParam);
        }

        public void SetAppendReport(short flag)
        {
            ocx.SetAppendReport(flag);
        }

        public string GetLastErrorMsg()
        {
            return ocx.GetLastErrorMsg();
        }

        /// <summary>
        /// The image saves share one control call and differ only in the format constant passed.
        /// </summary>
        public bool SaveAsTifFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_TIF);
        }

        public bool SaveAsBmpFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_BMP);
        }

        public bool SaveAsGifFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_GIF);
        }

        public bool SaveAsJpgFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_JPG);
        }

        public bool SaveAsPngFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_PNG);
        }

        public bool SaveAsHwpFile(string filename)
        {
            return ocx.SaveAsHwpFile(filename);
        }
        public bool SaveAsHmlFile(string filename)
        {
            return ocx.SaveAsHmlFile(filename);
        }

        /// <summary>
        /// The Excel option is set on every call before saving, so any earlier option value does
        /// not carry over.
        /// </summary>
        public bool SaveAsXlsFile(string filename)
        {
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }
        public bool SaveAsXlsxFile(string filename)
        {
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsxFile(filename);
        }

        /// <summary>
        /// Saves through the xlsx call without setting the Excel option, so whatever option was
        /// last set on the control applies.
        /// </summary>
        public bool SaveAsHCellFile(string filename)
        {
            return ocx.SaveAsXlsxFile(filename);
        }

        public bool SaveAsMrrFile(string filename)
        {
            return ocx.SaveAsMrrFile(filename);
        }

        public bool SaveAsPdfFile(string filename)
        {
            return ocx.SaveAsPdfFile(filename);
        }

        public bool SaveAsDocFile(string filename)
        {
            return ocx.SaveAsWordFile(filename);
        }

        public bool SaveAsPptFile(string filename)
        {
            return ocx.SaveAsPptFile(filename);
        }

        public bool SaveAsEmfFile(string filename)
        {
            return ocx.SaveAsEmfFile(filename);
        }

        public bool SaveAsTxtFile(string filename)
        {
            return ocx.SaveAsTxtFile(filename);
        }

        public bool SaveAsXmlFile(string filename)
        {
            return ocx.SaveAsXmlFile(filename, "");
        }

        public bool SaveAsRtfFile(string filename)
        {
            return ocx.SaveAsRtfFile(filename);
        }

        public bool SaveAsOdfFile(string fileName, string exportType)
        {
            return ocx.SaveAsOdfFile(fileName, exportType);
        }
        
        public void SetHtmlPageInfo(int left, int top, int width, int height)
        {
            ocx.SetHtmlPageInfo(left, top, width, height);
        }
		
		 public void SetHtmlStyleMode(int htmlStyleMode)
        {
            ocx.SetHtmlStyleMode(htmlStyleMode);
        }
		
		 public void SetHtmlExportMode(int htmlExportMode)
        {
            ocx.SetHtmlExportMode(htmlExportMode);
        }
		
         public void SetHtmlCellMergeGaps(short htmlCellMergeGapsHorz, short htmlCellMergeGapsVert)
        {
            ocx.SetHtmlCellMergeGaps(htmlCellMergeGapsHorz, htmlCellMergeGapsVert);
        }
		
        public void SetHtmlAlignMode(int htmlAlignMode)
        {
            ocx.SetHtmlAlignMode(htmlAlignMode);
        }

        public bool SaveAsHtmlFile(string filename)
        {
            return ocx.SaveAsHtmlFile(filename, "");
        }

        public bool SaveAsHtml5File(string filename) {
            return ocx.SaveAsHtml5File(filename, "");
        }
		
        public bool SaveAsMrxFile(string filename)
        {
            return ocx.SaveAsMrxFile(filename);
        }

        public bool SaveAsMmlFile(string filename)
        {
            return ocx.SaveAsMmlFile(filename, "");
        }

        public bool SaveAsFaxFormat(string filename, short format, short flag, short bpp, short reserved1, int reserved2)
        {
            return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(short width, short height, short x_dpi, short y_dpi, bool byte_order)
        {
            // The control takes the byte-order flag as an integer, so true becomes 1 and false
            // becomes 0.
            ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order ? 1 : 0);
        }

        public bool SaveAsBrlFile(string filename, string secretKey, int reserve1, string reserve2)
        {
            return ocx.SaveAsBrlFile(filename, secretKey, reserve1, reserve2);
        }

        public void SetRData(string data)
        {
            ocx.SetRData(data);
        }

        /// <summary>
        /// Same control call as CMPrint; the print outcome arrives later through the print events
        /// that GetPrinterInfo and getPrintResult wait for.
        /// </summary>
        public void PrintTo()
        {
            ocx.CMPrint();
        }

        public string GetPrinterInfo()
        {
            // A second thread runs the same polling loop, while the calling thread also blocks in
            // Run. The value returned comes from the caller's own loop ending.
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Start();
            Run();
            // May be null when the wait ended because the control reported an error and no print
            // finished.
            string info = printerInfo;
            // Both are cleared after reading so the next call waits for a new print instead of
            // returning the previous printer info.
            printerInfo = null;
            printResult = null;
            EngineLog.Debug("[Executer] Printer Info: " + info);
            return info;
        }

        public string getPrintResult()
        {
            // Unlike GetPrinterInfo, nothing is cleared here, so a following call returns at once
            // with the same result.
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Start();
            Run();
            EngineLog.Debug("[Executer] Printer Result: " + printResult);
            return printResult;
        }

        /// <summary>
        /// Exits as soon as either print field is non-null or IsError becomes true. It checks every
        /// 500 ms with no timeout.
        /// </summary>
        private void Run()
        {
            EngineLog.Debug("[Executer] Waiting Print Finished.");
            while (printResult == null && printerInfo == null && !IsError())
            {
                Thread.Sleep(500);
            }
        }

        public void FreeMemory()
        {
            ocx.FreeMemory("");
        }

        public void ApplyLicense(string licenseUrl)
        {
            ocx.ApplyLicense(licenseUrl);
        }

        public void SetTraceLevel(short level)
        {
            ocx.SetTraceLevel(level);
        }

        public void SetLicenseInfo(string licenseInfo)
        {
            ocx.SetLicenseInfo(licenseInfo);
        }

        public bool WriteMmlDocument(string fileName, string parameter, string mmlFileName)
        {
            return ocx.WriteMmlDocument(fileName, parameter, mmlFileName);
        }

        public string GetVersionInfo()
        {
            // The version string is read through the control's local info lookup under the key
            // "FileVersion".
            return ocx.GetLocalInfo("FileVersion", "");
        }

        public string SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2)
        {
            return ocx.SaveAsCertPdfFile(pdfFileName, mmlFileName, reserved1, reserved2);
        }

        public int GetTotalPageNo()
        {
            return ocx.GetTotalPageNo();
        }

        /// <summary>
        /// The control's short status code is returned without interpretation.
        /// </summary>
        public short SendMailEx2(short iMode, string iFrom, string iSubject, string iBody, string iTo, string iCC, string iBcc, string iAttachName)
        {
            return ocx.SendMailEx2(iMode, iFrom, iSubject, iBody, iTo, iCC, iBcc, iAttachName);
        }

        public string GetLocalInfo(string iKeyName, string iKeyData)
        {
            return ocx.GetLocalInfo(iKeyName, iKeyData);
        }

        /// <summary>
        /// The print settings are stored on the control unchanged; this class does not check their
        /// values.
        /// </summary>
        public void SetPrintInfo(string iPrnDrvName, short iNumCopy, short iOneBook, short iShowDlgLevel)
        {
            ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }

        public short SetPrnTray(short iTrayIndex, string iTrayName)
        {
            return ocx.SetPrnTray(iTrayIndex, iTrayName);
        }

        public void SetPrint(short iPageNum, short iPageRange, short iStartPage, short iEndPage)
        {
            ocx.SetPrint(iPageNum, iPageRange, iStartPage, iEndPage);
        }

        public void SetPrint2(short iPageSize, short iPageType, int iPageFit, short iPageZoom)
        {
            ocx.SetPrint2(iPageSize, iPageType, iPageFit, iPageZoom);
        }

        public void SetPrint3(short iPrintOption)
        {
            ocx.SetPrint3(iPrintOption);
        }

        public void SetPrint4(short iBlackWhite, short iCenter, short iBothPrint)
        {
            ocx.SetPrint4(iBlackWhite, iCenter, iBothPrint);
        }

        public void CMPrint()
        {
            ocx.CMPrint();
        }

        public void SetParameterEncrypt(int iEncrypt)
        {
            ocx.SetParameterEncrypt(iEncrypt);
        }

        public void SetKindOfParam(short iOpt)
        {
            ocx.SetKindOfParam(iOpt);
        }

        public void PrintDialog()
        {
            ocx.PrintDialog();
        }

        public void DisableToolbar(short iIndex)
        {
            ocx.DisableToolbar(iIndex);
        }

        public bool PrintDialogSimple(short iIndex, string maxNumCopy)
        {
            return ocx.PrintDialogSimple(iIndex, maxNumCopy);
        }

        public void SetPrnPageList(string iPageRange)
        {
            ocx.SetPrnPageList(iPageRange);
        }

        public void SetPrintPage(short iOpt, string iPart)
        {
            ocx.SetPrintPage(iOpt, iPart);
        }

        /// <summary>
        /// Returns the control's status check unchanged.
        /// </summary>
        public bool CheckRDStatus()
        {
            return ocx.CheckRDStatus();
        }

        public bool LoadFormFile(string filename, string parameter)
        {
            return ocx.LoadFormFile(filename, parameter);
        }

        public bool SetCellInfo(short index, string title, string variable, string summarize, string command, string attribute, int option, string refField)
        {
            return ocx.SetCellInfo(index, title, variable, summarize, command, attribute, option, refField);
        }

        public bool AppendTableColumn(string objName, int width, short option)
        {
            return ocx.AppendTableColumn(objName, width, option);
        }

        /// <summary>
        /// The info kind string goes to the control unchanged, and its answer is returned as is.
        /// </summary>
        public string GetReportInfo(string infokind)
        {
            return ocx.GetReportInfo(infokind);
        }
    }
}
