/*
 * Declares a COM dispatch interface so managed code can drive an external automation control
 * through late-bound calls. The runtime routes every member through IDispatch::Invoke using its
 * DispId, so the numbers decide which control method runs, and the order of declaration does not.
 * Arguments are packed into VARIANTs according to their managed types: strings as BSTRs, short as
 * a 16-bit integer, int as a 32-bit integer, plus a single bool parameter, a single object
 * parameter and a single by-reference int. No member has a managed body. Results, argument checks
 * and any required order of calls are all decided by the COM object behind the interface.
 */
namespace Cxviewer70ULib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must equal the interface ID that the COM server registers. With ComImport, the
    /// runtime queries the object for this ID when a reference is cast to the interface, and a
    /// mismatch makes the cast throw InvalidCastException. InterfaceIsIDispatch sends each call
    /// through IDispatch, so moving or renaming a member on the managed side has no effect. Editing
    /// a DispId, however, silently binds the call to a different control method. FHidden and
    /// FDispatchable only carry the type library's flags into metadata.
    /// </summary>
    [Guid("610A16AE-421C-48AF-882F-1AE4FE5B1B65")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DCxviewer70u {
        
        /// <summary>
        /// FileName and Parameter each travel as a BSTR inside a VARIANT. A null managed string
        /// becomes a null BSTR, not an empty one, so null and an empty string are distinct inputs
        /// to the control. The bool result is returned as is, and false raises nothing here, so the
        /// caller has to test it. RprFileOpen, LoadFormFile and OpenMml share this two-string,
        /// bool-returning shape.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        /// This call takes no arguments and returns nothing, so no outcome reaches the caller
        /// through a return value. KBPrintDialog (DispId 114), CertPrintDialog (DispId 210) and
        /// PrintDialogSimple (DispId 224) are the dialog-named print calls declared with a bool
        /// result.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintDialog();
        
        /// <summary>
        /// The type library types hDC as OLE_HANDLE, but ComAliasName only records that alias. On
        /// the managed side hDC is a plain 32-bit int, so a handle must be given as an int value
        /// before the call. The other five values also go as 32-bit ints, and the declaration
        /// bounds none of them, so zero or negative values reach the control unchanged.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintPage([ComAliasName("stdole.OLE_HANDLE")] int hDC, int cx, int cy, int ratio, int center, int page);
        
        /// <summary>
        /// Like most SaveAs members below, this sends one BSTR and returns bool. The declaration
        /// fixes only the types. How the name is checked, whether an existing file is replaced and
        /// what makes the result false are all settled by the control. Check the result, since
        /// false raises no exception.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsMrrFile([MarshalAs(UnmanagedType.BStr)] string MrrFileName);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsXlsFile([MarshalAs(UnmanagedType.BStr)] string XlsFileName);
        
        /// <summary>
        /// This takes no arguments, so its bool is the only data that comes back to managed code.
        /// SetSaveDialog (DispId 76) and SetSaveDialogEx (DispId 157) are the related members that
        /// take path and name strings. Nothing here requires calling them first.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsDialog();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FindDialog();
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CMPrint();
        
        /// <summary>
        /// Key is sent as one BSTR, and the bool is the only feedback. SetLicenseInfo (DispId 281),
        /// ApplyLicense (DispId 169) and SetApplyLicenseOpt (DispId 273) are separate dispatch
        /// members. Nothing in this interface links their calls or orders them.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetLicenseKey([MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CMFilePrinterSetup();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMsgTitle([MarshalAs(UnmanagedType.BStr)] string titlestring);
        
        /// <summary>
        /// This returns a 32-bit int rather than a bool. The declaration gives no meaning to
        /// particular values, so callers cannot assume that zero means success or failure.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CMKioskPrint();
        
        /// <summary>
        /// ShowToolBar and HideToolBar are separate parameterless members with their own DispIds.
        /// The same holds for ShowStatusBar/HideStatusBar and ShowTreeMenu/HideTreeMenu. Nothing on
        /// the managed side records which one was called last, so any visibility state exists only
        /// in the control.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowToolBar();
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideToolBar();
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewExcel();
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomIn();
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomOut();
        
        /// <summary>
        /// Each channel is a 16-bit short. The declaration does not restrict the range, so a value
        /// such as 300 or -1 reaches the control unchanged instead of being clamped to 0–255.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetBackgroundColor(short r, short g, short b);
        
        /// <summary>
        /// This uses the same r, g, b short layout as SetBackgroundColor. All three parameters
        /// share one type, so swapping two channels compiles without warning and sends a different
        /// color.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPageColor(short r, short g, short b);
        
        /// <summary>
        /// This shares the three-short color layout of the two setters above. The three calls are
        /// independent dispatch members, and calling one does not change what the others set on the
        /// managed side.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPageLineColor(short r, short g, short b);
        
        /// <summary>
        /// All four arguments are BSTRs, so nothing tells them apart at compile time. Passing them
        /// in the wrong order still builds and is sent as given. The bool is the only result
        /// returned.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CopyServerData([MarshalAs(UnmanagedType.BStr)] string HttpFile, [MarshalAs(UnmanagedType.BStr)] string LocalFile, [MarshalAs(UnmanagedType.BStr)] string MsgTitle, [MarshalAs(UnmanagedType.BStr)] string MsgContent);
        
        /// <summary>
        /// FileName is passed as a BSTR. With a void return, nothing comes back through a return
        /// value, so the caller learns nothing of the outcome from this call alone.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExecuteFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// This has the same one-BSTR, bool shape as the other SaveAs calls. The name's extension
        /// is not checked by the declaration and reaches the control exactly as supplied.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsTxtFile([MarshalAs(UnmanagedType.BStr)] string TxtFileName);
        
        /// <summary>
        /// This has the same signature as FileOpen (DispId 14). Because the two differ only in
        /// DispId, calling the wrong one compiles and dispatches normally.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RprFileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        /// NextPage and PrevPage return a 32-bit int, as does GetTotalPageNo. The meaning of the
        /// int is set by the control, not by this declaration. FirstPage and LastPage (DispIds 69
        /// and 70) return nothing, so after those calls the caller has no value to read.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int NextPage();
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrevPage();
        
        /// <summary>
        /// The count comes back as a 32-bit int. Any arithmetic on it, such as a last index of
        /// count minus one, is the caller's to guard when the value is zero.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetTotalPageNo();
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowStatusBar();
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideStatusBar();
        
        /// <summary>
        /// flag is a 16-bit short, so only values from -32768 to 32767 can be sent. The many short
        /// flag, opt and index parameters in this interface share that range, and the declaration
        /// restricts none of them to 0 or 1.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewShowMode(short flag);
        
        /// <summary>
        /// This is a single BSTR in and a bool out. Nothing in the declaration requires a file to
        /// be opened before or after this call.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetNodataObjFile([MarshalAs(UnmanagedType.BStr)] string Nodatafile);
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowTreeMenu();
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowChartMenu();
        
        /// <summary>
        /// FName is passed as a BSTR. A null string arrives as a null BSTR, which the control may
        /// treat differently from an empty name.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetPrinttoFile([MarshalAs(UnmanagedType.BStr)] string FName);
        
        /// <summary>
        /// dataset is one BSTR, and any inner structure, delimiter or size limit is left to the
        /// control. SetR2Data (DispId 154) and SetRDataMap (DispId 211) are separate members with
        /// their own arguments.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRData([MarshalAs(UnmanagedType.BStr)] string dataset);
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideTreeMenu();
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideChartMenu();
        
        /// <summary>
        /// The four ints are passed in left, top, right, bottom order. Since they share one type,
        /// transposed coordinates compile and are sent unchanged.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CreateLine(int left, int top, int right, int bottom);
        
        /// <summary>
        /// linecolor is a 32-bit int, while the other three are 16-bit shorts. The runtime builds
        /// each VARIANT from the managed type, VT_I4 for int and VT_I2 for short, so changing a
        /// parameter's declared type changes what the control receives.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetLineAttribute(short linetype, short linethick, int linecolor, short arrowstyle);
        
        /// <summary>
        /// Four int coordinates are followed by a BSTR. The declaration does not require left to be
        /// below right or top below bottom, so reversed or zero-size rectangles are passed through
        /// as given.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CreateTextbox(int left, int top, int right, int bottom, [MarshalAs(UnmanagedType.BStr)] string pDataStr);
        
        /// <summary>
        /// FontColor is a BSTR here, whereas the line and plane color parameters elsewhere are
        /// ints. A numeric color must therefore be turned into text before this call, and the
        /// declaration sets no format for that text.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetFontAttribute([MarshalAs(UnmanagedType.BStr)] string FontName, short FontSize, [MarshalAs(UnmanagedType.BStr)] string FontColor, int FontEffect);
        
        /// <summary>
        /// Both alignments are shorts. Passing them in reverse order compiles, because nothing
        /// distinguishes the two at compile time.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetAlignAttribute(short UPAlign, short LRAlign);
        
        /// <summary>
        /// linecolor and planecolor are ints, while the style values are shorts.
        /// SetDiagramAttribute (DispId 58) has the same five parameters in the same order, so one
        /// argument list fits either call.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetTextBoxAttribute(short linetype, short linethick, int linecolor, int planecolor, short planepattern);
        
        /// <summary>
        /// type is a short chosen by the caller, and the declaration names no valid values.
        /// Out-of-range numbers are sent unchanged, and the bool result is the only sign of what
        /// happened.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CreateDiagram(int left, int top, int right, int bottom, short type);
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetDiagramAttribute(short linetype, short linethick, int linecolor, int planecolor, short planepattern);
        
        /// <summary>
        /// bOrigin is a 32-bit int, not a bool. b-prefixed int parameters such as this one, bShow
        /// and bEncrypt are sent as VT_I4, so any nonzero value, not just 1, goes through as it is.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadImage(int left, int top, int right, int bottom, [MarshalAs(UnmanagedType.BStr)] string FileName, int bOrigin);
        
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PageBreak();
        
        /// <summary>
        /// A BSTR is followed by two shorts and an int. AutoPageBreak is the only 32-bit value in
        /// the list, so a literal passed there is typed int while the two before it must fit a
        /// short.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddDataBody([MarshalAs(UnmanagedType.BStr)] string FieldName, short bflag, short height, int AutoPageBreak);
        
        /// <summary>
        /// FieldName and pVal are both BSTRs, and the call returns nothing. A mistyped field name
        /// therefore produces no managed error and no return value.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetStringtoVar([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaler frees the native
        /// copy. A null BSTR comes back as null, so callers should handle null before parsing the
        /// text.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBodyTablePos();
        
        /// <summary>
        /// FieldName selects what is queried, and the position comes back as a string. Any numbers
        /// inside the string must be parsed by the caller in the format the control uses.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldPos([MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// The three points are given as six ints, with x before y for each vertex. Because all six
        /// share a type, a swapped x and y compiles and is sent unchanged.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CreateTriangle(int px1, int py1, int px2, int py2, int px3, int py3);
        
        /// <summary>
        /// The size comes back as one string rather than numeric fields. A caller needing width and
        /// height must split and parse it.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPageSize();
        
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomDefault();
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomPage();
        
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FirstPage();
        
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LastPage();
        
        /// <summary>
        /// flag is a short, and this member is separate from the print calls themselves. It returns
        /// nothing, so its effect can only be observed through later calls.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowPrintDlg(short flag);
        
        /// <summary>
        /// pageNum, pageRange, startPage and endPage are shorts, so page values above 32767 cannot
        /// be expressed. Nothing here checks that startPage is not greater than endPage. SetPrint2,
        /// SetPrint3 and SetPrint4 are distinct members and can be called independently.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrint(short pageNum, short pageRange, short startPage, short endPage);
        
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsMrrmlFile([MarshalAs(UnmanagedType.BStr)] string MrrmlFileName);
        
        /// <summary>
        /// Two BSTRs are sent in order: the output name, then tagFileName. Both can be null, and a
        /// null becomes a null BSTR rather than an empty string.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsXmlFile([MarshalAs(UnmanagedType.BStr)] string XmlFileName, [MarshalAs(UnmanagedType.BStr)] string tagFileName);
        
        /// <summary>
        /// variable is a BSTR, followed by three 32-bit ints. The declaration ties no meaning or
        /// range to value1 through value3.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChangeSeries([MarshalAs(UnmanagedType.BStr)] string variable, int value1, int value2, int value3);
        
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSaveDialog([MarshalAs(UnmanagedType.BStr)] string szPath, [MarshalAs(UnmanagedType.BStr)] string szName, short filetype);
        
        /// <summary>
        /// index is a short. EnableToolbar (DispId 182) is the member with the same parameter shape
        /// under the opposite name, and the two are dispatched independently.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisableToolbar(short index);
        
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool NT_SaveToc([MarshalAs(UnmanagedType.BStr)] string XmlFileName);
        
        /// <summary>
        /// Unlike most save calls, this returns an int, not a bool. The three BSTRs pass in order,
        /// and outputFileFormat is free text with no values enforced here.
        /// </summary>
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int NT_SaveSubPages([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string outputFileFormat, [MarshalAs(UnmanagedType.BStr)] string exInfo);
        
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsPdfFile([MarshalAs(UnmanagedType.BStr)] string PdfFileName);
        
        /// <summary>
        /// pageFit is a 32-bit int, while pageSize, pageType and pageZoom are shorts. A value that
        /// fits an int but not a short can therefore only be given for pageFit.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrint2(short pageSize, short pageType, int pageFit, short pageZoom);
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrint3(short printOption);
        
        /// <summary>
        /// All three parameters are shorts in the order BlackWhite, center, BothPrint. A swapped
        /// pair still compiles.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrint4(short BlackWhite, short center, short BothPrint);
        
        /// <summary>
        /// imageType is a short that picks the output kind, and the file name does not have to
        /// agree with it as far as this declaration is concerned.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsImagefile([MarshalAs(UnmanagedType.BStr)] string FileName, short imageType);
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool NT_SaveText([MarshalAs(UnmanagedType.BStr)] string XmlFileName);
        
        /// <summary>
        /// bShow is a 32-bit int flag, sent as VT_I4. Zero and nonzero are the only distinction the
        /// declaration suggests, and it enforces neither.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowSaveExcelDlg(int bShow);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetParameterEncrypt(int bEncrypt);
        
        /// <summary>
        /// This takes two BSTRs and returns a bool. Like FileOpen, a false result raises no
        /// exception, so it must be checked.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ServerPrint([MarshalAs(UnmanagedType.BStr)] string SrcFileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        /// NextDoc and PrevDoc return a 32-bit int, like NextPage and PrevPage. They are separate
        /// DispIds, so moving through documents and moving through pages are independent calls.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int NextDoc();
        
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrevDoc();
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetKindOfParam(short opt);
        
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableThreadEngine(short flag);
        
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMessageboxShow(short nOpt);
        
        /// <summary>
        /// nTraceOpt is a short and szTraceLogFileName a BSTR. SetTraceLevel (DispId 263) is a
        /// separate member, and nothing here orders the two calls.
        /// </summary>
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTrace(short nTraceOpt, [MarshalAs(UnmanagedType.BStr)] string szTraceLogFileName);
        
        /// <summary>
        /// This returns a bool and takes no arguments. GetLastErrorMsg, the next DispId, returns a
        /// string. The declaration does not link the two, so whether the text belongs to the most
        /// recent call depends on the control.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsError();
        
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorMsg();
        
        /// <summary>
        /// The five arguments alternate short and BSTR. Putting a string where a short is expected
        /// will not compile, but swapping the two shorts or the two strings will.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCacheFlag(short nReportCache, [MarshalAs(UnmanagedType.BStr)] string pCacheFilePath, short nSQLCache, [MarshalAs(UnmanagedType.BStr)] string pCacheSQLPath, short refresh);
        
        /// <summary>
        /// This is a parameterless void call. It gives no return value to confirm that anything was
        /// stopped.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CancelReport();
        
        /// <summary>
        /// pPrnDrvName is a BSTR, followed by three shorts. nNumCopy is a short, so copy counts
        /// above 32767 cannot be expressed.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrintInfo([MarshalAs(UnmanagedType.BStr)] string pPrnDrvName, short nNumCopy, short bOneBook, short showdlglevel);
        
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseBrowser();
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisplayNoDataMsg(short nodataflag);
        
        /// <summary>
        /// HidePopupMenu and ShowPopupMenu (DispId 103) both take a short index. Each is dispatched
        /// separately, and no shared managed state tracks the result.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HidePopupMenu(short index);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowPopupMenu(short index);
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetImage(int bOrigin);
        
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowMemoLine(short flag);
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetParamValue([MarshalAs(UnmanagedType.BStr)] string Param, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Six arguments alternate short, BSTR, BSTR in two groups of three. The two groups have
        /// identical types, so exchanging them compiles and sends each group's values to the
        /// other's slots.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetReportDialogInfo(short bDBConDlgShow, [MarshalAs(UnmanagedType.BStr)] string pDBConMsg, [MarshalAs(UnmanagedType.BStr)] string pDBConTitle, short bStatusDlgShow, [MarshalAs(UnmanagedType.BStr)] string pStatusDlgMsg, [MarshalAs(UnmanagedType.BStr)] string pStatusDlgTitle);
        
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshWindow();
        
        /// <summary>
        /// SrcPath and DestPath are both BSTRs, so reversing them compiles. The bool result is the
        /// only report returned.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UploadDataFile([MarshalAs(UnmanagedType.BStr)] string SrcPath, [MarshalAs(UnmanagedType.BStr)] string DestPath);
        
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ViewExportFile(short filetype);
        
        /// <summary>
        /// gray is a short. This call only sets a value and returns nothing, so it has no managed
        /// effect until a later save uses it.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTifImageScale(short gray);
        
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHttpAccessType(short bAccess);
        
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFocusToChart(int bFocus);
        
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool KBPrintDialog();
        
        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSpoolPage(short spoolpage);
        
        /// <summary>
        /// Four shorts are followed by the int fLsb2Msb. Widths, heights and DPI values above 32767
        /// cannot be passed through the short parameters.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSaveTiffOption(short nWidth, short nHeight, short nXDPI, short nYDPI, int fLsb2Msb);
        
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideScrollBar(short flag);
        
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendMail(short nFileType);
        
        /// <summary>
        /// This sends four BSTRs and returns nothing. M2SendMailEx (DispId 198) and SendMailEx2
        /// (DispId 258) return a short instead, so only those give a value to check.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendMailEx([MarshalAs(UnmanagedType.BStr)] string strAddress, [MarshalAs(UnmanagedType.BStr)] string strSubject, [MarshalAs(UnmanagedType.BStr)] string strNoteText, [MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        /// <summary>
        /// lpUserid and lpPassword are BSTRs, and nEnctype is a short. The strings are sent exactly
        /// as given.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetAgentUserInfo([MarshalAs(UnmanagedType.BStr)] string lpUserid, [MarshalAs(UnmanagedType.BStr)] string lpPassword, short nEnctype);
        
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPartSaveDialog(short nOpt, [MarshalAs(UnmanagedType.BStr)] string szPart);
        
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRemakeReport(short flag);
        
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewHwp();
        
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSaveExcelOption(short flag);
        
        /// <summary>
        /// This takes three BSTRs, with szuploadURL last. It is a separate member from
        /// UploadDataFile (DispId 109), whose two-string signature differs.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UploadDataFileEx([MarshalAs(UnmanagedType.BStr)] string SrcFileName, [MarshalAs(UnmanagedType.BStr)] string DstFileName, [MarshalAs(UnmanagedType.BStr)] string szuploadURL);
        
        /// <summary>
        /// The chosen value comes back as a BSTR copied into a managed string. Callers should allow
        /// for null as well as empty text. bSaveOpen is a 32-bit int flag.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OpenFileDialog([MarshalAs(UnmanagedType.BStr)] string DlgTitle, int bSaveOpen);
        
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsHwpFile([MarshalAs(UnmanagedType.BStr)] string HwpFileName);
        
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowIndexTree(short flag);
        
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCodePage([MarshalAs(UnmanagedType.BStr)] string lpCodePage);
        
        /// <summary>
        /// The argument list mixes a BSTR, an int, three shorts and an int. value1 and value5 are
        /// 32-bit, and value2 through value4 must fit a short.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetChartPenAttr([MarshalAs(UnmanagedType.BStr)] string variable, int value1, short value2, short value3, short value4, int value5);
        
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHwpFixSize(short flag);
        
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPageScroll(short flag);
        
        /// <summary>
        /// bSquare is declared as a BSTR despite its prefix, so a flag has to be passed as text.
        /// Passing a number will not compile.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddDiagonalSeries([MarshalAs(UnmanagedType.BStr)] string ChartVarName, [MarshalAs(UnmanagedType.BStr)] string bSquare);
        
        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSessionInfo([MarshalAs(UnmanagedType.BStr)] string SessionInfo);
        
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsEmfFile([MarshalAs(UnmanagedType.BStr)] string EmfFileName);
        
        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsIEmfFile([MarshalAs(UnmanagedType.BStr)] string EmfFileName);
        
        /// <summary>
        /// nlServerPort is a 32-bit int, so values above 65535 are not stopped here. nOpt is a
        /// short. lpServerIP is plain text, and its format is not checked.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFXServerInfo([MarshalAs(UnmanagedType.BStr)] string lpServerIP, int nlServerPort, short nOpt);
        
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveAsPostscriptFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string DriverName);
        
        /// <summary>
        /// The values come back as one string joined by the caller-chosen delimeter. If a value
        /// itself contains the delimiter, splitting the result cannot tell the pieces apart.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComboboxValue([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string delimeter);
        
        /// <summary>
        /// This returns a short rather than a bool, as does SetTextboxValue (DispId 142). The
        /// declaration gives no meaning to their values.
        /// </summary>
        [DispId(140)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SetComboboxValue([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string showvalue);
        
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextboxValue([MarshalAs(UnmanagedType.BStr)] string objname);
        
        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SetTextboxValue([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// infokind is free text that selects what is returned. GetReportInfoEx (DispId 247) adds a
        /// leading int nAppendInx but otherwise has the same shape.
        /// </summary>
        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReportInfo([MarshalAs(UnmanagedType.BStr)] string infokind);
        
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshReport();
        
        /// <summary>
        /// This returns a 32-bit int and takes a single BSTR name.
        /// </summary>
        [DispId(145)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UtilExportQuerySet([MarshalAs(UnmanagedType.BStr)] string XmlFileName);
        
        /// <summary>
        /// Five shorts are passed: two style values, then r, g, b. SetDefaultPlaneAttr (DispId 147)
        /// uses the same five-short layout.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetDefaultPenAttr(short penstyle, short penwidth, short r, short g, short b);
        
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetDefaultPlaneAttr(short planehatch, short planestyle, short r, short g, short b);
        
        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewPDF();
        
        /// <summary>
        /// Going by the parameter names, this takes width and height, not right and bottom as
        /// CreateTextbox does. Mixing the two conventions gives a wrong rectangle without any
        /// error. For example, a box from (10, 20) to (110, 70) is left 10, top 20, width 100,
        /// height 50 here, but right 110, bottom 70 for CreateTextbox.
        /// </summary>
        [DispId(149)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetControlRect(int left, int top, int width, int height);
        
        [DispId(150)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsPptFile([MarshalAs(UnmanagedType.BStr)] string PPTFileName);
        
        [DispId(151)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewPpt();
        
        [DispId(152)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetNoPrintNoData(short flag);
        
        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTifCompressType(short flag);
        
        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetR2Data([MarshalAs(UnmanagedType.BStr)] string pR2Data);
        
        /// <summary>
        /// pFileName and pPageRange are BSTRs, and nFileType and nOpt are shorts. The page range is
        /// free text that the declaration does not parse.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SavePage([MarshalAs(UnmanagedType.BStr)] string pFileName, short nFileType, short nOpt, [MarshalAs(UnmanagedType.BStr)] string pPageRange);
        
        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowScrollBar(short flag);
        
        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSaveDialogEx([MarshalAs(UnmanagedType.BStr)] string szPath, [MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.BStr)] string szExtList, [MarshalAs(UnmanagedType.BStr)] string szDefaultExt);
        
        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetNoDataDialogInfo(short bDlgShow, [MarshalAs(UnmanagedType.BStr)] string szDlgMessage, [MarshalAs(UnmanagedType.BStr)] string szDlgTitle);
        
        /// <summary>
        /// nReserved1 is a short and nReserved2 an int. Both must still be supplied, because
        /// dispatch members here have no optional parameters.
        /// </summary>
        [DispId(159)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsFaxFormat([MarshalAs(UnmanagedType.BStr)] string FileName, short nFormat, short nFlag, short nBpp, short nReserved1, int nReserved2);
        
        [DispId(160)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetAppendReport(short flag);
        
        [DispId(161)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsWordFile([MarshalAs(UnmanagedType.BStr)] string WordFileName);
        
        [DispId(162)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewWord();
        
        /// <summary>
        /// This takes three BSTRs and returns a bool. CertFileOpen2 (DispId 196) adds a fourth
        /// BSTR, VersionDataURL, at the end.
        /// </summary>
        [DispId(163)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CertFileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        [DispId(164)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableVerifyParam();
        
        /// <summary>
        /// MAFileOpen, MAFileOpen2 and MAFileOpen3 share the same three-BSTR signature and differ
        /// only in DispId (165, 167, 208). Choosing among them is not checked by the compiler.
        /// </summary>
        [DispId(165)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MAFileOpen([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        [DispId(166)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MAVerifierOpen([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(167)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MAFileOpen2([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        [DispId(168)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCacheOption(short option);
        
        [DispId(169)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ApplyLicense([MarshalAs(UnmanagedType.BStr)] string szRDServerUrl);
        
        /// <summary>
        /// The six ints are read by name as three min/max pairs. Nothing enforces min below max, so
        /// an inverted pair reaches the control as given.
        /// </summary>
        [DispId(170)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextboxValuebyYPos(int MinTop, int MaxTop, int MinBottom, int MaxBottom, int MinHeight, int MaxHeight);
        
        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHwpSpaceOpt(short opt);
        
        [DispId(172)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UseMemoryFile(short flag);
        
        [DispId(173)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnablePrintTestMessage(int bEnable);
        
        /// <summary>
        /// StartReporting, AddColInfo, SetMasterData, SetSubData, EndOneRecord, EndSubData and
        /// SetDelimiter take consecutive DispIds 174–180. The interface does not enforce any
        /// sequence among them, and each call is independent on the managed side.
        /// </summary>
        [DispId(174)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartReporting();
        
        /// <summary>
        /// columnType is a short and columnName a BSTR. Nothing rejects a duplicate name on the
        /// managed side.
        /// </summary>
        [DispId(175)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddColInfo(short columnType, [MarshalAs(UnmanagedType.BStr)] string columnName);
        
        [DispId(176)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMasterData([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(177)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSubData([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(178)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndOneRecord();
        
        [DispId(179)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndSubData();
        
        [DispId(180)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetDelimiter([MarshalAs(UnmanagedType.BStr)] string delimiter);
        
        [DispId(181)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSaveTextOption(short flag);
        
        [DispId(182)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableToolbar(short index);
        
        /// <summary>
        /// Variable is a BSTR and cType a short. Any clipboard effect happens inside the control,
        /// and nothing returns to confirm it.
        /// </summary>
        [DispId(183)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CopyChartToClipboard([MarshalAs(UnmanagedType.BStr)] string Variable, short cType);
        
        [DispId(184)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKnownFolderPath();
        
        [DispId(185)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHwpLocChar(short opt);
        
        [DispId(186)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UseEzJComDll(short flag);
        
        [DispId(187)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHwpCharPage([MarshalAs(UnmanagedType.BStr)] string lpPage);
        
        /// <summary>
        /// This takes no arguments and returns a bool, and nothing in the declaration relates it to
        /// the open calls.
        /// </summary>
        [DispId(188)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UseMADRM();
        
        [DispId(189)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrnPageList([MarshalAs(UnmanagedType.BStr)] string pageList);
        
        /// <summary>
        /// DisableURLEncoding and EnableURLEncoding (DispId 234) are separate parameterless
        /// members, and URLEncodingType (DispId 244) takes a short and a BSTR. No managed state
        /// records which was called last.
        /// </summary>
        [DispId(190)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisableURLEncoding();
        
        [DispId(191)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveMapAsImage([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(192)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CheckRDStatus();
        
        [DispId(193)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadFormFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        /// One short is followed by six BSTRs, an int and a BSTR. The run of six strings can be
        /// reordered without a compile error, so the argument order has to be checked against the
        /// parameter names.
        /// </summary>
        [DispId(194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetCellInfo(short index, [MarshalAs(UnmanagedType.BStr)] string lpTitle, [MarshalAs(UnmanagedType.BStr)] string lpVariable, [MarshalAs(UnmanagedType.BStr)] string lpSummarize, [MarshalAs(UnmanagedType.BStr)] string lpCommand, [MarshalAs(UnmanagedType.BStr)] string lpAttribute, int option, [MarshalAs(UnmanagedType.BStr)] string lpRefField);
        
        [DispId(195)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AppendTableColumn([MarshalAs(UnmanagedType.BStr)] string lpObjName, int nWidth, short option);
        
        [DispId(196)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CertFileOpen2([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL, [MarshalAs(UnmanagedType.BStr)] string VersionDataURL);
        
        [DispId(197)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetXmlReportOpt(short opt);
        
        /// <summary>
        /// This returns a short and takes seven BSTRs. lpToCc and lpToBcc sit between lpTo and
        /// lpAttachFileName, and all of them can be null.
        /// </summary>
        [DispId(198)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short M2SendMailEx([MarshalAs(UnmanagedType.BStr)] string lpFrom, [MarshalAs(UnmanagedType.BStr)] string lpSubject, [MarshalAs(UnmanagedType.BStr)] string lpBody, [MarshalAs(UnmanagedType.BStr)] string lpTo, [MarshalAs(UnmanagedType.BStr)] string lpToCc, [MarshalAs(UnmanagedType.BStr)] string lpToBcc, [MarshalAs(UnmanagedType.BStr)] string lpAttachFileName);
        
        /// <summary>
        /// All three arguments are BSTRs, sent as given, and the short result is the only feedback.
        /// </summary>
        [DispId(199)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short M2SetSMTP([MarshalAs(UnmanagedType.BStr)] string lpSmtpUrl, [MarshalAs(UnmanagedType.BStr)] string lpUserName, [MarshalAs(UnmanagedType.BStr)] string lpPassword);
        
        [DispId(200)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadEncModule(short moduleType, [MarshalAs(UnmanagedType.BStr)] string modulePath);
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCheckFileExtOpt(short option);
        
        /// <summary>
        /// Two BSTRs in and one BSTR out. A null result comes back as a null managed string.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLocalInfo([MarshalAs(UnmanagedType.BStr)] string lpKeyName, [MarshalAs(UnmanagedType.BStr)] string lpKeyData);
        
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOSName();
        
        /// <summary>
        /// Both arguments are BSTRs. Base64Data is text, so binary content must already be encoded
        /// by the caller, because the declaration does no encoding.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MASetXslData([MarshalAs(UnmanagedType.BStr)] string XslData, [MarshalAs(UnmanagedType.BStr)] string Base64Data);
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIPAddress();
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetTextboxImage([MarshalAs(UnmanagedType.BStr)] string objname, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrintPage(short nOpt, [MarshalAs(UnmanagedType.BStr)] string szPart);
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MAFileOpen3([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string AgentURL);
        
        [DispId(209)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UseSCDRM([MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        /// <summary>
        /// A short flag is followed by four BSTRs, and the call returns a bool. Unlike PrintDialog,
        /// this one gives a result to check.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CertPrintDialog(short flag, [MarshalAs(UnmanagedType.BStr)] string szTitle, [MarshalAs(UnmanagedType.BStr)] string szMsg1, [MarshalAs(UnmanagedType.BStr)] string szMsg2, [MarshalAs(UnmanagedType.BStr)] string szEtc);
        
        [DispId(211)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRDataMap([MarshalAs(UnmanagedType.BStr)] string moname, int mosize);
        
        [DispId(212)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHlinkAutoRf(short opt);
        
        /// <summary>
        /// Both values travel as BSTRs in owner-then-user order. Swapping them compiles.
        /// </summary>
        [DispId(213)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPdfPassword([MarshalAs(UnmanagedType.BStr)] string lpOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string lpUserPassword);
        
        /// <summary>
        /// This returns a short, not a bool. nDataType is a short, and lpData and pOption are
        /// BSTRs.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short EncodedDataOpen(short nDataType, [MarshalAs(UnmanagedType.BStr)] string lpData, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        [DispId(215)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsPdfFileUd([MarshalAs(UnmanagedType.BStr)] string lpPath, [MarshalAs(UnmanagedType.BStr)] string lpLeadStr, [MarshalAs(UnmanagedType.BStr)] string lpKeyFieldName);
        
        [DispId(216)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsRtfFile([MarshalAs(UnmanagedType.BStr)] string RtfFileName);
        
        /// <summary>
        /// lpData is passed by reference as one int (VT_I4 | VT_BYREF), so the control can write
        /// back into the caller's variable, which is updated when the call returns. nDataLen
        /// travels separately by value, and the declaration ties no buffer of that length to
        /// lpData.
        /// </summary>
        [DispId(217)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short EncodedDataOpen2(short nDataType, ref int lpData, int nDataLen, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        [DispId(218)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsOdfFile([MarshalAs(UnmanagedType.BStr)] string OfdFileName, [MarshalAs(UnmanagedType.BStr)] string OdfFileType);
        
        /// <summary>
        /// All four arguments are BSTRs, and a short is returned. Separators are passed as text,
        /// and nothing here checks their length.
        /// </summary>
        [DispId(219)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SetFileConInfo([MarshalAs(UnmanagedType.BStr)] string lpDelimiter, [MarshalAs(UnmanagedType.BStr)] string lpNewLine, [MarshalAs(UnmanagedType.BStr)] string lpEndOfRecord, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        [DispId(220)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPostData([MarshalAs(UnmanagedType.BStr)] string data, [MarshalAs(UnmanagedType.BStr)] string Charset);
        
        /// <summary>
        /// nDataLength is passed apart from strData, and the declaration does not derive it from
        /// the string, so the two can disagree. nBaudRate is a plain int with no range check here.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendRawData([MarshalAs(UnmanagedType.BStr)] string strComPort, [MarshalAs(UnmanagedType.BStr)] string strData, int nDataLength, int nBaudRate);
        
        /// <summary>
        /// nTrayIndex is a short and strTrayName a BSTR, and the call returns a short.
        /// </summary>
        [DispId(222)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SetPrnTray(short nTrayIndex, [MarshalAs(UnmanagedType.BStr)] string strTrayName);
        
        /// <summary>
        /// A short is followed by five BSTRs, and the call returns a bool. All five strings share a
        /// type, so their order is unchecked at compile time.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UseFasooDRM(short nProtectScr, [MarshalAs(UnmanagedType.BStr)] string lpHomeDir, [MarshalAs(UnmanagedType.BStr)] string lpServerID, [MarshalAs(UnmanagedType.BStr)] string lpFSUserID, [MarshalAs(UnmanagedType.BStr)] string lpFSUserName, [MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        [DispId(224)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrintDialogSimple(short index, [MarshalAs(UnmanagedType.BStr)] string maxNumCopy);
        
        /// <summary>
        /// The response comes back as a BSTR, copied to a managed string or null. bUrlEncode is a
        /// short, not a bool.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendRequest([MarshalAs(UnmanagedType.BStr)] string lpUrl, [MarshalAs(UnmanagedType.BStr)] string lpPostKeyname, [MarshalAs(UnmanagedType.BStr)] string lpPostKeyvalue, short bUrlEncode, [MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        [DispId(226)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsHtmlFile([MarshalAs(UnmanagedType.BStr)] string HtmlFileName, [MarshalAs(UnmanagedType.BStr)] string HtmlUrlForImg);
        
        /// <summary>
        /// This takes three BSTRs and returns a short. SetPrnDrvControl and SetLogData, the next
        /// two DispIds, also return a short.
        /// </summary>
        [DispId(227)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SetClientInfo([MarshalAs(UnmanagedType.BStr)] string clientid, [MarshalAs(UnmanagedType.BStr)] string opt, [MarshalAs(UnmanagedType.BStr)] string rdserver_url);
        
        [DispId(228)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SetPrnDrvControl([MarshalAs(UnmanagedType.BStr)] string opt);
        
        [DispId(229)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SetLogData([MarshalAs(UnmanagedType.BStr)] string opt, [MarshalAs(UnmanagedType.BStr)] string logdata);
        
        /// <summary>
        /// The parameters follow the width/height convention of SetControlRect, not right/bottom.
        /// </summary>
        [DispId(230)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHtmlPageInfo(int left, int top, int width, int height);
        
        [DispId(231)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHwpJoinTable(short index);
        
        /// <summary>
        /// mode is a 32-bit int. SetHtmlExportMode and SetHtmlAlignMode take the same single int,
        /// each under its own DispId.
        /// </summary>
        [DispId(232)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHtmlStyleMode(int mode);
        
        [DispId(233)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHtmlExportMode(int mode);
        
        [DispId(234)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableURLEncoding();
        
        /// <summary>
        /// horz and vert are shorts, in that order.
        /// </summary>
        [DispId(235)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHtmlCellMergeGaps(short horz, short vert);
        
        [DispId(236)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHtmlAlignMode(int mode);
        
        /// <summary>
        /// This takes one BSTR and returns a short.
        /// </summary>
        [DispId(237)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short FreeMemory([MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        [DispId(238)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCustomEditor(int bCustom);
        
        [DispId(239)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideEditorPage(short iPage);
        
        /// <summary>
        /// The three permissions are 32-bit int flags, sent as VT_I4.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPdfPermission(int bPrint, int bCopy, int bEdit);
        
        /// <summary>
        /// Three BSTRs in and one BSTR out. A null result is possible.
        /// </summary>
        [DispId(241)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendOpcode([MarshalAs(UnmanagedType.BStr)] string lpServerUrl, [MarshalAs(UnmanagedType.BStr)] string lpParam, [MarshalAs(UnmanagedType.BStr)] string lpOption);
        
        [DispId(242)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsHmlFile([MarshalAs(UnmanagedType.BStr)] string HmlFileName);
        
        [DispId(243)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MAVerifierOpen2([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string lpOpt1, [MarshalAs(UnmanagedType.BStr)] string lpOpt2, [MarshalAs(UnmanagedType.BStr)] string lpOpt3);
        
        [DispId(244)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void URLEncodingType(short nType, [MarshalAs(UnmanagedType.BStr)] string pOption);
        
        [DispId(245)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsMrxFile([MarshalAs(UnmanagedType.BStr)] string MrxFileName);
        
        [DispId(246)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendMailFn(short nFileType, [MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        [DispId(247)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReportInfoEx(int nAppendInx, [MarshalAs(UnmanagedType.BStr)] string infokind);
        
        /// <summary>
        /// StartMutex and EndMutex are two separate parameterless calls, and nothing in the
        /// declaration pairs them. An exception thrown in caller code between them skips EndMutex
        /// unless that call is placed in a finally block.
        /// </summary>
        [DispId(248)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartMutex();
        
        [DispId(249)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndMutex();
        
        [DispId(250)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsHtml5File([MarshalAs(UnmanagedType.BStr)] string Html5FileName, [MarshalAs(UnmanagedType.BStr)] string opt);
        
        [DispId(251)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsHCellFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(252)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSavePageSize(int nSavePageSize);
        
        /// <summary>
        /// UnmanagedType.Struct sends pRS as a VARIANT. A COM object is wrapped as an interface
        /// pointer, and null becomes an empty VARIANT. The result comes back as a BSTR.
        /// </summary>
        [DispId(253)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetAdoRsData([MarshalAs(UnmanagedType.Struct)] object pRS, [MarshalAs(UnmanagedType.BStr)] string pInfo, [MarshalAs(UnmanagedType.BStr)] string pReserved);
        
        [DispId(254)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsXlsxFile([MarshalAs(UnmanagedType.BStr)] string XlsxFileName);
        
        /// <summary>
        /// fType is an int and lpOpt a BSTR, and the result is returned as one string.
        /// </summary>
        [DispId(255)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveFileMemory(int fType, [MarshalAs(UnmanagedType.BStr)] string lpOpt);
        
        [DispId(256)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadExternalLibrary();
        
        [DispId(257)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetXlsPassword([MarshalAs(UnmanagedType.BStr)] string lpOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string lpWritePassword, int lOption);
        
        /// <summary>
        /// nMode is a short, followed by the same seven BSTRs as M2SendMailEx. Leaving out nMode
        /// shifts every string and still compiles if eight strings are given.
        /// </summary>
        [DispId(258)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SendMailEx2(short nMode, [MarshalAs(UnmanagedType.BStr)] string lpFrom, [MarshalAs(UnmanagedType.BStr)] string lpSubject, [MarshalAs(UnmanagedType.BStr)] string lpBody, [MarshalAs(UnmanagedType.BStr)] string lpTo, [MarshalAs(UnmanagedType.BStr)] string lpToCc, [MarshalAs(UnmanagedType.BStr)] string lpToBcc, [MarshalAs(UnmanagedType.BStr)] string lpAttachFileName);
        
        [DispId(259)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeleteTempFolder();
        
        [DispId(260)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetKeepPrintOption(short flag);
        
        [DispId(261)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnablePrintOption(short nPrnCtrl, short flag);
        
        [DispId(262)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableReprint(short flag);
        
        [DispId(263)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTraceLevel(short lpShowLevels);
        
        [DispId(264)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFormMode(short flag);
        
        /// <summary>
        /// UndoNote, RedoNote and ClearNote are parameterless void calls, and none returns whether
        /// anything changed.
        /// </summary>
        [DispId(265)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UndoNote();
        
        [DispId(266)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RedoNote();
        
        [DispId(267)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearNote();
        
        [DispId(268)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetNoteMode(short mode);
        
        [DispId(269)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetNoteTool(short style);
        
        [DispId(270)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetNoteStyleDialog(short style);
        
        [DispId(271)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHtmlPageInterval([MarshalAs(UnmanagedType.BStr)] string interval);
        
        [DispId(272)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFormFieldData([MarshalAs(UnmanagedType.BStr)] string formid, [MarshalAs(UnmanagedType.BStr)] string formfieldid, [MarshalAs(UnmanagedType.BStr)] string data);
        
        [DispId(273)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetApplyLicenseOpt(int opCode, [MarshalAs(UnmanagedType.BStr)] string opt);
        
        /// <summary>
        /// behindText is the only managed bool parameter in this interface and is sent as a
        /// VARIANT_BOOL. lReserved and lpReserved must still be supplied.
        /// </summary>
        [DispId(274)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetObjCreationOption(bool behindText, int lReserved, [MarshalAs(UnmanagedType.BStr)] string lpReserved);
        
        /// <summary>
        /// minValue, maxValue and incrementValue are BSTRs, so numbers must be formatted as text by
        /// the caller. isReverse is an int flag. SetYAxisScale takes the same five parameters.
        /// </summary>
        [DispId(275)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetXAxisScale([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string minValue, [MarshalAs(UnmanagedType.BStr)] string maxValue, [MarshalAs(UnmanagedType.BStr)] string incrementValue, int isReverse);
        
        [DispId(276)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetYAxisScale([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string minValue, [MarshalAs(UnmanagedType.BStr)] string maxValue, [MarshalAs(UnmanagedType.BStr)] string incrementValue, int isReverse);
        
        [DispId(277)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetHideLayer([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string layerName);
        
        /// <summary>
        /// Four BSTRs and an int. exeValue is text, whatever kind of value it carries.
        /// </summary>
        [DispId(278)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetChartAttr([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string cmdCode, [MarshalAs(UnmanagedType.BStr)] string layer, [MarshalAs(UnmanagedType.BStr)] string exeValue, int opt);
        
        [DispId(279)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetShowLayer([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string layerName);
        
        /// <summary>
        /// This takes three BSTRs and returns a bool. mmlFileName comes last, after the Parameter
        /// string.
        /// </summary>
        [DispId(280)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteMmlDocument([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter, [MarshalAs(UnmanagedType.BStr)] string mmlFileName);
        
        [DispId(281)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetLicenseInfo([MarshalAs(UnmanagedType.BStr)] string licenseInfo);
        
        [DispId(282)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsMmlFile([MarshalAs(UnmanagedType.BStr)] string mmlFileName, [MarshalAs(UnmanagedType.BStr)] string szReserved);
        
        /// <summary>
        /// szReserved1 is an int despite its prefix, while szReserved2 is a BSTR. The result is a
        /// string, not a bool.
        /// </summary>
        [DispId(283)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveAsCertPdfFile([MarshalAs(UnmanagedType.BStr)] string szPdfFileName, [MarshalAs(UnmanagedType.BStr)] string szMmlFileName, int szReserved1, [MarshalAs(UnmanagedType.BStr)] string szReserved2);
        
        [DispId(284)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenMml([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        /// <summary>
        /// The document goes in as a BSTR string rather than a file name. Large content is sent
        /// whole in one call.
        /// </summary>
        [DispId(285)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenMmlString([MarshalAs(UnmanagedType.BStr)] string MmlString, [MarshalAs(UnmanagedType.BStr)] string Parameter);
        
        [DispId(286)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsCsvFile([MarshalAs(UnmanagedType.BStr)] string szCsvFileName);
        
        /// <summary>
        /// mode and Reserved1 are ints, and the rest are BSTRs. The credentials are sent as given.
        /// </summary>
        [DispId(287)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UploadToFtpServer(int mode, [MarshalAs(UnmanagedType.BStr)] string szHost, [MarshalAs(UnmanagedType.BStr)] string szID, [MarshalAs(UnmanagedType.BStr)] string szPassword, [MarshalAs(UnmanagedType.BStr)] string szFilepath, int Reserved1, [MarshalAs(UnmanagedType.BStr)] string szReserved2);
        
        /// <summary>
        /// The four parameters are a BSTR, a BSTR, an int and a BSTR. nBrlFormatType is the only
        /// numeric argument.
        /// </summary>
        [DispId(288)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAsBrlFile([MarshalAs(UnmanagedType.BStr)] string szCsvFileName, [MarshalAs(UnmanagedType.BStr)] string szBrlSecretKey, int nBrlFormatType, [MarshalAs(UnmanagedType.BStr)] string szBrlReserved);
        
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, which hosts use to show a control's
        /// about box. It is the only member here outside the positive DispId range.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
