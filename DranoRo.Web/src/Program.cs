using System;
using System.IO;
using System.Windows.Forms;
using DranoRo.Web.Config;
using DranoRo.Web.UI;

namespace DranoRo.Web
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The keyboard reads shortCutConfig when first touched, so the configuration the
            // settings program writes is loaded first.
            AppConfig.Instance.init(Path.Combine(DalsaVo.ApplicationFilePath.appData, "DranoRo.Web\\config"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
