using System;
using System.Diagnostics;
using System.Linq;
using ExecuterUtility;
using AxRDVIEWER50RULib;
using Weldetix.Common.JsonObject;
using System.Windows.Forms;
using System.Threading;

namespace ExecuterLib.Engine
{
	/// <summary>
	/// OCXViewer50RUư Ŭ
	/// </summary>
	class OCXViewer50ru : IOCXViewer
	{
		/// <summary>
		/// Time of the last trace event or FileOpen. It is the baseline for the timeout check in
		/// Trace.
		/// </summary>
		private DateTime lastTraceTime;
		private AxRDVIEWER50RULib.AxRdviewer50ru ocx = null;
		bool viewerLoaded = false;
        bool isPreview = false;
		bool previewClosed = false;
		string protocol = null;
		OCXContainer50ru ocxcontainer = null;

		public OCXViewer50ru()
		{
			try
			{
				this.ocxcontainer = new OCXContainer50ru();
				this.ocx = this.ocxcontainer.ocx;
				this.ocx.RdOnTrace += new _DRdviewer50ruEvents_RdOnTraceEventHandler(Trace);
				ocxcontainer.FormClosing += new FormClosingEventHandler(ocxcontainer_FormClosing);
				this.viewerLoaded = true;
				this.ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
				this.ocx.ZoomRatio = 100;
			}
			catch (Exception e)
			{
				throw new ExecuterException("16001", e);
			}
		}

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

        public void VisibleOcx(ExecuterRequestInfo req_data)
		{
			this.protocol = req_data.Protocol;
            this.isPreview = true;
            this.ocx.Visible = true;
			this.ocx.ZoomRatio = req_data.PreviewOption.ZoomRatio;
            this.ocxcontainer.VisibleOcx(req_data.PreviewOption);
        }

		/// <summary>
		/// Blocks, checking every 500 ms, until the preview form closes under "sync". This engine
		/// has no print result, so the call always returns null.
		/// </summary>
		public string ClosedWait()
		{
			while (!previewClosed)
			{
				Thread.Sleep(500);
			}
			return null;			
		}

		public bool IsLoaded()
		{
			return this.viewerLoaded;
		}

		/// <summary>
		/// ڰ 1 Ʈ ͷ  Ʈ  ϱ   Ͽ ð õǾ ϴ 
		/// ð ڿ    .
		/// </summary>
		public void Trace(object iSender, AxRDVIEWER50RULib._DRdviewer50ruEvents_RdOnTraceEvent iEventMessage)
		{
			// If more than Timeout seconds pass between two trace events, error 16009 is written.
			// Example: with a Timeout of 30, a gap of 31 s reports the error. The clock is then
			// reset either way.
			if(TimeSpan.FromTicks(DateTime.Now.Ticks - this.lastTraceTime.Ticks).TotalSeconds > ExecuterConfig.Timeout)
			{
				Receiver.RequestReceiver.WriteError("16009");
			}
			this.lastTraceTime = DateTime.Now;
		}
		
		/// <summary>
		/// ͥ Ŭ Ʈ ?
		/// </summary>
		/// <params name="filename">Ʈ ϸ</params>
		/// <params name="parameter"> (3.0 ??)</params>
		/// <returns></returns>
		public bool FileOpen(string filename, string parameter)
		{
			// The timeout is appended to the caller's parameters, and the clock is reset, before
			// the engine starts. Example: with a Timeout of 30, "/rf a" becomes "/rf a /rrdontrace
			// [30]".
			parameter += " /rrdontrace [" + ExecuterConfig.Timeout + "]";
			this.lastTraceTime = DateTime.Now;
			return this.ocx.FileOpen(filename, parameter);
		}
		
		/// <summary>
		/// mml  Ʈ  ͼ  Ŭ Ʈ ?
		/// </summary>
		/// <params name="mmlPath">mml path</params>
		/// <params name="mmlParam">mml param</params>
		/// <returns></returns>
		public bool openMml(string mmlPath, string mmlParam)
		{
			throw new Exception("'openMml()' is unsupported method.");
		}

		public bool openMmlString(string mmlString, string mmlParam)
		{
			throw new Exception("'openMmlString()' is unsupported method.");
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
		public bool IsError()
		{
			return ocx.IsError();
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
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsTifFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_TIF);
		}

		/// <summary>
		/// BMP ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsBmpFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_BMP);
		}

		/// <summary>
		/// GIF ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsGifFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_GIF);
		}

		/// <summary>
		/// JPG ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsJpgFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_JPG);
		}

		/// <summary>
		/// PNG ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsPngFile(string filename)
		{
			return ocx.SaveAsImagefile(filename, (short)FormatType.TYPE_IMAGEFILE_PNG);
		}

		/// <summary>
		/// HWP ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsHwpFile(string filename)
		{
			return ocx.SaveAsHwpFile(filename);
		}

		/// <summary>
		/// HML ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsHmlFile(string filename)
		{
			return ocx.SaveAsHmlFile(filename);
		}

		/// <summary>
		/// excel ര 2003 ? 
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsXlsFile(string filename)
		{
			ocx.SetSaveExcelOption((short)FormatType.TYPE_EXCEL_HIDE_DETAIL);
			return ocx.SaveAsXlsFile(filename);
		}

		/// <summary>
		/// excel ര 2007 ? 
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsXlsxFile(string filename)
		{
			// xlsx, html5, mrx, mml, brl and cert PDF exports throw on this engine. Callers must
			// choose another format.
			throw new Exception("'xlsx' is unsupported export type.");
		}

		/// <summary>
		/// HCell ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsHCellFile(string filename)
		{
			return ocx.SaveAsHCellFile(filename);
			
		}

		/// <summary>
		/// MRR ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsMrrFile(string filename)
		{
			return ocx.SaveAsMrrFile(filename);
		}

		/// <summary>
		/// PDF ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsPdfFile(string filename)
		{
			return ocx.SaveAsPdfFile(filename);
		}

		/// <summary>
		/// doc 2003 ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsDocFile(string filename)
		{
			return ocx.SaveAsWordFile(filename);
		}

		/// <summary>
		/// PPT 2003  ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsPptFile(string filename)
		{
			return ocx.SaveAsPptFile(filename);
		}

		/// <summary>
		/// EMF ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsEmfFile(string filename)
		{
			return ocx.SaveAsEmfFile(filename);
		}

		/// <summary>
		/// txt ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsTxtFile(string filename)
		{
			return ocx.SaveAsTxtFile(filename);
		}

		/// <summary>
		/// Xml ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsXmlFile(string filename)
		{
			return ocx.SaveAsXmlFile(filename, "");
		}

		/// <summary>
		/// Rtf ?
		/// </summary>
		/// <params name="filename">Ͽ  ϸ</params>
		/// <returns></returns>
		public bool SaveAsRtfFile(string filename)
		{
			return ocx.SaveAsRtfFile(filename);
		}

		/// <summary>
		/// Odf ?
		/// </summary>
		/// <params name="fileName"></params>
		/// <params name="exportType"></params>
		/// <returns></returns>
		public bool SaveAsOdfFile(string fileName, string exportType)
		{
			return ocx.SaveAsOdfFile(fileName, exportType);
		}

		/// <summary>
		/// HTML  ´.
		/// </summary>
		/// <params name="left">ǥ 'left'ġ</params>
		/// <params name="top">ǥ 'top'ġ</params>
		/// <params name="width">ǥ 'width'</params>
		/// <params name="height">ǥ 'height'</params>
		public void SetHtmlPageInfo(int left, int top, int width, int height)
		{
			ocx.SetHtmlPageInfo(left, top, width, height);
		}

		/// <summary>
		/// Html  .
		/// </summary>
		/// <params name="htmlStyleMode">HTML  </params>
		public void SetHtmlStyleMode(int htmlStyleMode)
		{
			ocx.SetHtmlStyleMode(htmlStyleMode);
		}

		/// <summary>
		/// Html   . 
		/// </summary>
		/// <params name="htmlExportMode">Html   </params>
		public void SetHtmlExportMode(int htmlExportMode)
		{
			ocx.SetHtmlExportMode(htmlExportMode);
		}

		/// <summary>
		///  εĮ  Ѵ.
		/// </summary>
		/// <params name="htmlCellMergeGapsHorz">  度</params>
		/// <params name="htmlCellMergeGapsVert">  </params>
		public void SetHtmlCellMergeGaps(short htmlCellMergeGapsHorz, short htmlCellMergeGapsVert)
		{
			ocx.SetHtmlCellMergeGaps(htmlCellMergeGapsHorz, htmlCellMergeGapsVert);
		}

		/// <summary>
		///  Ŀ ¸ .
		/// </summary>
		/// <params name="htmlAlignMode">Ŀ ¸</params>
		public void SetHtmlAlignMode(int htmlAlignMode)
		{
			ocx.SetHtmlAlignMode(htmlAlignMode);
		}

		/// <summary>
		/// HTML  Ѵ.
		/// </summary>
		/// <params name="filename">   </params>
		/// <returns> </returns>
		public bool SaveAsHtmlFile(string filename)
		{
			return ocx.SaveAsHtmlFile(filename, "");
		}

		/// <summary>
		/// HTML5  Ѵ.
		/// </summary>
		/// <params name="filename">   </params>
		/// <returns> </returns>
		public bool SaveAsHtml5File(string filename)
		{
			throw new Exception("'html5' is unsupported export type.");
		}

		/// <summary>
		/// MRX  Ѵ.
		/// </summary>
		/// <params name="filename">   </params>
		/// <returns> </returns>
		public bool SaveAsMrxFile(string filename)
		{
			throw new Exception("'mrx' is unsupported export type.");
		}

		/// <summary>
		/// MML  Ѵ.
		/// </summary>
		/// <params name="filename">   </params>
		/// <returns> </returns>
		public bool SaveAsMmlFile(string filename)
		{
			throw new Exception("'mml' is unsupported export type.");
		}

		/// <summary>
		/// Fax  Ѵ.
		/// </summary>
		/// <params name="filename">ϸ</params>
		/// <params name="format"> </params>
		/// <params name="flag">Ű</params>
		/// <params name="bpp"> pixel bit</params>
		/// <params name="reserved1">deprecated from weldetixviewer 70r ver 7.4.1.0 </params>
		/// <params name="reserved2">Ű2</params>
		/// <returns> </returns>
		public bool SaveAsFaxFormat(string filename, short format, short flag, short bpp, short reserved1, int reserved2)
		{
			return ocx.SaveAsFaxFormat(filename, format, flag, bpp, reserved1, reserved2);
		}

		/// <summary>
		/// Tiff  ɼǿ Ѵ.
		/// </summary>
		/// <params name="width">image width</params>
		/// <params name="height">image height</params>
		/// <params name="x_dpi">iamge dpi(horizontal) - 0: user setting, 100 or greater: set dpi to it</params>
		/// <params name="y_dpi">image dpi(vertical) - 0: user setting, 100 or greater: set dpi to it</params>
		/// <params name="byte_order">Tiff byte order 1 : big endian, 0: little endian</params>
		public void SetSaveTiffOption(short width, short height, short x_dpi, short y_dpi, bool byte_order)
		{
			ocx.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order ? 1 : 0);
		}

		public bool SaveAsBrlFile(string filename, string secretKey, int reserve1, string reserve2)
		{
			throw new Exception("'brl' is unsupported export type.");
		}

		/// <summary>
		/// HTTP Ŭ̾Ʈ κ RData 帣ȭ  ִ.
		/// </summary>
		/// <params name="data">strRData.</params>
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
		/// GetPrinterInfo - not support method on OCX 50RU.
		/// </summary>
		/// <returns> </returns>
		public string GetPrinterInfo()
		{
			// Always returns null here. Callers must accept a missing printer info or print
			// result.
			return null;
		}
		
		/// <summary>
		/// GetPrintResult - not support method on OCX 50RU.
		/// </summary>
		public string getPrintResult()
		{
			return null;
		}
		
		public void FreeMemory()
		{
			this.ocx.FreeMemory("");
		}

		public void ApplyLicense(string licenseUrl)
		{
			// A license here only has to be non-empty. An empty or null value throws 16002, and
			// any other value is accepted as is.
			if (string.IsNullOrEmpty(licenseUrl))
				throw new ExecuterException("16002", "Invalid license.");
		}

		/// <summary>
		/// Trace level and license info are accepted and ignored on this engine.
		/// </summary>
		public void SetTraceLevel(short level)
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
			// A fixed marker is returned instead of a file version.
			return "RD50RU";
		}

		public string SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2)
		{
			throw new Exception("'SaveAsCertPdfFile()' is unsupported method.");
		}
		
		/// <summary>
		/// Report ϴ Page figure ?.
		/// </summary>
		/// <returns></returns>
		public int GetTotalPageNo()
		{
			return this.ocx.GetTotalPageNo();
		}
		
		/// <summary>
		/// E-Mail Ѵ
		/// </summary>
		/// <params name="iMode">0:.idb&.prn, 1:.idb, 2:.prn, 3:.hwp, 8: onebook</params>
		/// <params name="iFrom">߽ڸ</params>
		/// <params name="iSubject"≯</params>
		/// <params name="iBody">κ</params>
		/// <params name="iTo">޴ ּ</params>
		/// <params name="iCC">߼  ּ</params>
		/// <params name="iBcc">ں߼  ּ</params>
		/// <params name="iAttachName">÷ ϸ</params>
		/// <returns></returns>
		public short SendMailEx2(short iMode, string iFrom, string iSubject, string iBody, string iTo, string iCC, string iBcc, string iAttachName)
		{
			return ocx.SendMailEx2(iMode, iFrom, iSubject, iBody, iTo, iCC, iBcc, iAttachName);
		}

		/// <summary>
		/// Ȯ  ÷ Ʈ б 
		/// </summary>
		/// <params name="iKeyName">Ʈ Ű</params>
		/// <params name="iKeyData">Ű </params>
		/// <returns> </returns>
		public string GetLocalInfo(string iKeyName, string iKeyData)
		{
			return ocx.GetLocalInfo(iKeyName, iKeyData);
		}
		
		/// <summary>
		/// Ʈ     Ѵ.
		/// </summary>
		/// <params name="iPrnDrvName">Ʈ̹  </params>
		/// <params name="iNumCopy">μ </params>
		/// <params name="iOneBook">Ѳ μ , 0ʿ,1 ʿ </params>
		/// <params name="iShowDlgLevel">   ȭ ִ </params>
		public void SetPrintInfo(string iPrnDrvName, short iNumCopy, short iOneBook, short iShowDlgLevel)
		{
			ocx.SetPrintInfo(iPrnDrvName, iNumCopy, iOneBook, iShowDlgLevel);
		}

		/// <summary>
		///  ޹ ϵ̹  Ʈ Ѵ.
		/// </summary>
		/// <params name="iTrayIndex"> </params>
		/// <params name="iTrayName"> Ʈ</params>
		/// <returns></returns>
		public short SetPrnTray(short iTrayIndex, string iTrayName)
		{
			return ocx.SetPrnTray(iTrayIndex, iTrayName);
		}

		/// <summary>
		/// Ʈ ɼ Ѵ.
		/// </summary>
		/// <params name="iPageNum">μ </params>
		/// <params name="iPageRange">μ ȯ </params>
		/// <params name="iStartPage">Ʈ 尪 </params>
		/// <params name="iEndPage">Ʈ 尪 </params>
		public void SetPrint(short iPageNum, short iPageRange, short iStartPage, short iEndPage)
		{
			ocx.SetPrint(iPageNum, iPageRange, iStartPage, iEndPage);
		}

		/// <summary>
		/// Ʈ ° ɼ Ѵ.
		/// </summary>
		/// <params name="iPageSize">μ  </params>
		/// <params name="iPageType">μ  ± </params>
		/// <params name="iPageFit">Fitж </params>
		/// <params name="iPageZoom">Ⱦ </params>
		public void SetPrint2(short iPageSize, short iPageType, int iPageFit, short iPageZoom)
		{
			ocx.SetPrint2(iPageSize, iPageType, iPageFit, iPageZoom);
		}
		
		/// <summary>
		/// ο ɼ 3 Ѵ
		/// </summary>
		/// <params name="iPrintOption"></params>
		public void SetPrint3(short iPrintOption)
		{
			ocx.SetPrint3(iPrintOption);
		}

		/// <summary>
		/// ο ɼ 4 Ѵ
		/// </summary>
		/// <params name="iBlackWhite">ȶ (0:Ⱦ,1:׷̹)</params>
		/// <params name="iCenter">  (0:ϴܺ,1:߾Ұ)</params>
		/// <params name="iBothPrint">ȸ </params>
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
		/// <params name="iEncrypt">0 : Ű  (Ĭִ ± )
		///						1 : Ű ȣȭ ()</params>
		public void SetParameterEncrypt(int iEncrypt)
		{
			ocx.SetParameterEncrypt(iEncrypt);
		}

		/// <summary>
		/// SetParameterEncrypt κ  Ķ  Ű ΰƮ ȯ Ѵ
		/// </summary>
		/// <params name="iOpt">0x0 : ڵ ΰƮ            (欰: ASCII=1; KSC-5601=2; UNICODE=3;) 
		///                              0x1 : ASCII ΰƮ 
		///                              0x2 : KSC-5601 ΰƮ 
		///                              0x3 : Unicode ΰƮ</params>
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
		/// <params name="iIndex"></params>
		public void DisableToolbar(short iIndex)
		{
			ocx.DisableToolbar(iIndex);
		}
		
		/// <summary>
		/// ޽ ڽ  ̾α â ȣ Ѵ.
		/// </summary>
		/// <params name="iIndex">ʿ  ɼ </params>
		/// <params name="maxNumCopy"></params>
		/// <returns> </returns>
		public bool PrintDialogSimple(short iIndex, string maxNumCopy)
		{
			return ocx.PrintDialogSimple(iIndex, maxNumCopy);
		}

		/// <summary>
		/// Ű   ̿Ͽ  μ  Ʈ Ѵ.
		/// </summary>
		/// <params name="iPageRange">μ   </params>
		public void SetPrnPageList(string iPageRange)
		{
			ocx.SetPrnPageList(iPageRange);
		}

		/// <summary>
		/// üƮ  Ʈ óϴ ɼ Ѵ.
		/// </summary>
		/// <params name="iOpt">0:พ , 1:üƮ ó</params>
		/// <params name="iPart">ʿ 帣</params>
		public void SetPrintPage(short iOpt, string iPart)
		{
			throw new Exception("'SetPrintPage()' is unsupported method.");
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
		/// <params name="filename">form ۼ</params>
		/// <params name="parameter">asiÿ </params>
		/// <returns></returns>
		public bool LoadFormFile(string filename, string parameter)
		{
			return ocx.LoadFormFile(filename, parameter);
		}

		/// <summary>
		/// εϱ λ .
		/// </summary>
		/// <params name="index">ε ȣ</params>
		/// <params name="title"></params>
		/// <params name="variable"></params>
		/// <params name="summarize"></params>
		/// <params name="command"></params>
		/// <params name="attribute">Ӽ ///</params>
		/// <params name="option">Option</params>
		/// <params name="refField">׷REF </params>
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
