/*
 * Hosts the 60j viewer control on a form. The constructor creates the control, restores its saved
 * state from OcxResource, docks it to fill the form and leaves it hidden, so the owning viewer
 * only has to show it for a preview.
 */
using System;
using System.Windows.Forms;

namespace ExecuterLib.Engine
{
    class OCXContainer60j : OCXContainerForm
    {
        public AxCxviewer60jLib.AxCxviewer60j ocx = null;

        private System.ComponentModel.IContainer components = null;

        public OCXContainer60j() {
            InitEngine();
        }
        private void InitEngine() {

            this.ocx = new AxCxviewer60jLib.AxCxviewer60j();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
            // Properties are set between BeginInit and EndInit, so the control takes them as one
            // batch with the restored state.
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer60j";
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;
            this.Controls.Add(this.ocx);
            // Fill docking resizes the control with the form, so the 685x496 size holds only until
            // layout runs.
            this.ocx.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();
            // Applied after EndInit on the initialized control: auto adjust disabled, zoom at 100
            // percent.
            ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
            ocx.ZoomRatio = 100;
            this.ocx.Visible = false;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
