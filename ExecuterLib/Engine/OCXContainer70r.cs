using System.Windows.Forms;

namespace ExecuterLib.Engine
{
	/// <summary>
	/// This hosts the viewer control in a top-most form, hidden until a preview is requested.
	/// </summary>
	internal class OCXContainer70r : ExecuterLib.Engine.OCXContainerForm 
	{
		public AxCxviewer70RLib.AxCxviewer70r ocx = null;
		private System.ComponentModel.IContainer components = null;

		public OCXContainer70r() 
		{
			InitEngine();
		}

		private void InitEngine() 
		{
			ocx = new AxCxviewer70RLib.AxCxviewer70r();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
			((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
			this.ocx.Enabled = true;
			this.ocx.Location = new System.Drawing.Point(0, 0);
			this.ocx.Name = "asRdviewer70r";
			this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
			this.ocx.Size = new System.Drawing.Size(685, 496);
			this.ocx.TabIndex = 0;
			this.Controls.Add(this.ocx);
			// Dock is set after the control is added, so it fills the form regardless of the
			// initial 685×496 size.
			this.ocx.Dock = DockStyle.Fill;
			((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();

			ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;	//FALSE
			ocx.ZoomRatio = 100;
			// The control starts hidden. VisibleOcx makes it visible only for previews.
			ocx.Visible = false;

			this.TopMost = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned here, so only the base disposal runs.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	} //class OCXContainer70r
}
