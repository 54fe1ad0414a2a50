/*
 * Adapts the RDVIEWER55JR ActiveX control to IOCXViewer and adds timing of the control's trace
 * events. The constructor builds an OCXContainer55jr, subscribes Trace to the control's RdOnTrace
 * event and hooks FormClosing. FileOpen stamps lastTraceTime and passes the configured timeout to
 * the control. Trace then measures the gap between successive events and writes error "16009" when
 * a gap exceeds ExecuterConfig.Timeout seconds. The preview flow matches OCXViewer50; many export
 * and print members throw System.Exception instead of reaching the control.
 */
using System;
using ExecuterUtility;
using AxRDVIEWER55JRLib;
using System.Windows.Forms;
using ExecuterLib.Receiver;
using System.Diagnostics;
using System.Threading;
using Weldetix.Common.JsonObject;

namespace ExecuterLib.Engine
{
    class OCXViewer55jr : IOCXViewer
    {
        /// <summary>
        /// Time of the last trace event or FileOpen, from which Trace measures each gap. Until
        /// FileOpen sets it, it holds default(DateTime), so a trace event arriving earlier sees a
        /// very long interval.
        /// </summary>
        private DateTime lastTraceTime;
        private AxRdviewer55jr ocx = null;
        /// <summary>
        /// Becomes true only after the container, the trace subscription and the closing hook are
        /// all in place.
        /// </summary>
        private bool viewerLoaded = false;
        /// <summary>
        /// Set by VisibleOcx; while false, closing the form has no effect on previewClosed or the
        /// process.
        /// </summary>
        private bool isPreview = false;
        /// <summary>
        /// Set by the closing handler during a sync preview and polled by ClosedWait.
        /// </summary>
        private bool previewClosed = false;
        /// <summary>
        /// Request protocol saved by VisibleOcx; only "sync" lets the process survive a closed
        /// preview.
        /// </summary>
        private string protocol = null;
        private OCXContainer55jr ocxcontainer = null;

        public OCXViewer55jr()
        {
            try
            {
                // The container builds and configures the control; ocx is taken from its public
                // field.
                ocxcontainer = new OCXContainer55jr();
                ocx = ocxcontainer.ocx;
                // Trace is subscribed before any file is opened, so every trace event the control
                // raises is timed.
                ocx.RdOnTrace += new _DRdviewer55jrEvents_RdOnTraceEventHandler(Trace);
                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);
                viewerLoaded = true;
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            }
            catch (System.Exception ex)
            {
                // Failures are rethrown as ExecuterException "16001" carrying only the message
                // text, not the original exception.
                throw new ExecuterException("16001", ex.Message);
            }
        }

        /// <summary>
        /// Runs on every close of the container form. During a preview with protocol "sync" it
        /// releases ClosedWait. Any other protocol, null included, kills the current process.
        /// </summary>
        private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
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
        /// The protocol and isPreview are stored before the control is shown, so the closing
        /// handler is ready if the form is closed at once; the request's zoom then replaces the
        /// default of 100.
        /// </summary>
        public void VisibleOcx(ExecuterRequestInfo req_data)
        {
            protocol = req_data.Protocol;
            isPreview = true;
            ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Sleeps in 500 ms steps until previewClosed is set, which only the closing handler does
        /// and only for a "sync" preview. It always returns null.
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

        /// <summary>
        /// Called for each RdOnTrace event. With Timeout 30, an event 45 s after the previous one
        /// gives TotalSeconds 45 &gt; 30, so error "16009" is written; an event 10 s later writes
        /// nothing. lastTraceTime is updated in both cases, so each check covers only the latest
        /// gap, not the time since FileOpen.
        /// </summary>
        public void Trace(Object iSender, AxRDVIEWER55JRLib._DRdviewer55jrEvents_RdOnTraceEvent iEventMessage)
        {
            // Subtracting the two tick counts and wrapping the result in a TimeSpan gives the
            // elapsed time, read as seconds below.
            TimeSpan interval = TimeSpan.FromTicks(DateTime.Now.Ticks - lastTraceTime.Ticks);
            if (interval.TotalSeconds > ExecuterConfig.Timeout)
            {
                RequestReceiver.WriteError("16009");
            }
            lastTraceTime = DateTime.Now;
        }

        public bool FileOpen(string filename, string parameter)
        {
            // Appends the timeout as a bracketed /rrdontrace option to the caller's parameter
            // string. With Timeout 30, "a=1" becomes "a=1 /rrdontrace [30]". A null parameter
            // becomes " /rrdontrace [30]", since string concatenation treats null as empty.
            parameter += " /rrdontrace [" + ExecuterConfig.Timeout + "]";
            // The timestamp is reset before the open, so the first trace event is measured from
            // the start of this open rather than from an earlier one.
            lastTraceTime = DateTime.Now;
            return ocx.FileOpen(filename, parameter);
        }
        /// <summary>
        /// Unsupported on this viewer: it throws a plain Exception instead of returning false.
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
            ocx.SetAppendReport(flag);
        }

        public bool IsError()
        {
            return ocx.IsError();
        }

        public string GetLastErrorMsg()
        {
            return ocx.GetLastErrorMsg();
        }

        /// <summary>
        /// TIF, BMP, GIF and JPG go through SaveAsImagefile with their FormatType code cast to
        /// short.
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

        /// <summary>
        /// The png, hwp and hml exports throw on this viewer.
        /// </summary>
        public bool SaveAsPngFile(string filename)
        {
            throw new Exception("'png' is unsupported export type.");
        }

        public bool SaveAsHwpFile(string filename)
        {
            throw new Exception("'hwp' is unsupported export type.");
        }

        public bool SaveAsHmlFile(string filename)
        {
            throw new Exception("'hml' is unsupported export type.");
        }

        public bool SaveAsXlsFile(string filename)
        {
            // The Excel option is set just before every xls save.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }

        public bool SaveAsXlsxFile(string filename)
        {
            throw new Exception("'xlsx' is unsupported export type.");
        }

        /// <summary>
        /// The HCell, xlsx, rtf, html, html5, mrx, mml and brl exports all throw here.
        /// </summary>
        public bool SaveAsHCellFile(string filename)
        {
            throw new Exception("'cell' is unsupported export type.");
        }

        /// <summary>
        /// The mrr, pdf, Word, ppt, emf and txt exports forward the file name and return the
        /// control's result.
        /// </summary>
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
            // The XML export passes an empty string as its second argument.
            return ocx.SaveAsXmlFile(filename, "");
        }

        public bool SaveAsRtfFile(string filename)
        {
            throw new Exception("'rtf' is unsupported export type.");
        }

        /// <summary>
        /// exportType reaches the control unchecked.
        /// </summary>
        public bool SaveAsOdfFile(string fileName, string exportType)
        {
            return ocx.SaveAsOdfFile(fileName, exportType);
        }

        /// <summary>
        /// Every HTML setting throws on this viewer, as does the HTML export below.
        /// </summary>
        public void SetHtmlPageInfo(int left, int top, int width, int height)
        {
            throw new Exception("'SetHtmlPageInfo()' is unsupported method.");
        }

        public void SetHtmlStyleMode(int htmlStyleMode)
        {
            throw new Exception("'SetHtmlStyleMode()' is unsupported method.");
        }

        public void SetHtmlExportMode(int htmlExportMode)
        {
            throw new Exception("'SetHtmlExportMode()' is unsupported method.");
        }

        public void SetHtmlCellMergeGaps(short htmlCellMergeGapsHorz, short htmlCellMergeGapsVert)
        {
			throw new Exception("'SetHtmlCellMergeGaps()' is unsupported method.");
        }

        public void SetHtmlAlignMode(int htmlAlignMode)
        {
            throw new Exception("'SetHtmlAlignMode()' is unsupported method.");
        }

        public bool SaveAsHtmlFile(string filename)
        {
			throw new Exception("'html' is unsupported export type.");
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
            // All fax arguments are forwarded unchanged.
            return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(Int16 width, Int16 height, Int16 x_dpi, Int16 y_dpi, bool byte_order)
        {
            // The bool byte order becomes the int the control takes: true gives 1 and false gives
            // 0.
            ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, (byte_order) ? 1 : 0);
        }

        public bool SaveAsBrlFile(string filename, string secretKey, int reserve1, string reserve2)
        {
			throw new Exception("'brl' is unsupported export type.");
        }

        public void SetRData(string data)
        {
            ocx.SetRData(data);
        }

        /// <summary>
        /// Same CMPrint call as the CMPrint method.
        /// </summary>
        public void PrintTo()
        {
            ocx.CMPrint();
        }

        /// <summary>
        /// Always null here, as is getPrintResult.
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
            // Passes an empty string to the control's FreeMemory.
            ocx.FreeMemory("");
        }

        /// <summary>
        /// Null or empty throws ExecuterException "16002"; any other value is accepted and nothing
        /// more is done.
        /// </summary>
        public void ApplyLicense(string licenseUrl)
        {
			if (string.IsNullOrEmpty(licenseUrl))
                throw new ExecuterException("16002", "Invalid license.");
        }

        /// <summary>
        /// Does nothing, like SetLicenseInfo below.
        /// </summary>
        public void SetTraceLevel(Int16 level)
        {
        }

        public void SetLicenseInfo(string licenseInfo)
        {
        }

        public bool WriteMmlDocument(string fileName, string parameter, string mmlFileName)
        {
			throw new Exception("'WriteMmlDocument()' is unsupported method.");
        }

        public string GetVersionInfo()
        {
            // Fixed tag naming this viewer type.
            return "RD55JR";
        }

        public string SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2)
        {
			throw new Exception("'SaveAsCertPdfFile()' is unsupported method.");
        }

        public int GetTotalPageNo()
        {
            return ocx.GetTotalPageNo();
        }

        public Int16 SendMailEx2(Int16 iMode, string iFrom, string iSubject, string iBody, string iTo, string iCC, string iBcc, string iAttachName)
        {
			throw new Exception("'SendMailEx2()' is unsupported method.");
        }

        /// <summary>
        /// Throws here, unlike on OCXViewer50.
        /// </summary>
        public string GetLocalInfo(string iKeyName, string iKeyData)
        {
			throw new Exception("'GetLocalInfo()' is unsupported method.");
        }

        public void SetPrintInfo(string iPrnDrvName, Int16 iNumCopy, Int16 iOneBook, Int16 iShowDlgLevel)
        {
            ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }

        /// <summary>
        /// Tray selection is unsupported and throws.
        /// </summary>
        public Int16 SetPrnTray(Int16 iTrayIndex, string iTrayName)
        {
			throw new Exception("'SetPrnTray()' is unsupported method.");
        }

        /// <summary>
        /// SetPrint through SetPrint4, SetPrintInfo, SetParameterEncrypt, SetKindOfParam,
        /// PrintDialog and DisableToolbar forward their arguments unchanged.
        /// </summary>
        public void SetPrint(Int16 iPageNum, Int16 iPageRange, Int16 iStartPage, Int16 iEndPage)
        {
            ocx.SetPrint(iPageNum, iPageRange, iStartPage, iEndPage);
        }

        public void SetPrint2(Int16 iPageSize, Int16 iPageType, int iPageFit, Int16 iPageZoom)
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

        public void SetParameterEncrypt(int iEncrypt)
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

        /// <summary>
        /// PrintDialogSimple, SetPrnPageList, SetPrintPage, CheckRDStatus, LoadFormFile,
        /// SetCellInfo and AppendTableColumn all throw on this viewer.
        /// </summary>
        public bool PrintDialogSimple(Int16 iIndex, string maxNumCopy)
        {
			throw new Exception("'PrintDialogSimple()' is unsupported method.");
        }

        public void SetPrnPageList(string iPageRange)
        {
			throw new Exception("'SetPrnPageList()' is unsupported method.");
        }

        public void SetPrintPage(Int16 iOpt, string iPart)
        {
            throw new Exception("'SetPrintPage()' is unsupported method.");
        }

        public bool CheckRDStatus()
        {
            throw new Exception("'CheckRDStatus()' is unsupported method.");
        }

        public bool LoadFormFile(string filename, string parameter)
        {
            throw new Exception("'LoadFormFile()' is unsupported method.");
        }

        public bool SetCellInfo(Int16 index, string title, string variable, string summarize, string command, string attribute, int option, string refField)
        {
            throw new Exception("'SetCellInfo()' is unsupported method.");
        }

        public bool AppendTableColumn(string objName, int width, Int16 option)
        {
            throw new Exception("'AppendTableColumn()' is unsupported method.");
        }

        /// <summary>
        /// GetReportInfo still forwards to the control and returns its answer.
        /// </summary>
        public string GetReportInfo(string infokind)
        {
            return ocx.GetReportInfo(infokind);
        }
    }
}
