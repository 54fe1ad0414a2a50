/*
 * Hosts an ActiveX report viewer control on a form derived from OCXContainerForm, and builds it in
 * the constructor. The control is configured between BeginInit and EndInit, loaded with saved
 * state from a resource and docked to fill the form. It is then left hidden, with auto-adjust
 * disabled and zoom at 100.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using AxRDVIEWER50RULib;

namespace ExecuterLib.Engine
{
	internal class OCXContainer50ru : OCXContainerForm
	{
		/// <summary>
		/// Public because OCXViewer50ru reads it right after constructing the container and
		/// attaches its event handlers to it.
		/// </summary>
		public AxRdviewer50ru ocx = null;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public OCXContainer50ru()
		{
			this.InitEngine();
		}

		private void InitEngine()
		{
            this.ocx = new AxRDVIEWER50RULib.AxRdviewer50ru();
			ResourceManager resources = new ResourceManager(typeof(OcxResource));
			((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
            
			this.ocx.Enabled = true;
			this.ocx.Location = new System.Drawing.Point(0, 0);
			this.ocx.Name = "asRdviewer50ru";
			this.ocx.OcxState = ((AxHost.State)(OcxResource.ocx_OcxState));
			this.ocx.Size = new System.Drawing.Size(685, 496);
			this.ocx.TabIndex = 0;

			this.Controls.Add(this.ocx);
			this.ocx.Dock = DockStyle.Fill;

			((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();
			
			this.ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
			this.ocx.ZoomRatio = 100;
			// Starts hidden; the viewer wrapper's VisibleOcx shows it for preview.
			this.ocx.Visible = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
