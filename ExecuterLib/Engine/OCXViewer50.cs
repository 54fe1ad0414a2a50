/*
 * Adapts the RDVIEWER50 ActiveX control to IOCXViewer. The constructor builds an OCXContainer50,
 * takes its control and hooks the form's FormClosing event. Most members then forward straight to
 * the control, a few return fixed values or do nothing, and the rest throw System.Exception naming
 * the method or export type. VisibleOcx, the closing handler and ClosedWait share preview state.
 * VisibleOcx records the protocol; closing the form then either releases a waiting ClosedWait when
 * the protocol is "sync" or ends the whole process.
 */
using System;
using ExecuterUtility;
using AxRDVIEWER50Lib;
using System.Windows.Forms;
using ExecuterLib.Receiver;
using System.Diagnostics;
using System.Threading;
using Weldetix.Common.JsonObject;

namespace ExecuterLib.Engine
{
    class OCXViewer50 : IOCXViewer
    {
        private AxRdviewer50 ocx = null;
        /// <summary>
        /// Set to true only once the constructor has got past creating the container and hooking
        /// its closing event.
        /// </summary>
        private bool viewerLoaded = false;
        /// <summary>
        /// Stays false until VisibleOcx runs; while it is false, closing the container form neither
        /// sets previewClosed nor ends the process.
        /// </summary>
        private bool isPreview = false;
        /// <summary>
        /// Written by the FormClosing handler and polled by ClosedWait every 500 ms.
        /// </summary>
        private bool previewClosed = false;
        /// <summary>
        /// Protocol of the request that opened the preview; only the exact value "sync" keeps the
        /// process alive when the form closes.
        /// </summary>
        private string protocol = null;
        private OCXContainer50 ocxcontainer = null;

        public OCXViewer50()
        {
            try
            {
                // Creating the container also creates and configures the hosted control, so ocx is
                // taken from it rather than built here.
                ocxcontainer = new OCXContainer50();
                ocx = ocxcontainer.ocx;
                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);
                viewerLoaded = true;
                // Auto-adjust and zoom are set again on the control the container already
                // configured, giving a zoom of 100 until VisibleOcx applies the requested ratio.
                ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
                ocx.ZoomRatio = 100;
            }
            catch (System.Exception ex)
            {
                // Any failure while building the viewer is rethrown as ExecuterException with code
                // "16001", carrying the original exception.
                throw new ExecuterException("16001", ex);
            }
        }

        /// <summary>
        /// Runs whenever the container form closes. After VisibleOcx with protocol "sync", closing
        /// sets previewClosed and ClosedWait returns. With any other protocol, null included since
        /// "sync".Equals(null) is false, the current process is killed at once.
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
        /// Protocol and isPreview are stored before the control is shown, so the closing handler
        /// already knows how to react if the form is closed straight away. The request's zoom ratio
        /// replaces the 100 set at construction, and the preview options then go to the container.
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
        /// Blocks the calling thread, checking every 500 ms, until the closing handler sets
        /// previewClosed. That only happens for a "sync" preview, so this belongs after VisibleOcx
        /// with that protocol. It always returns null.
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
        /// Forwards unchanged; the result is the control's own success flag.
        /// </summary>
        public bool FileOpen(string filename, string parameter)
        {
            return ocx.FileOpen(filename, parameter);
        }
        /// <summary>
        /// Unsupported on this viewer: it throws a plain Exception rather than returning false, as
        /// do openMmlString below and the other unsupported members.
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
        /// Image exports all go through SaveAsImagefile and differ only in the FormatType code cast
        /// to short.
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

        public bool SaveAsXlsFile(string filename)
        {
            // The Excel option is set on the control just before the save, on every call.
            ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
            return ocx.SaveAsXlsFile(filename);
        }

        public bool SaveAsXlsxFile(string filename)
        {
            // Only the xls export is available here; xlsx throws.
            throw new Exception("'xlsx' is unsupported export type.");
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
            // The XML export is called with an empty string as its second argument.
            return ocx.SaveAsXmlFile(filename, "");
        }

        public bool SaveAsRtfFile(string filename)
        {
            return ocx.SaveAsRtfFile(filename);
        }

        /// <summary>
        /// exportType is handed to the control as is, with no check here.
        /// </summary>
        public bool SaveAsOdfFile(string fileName, string exportType)
        {
            return ocx.SaveAsOdfFile(fileName, exportType);
        }

        /// <summary>
        /// The HTML setters forward their values unchanged; this class neither checks nor stores
        /// them.
        /// </summary>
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
            // Like the XML export, the HTML export gets an empty second argument.
            return ocx.SaveAsHtmlFile(filename, "");
        }

        /// <summary>
        /// The html5, mrx, mml and brl exports throw instead of calling the control.
        /// </summary>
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
            return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
        }

        public void SetSaveTiffOption(Int16 width, Int16 height, Int16 x_dpi, Int16 y_dpi, bool byte_order)
        {
            // The control takes byte order as an int, so true becomes 1 and false becomes 0.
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
        /// Prints through the same CMPrint call as the CMPrint method below.
        /// </summary>
        public void PrintTo()
        {
            ocx.CMPrint();
        }

        /// <summary>
        /// No printer information is gathered; callers always get null, as they do from
        /// getPrintResult.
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
            // Frees the control's memory, passing an empty string argument.
            ocx.FreeMemory("");
        }

        /// <summary>
        /// Only checks that a license URL was given: null or empty throws ExecuterException
        /// "16002", and any other value is accepted with nothing further done.
        /// </summary>
        public void ApplyLicense(string licenseUrl)
        {
            if (string.IsNullOrEmpty(licenseUrl))
                throw new ExecuterException("16002", "Invalid license.");
        }

        /// <summary>
        /// Accepted for the interface but does nothing, like SetLicenseInfo below.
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
            // Fixed tag naming this viewer type; the control is not asked.
            return "RD50";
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
        /// Forwarded to the control here, whereas OCXViewer55jr throws for this call.
        /// </summary>
        public string GetLocalInfo(string iKeyName, string iKeyData)
        {
            return ocx.GetLocalInfo(iKeyName, iKeyData);
        }

        public void SetPrintInfo(string iPrnDrvName, Int16 iNumCopy, Int16 iOneBook, Int16 iShowDlgLevel)
        {
            ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
        }

        /// <summary>
        /// Returns the control's own Int16 result for the tray selection.
        /// </summary>
        public Int16 SetPrnTray(Int16 iTrayIndex, string iTrayName)
        {
            return ocx.SetPrnTray(iTrayIndex, iTrayName);
        }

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
        /// maxNumCopy is passed to the control as a string, exactly as received.
        /// </summary>
        public bool PrintDialogSimple(Int16 iIndex, string maxNumCopy)
        {
            return ocx.PrintDialogSimple(iIndex, maxNumCopy);
        }

        public void SetPrnPageList(string iPageRange)
        {
            ocx.SetPrnPageList(iPageRange);
        }

        /// <summary>
        /// Unsupported on this viewer; it throws.
        /// </summary>
        public void SetPrintPage(Int16 iOpt, string iPart)
        {
			throw new Exception("'SetPrintPage()' is unsupported method.");
        }

        public bool CheckRDStatus()
        {
            return ocx.CheckRDStatus();
        }

        /// <summary>
        /// LoadFormFile, SetCellInfo, AppendTableColumn and GetReportInfo forward to the control
        /// and return its result.
        /// </summary>
        public bool LoadFormFile(string filename, string parameter)
        {
            return ocx.LoadFormFile(filename, parameter);
        }

        public bool SetCellInfo(Int16 index, string title, string variable, string summarize, string command, string attribute, int option, string refField)
        {
            return ocx.SetCellInfo(index, title, variable, summarize, command, attribute, option, refField);
        }

        public bool AppendTableColumn(string objName, int width, Int16 option)
        {
            return ocx.AppendTableColumn(objName, width, option);
        }

        public string GetReportInfo(string infokind)
        {
            return ocx.GetReportInfo(infokind);
        }
    }
}
