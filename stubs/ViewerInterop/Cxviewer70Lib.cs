// Stand-in for the 70 viewer control's COM event interface (the control's type library can't be
// had here). AxCxviewer70EventMulticaster implements it; the control stand-in raises its events
// through it. Only the events the stand-in raises are declared.
namespace Cxviewer70Lib
{
    public interface _DCxviewer70Events
    {
        void RdOnTrace(string szRdOnTrace);
        void LogTrace(int nLogLevel, string szLogMessage);
        void WriteMmlDocumentMsg(string szMMLString);
        void WriteMmlHeadFinished(int mmlDocIndex, long startOffset, long endOffset);
        void WriteMmlPageFinished(int mmlPageNum, long startOffset, long endOffset);
        void WriteMmlFinished(int mmlNumPage);
        void PrintFinishedEx(string szPrinterName, string szDriverName, int nNumCopy, int nPageCount, int nResult, string szReserved);
        void PrintResult(int lRet);
        void PrintButtonFinished(int g_pFinish);
    }
}
