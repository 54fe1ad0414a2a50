/*
 * Hidden form that creates an AxCxviewer60ru ActiveX control, restores its saved state from
 * OcxResource and docks it to fill the window. The base constructor runs first and creates the
 * window handle, so InitEngine adds the control to a form that already has one. The control starts
 * hidden, with auto adjust off and zoom at 100.
 */
using System.ComponentModel;

namespace ExecuterLib.Engine
{
    internal class OCXContainer60ru : OCXContainerForm
    {
        public AxCxviewer60ruLib.AxCxviewer60ru ocx = null;
        private System.ComponentModel.IContainer components = null;

        public OCXContainer60ru()
        {
            InitEngine();
        }

        private void InitEngine()
        {
            ocx = new AxCxviewer60ruLib.AxCxviewer60ru();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
            // System.Windows.Forms.AxHost           : ocx
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer60ru";
            // OcxState is set between BeginInit and EndInit so that the control starts from the
            // stored state when initialization completes.
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;
            this.Controls.Add(this.ocx);
            // Fill docking overrides the fixed location and size above, so the control follows the
            // form's client area.
            this.ocx.Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();

            ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
            ocx.ZoomRatio = 100;
            // OCXViewer60ru.VisibleOcx sets this back to true when a preview is requested.
            ocx.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
