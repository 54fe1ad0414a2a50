/*
 * Declares the delegate signatures that handlers for a viewer's events must match. The events
 * cover toolbar button clicks, completion of Excel, Hwp, PDF, Ppt and Word viewing, focus loss,
 * progress while MML is written, and zoom requests and their completions. Every delegate is marked
 * ComVisible(false), and each string parameter is marshaled as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
namespace Cxviewer70jLib
{
	/// <summary>
	/// ComVisible(false) keeps each delegate type out of what COM clients can see, so the delegates
	/// are usable only from .NET code.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ToolbarButtonClickedEventHandler (System.Int32 nButtonID);
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ViewExcelFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ViewHwpFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ViewPDFFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ViewPptFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ViewWordFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_WAFocusOutEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_WAFocusOutExEventHandler (System.Int32 keykind, [In, MarshalAs(UnmanagedType.BStr)] System.String szReserved);
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_WriteMmlDocumentMsgEventHandler ([In, MarshalAs(UnmanagedType.BStr)] System.String szMMLString);
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_WriteMmlFinishedEventHandler (System.Int32 mmlNumPage);
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_WriteMmlHeadFinishedEventHandler (System.Int32 mmlDocIndex, System.Int64 startOffset, System.Int64 endOffset);
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_WriteMmlPageFinishedEventHandler (System.Int32 mmlPageNum, System.Int64 startOffset, System.Int64 endOffset);
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomDefaultEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomDefaultFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomInEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomInFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomOutEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomOutFinishedEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomPageEventHandler ();
	[ComVisibleAttribute(false)]
	public delegate void _DCxviewer70jEvents_ZoomPageFinishedEventHandler ();
}
