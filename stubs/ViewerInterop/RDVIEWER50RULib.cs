// Stand-in for the 50ru viewer control's type library namespace (the library can't be had here).
// The 50ru wrapper part only imports the namespace; it names none of its members.
namespace RDVIEWER50RULib
{
    public interface _DRdviewer50ruEvents
    {
    }
}
