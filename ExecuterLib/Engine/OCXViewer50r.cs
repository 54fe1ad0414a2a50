/*
 * Adapts the ActiveX viewer hosted in OCXContainer50r to IOCXViewer; most members forward straight
 * to the control, while exports and features it lacks throw plain exceptions. The constructor
 * builds the container, hooks the control's trace event and the form's closing event, and turns
 * any failure into ExecuterException "16001". FileOpen appends a trace option carrying the
 * configured timeout and stamps lastTraceTime, and each trace event then compares the gap since
 * the previous one with that timeout, reporting "16009" when it is exceeded. For preview,
 * VisibleOcx records the protocol; closing the form then either flags previewClosed for "sync",
 * which ClosedWait polls, or kills the process.
 */
using ExecuterLib;
using Weldetix.Common.JsonObject;
using ExecuterLib.Receiver;
using ExecuterUtility;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace ExecuterLib.Engine
{
    internal class OCXViewer50r : IOCXViewer
    {
        /// <summary>
        /// Time of the last trace event or of the last FileOpen; Trace measures silence from this
        /// value.
        /// </summary>
        DateTime lastTraceTime;
        private AxRDVIEWER50RLib.AxRdviewer50r ocx = null;
        bool viewerLoaded = false;
        /// <summary>
        /// Set only by VisibleOcx; while false, closing the container form has no effect here.
        /// </summary>
        bool isPreview = false;
        /// <summary>
        /// Written by the form's closing handler and polled by ClosedWait, which is how a
        /// synchronous preview learns the window was closed.
        /// </summary>
        bool previewClosed = false;
        /// <summary>
        /// Copied from the request in VisibleOcx and compared with "sync" when the preview form
        /// closes.
        /// </summary>
        string protocol = null;
        OCXContainer50r ocxcontainer = null;

        public OCXViewer50r()
        {
            try
            {
                ocxcontainer = new OCXContainer50r();
                ocx = ocxcontainer.ocx;
                // Every trace event from the control resets the timeout clock in Trace, so the
                // control keeps signalling while it works.
                ocx.RdOnTrace += new AxRDVIEWER50RLib._DRdviewer50rEvents_RdOnTraceEventHandler(Trace);
                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);
                // Set only after the container and both handlers are in place; if anything before
                // this throws, the constructor fails, so an existing instance always reports
                // loaded.
                viewerLoaded = true;
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            }
            catch (Exception e)
            {
                // Any failure while creating or wiring the control surfaces to callers as this
                // single error code, with the original exception kept as the inner one.
                throw new ExecuterException("16001", e);
            }
        }

        /// <summary>
        /// Closing matters only once a preview is shown: for the "sync" protocol the waiting
        /// ClosedWait is released, and for any other protocol the whole process is ended at once,
        /// with no further cleanup in this class.
        /// </summary>
        void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isPreview)
            {
                if ("sync".Equals(protocol))
                    previewClosed = true;
                else
                    Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Protocol and the preview flag are set before the form is shown, so a close event after
        /// this point already sees them.
        /// </summary>
        public void VisibleOcx(ExecuterRequestInfo req_data)
        {
            protocol = req_data.Protocol;
            isPreview = true;
            ocx.Visible = true;
            // The request's zoom replaces the 100 set at construction, just for this preview.
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Blocks the calling thread, checking twice a second, until the form has been closed under
        /// the "sync" protocol; it always returns null. Only the closing handler sets the flag, so
        /// for other protocols this loop ends only when that handler kills the process.
        /// </summary>
        public string ClosedWait()
        {
            while (!previewClosed)
                Thread.Sleep(500);
            return null;
        }

        public bool IsLoaded()
        {
            return viewerLoaded;
        }

        public void Trace(object iSender, AxRDVIEWER50RLib._DRdviewer50rEvents_RdOnTraceEvent iEventMessage)
        {
            // Gap in ticks since the previous event. Example: with Timeout 30 and events 45 s
            // apart, TotalSeconds is 45, above 30, so the error is written; a gap of exactly 30 s
            // is not reported. Before any FileOpen the field still holds DateTime.MinValue, so the
            // first event would see a huge gap.
            TimeSpan interval = TimeSpan.FromTicks(DateTime.Now.Ticks - lastTraceTime.Ticks);
            if (interval.TotalSeconds > ExecuterConfig.Timeout)
            {
                // The error is only reported here; the clock is still reset below and the viewer
                // keeps running.
                RequestReceiver.WriteError("16009");
            }
            // Resetting after the check makes each event measure only the gap to the one before
            // it.
            lastTraceTime = DateTime.Now;
        }

        public bool FileOpen(string filename, string parameter)
        {
            // The timeout is passed to the control inside its open parameters. Example: parameter
            // "" with Timeout 30 becomes " /rrdontrace [30]"; a null parameter gives the same
            // result, since concatenating null adds nothing.
            parameter += " /rrdontrace [" + ExecuterConfig.Timeout + "]";
            // Stamped before opening so the first trace event measures from the start of this open
            // rather than from an older one.
            lastTraceTime = System.DateTime.Now;
            return this.ocx.FileOpen(filename, parameter);
        }


        /// <summary>
        /// Unsupported members here throw a plain Exception, not ExecuterException, so handlers
        /// catching only ExecuterException will not catch them.
        /// </summary>
        public bool openMml(string mmlPath, string mmlParam)
        {
            throw new Exception("'openMml()' is unsupported method.");
        }

        public bool openMmlString(string mmlString, string mmlParam)
        {
            throw new Exception("'openMmlString()' is unsupported method.");
        }

        public void SetAppendReport(Int16 flag)
        {
            this.ocx.SetAppendReport(flag);
        }
        public bool IsError()
        {
            return this.ocx.IsError();
        }

        public string GetLastErrorMsg()
        {
            return this.ocx.GetLastErrorMsg();
        }

        /// <summary>
        /// The five image exports share one control call and differ only in the format code passed.
        /// </summary>
        public bool SaveAsTifFile(string filename)
        {
            return this.ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_TIF);
        }

        public bool SaveAsBmpFile(string filename)
        {
            return this.ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_BMP);
        }

        public bool SaveAsGifFile(string filename)
        {
            return this.ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_GIF);
        }

        public bool SaveAsJpgFile(string filename)
        {
            return this.ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_JPG);
        }

        public bool SaveAsPngFile(string filename)
        {
            return this.ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_PNG);
        }

        public bool SaveAsHwpFile(string filename)
        {
            return this.ocx.SaveAsHwpFile(filename);
        }

        public bool SaveAsHmlFile(string filename)
        {
            return this.ocx.SaveAsHmlFile(filename);
        }

        public bool SaveAsXlsFile(string filename)
        {
            // The Excel option is set immediately before each save, so every XLS export from this
            // class uses it.
            this.ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return this.ocx.SaveAsXlsFile(filename);
        }

        /// <summary>
        /// The xlsx, cell, html5, mrx, mml and brl exports are refused by this variant with a plain
        /// Exception naming the type.
        /// </summary>
        public bool SaveAsXlsxFile(string filename)
        {
            throw new Exception("'xlsx' is unsupported export type.");
        }

        public bool SaveAsHCellFile(string filename)
        {
            throw new Exception("'cell' is unsupported export type.");
        }

        public bool SaveAsMrrFile(string filename)
        {
            return this.ocx.SaveAsMrrFile(filename);
        }

        public bool SaveAsPdfFile(string filename)
        {
            return this.ocx.SaveAsPdfFile(filename);
        }

        public bool SaveAsDocFile(string filename)
        {
            return this.ocx.SaveAsWordFile(filename);
        }

        public bool SaveAsPptFile(string filename)
        {
            return this.ocx.SaveAsPptFile(filename);
        }

        public bool SaveAsEmfFile(string filename)
        {
            return this.ocx.SaveAsEmfFile(filename);
        }

        public bool SaveAsTxtFile(string filename)
        {
            return this.ocx.SaveAsTxtFile(filename);
        }

        public bool SaveAsXmlFile(string filename)
        {
            return this.ocx.SaveAsXmlFile(filename, "");
        }

        public bool SaveAsRtfFile(string filename)
        {
            return this.ocx.SaveAsRtfFile(filename);
        }

        public bool SaveAsOdfFile(string fileName, string exportType)
        {
            return this.ocx.SaveAsOdfFile(fileName, exportType);
        }

        /// <summary>
        /// The HTML setters only pass layout and style options to the control; they take effect for
        /// a later SaveAsHtmlFile.
        /// </summary>
        public void SetHtmlPageInfo(int left, int top, int width, int height)
        {
            this.ocx.SetHtmlPageInfo(left, top, width, height);
        }

        public void SetHtmlStyleMode(int htmlStyleMode)
        {
            this.ocx.SetHtmlStyleMode(htmlStyleMode);
        }

        public void SetHtmlExportMode(int htmlExportMode)
        {
            this.ocx.SetHtmlExportMode(htmlExportMode);
        }

        public void SetHtmlCellMergeGaps(Int16 htmlCellMergeGapsHorz, Int16 htmlCellMergeGapsVert)
        {
            this.ocx.SetHtmlCellMergeGaps(htmlCellMergeGapsHorz, htmlCellMergeGapsVert);
        }

        public void SetHtmlAlignMode(int htmlAlignMode)
        {
            this.ocx.SetHtmlAlignMode(htmlAlignMode);
        }

        public bool SaveAsHtmlFile(string filename)
        {
            return this.ocx.SaveAsHtmlFile(filename, "");
        }

        public bool SaveAsHtml5File(string filename)
        {
            throw new Exception("'html5' is unsupported export type.");
        }

        public bool SaveAsMrxFile(string filename)
        {
            throw new Exception("'mrx' is unsupported export type.");
        }

        public bool SaveAsMmlFile(string filename)
        {
            throw new Exception("'mml' is unsupported export type.");
        }

        public bool SaveAsFaxFormat(string filename, Int16 format, Int16 flag, Int16 bpp, Int16 reserved1, int reserved2)
        {
            return this.ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(Int16 width, Int16 height, Int16 x_dpi, Int16 y_dpi, bool byte_order)
        {
            // The control expects an integer flag for byte order, so true is passed as 1 and false
            // as 0.
            this.ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order ? 1 : 0);
        }

        public bool SaveAsBrlFile(string filename, string secretKey, int reserve1, string reserve2)
        {
            throw new Exception("'brl' is unsupported export type.");
        }

        public void SetRData(string data)
        {
            this.ocx.SetRData(data);
        }

        /// <summary>
        /// Prints the same way as CMPrint, with no options set of its own; print settings must be
        /// made through the SetPrint calls first.
        /// </summary>
        public void PrintTo()
        {
            this.ocx.CMPrint();
        }

        /// <summary>
        /// This variant gives no printer details or print result; both queries always return null.
        /// </summary>
        public string GetPrinterInfo()
        {
            return null;
        }

        public string getPrintResult()
        {
            return null;
        }

        public void FreeMemory()
        {
            this.ocx.FreeMemory("");
        }

        /// <summary>
        /// Only checks that a license value was given: null or empty throws "16002", anything else
        /// is accepted and not used further.
        /// </summary>
        public void ApplyLicense(string licenseUrl)
        {
            if(string.IsNullOrEmpty(licenseUrl))
                throw new ExecuterException("16002", "Invalid license.");
        }

        /// <summary>
        /// Accepted to satisfy the interface but ignored; trace behaviour depends only on the
        /// timeout passed in FileOpen.
        /// </summary>
        public void SetTraceLevel(Int16 level)
        {
        }

        /// <summary>
        /// Ignored; licensing here is limited to the check in ApplyLicense.
        /// </summary>
        public void SetLicenseInfo(string licenseInfo)
        {
        }

        public bool WriteMmlDocument(string fileName, string parameter, string mmlFileName)
        {
            throw new Exception("'WriteMmlDocument()' is unsupported method.");
        }

        /// <summary>
        /// A fixed tag naming this viewer variant, not a version read from the control.
        /// </summary>
        public string GetVersionInfo()
        {
            return "RD50R";
        }

        public string SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2)
        {
            throw new Exception("'SaveAsCertPdfFile()' is unsupported method.");
        }

        /// <summary>
        /// Forwarded to the control; the count reflects whatever report was last opened or loaded.
        /// </summary>
        public int GetTotalPageNo()
        {
            return this.ocx.GetTotalPageNo();
        }

        public short SendMailEx2(Int16 iMode, string iFrom, string iSubject, string iBody, string iTo, string iCC, string iBcc, string iAttachName)
        {
            throw new Exception("'SendMailEx2()' is unsupported method.");
        }

        public string GetLocalInfo(string iKeyName, string iKeyData)
        {
            return this.ocx.GetLocalInfo(iKeyName, iKeyData);
        }

        /// <summary>
        /// Printer, copies and dialog level are stored in the control before printing; they apply
        /// when CMPrint or PrintTo runs afterwards.
        /// </summary>
        public void SetPrintInfo(string iPrnDrvName, Int16 iNumCopy, Int16 iOneBook, Int16 iShowDlgLevel)
        {
            this.ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }

        public short SetPrnTray(Int16 iTrayIndex, string iTrayName)
        {
            return this.ocx.SetPrnTray(iTrayIndex, iTrayName);
        }

        /// <summary>
        /// Page range settings work the same way: set here, used by the next print call.
        /// </summary>
        public void SetPrint(Int16 iPageNum, Int16 iPageRange, Int16 iStartPage, Int16 iEndPage)
        {
            this.ocx.SetPrint(iPageNum, iPageRange, iStartPage, iEndPage);
        }

        public void SetPrint2(Int16 iPageSize, Int16 iPageType, int iPageFit, Int16 iPageZoom)
        {
            this.ocx.SetPrint2(iPageSize, iPageType, iPageFit, iPageZoom);
        }

        public void SetPrint3(short iPrintOption)
        {
            this.ocx.SetPrint3(iPrintOption);
        }
        public void SetPrint4(Int16 iBlackWhite, Int16 iCenter, Int16 iBothPrint)
        {
            this.ocx.SetPrint4(iBlackWhite, iCenter, iBothPrint);
        }

        public void CMPrint()
        {
            this.ocx.CMPrint();
        }

        public void SetParameterEncrypt(int iEncrypt)
        {
            this.ocx.SetParameterEncrypt(iEncrypt);
        }

        public void SetKindOfParam(Int16 iOpt)
        {
            this.ocx.SetKindOfParam(iOpt);
        }

        public void PrintDialog()
        {
            this.ocx.PrintDialog();
        }

        public void DisableToolbar(Int16 iIndex)
        {
            this.ocx.DisableToolbar(iIndex);
        }

        public bool PrintDialogSimple(Int16 iIndex, string maxNumCopy)
        {
            return this.ocx.PrintDialogSimple(iIndex, maxNumCopy);
        }

        public void SetPrnPageList(string iPageRange)
        {
            this.ocx.SetPrnPageList(iPageRange);
        }

        /// <summary>
        /// Single-page selection is not offered by this variant; SetPrnPageList is the forwarded
        /// way to limit printed pages.
        /// </summary>
        public void SetPrintPage(Int16 iOpt, string iPart)
        {
            throw new Exception("'SetPrintPage()' is unsupported method.");
        }

        public bool CheckRDStatus()
        {
            return this.ocx.CheckRDStatus();
        }

        /// <summary>
        /// Unlike FileOpen, this adds no trace option and does not reset lastTraceTime, so the
        /// trace timeout is not set up by this path.
        /// </summary>
        public bool LoadFormFile(string filename, string parameter)
        {
            return this.ocx.LoadFormFile(filename, parameter);
        }

        public bool SetCellInfo(short index, string title, string variable, string summarize, string command, string attribute, int option, string refField)
        {
            return this.ocx.SetCellInfo(index, title, variable, summarize, command, attribute, option, refField);
        }

        public bool AppendTableColumn(string objName, int width, short option)
        {
            return this.ocx.AppendTableColumn(objName, width, option);
        }

        /// <summary>
        /// Passes the requested info kind through unchanged and returns the control's answer as is.
        /// </summary>
        public string GetReportInfo(string infokind)
        {
            return this.ocx.GetReportInfo(infokind);
        }
    }
}
