/*
 * Wraps the AxCxviewer60 ActiveX control, hosted in an OCXContainer60 form, behind IOCXViewer. The
 * constructor creates the container and subscribes to the control's events, and most methods then
 * forward straight to the control. MML events become fixed-width text records handed to MmlWriter.
 * Print events fill printerInfo and printResult, which GetPrinterInfo and getPrintResult poll
 * every 500 ms. Closing the preview form in sync mode sets previewClosed, which ClosedWait polls;
 * under any other protocol, closing ends the process.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Weldetix.Common.JsonObject;
using ExecuterLib.Parser;
using System.Windows.Forms;
using ExecuterUtility;

namespace ExecuterLib.Engine
{
    class OCXViewer60 : IOCXViewer
    {
        /// <summary>
        /// Taken from the container rather than created here, so the container's form shows this
        /// same control instance.
        /// </summary>
        private AxCxviewer60Lib.AxCxviewer60 ocx = null;
        private bool viewerLoaded = false;
        private bool isPreview = false;
        private bool usePrintEvent = false;
        /// <summary>
        /// Written by UI event handlers (form closing, print finished) and read by the polling loop
        /// in ClosedWait. Nothing here sets it back to false.
        /// </summary>
        private bool previewClosed = false;
        /// <summary>
        /// Holds only the outcome of the latest PrintButtonFinished event; while true, a finished
        /// print does not close the preview.
        /// </summary>
        private bool isPrintCancelButtonClicked = false;
        /// <summary>
        /// Copied from the request in VisibleOcx. Only the exact string sync selects the
        /// flag-and-wait close path, so a null protocol takes the process-ending path.
        /// </summary>
        private string protocol = null;
        /// <summary>
        /// Pipe-separated print summary, for example Printer|Driver|2|5|1 for two copies of five
        /// pages with result 1; once non-null it ends the Run wait.
        /// </summary>
        private string printerInfo = null;
        /// <summary>
        /// JSON text built in PrintFinishedEx and extended by PrintResult. ClosedWait clears it on
        /// entry, and GetPrinterInfo clears it after reading.
        /// </summary>
        private string printResult = null;
        private OCXContainer60 ocxcontainer = null;

        public OCXViewer60()
        {
            try
            {
                // Container creation and every event subscription sit in one try block. Any
                // failure therefore surfaces as an ExecuterException with code 16001 and the
                // original message, and no half-wired viewer is returned.
                ocxcontainer = new OCXContainer60();
                ocx = ocxcontainer.ocx;
                ocx.LogTrace+=new AxCxviewer60Lib._DCxviewer60Events_LogTraceEventHandler(ocx_LogTrace);
                ocx.WriteMmlDocumentMsg+=new AxCxviewer60Lib._DCxviewer60Events_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
                ocx.WriteMmlFinished+=new AxCxviewer60Lib._DCxviewer60Events_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
                ocx.WriteMmlHeadFinished+=new AxCxviewer60Lib._DCxviewer60Events_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
                ocx.WriteMmlPageFinished+=new AxCxviewer60Lib._DCxviewer60Events_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
                ocx.PrintFinishedEx+=new AxCxviewer60Lib._DCxviewer60Events_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
                ocx.PrintResult+=new AxCxviewer60Lib._DCxviewer60Events_PrintResultEventHandler(ocx_PrintResult);
                ocx.PrintButtonFinished+=new AxCxviewer60Lib._DCxviewer60Events_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);
                ocxcontainer.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(ocxcontainer_FormClosing);
                // Reached only when all wiring succeeded; a failure throws out of the constructor,
                // so every constructed instance reports IsLoaded true.
                viewerLoaded = true;
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            }
            catch (Exception e)
            {
                throw new ExecuterException("16001", e.Message);
            }
        }

        private void ocxcontainer_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // In sync mode this only lets ClosedWait return. The event is not cancelled, so the
            // form still closes.
            if ("sync".Equals(protocol))
                previewClosed = true;
            else // async mode - original behavior.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private void ocx_LogTrace(object sender, AxCxviewer60Lib._DCxviewer60Events_LogTraceEvent e)
        {
            // The numeric level is converted straight into Level. Enum.ToObject accepts values
            // with no named member, so an unknown level is still passed on.
            EngineLog.Log("[Engine  ] " + e.szLogMessage, (Level) Enum.ToObject(typeof(Level), e.nLogLevel));
        }
        private void ocx_WriteMmlDocumentMsg(object sender, AxCxviewer60Lib._DCxviewer60Events_WriteMmlDocumentMsgEvent e)
        {
            // The record is a four-digit type code followed by the raw MML text; a code of 7 would
            // give the prefix 0007.
            String message = String.Format("{0:0000}{1}", (int)DOCUMENTTYPE.MML_WriteMmlDocumentMsg, e.szMMLString);
            MmlWriter.Write(message);
        }
        private void ocx_WriteMmlFinished(object sender, AxCxviewer60Lib._DCxviewer60Events_WriteMmlFinishedEvent e)
        {
            // The type code is followed by the page count padded to ten digits; 12 pages gives
            // 0000000012 after the code.
            String message = String.Format("{0:0000}{1:0000000000}", (int)DOCUMENTTYPE.MML_WriteMmlFinished, e.mmlNumPage);
            MmlWriter.Write(message);
        }
        private void ocx_WriteMmlHeadFinished(object sender, AxCxviewer60Lib._DCxviewer60Events_WriteMmlHeadFinishedEvent e)
        {
            // Fixed layout: a 4-digit code, a 10-digit document index, then start and end offsets
            // padded to 20 digits each. That makes 54 characters when every value is non-negative
            // and fits its width.
            String message = String.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)DOCUMENTTYPE.MML_WriteMmlHeadFinished, e.mmlDocIndex, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }
        private void ocx_WriteMmlPageFinished(object sender, AxCxviewer60Lib._DCxviewer60Events_WriteMmlPageFinishedEvent e)
        {
            // The page number has its own negative section so that -5 is written as -000000005 and
            // keeps ten characters, just as 5 gives 0000000005.
            String message = String.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)DOCUMENTTYPE.MML_WriteMmlPageFinished, e.mmlPageNum, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }
        private void ocx_PrintFinishedEx(object sender, AxCxviewer60Lib._DCxviewer60Events_PrintFinishedExEvent e)
        {
            // Both fields are set here. Setting either one ends the Run() wait loop. The names are
            // escaped for the JSON text.
            this.printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            // The three numbers go in as quoted strings, so two copies appear as "NumCopy":"2".
            this.printResult = string.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}", HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);
            // Closing here needs all four conditions: preview shown, sync protocol,
            // PreviewPrintEvent requested, and a last print button event that was not a cancel.
            if(this.isPreview && "sync".Equals(protocol) && this.usePrintEvent && !isPrintCancelButtonClicked) // preview 일 경우하면, Print finish 이벤트가 발생하는 경우 공문 프리뷰 모드를 종료한다.
                previewClosed = true;
        }
        void ocx_PrintResult(object sender, AxCxviewer60Lib._DCxviewer60Events_PrintResultEvent e)
        {
            // Once PrintFinishedEx has filled printResult, this drops the closing brace and adds a
            // ResultEx field to the JSON text; before that it does nothing.
            if(this.printResult != null && this.printResult.Length > 0 && this.printResult.EndsWith("}"))
            {
                this.printResult = this.printResult.Remove(this.printResult.Length - 1);
                // For example, text ending in "Result":"1"} becomes "Result":"1", "ResultEx":"0"}
                // when lRet is 0.
                this.printResult += string.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
            }
        }
        void ocx_PrintButtonFinished(object sender, AxCxviewer60Lib._DCxviewer60Events_PrintButtonFinishedEvent e)
        {
            // Recomputed on every event, so a later non-cancel button event clears the flag again.
            isPrintCancelButtonClicked = e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED;
        }

        /// <summary>
        /// In sync mode this must run before ClosedWait, because protocol and usePrintEvent are set
        /// only here.
        /// </summary>
        public void VisibleOcx(ExecuterRequestInfo req_data)
        {
            this.protocol = req_data.Protocol;
            this.usePrintEvent = req_data.PreviewPrintEvent;
            isPreview = true;
            this.ocx.Visible = true;
            // Replaces the zoom of 100 set in the constructor with the request's value.
            this.ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            this.ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        public string ClosedWait()
        {
            string result = null;
            // Cleared first so that only a print result produced while waiting is returned.
            printResult = null;
            // Polls every 500 ms with no timeout. It returns only after previewClosed is set,
            // either by the form closing or by a qualifying print finish.
            while (true)
            {
                if (this.previewClosed) {
                    break;
                }
                System.Threading.Thread.Sleep(500);
            }
            if (null != printResult)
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
            // This viewer offers no MML open; callers get a plain Exception rather than false.
            throw new Exception("'openMml()' is unsupported method.");
        }

        public bool openMmlString(string mmlString, string mmlParam)
        {
            throw new Exception("'openMmlString()' is unsupported method.");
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
            // The Excel option is set right before each Excel save, for both xls and xlsx.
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
            return ocx.SaveAsHCellFile(filename);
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
            // The control takes byte order as an integer: true becomes 1 and false becomes 0.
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
            // Makes the same control call as CMPrint.
            ocx.CMPrint();
        }

        public string GetPrinterInfo()
        {
            // The calling thread blocks in its own Run call until a print field is set or the
            // control reports an error.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(Run));
            thread.Start();
            Run();
            string info = this.printerInfo;
            // printerInfo and printResult are cleared once printerInfo is read, so the next call
            // waits for a new print.
            this.printerInfo = null;
            this.printResult = null;
            return info;
        }

        public string getPrintResult()
        {
            // Print Result Event
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(Run));
            thread.Start();
            Run();
            EngineLog.Debug("[Executer] Printer Result: " + this.printResult);
            return this.printResult;
        }

        private void Run()
        {
            EngineLog.Debug("[Executer] Waiting Print Finished.");
            // Ends when either field is non-null or the control is in error. IsError is asked of
            // the control on every pass, and there is no timeout.
            while (this.printResult == null && this.printerInfo == null && !this.IsError())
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

        public string GetVersionInfo()
        {
            // The version comes from the control's local info under the FileVersion key.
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

        /////// 프린트 옵션 관련 메소드
        public void SetPrintInfo(string iPrnDrvName, short iNumCopy, short iOneBook, short iShowDlgLevel)
        {
            // Print settings go to the control unchanged, with no range checks on this side.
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
            // The print-finished handlers fill printerInfo and printResult, which GetPrinterInfo
            // and getPrintResult wait for.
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

        public bool CheckRDStatus()
        {
            return ocx.CheckRDStatus();
        }

        /// <summary>
        /// Xreport Merge Method
        /// </summary>
        public bool LoadFormFile(string filename, string parameter)
        {
            return ocx.LoadFormFile(filename, parameter);
        }

        public bool SetCellInfo(short index, string title, string variable, string summarize, string command, string attribute, int option, string refField)
        {
            // The control's success flag is returned unchanged; nothing is validated here.
            return ocx.SetCellInfo(index, title, variable, summarize, command, attribute, option, refField);
        }

        public bool AppendTableColumn(string objName, int width, short option)
        {
            return ocx.AppendTableColumn(objName, width, option);
        }

        public string GetReportInfo(string infokind)
        {
            // Returns whatever text the control reports for the requested info kind.
            return ocx.GetReportInfo(infokind);
        }
    }
}
