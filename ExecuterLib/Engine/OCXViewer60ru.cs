/*
 * Wraps the AxCxviewer60ru ActiveX control, hosted in a hidden OCXContainer60ru, behind
 * IOCXViewer, mostly by passing each call straight to the control. The constructor wires the
 * control's events: log lines go to EngineLog, MML progress becomes fixed-width text for
 * MmlWriter, and print completion fills printerInfo and printResult. Preview runs on state shared
 * between calls and events: VisibleOcx records the request's protocol and shows the form, and
 * ClosedWait then polls until the form closing or a finished print sets previewClosed.
 * GetPrinterInfo and getPrintResult likewise poll until a print-finished event arrives or the
 * control reports an error.
 */
using System;
using System.Threading;
using System.Web;

using System.Windows.Forms;

using Weldetix.Common.JsonObject;
using ExecuterUtility;
namespace ExecuterLib.Engine
{
    internal class OCXViewer60ru : IOCXViewer
    {
        /// <summary>
        /// The control owned by ocxcontainer; every forwarding method below calls it directly.
        /// </summary>
        private AxCxviewer60ruLib.AxCxviewer60ru ocx = null;
        /// <summary>
        /// Set to true only at the end of a constructor run that raised no exception; IsLoaded
        /// reports it.
        /// </summary>
        private Boolean viewerLoaded = false;
        /// <summary>
        /// Becomes true once VisibleOcx shows the preview; only then do closing the form or a
        /// finished print affect previewClosed.
        /// </summary>
        private Boolean isPreview = false;
        /// <summary>
        /// Copied from the request's PreviewPrintEvent; when true, a finished print in a sync
        /// preview counts as closing the preview.
        /// </summary>
        private Boolean usePrintEvent = false;
        /// <summary>
        /// Polled by ClosedWait; set by the form closing or by a qualifying print finish.
        /// </summary>
        private Boolean previewClosed = false;
        /// <summary>
        /// True only while the last print-button event reported the cancel button; it keeps a
        /// cancelled print from closing a sync preview.
        /// </summary>
        private Boolean isPrintCancelButtonClicked = false;
        /// <summary>
        /// Request protocol recorded by VisibleOcx; the value "sync" selects waiting rather than
        /// ending the process when the preview closes.
        /// </summary>
        private String protocol = null;
        /// <summary>
        /// Pipe-joined summary of the last finished print; null means no print has finished since
        /// GetPrinterInfo last read and cleared it.
        /// </summary>
        private String printerInfo = null;
        /// <summary>
        /// JSON text of the last finished print, extended by ocx_PrintResult; ClosedWait resets it
        /// to null before waiting.
        /// </summary>
        private String printResult = null;

        /// <summary>
        /// Hidden form hosting ocx; its FormClosing event is how a preview ends.
        /// </summary>
        private OCXContainer60ru ocxcontainer = null;

        public OCXViewer60ru()
        {
            try
            {
                // The container builds and initializes the control, so ocx is taken from it rather
                // than created here.
                ocxcontainer = new OCXContainer60ru();
                ocx = ocxcontainer.ocx;

                // Handlers are attached before viewerLoaded is set, so a viewer that reports
                // loaded already forwards logs, MML notices and print results.
                ocx.LogTrace += new AxCxviewer60ruLib._DCxviewer60ruEvents_LogTraceEventHandler(ocx_LogTrace);
                ocx.WriteMmlDocumentMsg += new AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
                ocx.WriteMmlFinished += new AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
                ocx.WriteMmlHeadFinished += new AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
                ocx.WriteMmlPageFinished += new AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
                ocx.PrintFinishedEx += new AxCxviewer60ruLib._DCxviewer60ruEvents_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
                ocx.PrintResult += new AxCxviewer60ruLib._DCxviewer60ruEvents_PrintResultEventHandler(ocx_PrintResult);
                ocx.PrintButtonFinished += new AxCxviewer60ruLib._DCxviewer60ruEvents_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);

                ocxcontainer.FormClosing += new FormClosingEventHandler(OCXContainer_FormClosing);

                viewerLoaded = true;

                // Repeats the container's own settings; VisibleOcx later replaces ZoomRatio with
                // the request's value.
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;  // Off AutoAdjust
                ocx.ZoomRatio = 100; // Zoom Ratio 100%
            } catch(Exception ex) {
                // Any failure while building or wiring the control surfaces as ExecuterException
                // code 16001, carrying only the inner message.
                throw new ExecuterException("16001", ex.Message);
            }
        }

        /// <summary>
        /// Acts only during a preview: with protocol "sync" it lets ClosedWait return; with any
        /// other protocol, null included, it ends the whole process immediately.
        /// </summary>
        private void OCXContainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isPreview)
            {
                if ("sync".Equals(protocol))
                    previewClosed = true;
                else
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private void ocx_LogTrace(object sender, AxCxviewer60ruLib._DCxviewer60ruEvents_LogTraceEvent e)
        {
            // The control's numeric level is converted straight to the Level enum, so level n maps
            // to the Level member whose value is n.
            EngineLog.Log("[Engine  ] " + e.szLogMessage, (Level)Enum.ToObject(typeof(Level), e.nLogLevel));
        }

        private void ocx_WriteMmlDocumentMsg(object sender,
            AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlDocumentMsgEvent e)
        {
            // Each MML notice begins with the notify type padded to four digits, followed here by
            // the MML text as received.
            String message = String.Format("{0:0000}{1}",
                                           (int)MmlNotifyType.MML_NOTIFY_DOCUMENT,
                                           e.szMMLString);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlFinished(object sender,
            AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlFinishedEvent e)
        {
            // Page count padded to ten digits after the four-digit type: a count of 12 becomes
            // 0000000012.
            String message = String.Format("{0:0000}{1:0000000000}",
                                           (int)MmlNotifyType.MML_NOTIFY_FINISHED,
                                           e.mmlNumPage);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlHeadFinished(object sender,
            AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlHeadFinishedEvent e)
        {
            // Fixed-width record: four-digit type, ten-digit document index, then start and end
            // offsets padded to twenty digits each, so a reader can split it by position.
            String message = String.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}",
                                           (int)MmlNotifyType.MML_NOTIFY_HEAD,
                                           e.mmlDocIndex,
                                           e.startOffset,
                                           e.endOffset);
            MmlWriter.Write(message);
        }

        private void ocx_WriteMmlPageFinished(object sender,
            AxCxviewer60ruLib._DCxviewer60ruEvents_WriteMmlPageFinishedEvent e)
        {
            // The second section keeps negative page numbers at ten characters: -5 formats as
            // -000000005, and 7 as 0000000007.
            String message = String.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}",
                                           (int)MmlNotifyType.MML_NOTIFY_PAGE,
                                           e.mmlPageNum,
                                           e.startOffset,
                                           e.endOffset);
            MmlWriter.Write(message);
        }

        /// <summary>
        /// Runs for every finished print, preview or not; Run, GetPrinterInfo, getPrintResult and
        /// ClosedWait read the fields it sets.
        /// </summary>
        private void ocx_PrintFinishedEx(object sender, AxCxviewer60ruLib._DCxviewer60ruEvents_PrintFinishedExEvent e)
        {
            // printerInfo is the signal that Run polls on; printResult is the JSON form, with the
            // names escaped.
            printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            printResult = String.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}",
                                        HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);
            
            // Only a sync preview that asked for print events closes on printing, and not when the
            // last print-button event was the cancel button.
            if (isPreview && "sync".Equals(protocol) && usePrintEvent && !isPrintCancelButtonClicked)
                previewClosed = true;
        }

        private void ocx_PrintResult(object sender, AxCxviewer60ruLib._DCxviewer60ruEvents_PrintResultEvent e)
        {
            // The extra result is added only when a JSON object from ocx_PrintFinishedEx is
            // present; otherwise the value is dropped.
            if (printResult != null && printResult.Length > 0 && printResult.EndsWith("}"))
            {
                // Removing the final brace and writing it again after the new field turns
                // ..."Result":"1"} into ..."Result":"1", "ResultEx":"0"} when lRet is 0.
                printResult = printResult.Remove(printResult.Length - 1);
                printResult += String.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
            }
        }

        private void ocx_PrintButtonFinished(object sender, AxCxviewer60ruLib._DCxviewer60ruEvents_PrintButtonFinishedEvent e)
        {
            // Reassigned on every button event, so a later non-cancel event clears an earlier
            // cancel.
            this.isPrintCancelButtonClicked = (e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED);
        }

        /// <summary>
        /// Must run before ClosedWait: it records the protocol and print-event choice that the
        /// closing and print handlers test.
        /// </summary>
        public void VisibleOcx(ExecuterRequestInfo req_data)
        {
            protocol = req_data.Protocol;
            usePrintEvent = req_data.PreviewPrintEvent;
            isPreview = true;
            // The container left the control hidden; it is shown here, and the request's zoom
            // replaces the 100 set in the constructor.
            ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            // The container marshals this call to the window's own thread and shows the form
            // there.
            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Blocks the caller, checking every 500 ms with no time limit, until the preview is marked
        /// closed; outside the sync protocol, closing ends the process instead, so the wait never
        /// returns.
        /// </summary>
        public String ClosedWait()
        {
            String result = null;
            // Cleared first so that only a print finishing during this wait is reported.
            printResult = null;

            while (!previewClosed)
            {
                Thread.Sleep(500);
            }

            // Result is the text PrintResult followed by the JSON object, or null when no print
            // finished during the wait.
            if (printResult != null)
                result = "PrintResult" + printResult;

            return result;
        }

        public Boolean IsLoaded()
        {
            return viewerLoaded;
        }

        public Boolean IsError()
        {
            return ocx.IsError();
        }

        public Boolean FileOpen(String filename, String parameter)
        {
            return ocx.FileOpen(filename, parameter);
        }

        public Boolean openMml(String mmlPath, String mmlParam)
        {
            // Always throws, whatever the arguments.
            throw new Exception("'openMml()' is unsupported method.");
        }

        public Boolean openMmlString(String mmlString, String mmlParam)
        {
            throw new Exception("'openMmlString()' is unsupported method.");
        }

        public void SetAppendReport(Int16 flag)
        {
            ocx.SetAppendReport(flag);   
        }

        public String GetLastErrorMsg()
        {
            return ocx.GetLastErrorMsg();
        }

        public Boolean SaveAsTifFile(String filename)
        {
            // All the image formats share one control call, told apart by the FormatType code.
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_TIF);
        }

        public Boolean SaveAsBmpFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_BMP);
        }

        public Boolean SaveAsGifFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_GIF);
        }

        public Boolean SaveAsJpgFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_JPG);
        }

        public Boolean SaveAsPngFile(String filename)
        {
            return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_PNG);
        }

        public Boolean SaveAsHwpFile(String filename)
        {
            return ocx.SaveAsHwpFile(filename);
        }

        public Boolean SaveAsHmlFile(String filename)
        {
            return ocx.SaveAsHmlFile(filename);
        }

        public Boolean SaveAsXlsFile(String filename)
        {
            // The Excel option is set again before each save, so every xls export uses
            // TYPE_EXCEL_HIDE_DETAIL whatever was set before.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }

        public Boolean SaveAsXlsxFile(String filename)
        {
            // Same as for xls: the option is reapplied right before this save.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsxFile(filename);
        }

        public Boolean SaveAsHCellFile(String filename)
        {
            return ocx.SaveAsHCellFile(filename);
        }

        public Boolean SaveAsMrrFile(String filename)
        {
            return ocx.SaveAsMrrFile(filename);
        }

        public Boolean SaveAsPdfFile(String filename)
        {
            return ocx.SaveAsPdfFile(filename);
        }

        public Boolean SaveAsDocFile(String filename)
        {
            return ocx.SaveAsWordFile(filename);
        }

        public Boolean SaveAsPptFile(String filename)
        {
            return ocx.SaveAsPptFile(filename);
        }

        public Boolean SaveAsEmfFile(String filename)
        {
            return ocx.SaveAsEmfFile(filename);
        }

        public Boolean SaveAsTxtFile(String filename)
        {
            return ocx.SaveAsTxtFile(filename);
        }

        public Boolean SaveAsXmlFile(String filename)
        {
            return ocx.SaveAsXmlFile(filename, "");
        }

        public Boolean SaveAsRtfFile(String filename)
        {
            return ocx.SaveAsRtfFile(filename);
        }

        public Boolean SaveAsOdfFile(String fileName, String exportType)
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

        public Boolean SaveAsHtmlFile(String filename)
        {
            return ocx.SaveAsHtmlFile(filename, "");
        }

        public Boolean SaveAsHtml5File(String filename)
        {
            return ocx.SaveAsHtml5File(filename, "");
        }

        public Boolean SaveAsMrxFile(String filename)
        {
            return ocx.SaveAsMrxFile(filename);
        }

        public Boolean SaveAsMmlFile(String filename)
        {
            return ocx.SaveAsMmlFile(filename, "");
        }

        public Boolean SaveAsFaxFormat(String filename, short format,
                                       short flag, short bpp,
                                       short reserved1, int reserved2)
        {
            // Cxviewer70.dll 'SaveAsFaxFormat(uuid={DC51EFD9-1823-4FD3-B8B1-EC0A7B46187F})'
            // SaveAsFaxFormat( szFileName, ImageFormat, TiffCompressType, nBitsPerPixel, nSaveOption, lSaveHeight )

            return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(short width, short height,
            short x_dpi, short y_dpi, Boolean byte_order)
        {
            // The control takes the byte-order flag as a number: true is passed as 1, false as 0.
            ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order ? 1 : 0);
        }

        public Boolean SaveAsBrlFile(String filename, String secretKey, int reserve1, String reserve2)
        {
            // SaveAsBrlFile(szFileName As String, szSecretKey As String, lReserved1 As Long, szReserved2 As String) As Boolean
            return ocx.SaveAsBrlFile(filename, secretKey, reserve1, reserve2);
        }

        public void SetRData(String data)
        {
            ocx.SetRData(data);
        }

        public void PrintTo()
        {
            // Same control call as CMPrint; the outcome arrives later through the print events
            // handled above.
            ocx.CMPrint();
        }

        #region Function - getPrinterInfo()

        public String GetPrinterInfo()
        {
            // Run is started on a new thread and also called here, so this call returns only once
            // a print has finished or the control reports an error.
            Thread thread = new Thread(Run);
            thread.Start();
            Run();

            String info = this.printerInfo;
            // Clearing it makes the next call wait for another print rather than return this
            // summary again at once.
            this.printerInfo = null;

            EngineLog.Debug("[Executer] Printer Info: " + info);
            return info;
        }

        /// <summary>
        /// Waits the same way but leaves printerInfo set, so after an earlier finished print it
        /// returns at once; the JSON may include ResultEx if ocx_PrintResult has already run.
        /// </summary>
        public String getPrintResult()
        {
            Thread thread = new Thread(Run);
            thread.Start();
            Run();

            EngineLog.Debug("[Executer] Printer Result: " + this.printResult);

            return this.printResult;
        }

        private void Run()
        {
            EngineLog.Debug("[Executer] Waiting Print Finished.");
            // Polls every 500 ms with no time limit; an error from the control also ends the wait,
            // in which case printerInfo may still be null.
            while (this.printerInfo == null && !ocx.IsError())
            {
                Thread.Sleep(500);
            }
        }
        #endregion

        public void FreeMemory()
        {
            ocx.FreeMemory("");
        }

        public void ApplyLicense(String licenseUrl)
        {
            ocx.ApplyLicense(licenseUrl);
        }

        public void SetTraceLevel(Int16 level)
        {
            ocx.SetTraceLevel(level);
        }

        public void SetLicenseInfo(String licenseInfo)
        {
            ocx.SetLicenseInfo(licenseInfo);
        }

        public Boolean WriteMmlDocument(String fileName, String parameter, String mmlFileName)
        {
            return ocx.WriteMmlDocument(fileName, parameter, mmlFileName);
        }

        public String GetVersionInfo()
        {
            // The version is read from the control's local info under the FileVersion key.
            return ocx.GetLocalInfo("FileVersion", "");
        }

        public String SaveAsCertPdfFile(String pdfFileName, String mmlFileName, int reserved1, String reserved2)
        {
            // 암호화된 PDF 파일을 생성한다.
            // OCX Info: _DCxviewer60ruEvents_Event SaveAsCertPdfFile(szPdfFileName As String, szMmlFileName As String, lReserved1 As Integer, szReserved2 As String) As String
            // lReserved1: 예약 영역.
            // szReserved2: 연속인쇄일 경우 시리얼 번호 자리수 (예: "6", "8") 설정.
            return ocx.SaveAsCertPdfFile(pdfFileName, mmlFileName, reserved1, reserved2);
        }

        public int GetTotalPageNo()
        {
            // OCX Info: _DCxviewer60ruEvents_Event GetTotalPageNo() As Integer
            return ocx.GetTotalPageNo();
        }
		
		public Int16 SendMailEx2(Int16 iMode, String iFrom, String iSubject, String iBody, 
                                String iTo, String iCC, String iBcc, String iAttachName)
        {
            // Arguments pass through unchanged, and the control's Int16 status code is returned as
            // is.
            return ocx.SendMailEx2(iMode, iFrom, iSubject, iBody, iTo, iCC, iBcc, iAttachName);
        }

        public String GetLocalInfo(String iKeyName, String iKeyData)
        {
            return ocx.GetLocalInfo(iKeyName, iKeyData);   
        }

        public void SetPrintInfo(String iPrnDrvName, Int16 iNumCopy, Int16 iOneBook,
                                    Int16 iShowDlgLevel)
        {
            // Print settings go straight to the control and take effect on later print calls such
            // as CMPrint.
            ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }

        public Int16 SetPrnTray(Int16 iTrayIndex, String iTrayName)
        {
            return ocx.SetPrnTray(iTrayIndex, iTrayName);
        }

        public void SetPrint(Int16 iPageNum, Int16 iPageRange, Int16 iStartPage, Int16 iEndPage)
        {
            ocx.SetPrint(iPageNum, iPageRange, iStartPage, iEndPage);
        }

        public void SetPrint2(Int16 iPageSize, Int16 iPageType, Int32 iPageFit, Int16 iPageZoom)
        {
            ocx.SetPrint2(iPageSize, iPageType, iPageFit, iPageZoom);
        }

        public void SetPrint3(Int16 iPrintOption)
        {
            ocx.SetPrint3(iPrintOption);
        }

        public void SetPrint4(Int16 iBlackWhite, Int16 iCenter, Int16 iBothPrint)
        {
            ocx.SetPrint4(iBlackWhite, iCenter, iBothPrint);
        }

        public void CMPrint()
        {
            ocx.CMPrint();
        }

        public void SetParameterEncrypt(Int32 iEncrypt)
        {
            ocx.SetParameterEncrypt(iEncrypt);
        }

        public void SetKindOfParam(Int16 iOpt)
        {
            ocx.SetKindOfParam(iOpt);
        }

        public void PrintDialog()
        {
            ocx.PrintDialog();
        }

        public void DisableToolbar(Int16 iIndex)
        {
            ocx.DisableToolbar(iIndex);
        }

        public Boolean PrintDialogSimple(Int16 iIndex, String maxNumCopy)
        {
            return ocx.PrintDialogSimple(iIndex, maxNumCopy);
        }

        public void SetPrnPageList(String iPageRange)
        {
            ocx.SetPrnPageList(iPageRange);
        }

        public void SetPrintPage(Int16 iOpt, String iPart)
        {
            ocx.SetPrintPage(iOpt, iPart);
        }

        #region Function - 양식지 기능 / 6.0.7 Update
        /* 1) 양식지 정보 확인 */
        public Boolean CheckRDStatus()
        {
            return ocx.CheckRDStatus();
        }

        /* 2) 양식지 로드 */
        public Boolean LoadFormFile(String filename, String parameter)
        {
            return ocx.LoadFormFile(filename, parameter);
        }

        /* 3) 양식지 셀 매핑 */
        public Boolean SetCellInfo(Int16 index, String title, String variable,
             String summarize, String command, String attribute, Int32 option, String refField)
        {
            // Every argument is handed to the control unchanged, and its success flag is returned.
            return ocx.SetCellInfo(index, title, variable, summarize, command, attribute, option, refField);
        }

        /* 4) 테이블 컬럼 추가 */
        public Boolean AppendTableColumn(String objName, Int32 width, Int16 option)
        {
            return ocx.AppendTableColumn(objName, width, option);
        }

        /* 5) 양식지 정보 확인 */
        public String GetReportInfo(String infokind)
        {
            return ocx.GetReportInfo(infokind);
        }
        #endregion
    }
}
