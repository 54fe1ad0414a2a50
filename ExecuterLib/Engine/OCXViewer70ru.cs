/*
 * Wraps an ActiveX report viewer control hosted in a container form, forwarding most calls
 * straight to the control and turning its callbacks into log lines, MML notification records and
 * print results. The constructor builds the container, subscribes to the control's events and
 * marks the viewer loaded. VisibleOcx must run before a preview is shown, because it sets the
 * protocol, print-event and preview flags that the form-closing and print-finished handlers read.
 * Print outcomes travel through the printerInfo and printResult fields: event handlers fill them,
 * while ClosedWait, GetPrinterInfo and getPrintResult poll every 500 ms until they change.
 */
namespace ExecuterLib.Engine
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Web;
	using System.Windows.Forms;
	using ExecuterUtility;
	using Weldetix.Common.JsonObject;

	/// <summary>
	/// xview7.0 Ocx
	/// </summary>
	internal class OCXViewer70ru : IOCXViewer
	{
		/// <summary>
		/// The control instance is taken from the container, so the form and this wrapper share one
		/// control, and every public method below forwards to it.
		/// </summary>
		private AxCxviewer70ruLib.AxCxviewer70ru ocx = null;
		/// <summary>
		/// Becomes true after all event handlers are attached in the constructor; IsLoaded reports
		/// it.
		/// </summary>
		private bool viewerLoaded = false;
		/// <summary>
		/// isPreview, usePrintEvent and protocol stay at their defaults until VisibleOcx sets them,
		/// so the closing and print handlers do nothing special outside a preview.
		/// </summary>
		private bool isPreview = false;
		private bool usePrintEvent = false;
		/// <summary>
		/// Set by the closing handler under the sync protocol or by the print-finished handler;
		/// ClosedWait spins until it is true.
		/// </summary>
		private bool previewClosed = false;
		/// <summary>
		/// Holds whether the latest print-button event was the cancel button; a cancel keeps a sync
		/// preview open after printing.
		/// </summary>
		private bool isPrintCancelButtonClicked = false;
		private string protocol = null;
		/// <summary>
		/// printerInfo and printResult both stay null until a print finishes, which is exactly what
		/// the polling loops in Run and ClosedWait test.
		/// </summary>
		private string printerInfo = null;
		private string printResult = null;
		private OCXContainer70ru ocxcontainer = null;

		public OCXViewer70ru()
		{
			try 
			{
				ocxcontainer = new OCXContainer70ru();
				ocx = ocxcontainer.ocx;

				// Handlers are attached before viewerLoaded is set, so a viewer reported as loaded
				// already has every callback in place.
				ocx.LogTrace += new AxCxviewer70ruLib._DCxviewer70ruEvents_LogTraceEventHandler(ocx_LogTrace);
				ocx.WriteMmlDocumentMsg += new AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
				ocx.WriteMmlFinished += new AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
				ocx.WriteMmlHeadFinished += new AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
				ocx.WriteMmlPageFinished += new AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
				ocx.PrintFinishedEx += new AxCxviewer70ruLib._DCxviewer70ruEvents_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
				ocx.PrintResult += new AxCxviewer70ruLib._DCxviewer70ruEvents_PrintResultEventHandler(ocx_PrintResult);
				ocx.PrintButtonFinished += new AxCxviewer70ruLib._DCxviewer70ruEvents_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);
				
				ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);

				viewerLoaded = true;

				// Auto adjust is off and zoom starts at 100; VisibleOcx later replaces the zoom
				// with the preview option's ratio.
				ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
				ocx.ZoomRatio = 100;
			} 
			catch (Exception ex) 
			{
				// Any failure, whether creating the container, reaching the control or wiring
				// events, surfaces as an ExecuterException with code 16001 carrying the original
				// message.
				throw new ExecuterException("16001", ex.Message);
			}
		}

		/// <summary>
		/// Only a preview reacts to closing. Under the sync protocol it releases ClosedWait by
		/// setting previewClosed; under any other protocol the current process is killed at once,
		/// so no code after the close runs.
		/// </summary>
		private void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (isPreview) 
			{
				if ("sync".Equals(protocol)) 
				{
					previewClosed = true;
				} 
				else 
				{
					System.Diagnostics.Process.GetCurrentProcess().Kill();
				}
			}
		}

		#region [Event]
		private void ocx_LogTrace(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_LogTraceEvent e) 
		{
			// The control's numeric log level is cast straight into the Level enum; Enum.ToObject
			// does not check that the number matches a defined member.
			EngineLog.Log("[Engine  ] " + e.szLogMessage, (Level)Enum.ToObject(typeof(Level), e.nLogLevel));
		}

		private void ocx_WriteMmlDocumentMsg(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlDocumentMsgEvent e) 
		{
			// Each MML record starts with the notify type as a four-digit code so the reader can
			// tell record kinds apart; a document record then carries the MML text unpadded.
			string message = string.Format("{0:0000}{1}", (int)MmlNotifyType.MML_NOTIFY_DOCUMENT, e.szMMLString);
			MmlWriter.Write(message);
		}

		private void ocx_WriteMmlFinished(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlFinishedEvent e) 
		{
			// Example: a finish with 12 pages writes the four-digit type code followed by
			// 0000000012, a fixed 14-character record.
			string message = string.Format("{0:0000}{1:0000000000}", (int)MmlNotifyType.MML_NOTIFY_FINISHED, e.mmlNumPage);
			MmlWriter.Write(message);
		}

		private void ocx_WriteMmlHeadFinished(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlHeadFinishedEvent e) 
		{
			// Field widths are 4, 10, 20 and 20, giving a 54-character record; for example, a
			// startOffset of 1024 becomes 00000000000000001024.
			string message = string.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_HEAD, e.mmlDocIndex, e.startOffset, e.endOffset);
			MmlWriter.Write(message);
		}

		private void ocx_WriteMmlPageFinished(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_WriteMmlPageFinishedEvent e) 
		{
			// The page number uses two format sections: page 7 gives 0000000007, while -5 takes
			// the second section and gives -000000005, so the field stays ten characters either
			// way.
			string message = string.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_PAGE, e.mmlPageNum, e.startOffset, e.endOffset);
			MmlWriter.Write(message);
		}

		private void ocx_PrintFinishedEx(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_PrintFinishedExEvent e) 
		{
			// Example: printer P, driver D, 2 copies, 5 pages and result 0 give P|D|2|5|0.
			this.printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
			// The names are escaped, so a quote in a printer or driver name stays inside its JSON
			// string.
			this.printResult = string.Format("{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}", HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult);
			// In a sync preview with print events on, a finished print ends the wait in ClosedWait
			// unless the latest print-button event was the cancel button.
			if (isPreview && "sync".Equals(protocol) && usePrintEvent && !isPrintCancelButtonClicked) 
			{
				previewClosed = true;
			} 
		}

		private void ocx_PrintResult(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_PrintResultEvent e)
		{
			// Adds a ResultEx member by dropping the closing brace and appending a new one:
			// ..."Result":"0"} becomes ..."Result":"0", "ResultEx":"1"}. If this event comes
			// before PrintFinishedEx, printResult is still null and the value is not recorded.
			if (printResult != null && printResult.Length > 0 && printResult.EndsWith("}")) 
			{
				printResult = printResult.Remove(printResult.Length-1);
				printResult += string.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
			}
		}

		private void ocx_PrintButtonFinished(object sender, AxCxviewer70ruLib._DCxviewer70ruEvents_PrintButtonFinishedEvent e)
		{
			// Any other button value resets the flag to false, so only the most recent button
			// event counts.
			this.isPrintCancelButtonClicked = (e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED);
		}
		#endregion
		#region [PreviewOcx]
		public void VisibleOcx(ExecuterRequestInfo req_data)
		{
			// The flags are set before the control is shown, since the closing and print handlers
			// read them as soon as the form is visible.
			protocol = req_data.Protocol;
			usePrintEvent = req_data.PreviewPrintEvent;
			isPreview = true;
			
			ocx.Visible = true;
			// The zoom of 100 set in the constructor is replaced by the requested ratio.
			ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
			ocxcontainer.VisibleOcx(req_data.PreviewOption);
		}
		#endregion
		#region PublicMethod		
		public string ClosedWait() 
		{
			string result = null;
			// printResult is cleared before waiting, so a result left over from an earlier print
			// is not returned.
			printResult = null;
			// Polls every 500 ms on the calling thread until the closing handler or the
			// print-finished handler sets previewClosed.
			while (!previewClosed) 
			{
				System.Threading.Thread.Sleep(500);
			}
			if (printResult != null) 
			{
				// The result is the literal prefix PrintResult followed by the JSON object, or
				// null when no print finished during the preview.
				result = "PrintResult" + printResult;
			}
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

		public void SetAppendReport(Int16 flag) 
		{
			ocx.SetAppendReport(flag);
		}

		public string GetLastErrorMsg() 
		{
			return ocx.GetLastErrorMsg();
		}

		public bool SaveAsTifFile(string filename) 
		{
			// The image save methods differ only in the format code passed to SaveAsImagefile.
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
			// The Excel option is set on the control just before each xls or xlsx save.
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

		public void SetHtmlCellMergeGaps(Int16 htmlCellMergeGapsHorz, Int16 htmlCellMergeGapsVert) 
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
			// The control takes the byte order as an integer, so true maps to 1 and false to 0.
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
			// PrintTo and CMPrint issue the same control print call; its outcome arrives later
			// through the print events.
			ocx.CMPrint();
		}

		public string GetPrinterInfo()
		{
			// Run is started on a new thread and also called on this thread; the method continues
			// only after the calling thread's own loop ends.
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(Run));
			thread.Start();
			Run();
			string info = printerInfo;
			// printerInfo and printResult are cleared after reading, so the next call waits for a
			// new print to finish.
			printerInfo = null;
			printResult = null;
			EngineLog.Debug("[Executer] Printer Info: " + info);
			return info;
		}

		public string getPrintResult() 
		{
			// Unlike GetPrinterInfo, this leaves printResult set, so a later call finds it
			// non-null and returns the same value at once.
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(Run));
			thread.Start();
			Run();
			EngineLog.Debug("[Executer] Printer Result: " + printResult);
			return printResult;
		}

		private void Run()
		{
			EngineLog.Debug("[Executer] Waiting Print Finished.");
			// The wait stops when either print field is filled or the control reports an error;
			// after an error with no print finished, both fields are still null and the callers
			// return null.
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
		//Config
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
		//Version		
		public string GetVersionInfo() 
		{
			// Reads the FileVersion key through the same control call that the public GetLocalInfo
			// method exposes.
			return ocx.GetLocalInfo("FileVersion", "");
		}
		//사본증명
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

		//바로가기메뉴 Print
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
		
		//SmartForms fuctions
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
		#endregion
	}	//class OCXViewer70ru
}
