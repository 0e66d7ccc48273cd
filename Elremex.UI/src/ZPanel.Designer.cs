using System.Windows.Forms;

namespace Elremex.UI
{
    public class ZPanel : Panel
    {
        private System.ComponentModel.IContainer components = null;

        public ZPanel()
        {
            BackgroundImageLayout = ImageLayout.None;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                handleParam.ExStyle |= 0x02000000;
                return handleParam;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
