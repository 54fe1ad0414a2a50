/*
 * Hosts an ActiveX report viewer control inside a form, restoring the control's initial state from
 * embedded resources. The constructor builds the control, adds it so it fills the form, and leaves
 * it hidden with auto-adjust disabled and zoom at 100.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AxCxviewer70ULib;
using System.Drawing;

namespace ExecuterLib.Engine
{
    class OCXContainer70u : OCXContainerForm
    {
        /// <summary>
        /// Public so callers can subscribe to the control's events and call it directly.
        /// </summary>
        public AxCxviewer70u ocx = null;
        private IContainer components = null;

        public OCXContainer70u()
            : base()
        {
            InitEngine();
        }

        private void InitEngine()
        {
            this.ocx = new AxCxviewer70ULib.AxCxviewer70u();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));

            ((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();

            // OCX setting.
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer70u";
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;

            // ADD OCX to this.
            this.Controls.Add(this.ocx);
            // Fill docking makes the form's client area, not the fixed size above, decide the
            // control's final bounds.
            this.ocx.Dock = DockStyle.Fill;

            ((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();
            
            // These are set after EndInit, once the control has been created from the restored
            // state.
            this.ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
            this.ocx.ZoomRatio = 100;
            //HIDDEN OCX.
            this.ocx.Visible = false;
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base form release the
        /// hosted control.
        /// </summary>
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
