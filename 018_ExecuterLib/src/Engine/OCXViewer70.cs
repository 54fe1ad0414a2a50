using System;
using System.Windows.Forms;
using AxCxviewer70Lib;
using Common;
using Weldetix.Common.JsonObject;
using ExecuterUtility;

namespace ExecuterLib.Engine
{
    /// <summary>
    /// Same wrapper for the non-"u" control. It also forwards form-sign events, but it keeps no
    /// JSON print result and has no print-event or cancel tracking.
    /// </summary>
    class OCXViewer70 : IOCXViewer
    {
        private AxCxviewer70 ocx = null;

        private bool viewerLoaded = false;
        private bool isPreview = false;
        private bool previewClosed = false;
        private string protocol = null;
        private string printerInfo = null;

        private OCXContainer70 ocxcontainer = null;

        #region Viewer 초기화

        /// <summary>
        /// Builds the hidden container and attaches handlers. Any failure is rethrown as
        /// ExecuterException code 16001.
        /// </summary>
        public OCXViewer70()
        {
            try
            {
                ocxcontainer = new OCXContainer70();
                ocx = ocxcontainer.ocx;
                ocx.FormSign += new _DCxviewer70Events_FormSignEventHandler(ocx_FormSign);
                ocx.WriteMmlDocumentMsg += new _DCxviewer70Events_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
                ocx.WriteMmlFinished += new _DCxviewer70Events_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
                ocx.WriteMmlHeadFinished += new _DCxviewer70Events_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
                ocx.WriteMmlPageFinished += new _DCxviewer70Events_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
                ocx.PrintFinishedEx += new _DCxviewer70Events_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
                ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);

                viewerLoaded = true;
                ocx.AutoAdjust = 0;
                ocx.ZoomRatio = 100;
            }
            catch (Exception e)
            {
                throw new ExecuterException("16001", e.Message);
            }
        }
        #endregion
        #region control 이벤트 함수

        /// <summary>
        /// The "sync" protocol releases ClosedWait. Any other protocol ends the whole process when
        /// the preview closes.
        /// </summary>
        private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isPreview)
            {
                if ("sync".Equals(protocol))
                    previewClosed = true;
                else
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private void ocx_FormSign(object sender, _DCxviewer70Events_FormSignEvent e)
        {
            // Passes the signing user straight to FormSignListener.
            FormSignListener.FormSign(e.szUser);
        }

        private void ocx_WriteMmlDocumentMsg(object sender, _DCxviewer70Events_WriteMmlDocumentMsgEvent e)
        {
            // The MML records use the same layout as the other wrapper: a four-digit type code (1
            // to 4) and fixed-width numeric fields.
            string mmlmsg = string.Format("{0:0000}{1}", 1, e.szMMLString);
            MmlWriter.Write(mmlmsg);
        }

        private void ocx_WriteMmlFinished(object sender, _DCxviewer70Events_WriteMmlFinishedEvent e)
        {
            string finish = string.Format("{0:0000}{1:0000000000}", 2, e.mmlNumPage);
            MmlWriter.Write(finish);
        }

        private void ocx_WriteMmlHeadFinished(object sender, _DCxviewer70Events_WriteMmlHeadFinishedEvent e)
        {
            string head = string.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", 3, e.mmlDocIndex, e.startOffset, e.endOffset);
            MmlWriter.Write(head);
        }

        private void ocx_WriteMmlPageFinished(object sender, _DCxviewer70Events_WriteMmlPageFinishedEvent e)
        {
            // For negative page numbers, the sign takes one digit's place, so the field stays 10
            // characters wide.
            string body = string.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", 4, e.mmlPageNum, e.startOffset, e.endOffset);
            MmlWriter.Write(body);
        }

        private void ocx_PrintFinishedEx(object sender, _DCxviewer70Events_PrintFinishedExEvent e)
        {
            // Pipe-joined printer, driver, copies, pages and result. It is read and cleared by
            // GetPrinterInfo.
            printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
            // In a synchronous preview, any finished print ends ClosedWait, even if the window is
            // still open.
            if (isPreview && protocol != null)
                if ("sync".Equals(protocol))
            previewClosed = true;
        }
        #endregion
        #region 공개 함수
        public void VisibleOcx(ExecuterRequestInfo req_data)
        {
            protocol = req_data.Protocol;
            isPreview = true;
            ocx.Visible = true;
            ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;

            
            ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

        /// <summary>
        /// Polls every 500 ms until the preview closes or a print finishes; it returns nothing.
        /// </summary>
        public void ClosedWait()
        {
            while (!previewClosed)
            {
                System.Threading.Thread.Sleep(500);
            }
        }

        public bool IsLoaded()
        {
            return viewerLoaded;
        }

        public bool IsError()
        {
            // The control returns an int here; only 1 counts as an error.
            int ret = ocx.IsError();
            if (ret == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool FileOpen(string filename, string parameter)
        {
            return ocx.FileOpen(filename,parameter);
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
            // Image format codes are 0 TIF, 1 BMP, 2 GIF, 3 JPG, 4 PNG.
            return ocx.SaveAsImagefile(filename, 0);
        }

        public bool SaveAsBmpFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, 1);
        }

        public bool SaveAsGifFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, 2);
        }

        public bool SaveAsJpgFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, 3);
        }

        public bool SaveAsPngFile(string filename)
        {
            return ocx.SaveAsImagefile(filename, 4);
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
            // The Excel option is forced to 1 before each XLS or XLSX save.
            ocx.SetSaveExcelOption(1);
            return ocx.SaveAsXlsFile(filename);
        }

        public bool SaveAsXlsxFile(string filename)
        {
            ocx.SetSaveExcelOption(1);
            return ocx.SaveAsXlsxFile(filename);
        }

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
            string parameter = "";
            return ocx.SaveAsXmlFile(filename, parameter);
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
            String parameter = "";
            return ocx.SaveAsHtmlFile(filename, parameter);
        }

        public bool SaveAsHtml5File(string filename)
        {
            String parameter = "";
            return ocx.SaveAsHtml5File(filename, parameter);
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
            ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, (short)(byte_order?1:0));
        }

        public bool SaveAsBrlFile(string filename, String secretKey, int reserve1, string reserve2)
        {
            return ocx.SaveAsBrlFile(filename, secretKey, reserve1, reserve2);
        }

        public void SetRData(string data)
        {
            ocx.SetRData(data);
        }

        public void PrintTo()
        {
            ocx.CMPrint();
        }

        /// <summary>
        /// Blocks the caller in Run until printerInfo is set or the control reports an error, then
        /// clears printerInfo for the next print.
        /// </summary>
        public String GetPrinterInfo()
        {
            System.Threading.Thread PrintChecker = new System.Threading.Thread(Run);
            PrintChecker.Start();
            Run();
            String result = printerInfo;
            printerInfo = null;
            EngineLog.Debug("[Executer] Printer Info: " + result);
            return result;
        }

        private void Run()
        {
            EngineLog.Debug("[Executer] Waiting Print Finished.");
            // Only printerInfo or an error ends the wait; there is no timeout.
            while (printerInfo == null && !IsError())
            {
                System.Threading.Thread.Sleep(500);
            }
        }

        public void FreeMemory()
        {
            ocx.FreeMemory();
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

        public void SetFormFile(string filename)
        {
            ocx.SetFormFile(filename);
        }

        public void AppendForm()
        {
            ocx.AppendForm();
        }

        public void WriteRData()
        {
            ocx.WriteRData();
        }

        public void SetDrapFunction(short enable, string prefix, string postfix)
        {
            ocx.SetDrapFunction(enable, prefix, postfix);
        }

        public void SetAllSecure(int options, string password)
        {
            ocx.SetAllSecure(options, password);
        }

        public bool WriteMmlDocument(string fileName, string parameter, string mmlFileName)
        {
            return ocx.WriteMmlDocument(fileName, parameter, mmlFileName);
        }

        public String GetVersionInfo()
        {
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
        #endregion
    }
}
