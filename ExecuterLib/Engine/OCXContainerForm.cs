using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Weldetix.Common.JsonObject;
using ExecuterUtility;

namespace ExecuterLib.Engine
{
    /// <summary>
    /// Hidden host window for a report-viewer control; it stays invisible until VisibleOcx shows it
    /// as a preview window.
    /// </summary>
    public class OCXContainerForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

        private Boolean ocxTopMost = true;

        public OCXContainerForm()
		{
			InitializeComponent();
			// The window belongs to the thread that makes the form, which runs the message loop.
			this.CreateHandle();
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OCXContainerForm));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OCXContainerForm";
            this.Visible = false;
            this.ShowIcon = false;

            this.ResumeLayout(false);

            this.Activated += new System.EventHandler(this.Preview_Actived);
        }

        private void Preview_Actived(object sender, EventArgs e)
        {
            // TopMost is reapplied on every activation so the value chosen in VisibleOcx takes
            // effect each time the window comes forward.
            this.TopMost = ocxTopMost;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }

        public void VisibleOcx(PreviewOption option)
        {
            // Requests run on the pipe thread: the window is shown on its own thread.
            if (InvokeRequired) { Invoke(new Action<PreviewOption>(VisibleOcx), option); return; }
            this.ClientSize = new Size(option.Width, option.Height);
            this.Text = option.Title;
            this.CenterToScreen();
            this.ShowIcon = true;
            // Stored before the form becomes visible, so the activation that showing raises
            // already applies it.
            this.ocxTopMost = option.TopMost;
            this.Visible = true;

            this.Activate();
        }
    }

}
