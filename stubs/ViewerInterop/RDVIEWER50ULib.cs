// Stand-in for the 50u viewer control's COM event interface (the control's type library can't be
// had here). AxRdviewer50uEventMulticaster implements it; the control stand-in raises its events
// through it. Only the events the stand-in raises are declared.
namespace RDVIEWER50ULib
{
    public interface _DRdviewer50uEvents
    {
        void RdOnTrace(string szRdOnTrace);
        void PrintResult(int lRet);
        void PrintButtonFinished(int g_pFinish);
    }
}
