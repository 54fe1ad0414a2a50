/*
 * Builds a form that hosts an AxRdviewer55j ActiveX control. The constructor creates the control
 * and restores its stored state from OcxResource between BeginInit and EndInit. It adds the
 * control to Controls and docks it to fill the form, so the 685x496 size lasts only until layout
 * runs. It then turns auto-adjust off, sets zoom to 100 and leaves the control hidden until a
 * caller shows it.
 */
using AxRDVIEWER55JLib;

namespace ExecuterLib.Engine
{    
	internal class OCXContainer55j : OCXContainerForm
	{
		public AxRdviewer55j ocx = null;
		private System.ComponentModel.IContainer components = null;

		public OCXContainer55j()
		{
			InitEngine();
		}

		private void InitEngine() {
			this.ocx = new AxRDVIEWER55JLib.AxRdviewer55j();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
			((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
			this.ocx.Enabled = true;
			this.ocx.Location = new System.Drawing.Point(0, 0);
			this.ocx.Name = "asRdviewer55j";
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
			this.ocx.Size = new System.Drawing.Size(685, 496);
			this.ocx.TabIndex = 0;
			this.Controls.Add(this.ocx);
            this.ocx.Dock = System.Windows.Forms.DockStyle.Fill;
			((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();

			ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
			ocx.ZoomRatio = 100;

			this.ocx.Visible = false;
		}

		/// <summary>
		/// components is disposed only on an explicit dispose; the base form then disposes its
		/// child controls, ocx among them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
