/*
 * Builds a form that hosts one ActiveX viewer control of this variant, docked to fill the form and
 * exposed through the public ocx field. Setup runs from the constructor inside a BeginInit/EndInit
 * batch; afterwards auto-adjust is turned off, zoom is set to 100 and the control is hidden until
 * a caller shows it.
 */
using ExecuterLib;
using Weldetix.Common.JsonObject;
using ExecuterUtility;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ExecuterLib.Engine
{
    internal class OCXContainer50r : OCXContainerForm
    {
        /// <summary>
        /// Null until InitEngine runs; OCXViewer50r takes this reference right after construction
        /// and drives the control through it.
        /// </summary>
        public AxRDVIEWER50RLib.AxRdviewer50r ocx = null;
        private System.ComponentModel.IContainer components = null;

        public OCXContainer50r()
        {
            this.InitEngine();
        }

        private void InitEngine()
        {
            this.ocx = new AxRDVIEWER50RLib.AxRdviewer50r();
            System.Resources.ResourceManager FormResource = new System.Resources.ResourceManager(typeof(OcxResource));
            ((System.ComponentModel.ISupportInitialize)this.ocx).BeginInit();
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer50r";
            // The shared stored state is set before EndInit so the control is created with it
            // rather than having it applied afterwards.
            this.ocx.OcxState = (System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState);
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;
            this.Controls.Add(this.ocx);
            this.ocx.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)this.ocx).EndInit();
            // These settings are applied after EndInit, on the fully initialized control; hiding
            // it keeps the form empty until preview is requested.
            this.ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
            this.ocx.ZoomRatio = 100;
            this.ocx.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
