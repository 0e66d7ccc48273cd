/*
 * Reports whether code runs inside a form designer: it returns true when LicenseManager reports
 * design-time usage or when the current process is named "devenv", and false otherwise.
 */
using System.ComponentModel;
using System.Diagnostics;

namespace Elremex.UI
{
    /// <summary>
    /// 判断当前运行模式（用于在设计状态不执行一些代码）
    /// </summary>
    public class DesignModel
    {
        /// <summary>
        /// 是否为设计状态
        /// </summary>
        /// <returns>true：设计模式；false：运行模式</returns>
        public static bool IsDesignMode()
        {
            bool returnFlag = false;

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                returnFlag = true;

            }

            else if (Process.GetCurrentProcess().ProcessName == "devenv")
            {
                returnFlag = true;
            }
            return returnFlag;
        }

    }
}
