// Stand-in for two types of the 70u viewer control's type library (the library can't be had
// here): the coclass interface Cxviewer70u and the event interface _DCxviewer70uEvents_Event, which
// Cxviewer70uClass and _DCxviewer70uEvents_EventProvider implement. Neither names a member of them.
namespace Cxviewer70ULib
{
    public interface Cxviewer70u
    {
    }

    public interface _DCxviewer70uEvents_Event
    {
    }
}
