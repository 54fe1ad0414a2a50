/*
 * Wraps a hidden ActiveX report viewer hosted in its own form and exposes its open, save, print
 * and export calls through IOCXViewer, mostly as direct pass-throughs. The constructor wires the
 * control's events. Log events go to the engine log, and MML progress events become fixed-width
 * notification strings for MmlWriter. Print events fill printerInfo and printResult, which
 * GetPrinterInfo, getPrintResult and ClosedWait poll every 500 ms. For a preview, VisibleOcx must
 * run first, since it records the protocol and print-event flag that the closing and print
 * handlers read to decide when ClosedWait may return.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Web;

namespace ExecuterLib.Engine
{
    class OCXViewer70j : IOCXViewer
    {
        private AxCxviewer70jLib.AxCxviewer70j ocx = null;
        private bool viewerLoaded = false;
        /// <summary>
        /// Set only by VisibleOcx; FormClosing and PrintFinishedEx ignore the preview-closing logic
        /// unless it is true.
        /// </summary>
        private bool isPreview = false;
        private bool usePrintEvent = false;
        /// <summary>
        /// The flag ClosedWait loops on; it is set by FormClosing or, under the sync protocol, by a
        /// finished print.
        /// </summary>
        private bool previewClosed = false;
        private bool isPrintCancelButtonClicked = false;
        private string protocol = null;
        /// <summary>
        /// Pipe-joined printer summary built by PrintFinishedEx and cleared by GetPrinterInfo after
        /// it is read.
        /// </summary>
        private string printerInfo = null;
        /// <summary>
        /// JSON print summary built by PrintFinishedEx and possibly extended by PrintResult; null
        /// means no print has finished since the last reset.
        /// </summary>
        private string printResult = null;
        private OCXContainer70j ocxcontainer = null;

        /// <summary>
        /// Any failure while creating the container or wiring events is rethrown as
        /// ExecuterException with code 16001 and the original message.
        /// </summary>
        public OCXViewer70j()
        {
            try
            {
                ocxcontainer = new OCXContainer70j();
                ocx = ocxcontainer.ocx;
                ocx.LogTrace += new AxCxviewer70jLib._DCxviewer70jEvents_LogTraceEventHandler(ocx_LogTrace);
                ocx.WriteMmlDocumentMsg += new AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
                ocx.WriteMmlFinished += new AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
                ocx.WriteMmlHeadFinished += new AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
                ocx.WriteMmlPageFinished += new AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
                ocx.PrintFinishedEx +=new AxCxviewer70jLib._DCxviewer70jEvents_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
                ocx.PrintResult += new AxCxviewer70jLib._DCxviewer70jEvents_PrintResultEventHandler(ocx_PrintResult);
                ocx.PrintButtonFinished += new AxCxviewer70jLib._DCxviewer70jEvents_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);
                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);
                // Set only after every handler is attached, so IsLoaded reports a fully wired
                // viewer.
                this.viewerLoaded = true;
                ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            }
            catch (Exception e)
            {
                throw new ExecuterUtility.ExecuterException("16001", e.Message);
            }
        }

        /// <summary>
        /// Runs when the preview form closes. Under the sync protocol, it releases ClosedWait.
        /// Under any other protocol, it ends the whole current process at once. Outside preview
        /// mode, closing does nothing here.
        /// </summary>
        private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isPreview)
            {
                if ("sync".Equals(this.protocol))
                    this.previewClosed = true;
                else
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Enum.ToObject converts the control's numeric level into Level without checking it, so an
        /// undefined number still passes through as an unnamed Level value.
        /// </summary>
        private void ocx_LogTrace(object sender, AxCxviewer70jLib._DCxviewer70jEvents_LogTraceEvent e)
        {
            ExecuterUtility.EngineLog.Log("[Engine  ] " + e.szLogMessage, (ExecuterUtility.Level)Enum.ToObject(typeof(ExecuterUtility.Level), e.nLogLevel));
        }

        /// <summary>
        /// The notification type is padded to four digits and followed by the MML text unchanged.
        /// </summary>
        private void ocx_WriteMmlDocumentMsg(object sender, AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlDocumentMsgEvent e)
        {
            string message = String.Format("{0:0000}{1}", (int)ExecuterUtility.MmlNotifyType.MML_NOTIFY_DOCUMENT, e.szMMLString);
            ExecuterUtility.MmlWriter.Write(message);
        }

        /// <summary>
        /// The type code is padded to four digits, then the page count to ten; a count of 15 yields
        /// the tail 0000000015.
        /// </summary>
        private void ocx_WriteMmlFinished(object sender, AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlFinishedEvent e)
        {
            string message = String.Format("{0:0000}{1:0000000000}", (int)ExecuterUtility.MmlNotifyType.MML_NOTIFY_FINISHED, e.mmlNumPage);
            ExecuterUtility.MmlWriter.Write(message);
        }

        /// <summary>
        /// Fixed layout: a 4-digit type code, a 10-digit document index, then 20-digit start and
        /// end offsets, so a reader can split the fields by position.
        /// </summary>
        private void ocx_WriteMmlHeadFinished(object sender, AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlHeadFinishedEvent e)
        {
            string message = String.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)ExecuterUtility.MmlNotifyType.MML_NOTIFY_HEAD, e.mmlDocIndex, e.startOffset, e.endOffset);
            ExecuterUtility.MmlWriter.Write(message);
        }

        private void ocx_WriteMmlPageFinished(object sender, AxCxviewer70jLib._DCxviewer70jEvents_WriteMmlPageFinishedEvent e)
        {
            // The second format section pads negatives to nine digits after the sign, keeping the
            // field ten characters wide, so page -5 becomes -000000005 and page 5 becomes
            // 0000000005.
            string message = String.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)ExecuterUtility.MmlNotifyType.MML_NOTIFY_PAGE, e.mmlPageNum, e.startOffset, e.endOffset);
            ExecuterUtility.MmlWriter.Write(message);
        }

        private void ocx_PrintFinishedEx(object sender, AxCxviewer70jLib._DCxviewer70jEvents_PrintFinishedExEvent e)
        {
            // Example: printer P, driver D, 1 copy, 3 pages, result 1 gives P|D|1|3|1.
            this.printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            // Names are JavaScript-escaped so quotes or backslashes in them keep the JSON valid;
            // numbers are written as quoted strings.
            this.printResult = String.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}", HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);
            // A finished print ends a sync preview only when the request asked for print events
            // and the cancel button was not the last one reported.
            if (this.isPreview && "sync".Equals(this.protocol) && this.usePrintEvent && !isPrintCancelButtonClicked)
                this.previewClosed = true;
        }

        private void ocx_PrintResult(object sender, AxCxviewer70jLib._DCxviewer70jEvents_PrintResultEvent e)
        {
            // Appends ResultEx by replacing the closing brace, e.g. {..."Result":"1"} becomes
            // {..."Result":"1", "ResultEx":"0"}; it does nothing until PrintFinishedEx has filled
            // printResult.
            if(this.printResult != null && this.printResult.Length > 0 && this.printResult.EndsWith("}")){
                this.printResult = this.printResult.Remove(this.printResult.Length - 1);
                this.printResult += String.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
            }
        }

        /// <summary>
        /// Records whether the print dialog ended with cancel; only a PrintFinishedEx arriving
        /// after this sees the new value.
        /// </summary>
        private void ocx_PrintButtonFinished(object sender, AxCxviewer70jLib._DCxviewer70jEvents_PrintButtonFinishedEvent e)
        {
            isPrintCancelButtonClicked = e.g_pFinish == (int)ExecuterUtility.PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED;
        }

        /// <summary>
        /// Must run before ClosedWait, because protocol and usePrintEvent drive how the close and
        /// print handlers release the wait. The request's zoom overrides the 100 set in the
        /// constructor.
        /// </summary>
        public void VisibleOcx(Weldetix.Common.JsonObject.ExecuterRequestInfo req_data)
        {
            this.protocol = req_data.Protocol;
            this.usePrintEvent = req_data.PreviewPrintEvent;
            this.isPreview = true;
            this.ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            this.ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Blocks the caller until previewClosed is set. printResult is cleared first, so only a
        /// print made during this preview is returned, as PrintResult followed by the JSON. If
        /// nothing was printed, the result is null.
        /// </summary>
        public string ClosedWait()
        {
            string result = null;
            this.printResult = null;
            while(!this.previewClosed)
                Thread.Sleep(500);
            if (this.printResult != null)
                result = "PrintResult" + this.printResult;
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

        public bool SaveAsTifFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)ExecuterUtility.FormatType.TYPE_IMAGEFILE_TIF);
        }

        public bool SaveAsBmpFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)ExecuterUtility.FormatType.TYPE_IMAGEFILE_BMP);
        }

        public bool SaveAsGifFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)ExecuterUtility.FormatType.TYPE_IMAGEFILE_GIF);
        }

        public bool SaveAsJpgFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)ExecuterUtility.FormatType.TYPE_IMAGEFILE_JPG);
        }

        public bool SaveAsPngFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, (short)ExecuterUtility.FormatType.TYPE_IMAGEFILE_PNG);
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
        /// The detail-hiding Excel option is applied just before saving; the xlsx variant does the
        /// same.
        /// </summary>
        public bool SaveAsXlsFile(string filename)
        {
            ocx.SetSaveExcelOption((short)ExecuterUtility.FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }

        public bool SaveAsXlsxFile(string filename)
        {
            ocx.SetSaveExcelOption((short)ExecuterUtility.FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsxFile(filename);
        }
        
        /// <summary>
        /// Saves through the xlsx path but, unlike SaveAsXlsxFile, does not set the Excel option
        /// first.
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

        public bool SaveAsHtml5File(string filename)
        {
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
        /// Starts printing without waiting; the outcome arrives later through the print events, and
        /// the polling getters read it.
        /// </summary>
        public void PrintTo()
        {
            ocx.CMPrint();
        }

        /// <summary>
        /// Runs the wait loop on a new thread and on the calling thread. The calling thread returns
        /// once either print field is set or the control reports an error. If an error ends the
        /// wait before any print finishes, info is null.
        /// </summary>
        public string GetPrinterInfo()
        {
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Start();
            Run();

            String info = this.printerInfo;
            // Both are cleared after reading so a later call waits for the next print rather than
            // returning stale info.
            this.printerInfo = null;
            this.printResult = null;
            ExecuterUtility.EngineLog.Debug("[Executer] Printer Info: " + info);
            return info;
        }

        /// <summary>
        /// Waits like GetPrinterInfo but does not clear printResult, so a later call returns the
        /// same value at once. Because the wait also ends when only printerInfo is set, the result
        /// can still be null if the error check stops the loop first.
        /// </summary>
        public string getPrintResult()
        {
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Start();
            Run();
            ExecuterUtility.EngineLog.Debug("[Executer] Printer Result: " + this.printResult);
            return this.printResult;
        }

        /// <summary>
        /// Loops while both print fields are null and IsError is false. Setting either field, or an
        /// error from the control, ends the wait.
        /// </summary>
        private void Run()
        {
            ExecuterUtility.EngineLog.Debug("[Executer] Waiting Print Finished.");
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

        /// <summary>
        /// Reads the control's FileVersion through the same lookup GetLocalInfo exposes.
        /// </summary>
        public string GetVersionInfo()
        {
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

        public short SendMailEx2(short iMode, string iFrom, string iSubject, string iBody, string iTo, string iCC, string iBcc, string iAttachName)
        {
            return ocx.SendMailEx2(iMode, iFrom, iSubject, iBody, iTo, iCC, iBcc, iAttachName);
        }

        public string GetLocalInfo(string iKeyName, string iKeyData)
        {
            return ocx.GetLocalInfo(iKeyName, iKeyData);
        }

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

        /// <summary>
        /// These remaining members pass their arguments straight to the control and return its
        /// result unchanged.
        /// </summary>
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

        public string GetReportInfo(String infokind)
        {
            return ocx.GetReportInfo(infokind);
        }
    }
}
