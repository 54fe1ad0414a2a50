/*
 * Declares what the engine needs from a viewer component: showing it for a request, opening
 * documents, exporting to many file formats, tuning HTML export, printing, mailing and editing
 * report cells. Every member is declared without a body, so the order of calls and the meaning of
 * the bool or string results belong to the implementing class.
 */
using Weldetix.Common.JsonObject;

namespace ExecuterLib.Engine
{
	public interface IOCXViewer
	{
		/// <summary>
		/// Takes the same ExecuterRequestInfo type that the pipe receiver builds from a request's
		/// JSON file.
		/// </summary>
		void VisibleOcx(ExecuterRequestInfo req_data);
		string ClosedWait();
		bool IsError();
		bool IsLoaded();
		string GetLastErrorMsg();
		void FreeMemory();
		void ApplyLicense(string licenseUrl);
		void SetTraceLevel(short level);
		int GetTotalPageNo();
		string GetVersionInfo();
		string GetLocalInfo(string iKeyName, string iKeyData);
		void SetLicenseInfo(string licenseInfo);
		void DisableToolbar(short iIndex);

		/// <summary>
		/// Documents come from a file path with a parameter string, or, in openMmlString, straight
		/// from a string.
		/// </summary>
		bool FileOpen(string filename, string parameter);
		bool openMml(string mmlPath, string mmlParam);
		bool openMmlString(string mmlString, string mmlParam);
		void SetRData(string data);
		void SetAppendReport(short flag);
		bool WriteMmlDocument(string fileName, string parameter, string mmlFileName);
		void SetKindOfParam(short iOpt);
		void SetParameterEncrypt(int iEncrypt);

		/// <summary>
		/// Each export takes only a target file name, apart from the few below that also take
		/// format options, a key or reserved arguments.
		/// </summary>
		bool SaveAsTifFile(string filename);
		bool SaveAsBmpFile(string filename);
		bool SaveAsGifFile(string filename);
		bool SaveAsJpgFile(string filename);
		bool SaveAsPngFile(string filename);
		bool SaveAsHwpFile(string filename);
		bool SaveAsHmlFile(string filename);
		bool SaveAsXlsFile(string filename);
		bool SaveAsXlsxFile(string filename);
		bool SaveAsHCellFile(string filename);
		bool SaveAsDocFile(string filename);
		bool SaveAsMrrFile(string filename);
		bool SaveAsPdfFile(string filename);
		bool SaveAsPptFile(string filename);
		bool SaveAsEmfFile(string filename);
		bool SaveAsTxtFile(string filename);
		bool SaveAsXmlFile(string filename);
		bool SaveAsRtfFile(string filename);
		bool SaveAsOdfFile(string fileName, string exportType);
		bool SaveAsHtmlFile(string filename);
		bool SaveAsHtml5File(string filename);
		bool SaveAsMrxFile(string filename);
		bool SaveAsMmlFile(string filename);
		/// <summary>
		/// Parameters named reserved carry no meaning that this interface shows.
		/// </summary>
		bool SaveAsFaxFormat(string filename, short format, short flag, short bpp, short reserved1, int reserved2);
		bool SaveAsBrlFile(string filename, string secretKey, int reserve1, string reserve2);
		void SetSaveTiffOption(short width, short height, short x_dpi, short y_dpi, bool byte_order);
		/// <summary>
		/// Unlike the other exports, this returns a string rather than a bool and takes both a PDF
		/// name and an Mml file name.
		/// </summary>
		string SaveAsCertPdfFile(string pdfFileName, string mmlFileName, int reserved1, string reserved2);

		/// <summary>
		/// HTML export settings are separate calls from SaveAsHtmlFile and SaveAsHtml5File, and
		/// nothing in the signatures ties them to one export.
		/// </summary>
		void SetHtmlPageInfo(int left, int top, int width, int height);
		void SetHtmlStyleMode(int htmlStyleMode);
		void SetHtmlExportMode(int htmlExportMode);
		void SetHtmlCellMergeGaps(short htmlCellMergeGapsHorz, short htmlCellMergeGapsVert);
		void SetHtmlAlignMode(int htmlAlignMode);

		/// <summary>
		/// The print actions take few or no arguments; SetPrint through SetPrint4, SetPrintInfo and
		/// the page setters carry the settings as short and int codes.
		/// </summary>
		void PrintTo();
		bool PrintDialogSimple(short iIndex, string maxNumCopy);
		void PrintDialog();
		void CMPrint();
		void SetPrnPageList(string iPageRange);
		void SetPrintPage(short iOpt, string iPart);
		void SetPrintInfo(string iPrnDrvName, short iNumCopy, short iOneBook, short iShowDlgLevel);
		short SetPrnTray(short iTrayIndex, string iTrayName);
		void SetPrint(short iPageNum, short iPageRange, short iStartPage, short iEndPage);
		void SetPrint2(short iPageSize, short iPageType, int iPageFit, short iPageZoom);
		void SetPrint3(short iPrintOption);
		void SetPrint4(short iBlackWhite, short iCenter, short iBothPrint);
		string GetPrinterInfo();
		string getPrintResult();

		short SendMailEx2(short iMode, string iFrom, string iSubject, string iBody, string iTo, string iCC, string iBcc, string iAttachName);
		bool CheckRDStatus();
		bool LoadFormFile(string filename, string parameter);
		bool SetCellInfo(short index, string title, string variable, string summarize, string command, string attribute, int option, string refField);
		bool AppendTableColumn(string objName, int width, short option);
		string GetReportInfo(string infokind);
	}
}
