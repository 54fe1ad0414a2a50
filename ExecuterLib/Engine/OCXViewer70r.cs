using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web;
using ExecuterUtility;
using AxCxviewer70RLib;
using System.Windows.Forms;
using Weldetix.Common.JsonObject;
using System.Threading;

namespace ExecuterLib.Engine
{
	/// <summary>
	/// OCXViewer70rư Ŭ
	/// </summary>
	class OCXViewer70r : IOCXViewer
	{
		/// <summary>
		/// The hosted control lives on a hidden container form, and this field is only a shortcut
		/// to that form's control. Both are created together in the constructor.
		/// </summary>
		private AxCxviewer70RLib.AxCxviewer70r ocx = null;
		bool viewerLoaded = false;
		bool isPreview = false;
		bool usePrintEvent = false;
		/// <summary>
		/// Set only by window events and by the print-finished event. ClosedWait polls it, so it is
		/// the only signal that ends a synchronous preview.
		/// </summary>
		bool previewClosed = false;
		/// <summary>
		/// Holds whether the last print button press reported code 2. When it did, a finished print
		/// does not end a synchronous preview.
		/// </summary>
		bool isPrintCancelButtonClicked = false;
		string protocol = null;
		/// <summary>
		/// Pipe-separated summary in the form name|driver|copies|pages|result. GetPrinterInfo
		/// clears it after reading it, so each value is returned once.
		/// </summary>
		string printerInfo = null;
		/// <summary>
		/// JSON text built when printing finishes. ocx_PrintResult may later extend it with a
		/// ResultEx field.
		/// </summary>
		string printResult = null;
		OCXContainer70r ocxcontainer = null;

		/// <summary>
		/// Builds the container form and wires every engine event before setting viewerLoaded. If
		/// any step throws, the caller gets error 16001, and IsLoaded is never reached on a
		/// half-wired instance.
		/// </summary>
		public OCXViewer70r()
		{
			try
			{
				this.ocxcontainer = new OCXContainer70r();
				this.ocx = this.ocxcontainer.ocx;
				// Engine log lines are forwarded into the executer log. The engine's numeric level
				// is cast straight to the Level enum.
				this.ocx.LogTrace += new AxCxviewer70RLib._DCxviewer70rEvents_LogTraceEventHandler(ocx_LogTrace);
				// The four MML handlers below write fixed-width index records. They all go through
				// the same writer, so their prefixes must stay distinct.
				this.ocx.WriteMmlDocumentMsg += new AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlDocumentMsgEventHandler(ocx_WriteMmlDocumentMsg);
				this.ocx.WriteMmlFinished += new AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlFinishedEventHandler(ocx_WriteMmlFinished);
				this.ocx.WriteMmlHeadFinished += new AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlHeadFinishedEventHandler(ocx_WriteMmlHeadFinished);
				this.ocx.WriteMmlPageFinished += new AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlPageFinishedEventHandler(ocx_WriteMmlPageFinished);
				// Print completion and the print button result are both needed. Together they
				// decide whether a synchronous preview ends after printing.
				this.ocx.PrintFinishedEx += new AxCxviewer70RLib._DCxviewer70rEvents_PrintFinishedExEventHandler(ocx_PrintFinishedEx);
				this.ocx.PrintResult += new AxCxviewer70RLib._DCxviewer70rEvents_PrintResultEventHandler(ocx_PrintResult);
				this.ocx.PrintButtonFinished += new AxCxviewer70RLib._DCxviewer70rEvents_PrintButtonFinishedEventHandler(ocx_PrintButtonFinished);
				ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);
				this.viewerLoaded = true;
				// AutoAdjust and zoom are set again here, after the events are attached, so a
				// fresh viewer always starts at 100% with no auto fit.
				this.ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
				this.ocx.ZoomRatio = 100;
			}
			catch (Exception e)
			{
				throw new ExecuterException("16001", e.Message);
			}
		}

		/// <summary>
		/// Closing a preview window ends the request. Under "sync" the waiting ClosedWait loop is
		/// released. Under any other protocol the whole process is killed, which ends every request
		/// this process is serving. When the form was never shown as a preview, closing does
		/// nothing.
		/// </summary>
		void ocxcontainer_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(isPreview)
			{
				if("sync".Equals(protocol))
				{
					previewClosed = true;
				}
				else
				{
					Process.GetCurrentProcess().Kill();
				}
			}
		}
		
		void ocx_LogTrace(object sender, AxCxviewer70RLib._DCxviewer70rEvents_LogTraceEvent e)
		{
			ExecuterUtility.EngineLog.Log("[Engine  ] " + e.szLogMessage, (ExecuterUtility.Level)Enum.ToObject(typeof(ExecuterUtility.Level), e.nLogLevel));
		}

		void ocx_WriteMmlDocumentMsg(object sender, AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlDocumentMsgEvent e)
		{
			// Record type 1 carries the document text with no length field. Example: the text
			// "abc" becomes "0001abc".
			string message = string.Format("{0:0000}{1}", (int)MmlNotifyType.MML_NOTIFY_DOCUMENT, e.szMMLString);
			ExecuterUtility.MmlWriter.Write(message);
		}

		void ocx_WriteMmlFinished(object sender, AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlFinishedEvent e)
		{
			// Record type 2 holds the total page count padded to 10 digits. Example: 12 pages
			// becomes "00020000000012".
			string message = string.Format("{0:0000}{1:0000000000}", (int)MmlNotifyType.MML_NOTIFY_FINISHED, e.mmlNumPage);
			ExecuterUtility.MmlWriter.Write(message);
		}
		void ocx_WriteMmlHeadFinished(object sender, AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlHeadFinishedEvent e)
		{
			// Record type 3 holds the document index padded to 10 digits, then the start and end
			// offsets padded to 20 digits each, for 54 characters in all. Example: index 1 with
			// offsets 0 and 4096 gives "0003", "0000000001", twenty zeros, then
			// "00000000000000004096".
			string message = string.Format("{0:0000}{1:0000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_HEAD, e.mmlDocIndex, e.startOffset, e.endOffset);
			ExecuterUtility.MmlWriter.Write(message);
		}
		void ocx_WriteMmlPageFinished(object sender, AxCxviewer70RLib._DCxviewer70rEvents_WriteMmlPageFinishedEvent e)
		{
			// Record type 4 is laid out like type 3. The second format section keeps a negative
			// page number 10 characters wide: -1 becomes "-000000001" and 7 becomes "0000000007".
			string message = string.Format("{0:0000}{1:0000000000;-000000000}{2:00000000000000000000}{3:00000000000000000000}", (int)MmlNotifyType.MML_NOTIFY_PAGE, e.mmlPageNum, e.startOffset, e.endOffset);
			ExecuterUtility.MmlWriter.Write(message);
		}

		void ocx_PrintFinishedEx(object sender, AxCxviewer70RLib._DCxviewer70rEvents_PrintFinishedExEvent e)
		{
			// The order of these fields is part of the GetPrinterInfo result. A reader that splits
			// on '|' depends on it.
			this.printerInfo = e.szPrinterName + "|" + e.szDriverName + "|" + e.nNumCopy + "|" + e.nPageCount + "|" + e.nResult;
			// The doubled braces emit literal JSON braces. The names are escaped, so a quote or
			// backslash in a printer name stays inside its JSON string.
			this.printResult = string.Format(
					  "{{\"PrintName\":\"{0}\", \"DriverName\":\"{1}\", \"NumCopy\":\"{2}\", \"PageCount\":\"{3}\", \"Result\":\"{4}\"}}"
					, HttpUtility.JavaScriptStringEncode(e.szPrinterName), HttpUtility.JavaScriptStringEncode(e.szDriverName), e.nNumCopy, e.nPageCount, e.nResult
				);
			// A synchronous preview ends by itself after a print only when the print event option
			// is on and the print button was not cancelled.
			if (isPreview && "sync".Equals(protocol) && usePrintEvent && !isPrintCancelButtonClicked)
			{
				previewClosed = true;
			}
		}

		void ocx_PrintResult(object sender, AxCxviewer70RLib._DCxviewer70rEvents_PrintResultEvent e)
		{
			// The closing brace is replaced so that ResultEx lands inside the same JSON object.
			// Example: {"Result":"1"} becomes {"Result":"1", "ResultEx":"0"}.
			if(printResult != null && printResult.Length > 0 && printResult.EndsWith("}"))
			{
				printResult = printResult.Remove(printResult.Length - 1);
				printResult += string.Format(", \"ResultEx\":\"{0}\"}}", e.lRet);
			}
		}
		void ocx_PrintButtonFinished(object sender, AxCxviewer70RLib._DCxviewer70rEvents_PrintButtonFinishedEvent e)
		{
			// Only code 2 counts as a cancel. Every other code clears the flag.
			isPrintCancelButtonClicked = (e.g_pFinish == (int)PrintButtonType.PRINT_CANCEL_BUTTON_CLICKED);
		}

		/// <summary>
		/// Stores the protocol and print-event option before showing the form, because the close
		/// and print handlers read them as soon as the window is live.
		/// </summary>
		public void VisibleOcx(ExecuterRequestInfo req_data)
		{
			this.protocol = req_data.Protocol;
			this.usePrintEvent = req_data.PreviewPrintEvent;
            this.isPreview = true;
            this.ocx.Visible = true;
			this.ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            this.ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

		/// <summary>
		/// Blocks the calling thread, checking every 500 ms, until the preview is closed or a print
		/// finishes it. printResult is cleared first so that only a print made during this preview
		/// is reported. When nothing was printed the result is null. Otherwise the JSON is prefixed
		/// with "PrintResult".
		/// </summary>
		public string ClosedWait()
		{
			string result = null;
			this.printResult = null;
			while (!previewClosed)
			{
				Thread.Sleep(500);
			}
			if(printResult != null)
				result = "PrintResult" + this.printResult;
			return result;
			
		}

		public bool IsLoaded()
		{
			return this.viewerLoaded;
		}

		/// <summary>
		/// μ ߻Ǿ ?
		/// </summary>
		/// <returns></returns>
		public bool IsError()
		{
			return ocx.IsError();
		}

		/// <summary>
		/// ͥ Ŭ Ʈ ?
		/// </summary>
		/// <param name="filename">Ʈ ϸ</param>
		/// <param name="parameter"> (3.0 ??)</param>
		/// <returns></returns>
		public bool FileOpen(string filename, string parameter)
		{
			return this.ocx.FileOpen(filename, parameter);
		}

		/// <summary>
		/// mml  Ʈ  ͼ  Ŭ Ʈ ?
		/// </summary>
		/// <param name="mmlPath">mml path</param>
		/// <param name="mmlParam">mml param</param>
		/// <returns></returns>
		public bool openMml(string mmlPath, string mmlParam)
		{
			return this.ocx.OpenMml(mmlPath, mmlParam);
		}
		public bool openMmlString(string mmlString, string mmlParam)
		{
			return this.ocx.OpenMmlString(mmlString, mmlParam);
		}

		/// <summary>
		///  Ʈ  ÷׸ ?
		/// </summary>
		/// <param name="flag">ǥõξ  ÷ (0 : ʱȭ, 1: ÷)</param>
		public void SetAppendReport(short flag)
		{
			this.ocx.SetAppendReport(flag);
		}

		/// <summary>
		/// ֱ   ϴ ޽  ?
		/// </summary>
		/// <returns></returns>
		public string GetLastErrorMsg()
		{
			return ocx.GetLastErrorMsg();
		}

		/// <summary>
		/// Tiff ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsTifFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_TIF);
		}

		/// <summary>
		/// BMP ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsBmpFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_BMP);
		}

		/// <summary>
		/// GIF ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsGifFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_GIF);
		}

		/// <summary>
		/// JPG ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsJpgFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_JPG);
		}

		/// <summary>
		/// PNG ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsPngFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_PNG);
		}

		/// <summary>
		/// HWP ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsHwpFile(string filename)
		{
			return ocx.SaveAsHwpFile(filename);
		}

		/// <summary>
		/// HML ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsHmlFile(string filename)
		{
			return ocx.SaveAsHmlFile(filename);
		}

		/// <summary>
		/// excel ര 2003 ? 
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsXlsFile(string filename)
		{
			// Excel option 1 is set before each xls or xlsx save, so the export does not depend on
			// an earlier call.
			ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
			return ocx.SaveAsXlsFile(filename);
		}

		/// <summary>
		/// excel ര 2007 ? 
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsXlsxFile(string filename)
		{
			ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
			return ocx.SaveAsXlsxFile(filename);
		}

		/// <summary>
		/// HCell ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsHCellFile(string filename)
		{
			// HCell export on this engine goes through the xlsx writer.
			return ocx.SaveAsXlsxFile(filename);
		}

		/// <summary>
		/// MRR ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsMrrFile(string filename)
		{
			return ocx.SaveAsMrrFile(filename);
		}

		/// <summary>
		/// PDF ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsPdfFile(string filename)
		{
			return ocx.SaveAsPdfFile(filename);
		}
		
		/// <summary>
		/// doc 2003 ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsDocFile(string filename)
		{
			return ocx.SaveAsWordFile(filename);
		}

		/// <summary>
		/// PPT ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsPptFile(string filename)
		{
			return ocx.SaveAsPptFile(filename);
		}

		/// <summary>
		/// EMF ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsEmfFile(string filename)
		{
			return ocx.SaveAsEmfFile(filename);
		}

		/// <summary>
		/// txt ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsTxtFile(string filename)
		{
			return ocx.SaveAsTxtFile(filename);
		}

		/// <summary>
		/// Xml ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsXmlFile(string filename)
		{
			return ocx.SaveAsXmlFile(filename, "");
		}

		/// <summary>
		/// Rtf ?
		/// </summary>
		/// <param name="filename">Ͽ  ϸ</param>
		/// <returns></returns>
		public bool SaveAsRtfFile(string filename)
		{
			return ocx.SaveAsRtfFile(filename);
		}

		/// <summary>
		/// Odf ?
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="exportType"></param>
		/// <returns></returns>
		public bool SaveAsOdfFile(string fileName, string exportType)
		{
			return ocx.SaveAsOdfFile(fileName, exportType);
		}

		/// <summary>
		/// HTML  ´.
		/// </summary>
		/// <param name="left">ǥ 'left'ġ</param>
		/// <param name="top">ǥ 'top'ġ</param>
		/// <param name="width">ǥ 'width'</param>
		/// <param name="height">ǥ 'height'</param>
		public void SetHtmlPageInfo(int left, int top, int width, int height)
		{
			ocx.SetHtmlPageInfo(left, top, width, height);
		}

		/// <summary>
		/// Html  .
		/// </summary>
		/// <param name="htmlStyleMode">HTML  </param>
		public void SetHtmlStyleMode(int htmlStyleMode)
		{

			ocx.SetHtmlStyleMode(htmlStyleMode);
		}

		/// <summary>
		/// Html   . 
		/// </summary>
		/// <param name="htmlExportMode">Html </param>
		public void SetHtmlExportMode(int htmlExportMode)
		{
			ocx.SetHtmlExportMode(htmlExportMode);
		}

		/// <summary>
		///  εĮ  Ѵ.
		/// </summary>
		/// <param name="htmlCellMergeGapsHorz">  度</param>
		/// <param name="htmlCellMergeGapsVert">  </param>
		public void SetHtmlCellMergeGaps(short htmlCellMergeGapsHorz, short htmlCellMergeGapsVert)
		{
			ocx.SetHtmlCellMergeGaps(htmlCellMergeGapsHorz, htmlCellMergeGapsVert);
		}

		/// <summary>
		///  Ŀ ¸ .
		/// </summary>
		/// <param name="htmlAlignMode">Ŀ ¸</param>
		public void SetHtmlAlignMode(int htmlAlignMode)
		{
			ocx.SetHtmlAlignMode(htmlAlignMode);
		}

		/// <summary>
		/// HTML  Ѵ.
		/// </summary>
		/// <param name="filename">   </param>
		/// <returns> </returns>
		public bool SaveAsHtmlFile(string filename)
		{
			return ocx.SaveAsHtmlFile(filename, "");
		}

		/// <summary>
		/// HTML5  Ѵ.
		/// </summary>
		/// <param name="filename">   </param>
		/// <returns> </returns>
		public bool SaveAsHtml5File(string filename)
		{
			return ocx.SaveAsHtml5File(filename, "");
		}

		/// <summary>
		/// MRX  Ѵ.
		/// </summary>
		/// <param name="filename">   </param>
		/// <returns> </returns>
		public bool SaveAsMrxFile(string filename)
		{
			return ocx.SaveAsMrxFile(filename);
		}

		/// <summary>
		/// MML  Ѵ.
		/// </summary>
		/// <param name="filename">   </param>
		/// <returns> </returns>
		public bool SaveAsMmlFile(string filename)
		{
			return ocx.SaveAsMmlFile(filename, "");
		}

		/// <summary>
		/// Fax  Ѵ.
		/// </summary>
		/// <param name="filename">ϸ</param>
		/// <param name="format"> </param>
		/// <param name="flag">Ű</param>
		/// <param name="bpp"> pixel bit</param>
		/// <param name="reserved1">deprecated from weldetixviewer 70r ver 7.4.0.0 </param>
		/// <param name="reserved2">Ű2</param>
		/// <returns> </returns>
		public bool SaveAsFaxFormat(string filename, short format, short flag, short bpp, short reserved1, int reserved2)
		{
			return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
		}

		/// <summary>
		/// Tiff  ɼǿ Ѵ.
		/// </summary>
		/// <param name="width">image width</param>
		/// <param name="height">image height</param>
		/// <param name="x_dpi">iamge dpi(horizontal) - 0: user setting, 100 or greater: set dpi to it</param>
		/// <param name="y_dpi">image dpi(vertical) - 0: user setting, 100 or greater: set dpi to it</param>
		/// <param name="byte_order">Tiff byte order 1 : big endian, 0: little endian</param>
		public void SetSaveTiffOption(short width, short height, short x_dpi, short y_dpi, bool byte_order)
		{
			// true is passed as 1 (big endian) and false as 0 (little endian).
			ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order ? 1 : 0);
		}

		public bool SaveAsBrlFile(string filename, string secretKey, int reserve1, string reserve2)
		{
			return ocx.SaveAsBrlFile(filename, secretKey, reserve1, reserve2);
		}

		/// <summary>
		/// HTTP Ŭ̾Ʈ κ RData 帣ȭ  ִ.
		/// </summary>
		/// <param name="data">strRData.</param>
		public void SetRData(string data)
		{
			this.ocx.SetRData(data);
		}

		/// <summary>
		/// Ʈ μѴ.
		/// </summary>
		public void PrintTo()
		{
			ocx.CMPrint();
		}

		/// <summary>
		/// \ \ \ OCX ̿Ͽ μϴ ?
		/// </summary>
		public string GetPrinterInfo()
		{
			// Runs the wait loop on a second thread while also waiting on this one. The call
			// returns only when a print result or printer info appears or the engine reports an
			// error.
			Thread thread = new Thread(new ThreadStart(this.Run));
			thread.Start();
			this.Run();
			string info = this.printerInfo;
			// Both are cleared after reading, so a second call waits for a new print.
			this.printerInfo = null;
			this.printResult = null;
			EngineLog.Debug("[Executer] Printer Info: " + info);
			return info;
		}

		/// <summary>
		/// Waits the same way as GetPrinterInfo but keeps printResult, so later calls return the
		/// same text until ClosedWait or GetPrinterInfo clears it.
		/// </summary>
		public string getPrintResult()
		{
			Thread thread = new Thread(new ThreadStart(this.Run));
			thread.Start();
			this.Run();
			EngineLog.Debug("[Executer] Printer Result: " + printResult);
			return printResult;
		}

		/// <summary>
		/// Polls every 500 ms. It stops as soon as printResult or printerInfo is non-null or the
		/// engine reports an error. With none of these it never returns.
		/// </summary>
		private void Run()
		{
			EngineLog.Debug("[Executer] Waiting Print Finished.");
			while (printResult == null && this.printerInfo == null && !this.IsError())
			{
				Thread.Sleep(500);
			}
		}

		public void FreeMemory()
		{
			this.ocx.FreeMemory("");
		}

		public void ApplyLicense(string licenseUrl)
		{
			this.ocx.ApplyLicense(licenseUrl);
		}

		public void SetTraceLevel(short level)
		{
			this.ocx.SetTraceLevel(level);
		}

		public void SetLicenseInfo(string licenseInfo)
		{
			this.ocx.SetLicenseInfo(licenseInfo);
		}

		public bool WriteMmlDocument(string fileName, string parameter, string mmlFileName)
		{
			return this.ocx.WriteMmlDocument(fileName, parameter, mmlFileName);
		}

		public string GetVersionInfo()
		{
			return ocx.GetLocalInfo("FileVersion", "");
		}

		public string SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2)
		{
			return this.ocx.SaveAsCertPdfFile(pdfFileName, mmlFileName, reserved1, reserved2);
		}

		/// <summary>
		/// Report Ż Page figure ?.
		/// </summary>
		/// <returns></returns>
		public int GetTotalPageNo()
		{
			return this.ocx.GetTotalPageNo();
		}
		
		/// <summary>
		/// E-Mail Ѵ
		/// </summary>
		/// <param name="iMode">0:.idb&.prn, 1:.idb, 2:.prn, 3:.hwp, 8: onebook</param>
		/// <param name="iFrom">߽ڸ</param>
		/// <param name="iSubject"≯</param>
		/// <param name="iBody">κ</param>
		/// <param name="iTo">޴ ּ</param>
		/// <param name="iCC">߼  ּ</param>
		/// <param name="iBcc">ں߼  ּ</param>
		/// <param name="iAttachName">÷ ϸ</param>
		/// <returns></returns>
		public short SendMailEx2(short iMode, string iFrom, string iSubject, string iBody, string iTo, string iCC, string iBcc, string iAttachName)
		{
			return ocx.SendMailEx2(iMode, iFrom, iSubject, iBody, iTo, iCC, iBcc, iAttachName);
		}

		/// <summary>
		/// Ȯ  ÷ Ʈ б 
		/// </summary>
		/// <param name="iKeyName">Ʈ Ű</param>
		/// <param name="iKeyData">Ű </param>
		/// <returns> </returns>
		public string GetLocalInfo(string iKeyName, string iKeyData)
		{
			return ocx.GetLocalInfo(iKeyName, iKeyData);
		}
		
		/// <summary>
		/// Ʈ     Ѵ.
		/// </summary>
		/// <param name="iPrnDrvName">Ʈ̹  </param>
		/// <param name="iNumCopy">μ </param>
		/// <param name="iOneBook">Ѳ μ , 0ʿ,1 ʿ </param>
		/// <param name="iShowDlgLevel">   ȭ ִ </param>
		public void SetPrintInfo(string iPrnDrvName, short iNumCopy, short iOneBook, short iShowDlgLevel)
		{
			ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
		}

		/// <summary>
		///  ޹ ϵ̹  Ʈ Ѵ.
		/// </summary>
		/// <param name="iTrayIndex"> </param>
		/// <param name="iTrayName"> Ʈ</param>
		/// <returns></returns>
		public short SetPrnTray(short iTrayIndex, string iTrayName)
		{
			return ocx.SetPrnTray(iTrayIndex, iTrayName);
		}

		/// <summary>
		/// Ʈ ɼ Ѵ.
		/// </summary>
		/// <param name="iPageNum">μ </param>
		/// <param name="iPageRange">μ ȯ </param>
		/// <param name="iStartPage">Ʈ 尪 </param>
		/// <param name="iEndPage">Ʈ 尪 </param>
		public void SetPrint(short iPageNum, short iPageRange, short iStartPage, short iEndPage)
		{
			ocx.SetPrint(iPageNum, iPageRange, iStartPage, iEndPage);
		}

		/// <summary>
		/// Ʈ ° ɼ Ѵ.
		/// </summary>
		/// <param name="iPageSize">μ  </param>
		/// <param name="iPageType">μ  ± </param>
		/// <param name="iPageFit">Fitж </param>
		/// <param name="iPageZoom">Ⱦ </param>
		public void SetPrint2(short iPageSize, short iPageType, int iPageFit, short iPageZoom)
		{
			ocx.SetPrint2(iPageSize, iPageType, iPageFit, iPageZoom);
		}
		
		/// <summary>
		/// ο ɼ 3 Ѵ
		/// </summary>
		/// <param name="iPrintOption"></param>
		public void SetPrint3(short iPrintOption)
		{
			ocx.SetPrint3(iPrintOption);
		}

		/// <summary>
		/// ο ɼ 4 Ѵ
		/// </summary>
		/// <param name="iBlackWhite">ȶ (0:Ⱦ,1:׷̹)</param>
		/// <param name="iCenter">  (0:ϴܺ,1:߾Ұ)</param>
		/// <param name="iBothPrint">ȸ </param>
		public void SetPrint4(short iBlackWhite, short iCenter, short iBothPrint)
		{
			ocx.SetPrint4(iBlackWhite, iCenter, iBothPrint);
		}

		/// <summary>
		/// μ ȭ ڻ Ѵ. <br>Ϲ μ ȭ ڻ .</br>
		/// </summary>
		public void CMPrint()
		{
			ocx.CMPrint();
		}
		
		/// <summary>
		/// Ķͳ  Ű  ̴ ۼ Ѵ
		/// </summary>
		/// <param name="iEncrypt">0 : Ű  (Ĭִ ± )
		///						1 : Ű ȣȭ ()</param>
		public void SetParameterEncrypt(int iEncrypt)
		{
			ocx.SetParameterEncrypt(iEncrypt);
		}

		/// <summary>
		/// SetParameterEncrypt κ  Ķ  Ű ΰƮ ȯ Ѵ
		/// </summary>
		/// <param name="iOpt">0x0 : ڵ ΰƮ            (欰: ASCII=1; KSC-5601=2; UNICODE=3;) 
		///                              0x1 : ASCII ΰƮ 
		///                              0x2 : KSC-5601 ΰƮ 
		///                              0x3 : Unicode ΰƮ</param>
		public void SetKindOfParam(short iOpt)
		{
			ocx.SetKindOfParam(iOpt);
		}

		/// <summary>
		/// √ȭ  Ʈ ޽ ڽ â ȣ Ѵ
		/// </summary>
		public void PrintDialog()
		{
			ocx.PrintDialog();
		}
		
		/// <summary>
		/// ǴȲ 래 ݹ þȴ. 
		/// 긻, ͺ, ۹, (,), ⼭, /, Į
		/// </summary>
		/// <param name="iIndex"></param>
		public void DisableToolbar(short iIndex)
		{
			ocx.DisableToolbar(iIndex);
		}
		
		/// <summary>
		/// ޽ ڽ  ̾α â ȣ Ѵ.
		/// </summary>
		/// <param name="iIndex">ʿ  ɼ </param>
		/// <param name="maxNumCopy"></param>
		/// <returns> </returns>
		public bool PrintDialogSimple(short iIndex, string maxNumCopy)
		{
			return ocx.PrintDialogSimple(iIndex, maxNumCopy);
		}

		/// <summary>
		/// Ű   ̿Ͽ  μ  Ʈ Ѵ.
		/// </summary>
		/// <param name="iPageRange">μ   </param>
		public void SetPrnPageList(string iPageRange)
		{
			ocx.SetPrnPageList(iPageRange);
		}

		/// <summary>
		/// üƮ  Ʈ óϴ ɼ Ѵ.
		/// </summary>
		/// <param name="iOpt">0:พ , 1:üƮ ó</param>
		/// <param name="iPart">ʿ 帣</param>
		public void SetPrintPage(short iOpt, string iPart)
		{
			this.ocx.SetPrintPage(iOpt, iPart);
		}

		/// <summary>
		/// RDVIEWER RD ϰ ϴ. 
		/// </summary>
		/// <returns>ó÷ ROW ũⰪ ...ҷ ũⰪ .</returns>
		public bool CheckRDStatus()
		{
			return ocx.CheckRDStatus();
		}

		/// <summary>
		/// ۼ оش. 
		/// </summary>
		/// <param name="filename">form ۼ</param>
		/// <param name="parameter">asiÿ </param>
		/// <returns></returns>
		public bool LoadFormFile(string filename, string parameter)
		{
			return ocx.LoadFormFile(filename, parameter);
		}

		/// <summary>
		/// εϱ λ .
		/// </summary>
		/// <param name="index">ε ȣ</param>
		/// <param name="title"></param>
		/// <param name="variable"></param>
		/// <param name="summarize"></param>
		/// <param name="command"></param>
		/// <param name="attribute">Ӽ ///</param>
		/// <param name="option">Option</param>
		/// <param name="refField">׷REF </param>
		/// <returns></returns>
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
