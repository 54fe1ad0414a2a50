/*
 * Wraps the 70u viewer control hosted by OCXContainer70u behind IOCXViewer, passing most calls
 * straight to the control. The constructor subscribes to the control's events: log events go to
 * EngineLog, and MML events become fixed-width messages for MmlWriter. The print events fill
 * printerInfo and printResult and may set previewClosed. VisibleOcx must run before ClosedWait,
 * because it records the protocol and print-event flag that decide when the preview counts as
 * closed. GetPrinterInfo and getPrintResult poll the same print fields until a print ends or the
 * control reports an error.
 */
using System.Windows.Forms;
using AxCxviewer70ULib;
using Weldetix.Common.JsonObject;
using ExecuterUtility;
using System;
using System.Web;

namespace ExecuterLib.Engine
{
    class OCXViewer70u : IOCXViewer
    {
        private AxCxviewer70u ocx = null;

        /// <summary>
        /// Set true only after the constructor has attached every event handler; IsLoaded returns
        /// it.
        /// </summary>
        private bool viewerLoaded = false;
        /// <summary>
        /// isPreview, protocol and usePrintEvent are set together by VisibleOcx and read by the
        /// form-closing and print-finished handlers.
        /// </summary>
        private bool isPreview = false;
        private bool usePrintEvent = false;
        /// <summary>
        /// Polled by ClosedWait; it is set only under the "sync" protocol, either when the preview
        /// form closes or when a print finishes without the cancel button.
        /// </summary>
        private bool previewClosed = false;
        private bool isPrintCancelButtonClicked = false;
        private string protocol = null;
        /// <summary>
        /// printerInfo and printResult are written by the print events and read by the waiting
        /// methods; null means no print has finished since they were last cleared.
        /// </summary>
        private string printerInfo = null;
        private string printResult = null;

        private OCXContainer70u ocxcontainer = null;

        public OCXViewer70u()
        {
            try
            {
                ocxcontainer = new OCXContainer70u();
                // The handlers below attach to the control owned by the container, while the
                // container's form itself is kept for its closing event.
                ocx = ocxcontainer.ocx;
                ocx.LogTrace += new _DCxviewer70uEvents_LogTraceEventHandler(ocx_LogTrace);
                ocx.WriteMmlDocumentMsg += new _DCxviewer70uEvents_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
                ocx.WriteMmlFinished += new _DCxviewer70uEvents_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
                ocx.WriteMmlHeadFinished += new _DCxviewer70uEvents_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
                ocx.WriteMmlPageFinished += new _DCxviewer70uEvents_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
                ocx.PrintFinishedEx += new _DCxviewer70uEvents_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
                ocx.PrintResult += new _DCxviewer70uEvents_PrintResultEventHandler(ocx_PrintResult);
                ocx.PrintButtonFinished += new _DCxviewer70uEvents_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);
                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);

                // Marked loaded before the two settings below; if either throws, the catch
                // rethrows, so no viewer is returned and the flag is never seen.
                viewerLoaded = true;
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            }
            catch (Exception e)
            {
                // Any failure while creating the container or wiring events surfaces as an
                // ExecuterException with code 16001 and the original message; the inner exception
                // object is not passed on.
                throw new ExecuterException("16001", e.Message);
            }
        }

        private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Outside preview, closing does nothing here. In preview with protocol "sync", it only
            // flags previewClosed so ClosedWait returns; with any other protocol, including null,
            // it kills the whole current process.
            if (isPreview)
            {
                if ("sync".Equals(protocol))
                    previewClosed = true;
                else
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private void ocx_LogTrace(object sender, _DCxviewer70uEvents_LogTraceEvent e)
        {
            // The control's numeric level is mapped onto ExecuterUtility.Level by Enum.ToObject,
            // which accepts a number matching no named member rather than throwing.
            EngineLog.Log("[Engine  ] " + e.szLogMessage, (ExecuterUtility.Level)Enum.ToObject(typeof(ExecuterUtility.Level), e.nLogLevel));
        }

        private void ocx_WriteMmlDocumentMsg(object sender, _DCxviewer70uEvents_WriteMmlDocumentMsgEvent e)
        {
            // A four-digit zero-padded notify code followed by the raw MML text, e.g. a code value
            // of 7 with text <a/> yields "0007<a/>".
            string message = string.Format("{0:0000}{1}", (int)MmlNotifyType.MML_NOTIFY_DOCUMENT, e.szMMLString);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlFinished(object sender, _DCxviewer70uEvents_WriteMmlFinishedEvent e)
        {
            // Fixed width: the four-digit code, then the page count padded to ten digits, e.g. 12
            // pages become "0000000012" after the code.
            string message = string.Format("{0:0000}{1:0000000000}", (int)MmlNotifyType.MML_NOTIFY_FINISHED, e.mmlNumPage);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlHeadFinished(object sender, _DCxviewer70uEvents_WriteMmlHeadFinishedEvent e)
        {
            // Head record: code (4 digits), document index (10), start and end offsets (20 each),
            // 54 characters for non-negative values, so every field sits at a fixed position.
            string message = string.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_HEAD, e.mmlDocIndex, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlPageFinished(object sender, _DCxviewer70uEvents_WriteMmlPageFinishedEvent e)
        {
            // Same layout as the head record, but the page number uses a two-section format: a
            // negative number prints a minus and nine digits so the field stays ten wide, e.g. -1
            // gives "-000000001" and 7 gives "0000000007".
            string message = string.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_PAGE, e.mmlPageNum, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

        private void ocx_PrintFinishedEx(object sender, _DCxviewer70uEvents_PrintFinishedExEvent e)
        {
            // Pipe-separated printer name, driver name, copies, page count and result, e.g.
            // "P1|D1|2|5|0".
            printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            // Builds JSON by hand: the doubled braces emit literal braces, only the two names are
            // escaped with JavaScriptStringEncode, and the three numbers are written as quoted
            // strings.
            printResult = string.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}", HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);
            // In a sync preview with print events requested, a finished print that was not
            // cancelled ends ClosedWait's wait just as closing the form would.
            if (isPreview && "sync".Equals(protocol) && usePrintEvent && !isPrintCancelButtonClicked)
                previewClosed = true;
        }

        private void ocx_PrintResult(object sender, _DCxviewer70uEvents_PrintResultEvent e)
        {
            // Depends on PrintFinishedEx having run first: the closing brace is cut off and
            // ResultEx appended, e.g. ..."Result":"0"} becomes ..."Result":"0", "ResultEx":"1"}.
            // If there is no JSON yet, the event changes nothing.
            if (printResult != null && printResult.Length > 0 && printResult.EndsWith("}"))
            {
                printResult = printResult.Remove(printResult.Length - 1);
                printResult = printResult + string.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
            }

        }

        private void ocx_PrintButtonFinished(object sender, _DCxviewer70uEvents_PrintButtonFinishedEvent e)
        {
            // Every button event overwrites the flag, so it is true only when the latest event was
            // the cancel button.
            isPrintCancelButtonClicked = e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED;
        }

        public void VisibleOcx(ExecuterRequestInfo req_data)
        {
            // Records the request's protocol and print-event choice for the close and print
            // handlers, then shows the control at the requested zoom, replacing the 100 set at
            // construction.
            protocol = req_data.Protocol;
            usePrintEvent = req_data.PreviewPrintEvent;
            isPreview = true;
            ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;

            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Blocks the calling thread, checking every 500 ms, until previewClosed is set; only the
        /// sync-protocol paths in the closing and print-finished handlers set it.
        /// </summary>
        public String ClosedWait()
        {
            String result = null;
            // Clearing first means only a print that finishes during this wait is reported.
            printResult = null;
            while (!previewClosed) System.Threading.Thread.Sleep(500);
            // Returns "PrintResult" followed by the JSON, e.g. "PrintResult{...}", or null if no
            // print finished before the preview closed.
            if (printResult != null)
                result = "PrintResult" + printResult;
            return result;
        }

        public bool IsLoaded()
        {
            return viewerLoaded;
        }

        public bool IsError()
        {
            // Also serves as the exit test of Run's polling loop.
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

        public String GetLastErrorMsg()
        {
            return ocx.GetLastErrorMsg();
        }

        public bool SaveAsTifFile(string filename)
        {
            // The five image saves differ only in the format code passed to SaveAsImagefile.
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

        public bool SaveAsXlsFile(string filename)
        {
            // The hide-detail Excel option is applied before each xls or xlsx save, so any Excel
            // option set earlier is overwritten.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }

        public bool SaveAsXlsxFile(string filename)
        {
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsxFile(filename);
        }

        public bool SaveAsHCellFile(string filename)
        {
            // Uses the xlsx save without setting the Excel option first, so whatever option was
            // last set stays in effect.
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
            // The control takes the byte order as an int: 1 for true, 0 for false.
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

        public void PrintTo()
        {
            // Same control call as CMPrint further down.
            ocx.CMPrint();
        }

        /// <summary>
        /// Waits in Run on the calling thread until a print result, printer info, or an error
        /// appears, polling every 500 ms. printerInfo and printResult are cleared after reading so
        /// the next call waits for the next print.
        /// </summary>
        public String GetPrinterInfo()
        {
            // The started thread runs the same polling loop. The caller then runs Run itself, so
            // this method returns as soon as the caller's own loop sees a result, whatever the
            // thread is doing.
            System.Threading.Thread thread = new System.Threading.Thread(Run);
            thread.Start();
            Run();
            String info = printerInfo;
            printerInfo = null;
            printResult = null;
            EngineLog.Debug("[Executer] Printer Info: " + info);
            return info;
        }

        /// <summary>
        /// Unlike GetPrinterInfo, this leaves printResult and printerInfo set, so repeated calls
        /// return at once with the same value until ClosedWait or GetPrinterInfo clears them.
        /// </summary>
        public String getPrintResult()
        {
            System.Threading.Thread thread = new System.Threading.Thread(Run);
            thread.Start();
            Run();
            EngineLog.Debug("[Executer] Printer Result: " + printResult);
            return printResult;
        }

        /// <summary>
        /// Loops in 500 ms steps and ends when either print field is non-null or IsError is true;
        /// only the control's print events set those fields, so without such an event or an error
        /// it keeps waiting.
        /// </summary>
        private void Run()
        {
            EngineLog.Debug("[Executer] Waiting Print Finished.");
            while (printResult == null && printerInfo == null && !IsError())
            {
                System.Threading.Thread.Sleep(500);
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

        public String GetVersionInfo()
        {
            // The version is read through GetLocalInfo with the key FileVersion.
            return ocx.GetLocalInfo("FileVersion", "");
        }

        public String SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2)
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

        public String GetLocalInfo(String iKeyName, String iKeyData)
        {
            return ocx.GetLocalInfo(iKeyName, iKeyData);
        }

        public void SetPrintInfo(String iPrnDrvName, short iNumCopy, short iOneBook, short iShowDlgLevel)
        {
            ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }

        public short SetPrnTray(short iTrayIndex, String iTrayName)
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

        public bool PrintDialogSimple(short iIndex, String maxNumCopy)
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

        public String GetReportInfo(String infokind)
        {
            return ocx.GetReportInfo(infokind);
        }
    }
}
