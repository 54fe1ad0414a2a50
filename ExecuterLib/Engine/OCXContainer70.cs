/*
 * Hosts the version 70 viewer control in a form: the constructor creates the control, restores its
 * saved state from a resource, docks it to fill the form, turns off auto-adjust, sets zoom to 100
 * and leaves it hidden until shown.
 */
using System.ComponentModel;

namespace ExecuterLib.Engine
{
    class OCXContainer70 : OCXContainerForm
    {

        public AxCxviewer70Lib.AxCxviewer70 ocx = null;

        private System.ComponentModel.IContainer components = null;

        public OCXContainer70()
        {
            InitEngine();
        }

        private void InitEngine()
        {
            this.ocx = new AxCxviewer70Lib.AxCxviewer70();

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer70";
            // The saved state is assigned between BeginInit and EndInit so the control is created
            // from it; AutoAdjust and ZoomRatio are set after EndInit.
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;
            this.Controls.Add(this.ocx);
            this.ocx.Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();

            ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
            ocx.ZoomRatio = 100;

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
