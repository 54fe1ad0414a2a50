namespace Cxviewer70ULib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Cxviewer70u 클래스에 대한 CoClass 래퍼 클래스입니다.
    ///</summary>
    [ComImport()]
    [Guid("4859069A-D3B3-41EC-937A-31FF3FE8FEF6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Cxviewer70ULib._DCxviewer70uEvents\0\0")]
    public class Cxviewer70uClass : _DCxviewer70u, Cxviewer70u, _DCxviewer70uEvents_Event {
        /// <summary>
        ///FileOpen 메서드의 DISPID가 14인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool FileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        ///PrintDialog 메서드의 DISPID가 15인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void PrintDialog();
        
        /// <summary>
        ///PrintPage 메서드의 DISPID가 16인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void PrintPage([ComAliasName("stdole.OLE_HANDLE")] int hDC, int cx, int cy, int ratio, int center, int page);
        
        /// <summary>
        ///SaveAsMrrFile 메서드의 DISPID가 17인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool SaveAsMrrFile([MarshalAs(UnmanagedType.BStr)] string MrrFileName);
        
        /// <summary>
        ///SaveAsXlsFile 메서드의 DISPID가 18인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern bool SaveAsXlsFile([MarshalAs(UnmanagedType.BStr)] string XlsFileName);
        
        /// <summary>
        ///SaveAsDialog 메서드의 DISPID가 19인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern bool SaveAsDialog();
        
        /// <summary>
        ///FindDialog 메서드의 DISPID가 20인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void FindDialog();
        
        /// <summary>
        ///CMPrint 메서드의 DISPID가 21인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void CMPrint();
        
        /// <summary>
        ///SetLicenseKey 메서드의 DISPID가 22인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool SetLicenseKey([MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        ///CMFilePrinterSetup 메서드의 DISPID가 23인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool CMFilePrinterSetup();
        
        /// <summary>
        ///SetMsgTitle 메서드의 DISPID가 24인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void SetMsgTitle([MarshalAs(UnmanagedType.BStr)] string titlestring);
        
        /// <summary>
        ///CMKioskPrint 메서드의 DISPID가 25인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int CMKioskPrint();
        
        /// <summary>
        ///ShowToolBar 메서드의 DISPID가 26인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void ShowToolBar();
        
        /// <summary>
        ///HideToolBar 메서드의 DISPID가 27인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void HideToolBar();
        
        /// <summary>
        ///ViewExcel 메서드의 DISPID가 28인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void ViewExcel();
        
        /// <summary>
        ///ZoomIn 메서드의 DISPID가 29인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void ZoomIn();
        
        /// <summary>
        ///ZoomOut 메서드의 DISPID가 30인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void ZoomOut();
        
        /// <summary>
        ///SetBackgroundColor 메서드의 DISPID가 31인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void SetBackgroundColor(short r, short g, short b);
        
        /// <summary>
        ///SetPageColor 메서드의 DISPID가 32인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void SetPageColor(short r, short g, short b);
        
        /// <summary>
        ///SetPageLineColor 메서드의 DISPID가 33인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void SetPageLineColor(short r, short g, short b);
        
        /// <summary>
        ///CopyServerData 메서드의 DISPID가 34인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern bool CopyServerData([MarshalAs(UnmanagedType.BStr)] string HttpFile, [MarshalAs(UnmanagedType.BStr)] string LocalFile, [MarshalAs(UnmanagedType.BStr)] string MsgTitle, [MarshalAs(UnmanagedType.BStr)] string MsgContent);
        
        /// <summary>
        ///ExecuteFile 메서드의 DISPID가 35인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void ExecuteFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///SaveAsTxtFile 메서드의 DISPID가 36인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern bool SaveAsTxtFile([MarshalAs(UnmanagedType.BStr)] string TxtFileName);
        
        /// <summary>
        ///RprFileOpen 메서드의 DISPID가 37인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern bool RprFileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        ///NextPage 메서드의 DISPID가 38인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int NextPage();
        
        /// <summary>
        ///PrevPage 메서드의 DISPID가 39인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int PrevPage();
        
        /// <summary>
        ///GetTotalPageNo 메서드의 DISPID가 40인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int GetTotalPageNo();
        
        /// <summary>
        ///ShowStatusBar 메서드의 DISPID가 41인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void ShowStatusBar();
        
        /// <summary>
        ///HideStatusBar 메서드의 DISPID가 42인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void HideStatusBar();
        
        /// <summary>
        ///ViewShowMode 메서드의 DISPID가 43인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void ViewShowMode(short flag);
        
        /// <summary>
        ///SetNodataObjFile 메서드의 DISPID가 44인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern bool SetNodataObjFile([MarshalAs(UnmanagedType.BStr)] string Nodatafile);
        
        /// <summary>
        ///ShowTreeMenu 메서드의 DISPID가 45인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void ShowTreeMenu();
        
        /// <summary>
        ///ShowChartMenu 메서드의 DISPID가 46인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void ShowChartMenu();
        
        /// <summary>
        ///SetPrinttoFile 메서드의 DISPID가 47인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern bool SetPrinttoFile([MarshalAs(UnmanagedType.BStr)] string FName);
        
        /// <summary>
        ///SetRData 메서드의 DISPID가 48인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void SetRData([MarshalAs(UnmanagedType.BStr)] string dataset);
        
        /// <summary>
        ///HideTreeMenu 메서드의 DISPID가 49인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern void HideTreeMenu();
        
        /// <summary>
        ///HideChartMenu 메서드의 DISPID가 50인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void HideChartMenu();
        
        /// <summary>
        ///CreateLine 메서드의 DISPID가 51인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern bool CreateLine(int left, int top, int right, int bottom);
        
        /// <summary>
        ///SetLineAttribute 메서드의 DISPID가 52인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern bool SetLineAttribute(short linetype, short linethick, int linecolor, short arrowstyle);
        
        /// <summary>
        ///CreateTextbox 메서드의 DISPID가 53인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern bool CreateTextbox(int left, int top, int right, int bottom, [MarshalAs(UnmanagedType.BStr)] string pDataStr);
        
        /// <summary>
        ///SetFontAttribute 메서드의 DISPID가 54인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern bool SetFontAttribute([MarshalAs(UnmanagedType.BStr)] string FontName, short FontSize, [MarshalAs(UnmanagedType.BStr)] string FontColor, int FontEffect);
        
        /// <summary>
        ///SetAlignAttribute 메서드의 DISPID가 55인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern bool SetAlignAttribute(short UPAlign, short LRAlign);
        
        /// <summary>
        ///SetTextBoxAttribute 메서드의 DISPID가 56인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern bool SetTextBoxAttribute(short linetype, short linethick, int linecolor, int planecolor, short planepattern);
        
        /// <summary>
        ///CreateDiagram 메서드의 DISPID가 57인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern bool CreateDiagram(int left, int top, int right, int bottom, short type);
        
        /// <summary>
        ///SetDiagramAttribute 메서드의 DISPID가 58인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern bool SetDiagramAttribute(short linetype, short linethick, int linecolor, int planecolor, short planepattern);
        
        /// <summary>
        ///LoadImage 메서드의 DISPID가 59인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern bool LoadImage(int left, int top, int right, int bottom, [MarshalAs(UnmanagedType.BStr)] string FileName, int bOrigin);
        
        /// <summary>
        ///PageBreak 메서드의 DISPID가 60인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void PageBreak();
        
        /// <summary>
        ///AddDataBody 메서드의 DISPID가 61인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern bool AddDataBody([MarshalAs(UnmanagedType.BStr)] string FieldName, short bflag, short height, int AutoPageBreak);
        
        /// <summary>
        ///SetStringtoVar 메서드의 DISPID가 62인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void SetStringtoVar([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        ///GetBodyTablePos 메서드의 DISPID가 63인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBodyTablePos();
        
        /// <summary>
        ///GetFieldPos 메서드의 DISPID가 64인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldPos([MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        ///CreateTriangle 메서드의 DISPID가 65인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern bool CreateTriangle(int px1, int py1, int px2, int py2, int px3, int py3);
        
        /// <summary>
        ///GetPageSize 메서드의 DISPID가 66인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPageSize();
        
        /// <summary>
        ///ZoomDefault 메서드의 DISPID가 67인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void ZoomDefault();
        
        /// <summary>
        ///ZoomPage 메서드의 DISPID가 68인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void ZoomPage();
        
        /// <summary>
        ///FirstPage 메서드의 DISPID가 69인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void FirstPage();
        
        /// <summary>
        ///LastPage 메서드의 DISPID가 70인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void LastPage();
        
        /// <summary>
        ///ShowPrintDlg 메서드의 DISPID가 71인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern void ShowPrintDlg(short flag);
        
        /// <summary>
        ///SetPrint 메서드의 DISPID가 72인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void SetPrint(short pageNum, short pageRange, short startPage, short endPage);
        
        /// <summary>
        ///SaveAsMrrmlFile 메서드의 DISPID가 73인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern bool SaveAsMrrmlFile([MarshalAs(UnmanagedType.BStr)] string MrrmlFileName);
        
        /// <summary>
        ///SaveAsXmlFile 메서드의 DISPID가 74인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern bool SaveAsXmlFile([MarshalAs(UnmanagedType.BStr)] string XmlFileName, [MarshalAs(UnmanagedType.BStr)] string tagFileName);
        
        /// <summary>
        ///ChangeSeries 메서드의 DISPID가 75인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void ChangeSeries([MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0000, int __MIDL___DCxviewer70u0001, int __MIDL___DCxviewer70u0002, int __MIDL___DCxviewer70u0003);
        
        /// <summary>
        ///SetSaveDialog 메서드의 DISPID가 76인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void SetSaveDialog([MarshalAs(UnmanagedType.BStr)] string szPath, [MarshalAs(UnmanagedType.BStr)] string szName, short filetype);
        
        /// <summary>
        ///DisableToolbar 메서드의 DISPID가 77인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void DisableToolbar(short index);
        
        /// <summary>
        ///NT_SaveToc 메서드의 DISPID가 78인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern bool NT_SaveToc([MarshalAs(UnmanagedType.BStr)] string XmlFileName);
        
        /// <summary>
        ///NT_SaveSubPages 메서드의 DISPID가 79인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern int NT_SaveSubPages([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string outputFileFormat, [MarshalAs(UnmanagedType.BStr)] string exInfo);
        
        /// <summary>
        ///SaveAsPdfFile 메서드의 DISPID가 80인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern bool SaveAsPdfFile([MarshalAs(UnmanagedType.BStr)] string PdfFileName);
        
        /// <summary>
        ///SetPrint2 메서드의 DISPID가 81인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void SetPrint2(short pageSize, short pageType, int pageFit, short pageZoom);
        
        /// <summary>
        ///SetPrint3 메서드의 DISPID가 82인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void SetPrint3(short printOption);
        
        /// <summary>
        ///SetPrint4 메서드의 DISPID가 83인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern void SetPrint4(short BlackWhite, short center, short BothPrint);
        
        /// <summary>
        ///SaveAsImagefile 메서드의 DISPID가 84인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern bool SaveAsImagefile([MarshalAs(UnmanagedType.BStr)] string FileName, short imageType);
        
        /// <summary>
        ///NT_SaveText 메서드의 DISPID가 85인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern bool NT_SaveText([MarshalAs(UnmanagedType.BStr)] string XmlFileName);
        
        /// <summary>
        ///ShowSaveExcelDlg 메서드의 DISPID가 86인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern void ShowSaveExcelDlg(int bShow);
        
        /// <summary>
        ///SetParameterEncrypt 메서드의 DISPID가 87인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern void SetParameterEncrypt(int bEncrypt);
        
        /// <summary>
        ///ServerPrint 메서드의 DISPID가 88인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern bool ServerPrint([MarshalAs(UnmanagedType.BStr)] string SrcFileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        ///NextDoc 메서드의 DISPID가 89인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern int NextDoc();
        
        /// <summary>
        ///PrevDoc 메서드의 DISPID가 90인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int PrevDoc();
        
        /// <summary>
        ///SetKindOfParam 메서드의 DISPID가 91인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern void SetKindOfParam(short opt);
        
        /// <summary>
        ///EnableThreadEngine 메서드의 DISPID가 92인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern void EnableThreadEngine(short flag);
        
        /// <summary>
        ///SetMessageboxShow 메서드의 DISPID가 93인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern void SetMessageboxShow(short nOpt);
        
        /// <summary>
        ///SetTrace 메서드의 DISPID가 94인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern void SetTrace(short nTraceOpt, [MarshalAs(UnmanagedType.BStr)] string szTraceLogFileName);
        
        /// <summary>
        ///IsError 메서드의 DISPID가 95인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern bool IsError();
        
        /// <summary>
        ///GetLastErrorMsg 메서드의 DISPID가 96인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorMsg();
        
        /// <summary>
        ///SetCacheFlag 메서드의 DISPID가 97인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern void SetCacheFlag(short nReportCache, [MarshalAs(UnmanagedType.BStr)] string pCacheFilePath, short nSQLCache, [MarshalAs(UnmanagedType.BStr)] string pCacheSQLPath, short refresh);
        
        /// <summary>
        ///CancelReport 메서드의 DISPID가 98인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern void CancelReport();
        
        /// <summary>
        ///SetPrintInfo 메서드의 DISPID가 99인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern void SetPrintInfo([MarshalAs(UnmanagedType.BStr)] string pPrnDrvName, short nNumCopy, short bOneBook, short showdlglevel);
        
        /// <summary>
        ///CloseBrowser 메서드의 DISPID가 100인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void CloseBrowser();
        
        /// <summary>
        ///DisplayNoDataMsg 메서드의 DISPID가 101인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void DisplayNoDataMsg(short nodataflag);
        
        /// <summary>
        ///HidePopupMenu 메서드의 DISPID가 102인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void HidePopupMenu(short index);
        
        /// <summary>
        ///ShowPopupMenu 메서드의 DISPID가 103인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void ShowPopupMenu(short index);
        
        /// <summary>
        ///SetImage 메서드의 DISPID가 104인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern void SetImage(int bOrigin);
        
        /// <summary>
        ///ShowMemoLine 메서드의 DISPID가 105인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern void ShowMemoLine(short flag);
        
        /// <summary>
        ///SetParamValue 메서드의 DISPID가 106인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern void SetParamValue([MarshalAs(UnmanagedType.BStr)] string Param, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///SetReportDialogInfo 메서드의 DISPID가 107인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        public virtual extern void SetReportDialogInfo(short bDBConDlgShow, [MarshalAs(UnmanagedType.BStr)] string pDBConMsg, [MarshalAs(UnmanagedType.BStr)] string pDBConTitle, short bStatusDlgShow, [MarshalAs(UnmanagedType.BStr)] string pStatusDlgMsg, [MarshalAs(UnmanagedType.BStr)] string pStatusDlgTitle);
        
        /// <summary>
        ///RefreshWindow 메서드의 DISPID가 108인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern void RefreshWindow();
        
        /// <summary>
        ///UploadDataFile 메서드의 DISPID가 109인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern bool UploadDataFile([MarshalAs(UnmanagedType.BStr)] string SrcPath, [MarshalAs(UnmanagedType.BStr)] string DestPath);
        
        /// <summary>
        ///ViewExportFile 메서드의 DISPID가 110인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern bool ViewExportFile(short filetype);
        
        /// <summary>
        ///SetTifImageScale 메서드의 DISPID가 111인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        public virtual extern void SetTifImageScale(short gray);
        
        /// <summary>
        ///SetHttpAccessType 메서드의 DISPID가 112인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        public virtual extern void SetHttpAccessType(short bAccess);
        
        /// <summary>
        ///SetFocusToChart 메서드의 DISPID가 113인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        public virtual extern void SetFocusToChart(int bFocus);
        
        /// <summary>
        ///KBPrintDialog 메서드의 DISPID가 114인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern bool KBPrintDialog();
        
        /// <summary>
        ///SetSpoolPage 메서드의 DISPID가 115인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        public virtual extern bool SetSpoolPage(short spoolpage);
        
        /// <summary>
        ///SetSaveTiffOption 메서드의 DISPID가 116인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        public virtual extern void SetSaveTiffOption(short nWidth, short nHeight, short nXDPI, short nYDPI, int fLsb2Msb);
        
        /// <summary>
        ///HideScrollBar 메서드의 DISPID가 117인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        public virtual extern void HideScrollBar(short flag);
        
        /// <summary>
        ///SendMail 메서드의 DISPID가 118인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        public virtual extern void SendMail(short nFileType);
        
        /// <summary>
        ///SendMailEx 메서드의 DISPID가 119인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        public virtual extern void SendMailEx([MarshalAs(UnmanagedType.BStr)] string strAddress, [MarshalAs(UnmanagedType.BStr)] string strSubject, [MarshalAs(UnmanagedType.BStr)] string strNoteText, [MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        /// <summary>
        ///SetAgentUserInfo 메서드의 DISPID가 120인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern void SetAgentUserInfo([MarshalAs(UnmanagedType.BStr)] string lpUserid, [MarshalAs(UnmanagedType.BStr)] string lpPassword, short nEnctype);
        
        /// <summary>
        ///SetPartSaveDialog 메서드의 DISPID가 121인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern void SetPartSaveDialog(short nOpt, [MarshalAs(UnmanagedType.BStr)] string szPart);
        
        /// <summary>
        ///SetRemakeReport 메서드의 DISPID가 122인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern void SetRemakeReport(short flag);
        
        /// <summary>
        ///ViewHwp 메서드의 DISPID가 123인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        public virtual extern void ViewHwp();
        
        /// <summary>
        ///SetSaveExcelOption 메서드의 DISPID가 124인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        public virtual extern void SetSaveExcelOption(short flag);
        
        /// <summary>
        ///UploadDataFileEx 메서드의 DISPID가 125인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        public virtual extern bool UploadDataFileEx([MarshalAs(UnmanagedType.BStr)] string SrcFileName, [MarshalAs(UnmanagedType.BStr)] string DstFileName, [MarshalAs(UnmanagedType.BStr)] string szuploadURL);
        
        /// <summary>
        ///OpenFileDialog 메서드의 DISPID가 126인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenFileDialog([MarshalAs(UnmanagedType.BStr)] string DlgTitle, int bSaveOpen);
        
        /// <summary>
        ///SaveAsHwpFile 메서드의 DISPID가 127인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        public virtual extern bool SaveAsHwpFile([MarshalAs(UnmanagedType.BStr)] string HwpFileName);
        
        /// <summary>
        ///ShowIndexTree 메서드의 DISPID가 128인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        public virtual extern void ShowIndexTree(short flag);
        
        /// <summary>
        ///SetCodePage 메서드의 DISPID가 129인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(129)]
        public virtual extern void SetCodePage([MarshalAs(UnmanagedType.BStr)] string lpCodePage);
        
        /// <summary>
        ///SetChartPenAttr 메서드의 DISPID가 130인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        public virtual extern void SetChartPenAttr([MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0004, int __MIDL___DCxviewer70u0005, short __MIDL___DCxviewer70u0006, short __MIDL___DCxviewer70u0007, short __MIDL___DCxviewer70u0008, int __MIDL___DCxviewer70u0009);
        
        /// <summary>
        ///SetHwpFixSize 메서드의 DISPID가 131인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        public virtual extern void SetHwpFixSize(short flag);
        
        /// <summary>
        ///SetPageScroll 메서드의 DISPID가 132인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        public virtual extern void SetPageScroll(short flag);
        
        /// <summary>
        ///AddDiagonalSeries 메서드의 DISPID가 133인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(133)]
        public virtual extern void AddDiagonalSeries([MarshalAs(UnmanagedType.BStr)] string ChartVarName, [MarshalAs(UnmanagedType.BStr)] string bSquare);
        
        /// <summary>
        ///SetSessionInfo 메서드의 DISPID가 134인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(134)]
        public virtual extern void SetSessionInfo([MarshalAs(UnmanagedType.BStr)] string SessionInfo);
        
        /// <summary>
        ///SaveAsEmfFile 메서드의 DISPID가 135인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(135)]
        public virtual extern bool SaveAsEmfFile([MarshalAs(UnmanagedType.BStr)] string EmfFileName);
        
        /// <summary>
        ///SaveAsIEmfFile 메서드의 DISPID가 136인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(136)]
        public virtual extern bool SaveAsIEmfFile([MarshalAs(UnmanagedType.BStr)] string EmfFileName);
        
        /// <summary>
        ///SetFXServerInfo 메서드의 DISPID가 137인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(137)]
        public virtual extern void SetFXServerInfo([MarshalAs(UnmanagedType.BStr)] string lpServerIP, int nlServerPort, short nOpt);
        
        /// <summary>
        ///SaveAsPostscriptFile 메서드의 DISPID가 138인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(138)]
        public virtual extern void SaveAsPostscriptFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string DriverName);
        
        /// <summary>
        ///GetComboboxValue 메서드의 DISPID가 139인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetComboboxValue([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string delimeter);
        
        /// <summary>
        ///SetComboboxValue 메서드의 DISPID가 140인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(140)]
        public virtual extern short SetComboboxValue([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string showvalue);
        
        /// <summary>
        ///GetTextboxValue 메서드의 DISPID가 141인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(141)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextboxValue([MarshalAs(UnmanagedType.BStr)] string objname);
        
        /// <summary>
        ///SetTextboxValue 메서드의 DISPID가 142인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(142)]
        public virtual extern short SetTextboxValue([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///GetReportInfo 메서드의 DISPID가 143인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(143)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetReportInfo([MarshalAs(UnmanagedType.BStr)] string infokind);
        
        /// <summary>
        ///RefreshReport 메서드의 DISPID가 144인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(144)]
        public virtual extern void RefreshReport();
        
        /// <summary>
        ///UtilExportQuerySet 메서드의 DISPID가 145인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(145)]
        public virtual extern int UtilExportQuerySet([MarshalAs(UnmanagedType.BStr)] string XmlFileName);
        
        /// <summary>
        ///SetDefaultPenAttr 메서드의 DISPID가 146인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(146)]
        public virtual extern void SetDefaultPenAttr(short penstyle, short penwidth, short r, short g, short b);
        
        /// <summary>
        ///SetDefaultPlaneAttr 메서드의 DISPID가 147인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(147)]
        public virtual extern void SetDefaultPlaneAttr(short planehatch, short planestyle, short r, short g, short b);
        
        /// <summary>
        ///ViewPDF 메서드의 DISPID가 148인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(148)]
        public virtual extern void ViewPDF();
        
        /// <summary>
        ///SetControlRect 메서드의 DISPID가 149인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(149)]
        public virtual extern void SetControlRect(int left, int top, int width, int height);
        
        /// <summary>
        ///SaveAsPptFile 메서드의 DISPID가 150인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(150)]
        public virtual extern bool SaveAsPptFile([MarshalAs(UnmanagedType.BStr)] string PPTFileName);
        
        /// <summary>
        ///ViewPpt 메서드의 DISPID가 151인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(151)]
        public virtual extern void ViewPpt();
        
        /// <summary>
        ///SetNoPrintNoData 메서드의 DISPID가 152인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(152)]
        public virtual extern void SetNoPrintNoData(short flag);
        
        /// <summary>
        ///SetTifCompressType 메서드의 DISPID가 153인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(153)]
        public virtual extern void SetTifCompressType(short flag);
        
        /// <summary>
        ///SetR2Data 메서드의 DISPID가 154인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(154)]
        public virtual extern void SetR2Data([MarshalAs(UnmanagedType.BStr)] string pR2Data);
        
        /// <summary>
        ///SavePage 메서드의 DISPID가 155인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(155)]
        public virtual extern bool SavePage([MarshalAs(UnmanagedType.BStr)] string pFileName, short nFileType, short nOpt, [MarshalAs(UnmanagedType.BStr)] string pPageRange);
        
        /// <summary>
        ///ShowScrollBar 메서드의 DISPID가 156인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(156)]
        public virtual extern void ShowScrollBar(short flag);
        
        /// <summary>
        ///SetSaveDialogEx 메서드의 DISPID가 157인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(157)]
        public virtual extern void SetSaveDialogEx([MarshalAs(UnmanagedType.BStr)] string szPath, [MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.BStr)] string szExtList, [MarshalAs(UnmanagedType.BStr)] string szDefaultExt);
        
        /// <summary>
        ///SetNoDataDialogInfo 메서드의 DISPID가 158인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(158)]
        public virtual extern void SetNoDataDialogInfo(short bDlgShow, [MarshalAs(UnmanagedType.BStr)] string szDlgMessage, [MarshalAs(UnmanagedType.BStr)] string szDlgTitle);
        
        /// <summary>
        ///SaveAsFaxFormat 메서드의 DISPID가 159인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(159)]
        public virtual extern bool SaveAsFaxFormat([MarshalAs(UnmanagedType.BStr)] string FileName, short nFormat, short nFlag, short nBpp, short nReserved1, int nReserved2);
        
        /// <summary>
        ///SetAppendReport 메서드의 DISPID가 160인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(160)]
        public virtual extern void SetAppendReport(short flag);
        
        /// <summary>
        ///SaveAsWordFile 메서드의 DISPID가 161인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(161)]
        public virtual extern bool SaveAsWordFile([MarshalAs(UnmanagedType.BStr)] string WordFileName);
        
        /// <summary>
        ///ViewWord 메서드의 DISPID가 162인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(162)]
        public virtual extern void ViewWord();
        
        /// <summary>
        ///CertFileOpen 메서드의 DISPID가 163인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(163)]
        public virtual extern bool CertFileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        /// <summary>
        ///EnableVerifyParam 메서드의 DISPID가 164인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(164)]
        public virtual extern void EnableVerifyParam();
        
        /// <summary>
        ///MAFileOpen 메서드의 DISPID가 165인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(165)]
        public virtual extern bool MAFileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        /// <summary>
        ///MAVerifierOpen 메서드의 DISPID가 166인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(166)]
        public virtual extern bool MAVerifierOpen([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///MAFileOpen2 메서드의 DISPID가 167인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(167)]
        public virtual extern bool MAFileOpen2([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        /// <summary>
        ///SetCacheOption 메서드의 DISPID가 168인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(168)]
        public virtual extern void SetCacheOption(short __MIDL___DCxviewer70u0010);
        
        /// <summary>
        ///ApplyLicense 메서드의 DISPID가 169인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(169)]
        public virtual extern void ApplyLicense([MarshalAs(UnmanagedType.BStr)] string szRDServerUrl);
        
        /// <summary>
        ///GetTextboxValuebyYPos 메서드의 DISPID가 170인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(170)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextboxValuebyYPos(int MinTop, int MaxTop, int MinBottom, int MaxBottom, int MinHeight, int MaxHeight);
        
        /// <summary>
        ///SetHwpSpaceOpt 메서드의 DISPID가 171인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(171)]
        public virtual extern void SetHwpSpaceOpt(short opt);
        
        /// <summary>
        ///UseMemoryFile 메서드의 DISPID가 172인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(172)]
        public virtual extern void UseMemoryFile(short __MIDL___DCxviewer70u0011);
        
        /// <summary>
        ///EnablePrintTestMessage 메서드의 DISPID가 173인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(173)]
        public virtual extern void EnablePrintTestMessage(int bEnable);
        
        /// <summary>
        ///StartReporting 메서드의 DISPID가 174인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(174)]
        public virtual extern void StartReporting();
        
        /// <summary>
        ///AddColInfo 메서드의 DISPID가 175인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(175)]
        public virtual extern void AddColInfo(short __MIDL___DCxviewer70u0012, [MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0013);
        
        /// <summary>
        ///SetMasterData 메서드의 DISPID가 176인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(176)]
        public virtual extern void SetMasterData([MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0014, [MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0015);
        
        /// <summary>
        ///SetSubData 메서드의 DISPID가 177인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(177)]
        public virtual extern void SetSubData([MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0016, [MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0017);
        
        /// <summary>
        ///EndOneRecord 메서드의 DISPID가 178인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(178)]
        public virtual extern void EndOneRecord();
        
        /// <summary>
        ///EndSubData 메서드의 DISPID가 179인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(179)]
        public virtual extern void EndSubData();
        
        /// <summary>
        ///SetDelimiter 메서드의 DISPID가 180인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(180)]
        public virtual extern void SetDelimiter([MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0018);
        
        /// <summary>
        ///SetSaveTextOption 메서드의 DISPID가 181인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(181)]
        public virtual extern void SetSaveTextOption(short flag);
        
        /// <summary>
        ///EnableToolbar 메서드의 DISPID가 182인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(182)]
        public virtual extern void EnableToolbar(short index);
        
        /// <summary>
        ///CopyChartToClipboard 메서드의 DISPID가 183인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(183)]
        public virtual extern void CopyChartToClipboard([MarshalAs(UnmanagedType.BStr)] string Variable, short cType);
        
        /// <summary>
        ///GetKnownFolderPath 메서드의 DISPID가 184인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(184)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKnownFolderPath();
        
        /// <summary>
        ///SetHwpLocChar 메서드의 DISPID가 185인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(185)]
        public virtual extern void SetHwpLocChar(short opt);
        
        /// <summary>
        ///UseEzJComDll 메서드의 DISPID가 186인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(186)]
        public virtual extern void UseEzJComDll(short flag);
        
        /// <summary>
        ///SetHwpCharPage 메서드의 DISPID가 187인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(187)]
        public virtual extern void SetHwpCharPage([MarshalAs(UnmanagedType.BStr)] string lpPage);
        
        /// <summary>
        ///UseMADRM 메서드의 DISPID가 188인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(188)]
        public virtual extern bool UseMADRM();
        
        /// <summary>
        ///SetPrnPageList 메서드의 DISPID가 189인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(189)]
        public virtual extern void SetPrnPageList([MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0019);
        
        /// <summary>
        ///DisableURLEncoding 메서드의 DISPID가 190인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(190)]
        public virtual extern void DisableURLEncoding();
        
        /// <summary>
        ///SaveMapAsImage 메서드의 DISPID가 191인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(191)]
        public virtual extern bool SaveMapAsImage([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///CheckRDStatus 메서드의 DISPID가 192인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(192)]
        public virtual extern bool CheckRDStatus();
        
        /// <summary>
        ///LoadFormFile 메서드의 DISPID가 193인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(193)]
        public virtual extern bool LoadFormFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        ///SetCellInfo 메서드의 DISPID가 194인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(194)]
        public virtual extern bool SetCellInfo(short index, [MarshalAs(UnmanagedType.BStr)] string lpTitle, [MarshalAs(UnmanagedType.BStr)] string lpVariable, [MarshalAs(UnmanagedType.BStr)] string lpSummarize, [MarshalAs(UnmanagedType.BStr)] string lpCommand, [MarshalAs(UnmanagedType.BStr)] string lpAttribute, int option, [MarshalAs(UnmanagedType.BStr)] string lpRefField);
        
        /// <summary>
        ///AppendTableColumn 메서드의 DISPID가 195인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(195)]
        public virtual extern bool AppendTableColumn([MarshalAs(UnmanagedType.BStr)] string lpObjName, int nWidth, short option);
        
        /// <summary>
        ///CertFileOpen2 메서드의 DISPID가 196인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(196)]
        public virtual extern bool CertFileOpen2([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL, [MarshalAs(UnmanagedType.BStr)] string VersionDataURL);
        
        /// <summary>
        ///SetXmlReportOpt 메서드의 DISPID가 197인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(197)]
        public virtual extern void SetXmlReportOpt(short opt);
        
        /// <summary>
        ///M2SendMailEx 메서드의 DISPID가 198인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(198)]
        public virtual extern short M2SendMailEx([MarshalAs(UnmanagedType.BStr)] string lpFrom, [MarshalAs(UnmanagedType.BStr)] string lpSubject, [MarshalAs(UnmanagedType.BStr)] string lpBody, [MarshalAs(UnmanagedType.BStr)] string lpTo, [MarshalAs(UnmanagedType.BStr)] string lpToCc, [MarshalAs(UnmanagedType.BStr)] string lpToBcc, [MarshalAs(UnmanagedType.BStr)] string lpAttachFileName);
        
        /// <summary>
        ///M2SetSMTP 메서드의 DISPID가 199인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(199)]
        public virtual extern short M2SetSMTP([MarshalAs(UnmanagedType.BStr)] string lpSmtpUrl, [MarshalAs(UnmanagedType.BStr)] string lpUserName, [MarshalAs(UnmanagedType.BStr)] string lpPassword);
        
        /// <summary>
        ///LoadEncModule 메서드의 DISPID가 200인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(200)]
        public virtual extern void LoadEncModule(short __MIDL___DCxviewer70u0020, [MarshalAs(UnmanagedType.BStr)] string __MIDL___DCxviewer70u0021);
        
        /// <summary>
        ///SetCheckFileExtOpt 메서드의 DISPID가 201인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern void SetCheckFileExtOpt(short __MIDL___DCxviewer70u0022);
        
        /// <summary>
        ///GetLocalInfo 메서드의 DISPID가 202인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLocalInfo([MarshalAs(UnmanagedType.BStr)] string lpKeyName, [MarshalAs(UnmanagedType.BStr)] string lpKeyData);
        
        /// <summary>
        ///GetOSName 메서드의 DISPID가 203인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOSName();
        
        /// <summary>
        ///MASetXslData 메서드의 DISPID가 204인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern bool MASetXslData([MarshalAs(UnmanagedType.BStr)] string XslData, [MarshalAs(UnmanagedType.BStr)] string Base64Data);
        
        /// <summary>
        ///GetIPAddress 메서드의 DISPID가 205인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIPAddress();
        
        /// <summary>
        ///SetTextboxImage 메서드의 DISPID가 206인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(206)]
        public virtual extern bool SetTextboxImage([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///SetPrintPage 메서드의 DISPID가 207인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(207)]
        public virtual extern void SetPrintPage(short nOpt, [MarshalAs(UnmanagedType.BStr)] string szPart);
        
        /// <summary>
        ///MAFileOpen3 메서드의 DISPID가 208인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(208)]
        public virtual extern bool MAFileOpen3([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        /// <summary>
        ///UseSCDRM 메서드의 DISPID가 209인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(209)]
        public virtual extern bool UseSCDRM([MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        /// <summary>
        ///CertPrintDialog 메서드의 DISPID가 210인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern bool CertPrintDialog(short flag, [MarshalAs(UnmanagedType.BStr)] string szTitle, [MarshalAs(UnmanagedType.BStr)] string szMsg1, [MarshalAs(UnmanagedType.BStr)] string szMsg2, [MarshalAs(UnmanagedType.BStr)] string szEtc);
        
        /// <summary>
        ///SetRDataMap 메서드의 DISPID가 211인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(211)]
        public virtual extern void SetRDataMap([MarshalAs(UnmanagedType.BStr)] string moname, int mosize);
        
        /// <summary>
        ///SetHlinkAutoRf 메서드의 DISPID가 212인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern void SetHlinkAutoRf(short opt);
        
        /// <summary>
        ///SetPdfPassword 메서드의 DISPID가 213인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern void SetPdfPassword([MarshalAs(UnmanagedType.BStr)] string lpOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string lpUserPassword);
        
        /// <summary>
        ///EncodedDataOpen 메서드의 DISPID가 214인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(214)]
        public virtual extern short EncodedDataOpen(short nDataType, [MarshalAs(UnmanagedType.BStr)] string lpData, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        /// <summary>
        ///SaveAsPdfFileUd 메서드의 DISPID가 215인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(215)]
        public virtual extern bool SaveAsPdfFileUd([MarshalAs(UnmanagedType.BStr)] string lpPath, [MarshalAs(UnmanagedType.BStr)] string lpLeadStr, [MarshalAs(UnmanagedType.BStr)] string lpKeyFieldName);
        
        /// <summary>
        ///SaveAsRtfFile 메서드의 DISPID가 216인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(216)]
        public virtual extern bool SaveAsRtfFile([MarshalAs(UnmanagedType.BStr)] string RtfFileName);
        
        /// <summary>
        ///EncodedDataOpen2 메서드의 DISPID가 217인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern short EncodedDataOpen2(short nDataType, ref int lpData, int nDataLen, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        /// <summary>
        ///SaveAsOdfFile 메서드의 DISPID가 218인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(218)]
        public virtual extern bool SaveAsOdfFile([MarshalAs(UnmanagedType.BStr)] string OfdFileName, [MarshalAs(UnmanagedType.BStr)] string OdfFileType);
        
        /// <summary>
        ///SetFileConInfo 메서드의 DISPID가 219인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(219)]
        public virtual extern short SetFileConInfo([MarshalAs(UnmanagedType.BStr)] string lpDelimiter, [MarshalAs(UnmanagedType.BStr)] string lpNewLine, [MarshalAs(UnmanagedType.BStr)] string lpEndOfRecord, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        /// <summary>
        ///SetPostData 메서드의 DISPID가 220인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(220)]
        public virtual extern void SetPostData([MarshalAs(UnmanagedType.BStr)] string data, [MarshalAs(UnmanagedType.BStr)] string Charset);
        
        /// <summary>
        ///SendRawData 메서드의 DISPID가 221인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern void SendRawData([MarshalAs(UnmanagedType.BStr)] string strComPort, [MarshalAs(UnmanagedType.BStr)] string strData, int nDataLength, int nBaudRate);
        
        /// <summary>
        ///SetPrnTray 메서드의 DISPID가 222인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(222)]
        public virtual extern short SetPrnTray(short nTrayIndex, [MarshalAs(UnmanagedType.BStr)] string strTrayName);
        
        /// <summary>
        ///UseFasooDRM 메서드의 DISPID가 223인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern bool UseFasooDRM(short nProtectScr, [MarshalAs(UnmanagedType.BStr)] string lpHomeDir, [MarshalAs(UnmanagedType.BStr)] string lpServerID, [MarshalAs(UnmanagedType.BStr)] string lpFSUserID, [MarshalAs(UnmanagedType.BStr)] string lpFSUserName, [MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        /// <summary>
        ///PrintDialogSimple 메서드의 DISPID가 224인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern bool PrintDialogSimple(short index, [MarshalAs(UnmanagedType.BStr)] string maxNumCopy);
        
        /// <summary>
        ///SendRequest 메서드의 DISPID가 225인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(225)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendRequest([MarshalAs(UnmanagedType.BStr)] string lpUrl, [MarshalAs(UnmanagedType.BStr)] string lpPostKeyname, [MarshalAs(UnmanagedType.BStr)] string lpPostKeyvalue, short bUrlEncode, [MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        /// <summary>
        ///SaveAsHtmlFile 메서드의 DISPID가 226인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern bool SaveAsHtmlFile([MarshalAs(UnmanagedType.BStr)] string HtmlFileName, [MarshalAs(UnmanagedType.BStr)] string HtmlUrlForImg);
        
        /// <summary>
        ///SetClientInfo 메서드의 DISPID가 227인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(227)]
        public virtual extern short SetClientInfo([MarshalAs(UnmanagedType.BStr)] string clientid, [MarshalAs(UnmanagedType.BStr)] string opt, [MarshalAs(UnmanagedType.BStr)] string rdserver_url);
        
        /// <summary>
        ///SetPrnDrvControl 메서드의 DISPID가 228인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(228)]
        public virtual extern short SetPrnDrvControl([MarshalAs(UnmanagedType.BStr)] string opt);
        
        /// <summary>
        ///SetLogData 메서드의 DISPID가 229인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(229)]
        public virtual extern short SetLogData([MarshalAs(UnmanagedType.BStr)] string opt, [MarshalAs(UnmanagedType.BStr)] string logdata);
        
        /// <summary>
        ///SetHtmlPageInfo 메서드의 DISPID가 230인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(230)]
        public virtual extern void SetHtmlPageInfo(int left, int top, int width, int height);
        
        /// <summary>
        ///SetHwpJoinTable 메서드의 DISPID가 231인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(231)]
        public virtual extern void SetHwpJoinTable(short index);
        
        /// <summary>
        ///SetHtmlStyleMode 메서드의 DISPID가 232인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(232)]
        public virtual extern void SetHtmlStyleMode(int mode);
        
        /// <summary>
        ///SetHtmlExportMode 메서드의 DISPID가 233인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(233)]
        public virtual extern void SetHtmlExportMode(int mode);
        
        /// <summary>
        ///EnableURLEncoding 메서드의 DISPID가 234인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(234)]
        public virtual extern void EnableURLEncoding();
        
        /// <summary>
        ///SetHtmlCellMergeGaps 메서드의 DISPID가 235인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(235)]
        public virtual extern void SetHtmlCellMergeGaps(short horz, short vert);
        
        /// <summary>
        ///SetHtmlAlignMode 메서드의 DISPID가 236인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(236)]
        public virtual extern void SetHtmlAlignMode(int mode);
        
        /// <summary>
        ///FreeMemory 메서드의 DISPID가 237인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(237)]
        public virtual extern short FreeMemory([MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        /// <summary>
        ///SetCustomEditor 메서드의 DISPID가 238인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(238)]
        public virtual extern void SetCustomEditor(int bCustom);
        
        /// <summary>
        ///HideEditorPage 메서드의 DISPID가 239인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(239)]
        public virtual extern void HideEditorPage(short iPage);
        
        /// <summary>
        ///SetPdfPermission 메서드의 DISPID가 240인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(240)]
        public virtual extern void SetPdfPermission(int bPrint, int bCopy, int bEdit);
        
        /// <summary>
        ///SendOpcode 메서드의 DISPID가 241인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(241)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendOpcode([MarshalAs(UnmanagedType.BStr)] string lpServerUrl, [MarshalAs(UnmanagedType.BStr)] string lpParam, [MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        /// <summary>
        ///SaveAsHmlFile 메서드의 DISPID가 242인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(242)]
        public virtual extern bool SaveAsHmlFile([MarshalAs(UnmanagedType.BStr)] string HmlFileName);
        
        /// <summary>
        ///MAVerifierOpen2 메서드의 DISPID가 243인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(243)]
        public virtual extern bool MAVerifierOpen2([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string lpOpt1, [MarshalAs(UnmanagedType.BStr)] string lpOpt2, [MarshalAs(UnmanagedType.BStr)] string lpOpt3);
        
        /// <summary>
        ///URLEncodingType 메서드의 DISPID가 244인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(244)]
        public virtual extern void URLEncodingType(short nType, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        /// <summary>
        ///SaveAsMrxFile 메서드의 DISPID가 245인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(245)]
        public virtual extern bool SaveAsMrxFile([MarshalAs(UnmanagedType.BStr)] string MrxFileName);
        
        /// <summary>
        ///SendMailFn 메서드의 DISPID가 246인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(246)]
        public virtual extern void SendMailFn(short nFileType, [MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        /// <summary>
        ///GetReportInfoEx 메서드의 DISPID가 247인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(247)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetReportInfoEx(int nAppendInx, [MarshalAs(UnmanagedType.BStr)] string infokind);
        
        /// <summary>
        ///StartMutex 메서드의 DISPID가 248인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(248)]
        public virtual extern void StartMutex();
        
        /// <summary>
        ///EndMutex 메서드의 DISPID가 249인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(249)]
        public virtual extern void EndMutex();
        
        /// <summary>
        ///SaveAsHtml5File 메서드의 DISPID가 250인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(250)]
        public virtual extern bool SaveAsHtml5File([MarshalAs(UnmanagedType.BStr)] string Html5FileName, [MarshalAs(UnmanagedType.BStr)] string opt);
        
        /// <summary>
        ///SaveAsHCellFile 메서드의 DISPID가 251인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(251)]
        public virtual extern bool SaveAsHCellFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///SetSavePageSize 메서드의 DISPID가 252인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(252)]
        public virtual extern void SetSavePageSize(int nSavePageSize);
        
        /// <summary>
        ///SetAdoRsData 메서드의 DISPID가 253인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(253)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SetAdoRsData([MarshalAs(UnmanagedType.Struct)] object pRS, [MarshalAs(UnmanagedType.BStr)] string pInfo, [MarshalAs(UnmanagedType.BStr)] string pReserved);
        
        /// <summary>
        ///SaveAsXlsxFile 메서드의 DISPID가 254인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(254)]
        public virtual extern bool SaveAsXlsxFile([MarshalAs(UnmanagedType.BStr)] string XlsxFileName);
        
        /// <summary>
        ///SaveFileMemory 메서드의 DISPID가 255인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(255)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveFileMemory(int fType, [MarshalAs(UnmanagedType.BStr)] string lpOpt);
        
        /// <summary>
        ///LoadExternalLibrary 메서드의 DISPID가 256인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(256)]
        public virtual extern void LoadExternalLibrary();
        
        /// <summary>
        ///SetXlsPassword 메서드의 DISPID가 257인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(257)]
        public virtual extern void SetXlsPassword([MarshalAs(UnmanagedType.BStr)] string lpOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string lpWritePassword, int lOption);
        
        /// <summary>
        ///SendMailEx2 메서드의 DISPID가 258인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(258)]
        public virtual extern short SendMailEx2(short nMode, [MarshalAs(UnmanagedType.BStr)] string lpFrom, [MarshalAs(UnmanagedType.BStr)] string lpSubject, [MarshalAs(UnmanagedType.BStr)] string lpBody, [MarshalAs(UnmanagedType.BStr)] string lpTo, [MarshalAs(UnmanagedType.BStr)] string lpToCc, [MarshalAs(UnmanagedType.BStr)] string lpToBcc, [MarshalAs(UnmanagedType.BStr)] string lpAttachFileName);
        
        /// <summary>
        ///DeleteTempFolder 메서드의 DISPID가 259인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(259)]
        public virtual extern void DeleteTempFolder();
        
        /// <summary>
        ///SetKeepPrintOption 메서드의 DISPID가 260인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(260)]
        public virtual extern void SetKeepPrintOption(short flag);
        
        /// <summary>
        ///EnablePrintOption 메서드의 DISPID가 261인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(261)]
        public virtual extern void EnablePrintOption(short nPrnCtrl, short flag);
        
        /// <summary>
        ///EnableReprint 메서드의 DISPID가 262인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(262)]
        public virtual extern void EnableReprint(short flag);
        
        /// <summary>
        ///SetTraceLevel 메서드의 DISPID가 263인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(263)]
        public virtual extern void SetTraceLevel(short lpShowLevels);
        
        /// <summary>
        ///SetFormMode 메서드의 DISPID가 264인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(264)]
        public virtual extern void SetFormMode(short flag);
        
        /// <summary>
        ///UndoNote 메서드의 DISPID가 265인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(265)]
        public virtual extern void UndoNote();
        
        /// <summary>
        ///RedoNote 메서드의 DISPID가 266인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(266)]
        public virtual extern void RedoNote();
        
        /// <summary>
        ///ClearNote 메서드의 DISPID가 267인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(267)]
        public virtual extern void ClearNote();
        
        /// <summary>
        ///SetNoteMode 메서드의 DISPID가 268인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(268)]
        public virtual extern void SetNoteMode(short mode);
        
        /// <summary>
        ///SetNoteTool 메서드의 DISPID가 269인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(269)]
        public virtual extern void SetNoteTool(short style);
        
        /// <summary>
        ///SetNoteStyleDialog 메서드의 DISPID가 270인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(270)]
        public virtual extern void SetNoteStyleDialog(short style);
        
        /// <summary>
        ///SetHtmlPageInterval 메서드의 DISPID가 271인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(271)]
        public virtual extern void SetHtmlPageInterval([MarshalAs(UnmanagedType.BStr)] string interval);
        
        /// <summary>
        ///SetFormFieldData 메서드의 DISPID가 272인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(272)]
        public virtual extern void SetFormFieldData([MarshalAs(UnmanagedType.BStr)] string formid, [MarshalAs(UnmanagedType.BStr)] string formfieldid, [MarshalAs(UnmanagedType.BStr)] string data);
        
        /// <summary>
        ///SetApplyLicenseOpt 메서드의 DISPID가 273인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(273)]
        public virtual extern void SetApplyLicenseOpt(int opCode, [MarshalAs(UnmanagedType.BStr)] string opt);
        
        /// <summary>
        ///SetObjCreationOption 메서드의 DISPID가 274인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(274)]
        public virtual extern void SetObjCreationOption(bool behindText, int lReserved, [MarshalAs(UnmanagedType.BStr)] string lpReserved);
        
        /// <summary>
        ///SetXAxisScale 메서드의 DISPID가 275인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(275)]
        public virtual extern void SetXAxisScale([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string minValue, [MarshalAs(UnmanagedType.BStr)] string maxValue, [MarshalAs(UnmanagedType.BStr)] string incrementValue, int isReverse);
        
        /// <summary>
        ///SetYAxisScale 메서드의 DISPID가 276인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(276)]
        public virtual extern void SetYAxisScale([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string minValue, [MarshalAs(UnmanagedType.BStr)] string maxValue, [MarshalAs(UnmanagedType.BStr)] string incrementValue, int isReverse);
        
        /// <summary>
        ///SetHideLayer 메서드의 DISPID가 277인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(277)]
        public virtual extern void SetHideLayer([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string layerName);
        
        /// <summary>
        ///SetChartAttr 메서드의 DISPID가 278인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(278)]
        public virtual extern void SetChartAttr([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string cmdCode, [MarshalAs(UnmanagedType.BStr)] string layer, [MarshalAs(UnmanagedType.BStr)] string exeValue, int opt);
        
        /// <summary>
        ///SetShowLayer 메서드의 DISPID가 279인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(279)]
        public virtual extern void SetShowLayer([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string layerName);
        
        /// <summary>
        ///WriteMmlDocument 메서드의 DISPID가 280인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(280)]
        public virtual extern bool WriteMmlDocument([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string mmlFileName);
        
        /// <summary>
        ///SetLicenseInfo 메서드의 DISPID가 281인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(281)]
        public virtual extern void SetLicenseInfo([MarshalAs(UnmanagedType.BStr)] string licenseInfo);
        
        /// <summary>
        ///SaveAsMmlFile 메서드의 DISPID가 282인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(282)]
        public virtual extern bool SaveAsMmlFile([MarshalAs(UnmanagedType.BStr)] string mmlFileName, [MarshalAs(UnmanagedType.BStr)] string szReserved);
        
        /// <summary>
        ///SaveAsCertPdfFile 메서드의 DISPID가 283인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(283)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveAsCertPdfFile([MarshalAs(UnmanagedType.BStr)] string szPdfFileName, [MarshalAs(UnmanagedType.BStr)] string szMmlFileName, int szReserved1, [MarshalAs(UnmanagedType.BStr)] string szReserved2);
        
        /// <summary>
        ///OpenMml 메서드의 DISPID가 284인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(284)]
        public virtual extern bool OpenMml([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        ///OpenMmlString 메서드의 DISPID가 285인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(285)]
        public virtual extern bool OpenMmlString([MarshalAs(UnmanagedType.BStr)] string MmlString, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        ///SaveAsCsvFile 메서드의 DISPID가 286인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(286)]
        public virtual extern bool SaveAsCsvFile([MarshalAs(UnmanagedType.BStr)] string szCsvFileName);
        
        /// <summary>
        ///UploadToFtpServer 메서드의 DISPID가 287인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(287)]
        public virtual extern bool UploadToFtpServer(int mode, [MarshalAs(UnmanagedType.BStr)] string szHost, [MarshalAs(UnmanagedType.BStr)] string szID, [MarshalAs(UnmanagedType.BStr)] string szPassword, [MarshalAs(UnmanagedType.BStr)] string szFilepath, int Reserved1, [MarshalAs(UnmanagedType.BStr)] string szReserved2);
        
        /// <summary>
        ///SaveAsBrlFile 메서드의 DISPID가 288인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(288)]
        public virtual extern bool SaveAsBrlFile([MarshalAs(UnmanagedType.BStr)] string szCsvFileName, [MarshalAs(UnmanagedType.BStr)] string szBrlSecretKey, int nBrlFormatType, [MarshalAs(UnmanagedType.BStr)] string szBrlReserved);
        
        /// <summary>
        ///AboutBox 메서드의 DISPID가 -552인 Cxviewer70u의 ActiveX 메서드입니다.
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
