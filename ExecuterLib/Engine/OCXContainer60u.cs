/*
 * Hosts the 60u viewer control on a form. The constructor creates the control, restores its saved
 * state from OcxResource, docks it to fill the form, fixes auto adjust and zoom, and leaves it
 * hidden until an owner makes it visible.
 */
using System;
using System.Windows.Forms;
using Weldetix.Common.JsonObject;
using ExecuterUtility;

namespace ExecuterLib.Engine
{
    class OCXContainer60u : OCXContainerForm
    {
        public AxCxviewer60ULib.AxCxviewer60u ocx = null;

        private System.ComponentModel.IContainer components = null;

        public OCXContainer60u() {
            InitEngine();
        }
        private void InitEngine() {

            this.ocx = new AxCxviewer60ULib.AxCxviewer60u();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OcxResource));
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
            // Properties are set between BeginInit and EndInit, so the control takes them as one
            // batch with the restored state.
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer60u";
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;
            this.Controls.Add(this.ocx);
            // Fill docking resizes the control with the form, so the 685x496 size holds only until
            // layout runs.
            this.ocx.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();
            // Applied after EndInit on the initialized control: auto adjust disabled, zoom at 100
            // percent, and hidden until shown.
            ocx.AutoAdjust = (short)AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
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
