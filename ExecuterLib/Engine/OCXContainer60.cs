/*
 * Hosts an ActiveX viewer control in a form. The constructor creates the control, restores its
 * saved state from a resource and docks it to fill the form. It then leaves the control hidden at
 * 100 percent zoom with auto-adjust disabled. The public ocx field lets other code reach the
 * control directly.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ExecuterLib.Engine
{
    class OCXContainer60 : OCXContainerForm
    {
        public AxCxviewer60Lib.AxCxviewer60 ocx = null;

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

        public OCXContainer60()
        {
            InitEngine();
        }

        #region Engine Load

        private void InitEngine()
        {
            ocx = new AxCxviewer60Lib.AxCxviewer60();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OcxResource));
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).BeginInit();
            this.ocx.Enabled = true;
            this.ocx.Location = new System.Drawing.Point(0, 0);
            this.ocx.Name = "asRdviewer60";
            // The saved OcxState is assigned between BeginInit and EndInit so that the control
            // starts from that state.
            this.ocx.OcxState = ((System.Windows.Forms.AxHost.State)(OcxResource.ocx_OcxState));
            this.ocx.Size = new System.Drawing.Size(685, 496);
            this.ocx.TabIndex = 0;
            this.Controls.Add(this.ocx);
            // Docking after Add makes the 685x496 size only a starting value; from then on the
            // control follows the form's client area.
            this.ocx.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.ocx)).EndInit();

            ocx.AutoAdjust = (short)ExecuterUtility.AutoAdjust.APPLY_AUTO_ADJUST_DISABLE;
            ocx.ZoomRatio = 100;
            // Stays hidden until a caller shows it.
            ocx.Visible = false;
        }

        #endregion

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
