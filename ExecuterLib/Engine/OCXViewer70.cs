using System;
using System.Windows.Forms;
using AxCxviewer70Lib;
using Weldetix.Common.JsonObject;
using ExecuterUtility;

namespace ExecuterLib.Engine
{
    /// <summary>
    /// The 70 wrapper's form-sign handler and the calls only the 70 control has; the rest of the
    /// wrapper is in OCXViewer70.IOCXViewer.cs.
    /// </summary>
    partial class OCXViewer70 : IOCXViewer
    {
        private void ocx_FormSign(object sender, _DCxviewer70Events_FormSignEvent e)
        {
            // Passes the signing user straight to FormSignListener.
            FormSignListener.FormSign(e.szUser);
        }

        public void SetFormFile(string filename)
        {
            ocx.SetFormFile(filename);
        }

        public void AppendForm()
        {
            ocx.AppendForm();
        }

        public void WriteRData()
        {
            ocx.WriteRData();
        }

        public void SetDrapFunction(short enable, string prefix, string postfix)
        {
            ocx.SetDrapFunction(enable, prefix, postfix);
        }

        public void SetAllSecure(int options, string password)
        {
            ocx.SetAllSecure(options, password);
        }
    }
}
