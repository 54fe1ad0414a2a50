/*
 * Wraps a hosted ActiveX viewer control behind the IOCXViewer interface, taking the control from a
 * container form that it creates. Most members pass straight through to the control; the rest turn
 * control events into state that other methods read. Log and MML events are forwarded as formatted
 * text. Print events fill printerInfo and printResult, which GetPrinterInfo, getPrintResult and
 * ClosedWait poll every 500 ms. VisibleOcx must run before a preview is closed or printed, because
 * the closing and print handlers act on the protocol and print-event flag that it stores.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Web;

using ExecuterUtility;
using Weldetix.Common.JsonObject;

namespace ExecuterLib.Engine
{
    class OCXViewer60u : IOCXViewer
    {
        private AxCxviewer60ULib.AxCxviewer60u ocx = null;

        /// <summary>
        /// Set to true once construction has attached every handler; IsLoaded returns it.
        /// </summary>
        private bool viewerLoaded = false;
        private bool isPreview = false;
        /// <summary>
        /// Copied from the request in VisibleOcx; together with the "sync" protocol it lets a
        /// finished print end the ClosedWait loop.
        /// </summary>
        private bool usePrintEvent = false;
        /// <summary>
        /// Polled by ClosedWait; set when the preview form closes or when a print finishes under
        /// the sync protocol.
        /// </summary>
        private bool previewClosed = false;
        /// <summary>
        /// Updated by every print-button event; a cancel stops a finished print from ending the
        /// preview wait.
        /// </summary>
        private bool isPrintCancelButtonClicked = false;
        private String protocol = null;
		
		/// <summary>
		/// Pipe-joined printer name, driver, copies, pages and result from the last print-finished
		/// event; GetPrinterInfo reads it and then clears it.
		/// </summary>
		private String printerInfo = null;
		/// <summary>
		/// JSON text for the last print; null means no print has finished since the field was last
		/// cleared.
		/// </summary>
		private String printResult = null;

        OCXContainer60u ocxcontainer = null;

        public OCXViewer60u()
        {
            try
            {
                ocxcontainer = new OCXContainer60u();
                // The control comes from the container, so every handler below is attached to the
                // same instance that the container shows.
                ocx = ocxcontainer.ocx;
				
				// The handlers are attached before viewerLoaded is set, so a viewer that reports
				// loaded already forwards log, MML and print events.
				ocx.LogTrace += new AxCxviewer60ULib._DCxviewer60uEvents_LogTraceEventHandler(OnLogTrace);
				ocx.WriteMmlDocumentMsg += new AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlDocumentMsgEventHandler(OnWriteMmlDocumentMsg);
				ocx.WriteMmlFinished += new AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlFinishedEventHandler(OnWriteMmlFinished);
				ocx.WriteMmlHeadFinished += new AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlHeadFinishedEventHandler(OnWriteMmlHeadFinished);
				ocx.WriteMmlPageFinished += new AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlPageFinishedEventHandler(OnWriteMmlPageFinished);
				ocx.PrintFinishedEx += new AxCxviewer60ULib._DCxviewer60uEvents_PrintFinishedExEventHandler(OnPrintFinishedEx);
                ocx.PrintResult += new AxCxviewer60ULib._DCxviewer60uEvents_PrintResultEventHandler(OnPrintResult);
                ocx.PrintButtonFinished += new AxCxviewer60ULib._DCxviewer60uEvents_PrintButtonFinishedEventHandler(OnPrintButtonFinished);

                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);

                viewerLoaded = true;
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;

            }
            catch (Exception e)
            {
                // Any failure while creating the control or wiring its handlers comes out as an
                // ExecuterException with code 16001; only the original message is passed on.
                throw new ExecuterException("16001", e.Message);
            }
        }

        private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing a form that was never shown through VisibleOcx does nothing. Under "sync" it
            // releases the waiting ClosedWait loop; any other protocol value, including null, ends
            // the whole current process at once.
            if (isPreview)
            {
                if ("sync".Equals(protocol))
                    previewClosed = true;
                else
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
            }

        }
		
        private void OnLogTrace(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_LogTraceEvent e)
        {
            // Enum.ToObject does not check the value, so a level number with no named Level member
            // is still passed on as that number.
            EngineLog.Log("[Engine  ] " + e.szLogMessage, (ExecuterUtility.Level)Enum.ToObject(typeof(ExecuterUtility.Level), e.nLogLevel));
        }

        private void OnWriteMmlDocumentMsg(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlDocumentMsgEvent e)
        {
            // A document message is a four-digit, zero-padded type code followed by the raw MML
            // text; for example, a code of 1 with text "abc" gives "0001abc".
            String message = String.Format("{0:0000}{1}", (int)MmlNotifyType.MML_NOTIFY_DOCUMENT, e.szMMLString);
            MmlWriter.Write(message);
        }

        private void OnWriteMmlFinished(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlFinishedEvent e)
        {
            // Fixed-width record with the type code padded to 4 digits and the page count to 10; a
            // code of 2 with 12 pages gives "00020000000012".
            String message = String.Format("{0:0000}{1:0000000000}", (int)MmlNotifyType.MML_NOTIFY_FINISHED, e.mmlNumPage);
            MmlWriter.Write(message);
        }

        private void OnWriteMmlHeadFinished(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlHeadFinishedEvent e)
        {
            // The index is padded to 10 digits and each offset to 20, so with non-negative values
            // that fit, every head message is 4+10+20+20 = 54 characters wide.
            String message = String.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_HEAD, e.mmlDocIndex, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

        private void OnWriteMmlPageFinished(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_WriteMmlPageFinishedEvent e)
        {
            // The ";-000000000" section writes a negative page number as a minus sign plus nine
            // digits, so the field stays ten characters wide: -5 becomes "-000000005" and 5
            // becomes "0000000005".
            String message = String.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_PAGE, e.mmlPageNum, e.startOffset, e.endOffset);
            MmlWriter.Write(message);
        }

		private void OnPrintFinishedEx(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_PrintFinishedExEvent e) 
		{ 
            // Plain pipe-separated form; for example, printer P1, driver D1, 2 copies, 10 pages
            // and result 0 give "P1|D1|2|10|0".
            printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            // The printer and driver names are JavaScript-string-escaped, so quotes or backslashes
            // in them cannot break the JSON. The numeric fields are inserted as quoted strings.
            printResult = String.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}",
                HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);

            // A finished print ends the preview wait only for a preview opened under "sync" with
            // the print event enabled and not cancelled at the print button. In that case
            // ClosedWait can return without the window being closed.
            if (isPreview && "sync".Equals(protocol) && usePrintEvent && !isPrintCancelButtonClicked)
                previewClosed = true;
		}

		private void OnPrintResult(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_PrintResultEvent e) 
		{ 
            // This only extends a JSON object that the print-finished event has already built: the
            // closing brace is dropped and "ResultEx" is appended before it. A null printResult
            // is left as it is.
            if (printResult != null && printResult.Length > 0 && printResult.EndsWith("}"))
            {
                printResult = printResult.Remove(printResult.Length - 1);
                printResult += String.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
            }
		}

        private void OnPrintButtonFinished(Object sender, AxCxviewer60ULib._DCxviewer60uEvents_PrintButtonFinishedEvent e) 
		{ 
            // Each event overwrites the flag, so only the most recent button result counts.
            isPrintCancelButtonClicked = (e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED);
		}

        public void VisibleOcx(ExecuterRequestInfo req_data)
        {
            // These fields must be set before the form is shown, because its closing handler and
            // the print handlers read them.
            protocol = req_data.Protocol;
            usePrintEvent = req_data.PreviewPrintEvent;
            isPreview = true;
            ocx.Visible = true;
            // The requested zoom replaces the value of 100 set in the constructor.
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;

            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        public String ClosedWait()
        {
            String result = null;
            // Clearing the field first means that only a print finishing after this call is
            // reported.
            printResult = null;
            
            // Blocks the calling thread, checking every 500 ms, until the preview form closes or a
            // qualifying print finishes.
            while (!previewClosed)
                Thread.Sleep(500);

            // The result is "PrintResult" followed by the JSON, or null when no print finished
            // during the wait.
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
            // Also ends the polling loop in Run.
            return ocx.IsError();
        }

        public bool FileOpen(String filename, String parameter)
        {
            return ocx.FileOpen(filename, parameter);
        }

        public bool openMml(String mmlPath, String mmlParam)
        {
            // Always throws; opening MML is not available through this viewer, nor is
            // openMmlString below.
            throw new Exception("'openMml()' is unsupported method.");
        }

        public bool openMmlString(String mmlString, String mmlParam)
        {
            throw new Exception("'openMmlString()' is unsupported method.");
        }

        public void SetAppendReport(short flag)
        {
            ocx.SetAppendReport(flag);
        }

        public String GetLastErrorMsg()
        {
            return ocx.GetLastErrorMsg();
        }

        public bool SaveAsTifFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_TIF);
        }

        public bool SaveAsBmpFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_BMP);
        }

        public bool SaveAsGifFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_GIF);
        }

        public bool SaveAsJpgFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_JPG);
        }

        public bool SaveAsPngFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_PNG);
        }

        public bool SaveAsHwpFile(String filename)
        {
            return ocx.SaveAsHwpFile(filename);
        }

        public bool SaveAsHmlFile(String filename)
        {
            return ocx.SaveAsHmlFile(filename);
        }

        public bool SaveAsXlsFile(String filename)
        {
            // The Excel option is set just before each save, so every XLS export made here uses
            // it.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }

        public bool SaveAsXlsxFile(String filename)
        {
            // The same option is set before each XLSX save.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsxFile(filename);
        }

        public bool SaveAsHCellFile(String filename)
        {
            return ocx.SaveAsHCellFile(filename);
        }

        public bool SaveAsMrrFile(String filename)
        {
            return ocx.SaveAsMrrFile(filename);
        }

        public bool SaveAsPdfFile(String filename)
        {
            return ocx.SaveAsPdfFile(filename);
        }

        public bool SaveAsDocFile(String filename)
        {
            return ocx.SaveAsWordFile(filename);
        }

        public bool SaveAsPptFile(String filename)
        {
            return ocx.SaveAsPptFile(filename);
        }

        public bool SaveAsEmfFile(String filename)
        {
            return ocx.SaveAsEmfFile(filename);
        }

        public bool SaveAsTxtFile(String filename)
        {
            return ocx.SaveAsTxtFile(filename);
        }

        public bool SaveAsXmlFile(String filename)
        {
            // The XML, HTML, HTML5 and MML saves all pass an empty string as the second argument
            // of the control call.
            return ocx.SaveAsXmlFile(filename, "");
        }

        public bool SaveAsRtfFile(String filename)
        {
            return ocx.SaveAsRtfFile(filename);
        }

        public bool SaveAsOdfFile(String fileName, String exportType)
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

        public bool SaveAsHtmlFile(String filename)
        {
            return ocx.SaveAsHtmlFile(filename, "");
        }

        public bool SaveAsHtml5File(String filename)
        {
            return ocx.SaveAsHtml5File(filename, "");
        }

        public bool SaveAsMrxFile(String filename)
        {
            return ocx.SaveAsMrxFile(filename);
        }

        public bool SaveAsMmlFile(String filename)
        {
            return ocx.SaveAsMmlFile(filename, "");
        }

        public bool SaveAsFaxFormat(String filename, short format, short flag, short bpp, short reserved1, int reserved2)
        {
            return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(short width, short height, short x_dpi, short y_dpi, bool byte_order)
        {
            // The control takes the byte order as a number, so true is passed as 1 and false as 0.
            ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order?1:0);
        }

        public bool SaveAsBrlFile(String filename, String secretKey, int reserve1, String reserve2)
        {
            return ocx.SaveAsBrlFile(filename, secretKey, reserve1, reserve2);
        }

        public void SetRData(String data)
        {
            ocx.SetRData(data);
        }

        public void PrintTo()
        {
            // Makes the same control call as CMPrint.
            ocx.CMPrint();
        }

        public String GetPrinterInfo()
        {
            // The wait runs twice, once on a new thread and once on the caller's thread. The
            // method returns only after the caller's own Run loop ends.
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Start();
            Run();

            // Both fields are cleared once the info is read, so a later call waits for a new
            // print-finished event rather than returning the old printer info.
            String info = printerInfo;
            printerInfo = null;
            printResult = null;
            EngineLog.Debug("[Executer] Printer Info: " + info);
            return info;
        }

        public String getPrintResult()
        {
            // Unlike GetPrinterInfo, this leaves printResult set, so later calls return the same
            // JSON at once. When the loop ends because of IsError, or because printerInfo alone is
            // set, the returned value can be null.
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Start();
            Run();

            EngineLog.Debug("[Executer] Printer Result: " + printResult);
            return printResult;
        }

        private void Run()
        {
            EngineLog.Debug("[Executer] Waiting Print Finished.");
            // Stops as soon as either field is set or the control reports an error, checking every
            // 500 ms; with no print event and no error it never returns.
            while (printResult == null && printerInfo == null && !IsError())
            {
                Thread.Sleep(500);
            }
        }

        public void FreeMemory()
        {
            ocx.FreeMemory("");
        }

        public void ApplyLicense(String licenseUrl)
        {
            ocx.ApplyLicense(licenseUrl);
        }

        public void SetTraceLevel(short level)
        {
            ocx.SetTraceLevel(level);
        }

        public void SetLicenseInfo(String licenseInfo)
        {
            ocx.SetLicenseInfo(licenseInfo);
        }

        public bool WriteMmlDocument(String fileName, String parameter, String mmlFileName)
        {
            return ocx.WriteMmlDocument(fileName, parameter, mmlFileName);
        }

        public String GetVersionInfo()
        {
            // Reads the version from the control's GetLocalInfo under the "FileVersion" key.
            return ocx.GetLocalInfo("FileVersion", "");
        }

        public String SaveAsCertPdfFile(String pdfFileName, String mmlFileName, int reserved1, String reserved2)
        {
            return ocx.SaveAsCertPdfFile(pdfFileName, mmlFileName, reserved1, reserved2);
        }

        public int GetTotalPageNo()
        {
            return ocx.GetTotalPageNo();
        }

        public short SendMailEx2(short iMode, String iFrom, String iSubject, String iBody, String iTo, String iCC, String iBcc, String iAttachName)
        {
            return ocx.SendMailEx2(iMode, iFrom, iSubject, iBody, iTo, iCC, iBcc, iAttachName);
        }

        public String GetLocalInfo(string iKeyName, string iKeyData)
        {
            return ocx.GetLocalInfo(iKeyName,iKeyData);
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

        public void SetPrnPageList(String iPageRange)
        {
            ocx.SetPrnPageList(iPageRange);
        }

        public void SetPrintPage(short iOpt, String iPart)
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

        public string GetReportInfo(string infokind)
        {
            return ocx.GetReportInfo(infokind);
        }
    }
}
