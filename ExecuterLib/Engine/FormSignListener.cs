using ExecuterUtility;

namespace ExecuterLib.Engine
{
    /// <summary>
    /// Told by the 70 wrapper which user signed a form in the viewer.
    /// </summary>
    class FormSignListener
    {
        public static void FormSign(string user)
        {
            EngineLog.Info("[Executer] Form signed by " + user);
        }
    }
}
