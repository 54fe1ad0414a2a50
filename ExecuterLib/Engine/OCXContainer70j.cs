/*
 * Builds a form that hosts the AxCxviewer70j ActiveX control, sized to fill the form and started
 * from a saved state read through OcxResource. The control stays hidden. Callers reach it through
 * the public ocx field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ExecuterLib.Engine
{
    class OCXContainer70j : OCXContainerForm
    {
        public AxCxviewer70jLib.AxCxviewer70j ocx = null;
        public OCXContainer70j()
        {
            InitEngine();
        }

        private System.ComponentModel.IContainer components = null;

        private void InitEngine()
        {
            this.ocx = new AxCxviewer70jLib.AxCxviewer70j();

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();

            // 
            //asRdviewer70j
            // 
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer70j";
            // The saved OcxState is assigned between BeginInit and EndInit so the control is
            // created with that state.
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)OcxResource.ocx_OcxState);
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;
            //extend visible property
            this.Controls.Add(this.ocx);
            this.ocx.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();
            // AutoAdjust and ZoomRatio are written only after EndInit and after the control is
            // added to the form. By then the ActiveX control exists, which AxHost property setters
            // need.
            this.ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
            this.ocx.ZoomRatio = 100;
            // Starts hidden; the control shows only once a caller sets Visible.
            this.ocx.Visible = false;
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
