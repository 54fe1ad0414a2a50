/*
 * Hosts an AxRdviewer55jr ActiveX control on a form; OCXViewer55jr builds this form and reads the
 * public ocx field to drive the control. Construction restores the control's state from
 * OcxResource between BeginInit and EndInit, docks it to fill the form, disables auto-adjust and
 * sets zoom to 100. The control stays hidden until a preview makes it visible.
 */
using AxRDVIEWER55JRLib;

namespace ExecuterLib.Engine
{    
	internal class OCXContainer55jr : OCXContainerForm
	{
		public AxRdviewer55jr ocx = null;
		private System.ComponentModel.IContainer components = null;

		public OCXContainer55jr()
		{
			InitEngine();
		}

		private void InitEngine() {
			this.ocx = new AxRDVIEWER55JRLib.AxRdviewer55jr();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
			((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
			this.ocx.Enabled = true;
			this.ocx.Location = new System.Drawing.Point(0, 0);
			this.ocx.Name = "asRdviewer55jr";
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
		/// Base Form disposal also disposes ocx as a child control; components is released first
		/// when it is set.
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
