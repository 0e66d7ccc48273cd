using System;
using Microsoft.Win32;

namespace DranoRo.Web.Config
{
    /// <summary>
    /// IE浏览器在注册表中的设置，写入失败(如没有管理员权限)时返回false
    /// </summary>
    public static class IEVersion
    {
        const string emulationKey = @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
        const string zoomKey = @"SOFTWARE\Policies\Microsoft\Internet Explorer\Zoom";

        /// <summary>
        /// 该程序使用IE11的方式显示网页
        /// </summary>
        public static bool BrowserEmulationSet(string exeName)
        {
            // The value name is the executable name given by the caller; under LocalMachine it
            // applies to all users and needs write rights.
            return setValue(emulationKey, exeName, 11001);
        }

        /// <summary>
        /// 是否禁用放大缩小
        /// </summary>
        public static bool setZoom(bool disable)
        {
            return setValue(zoomKey, "ZoomDisabled", disable ? 1 : 0);
        }

        private static bool setValue(string keyName, string name, int value)
        {
            try
            {
                // Opens the key or creates it with any missing parents; any failure is logged and
                // returned as false, never thrown.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyName))
                {
                    key.SetValue(name, value, RegistryValueKind.DWord);
                }
                return true;
            }
            catch (Exception ex)
            {
                DalsaVo.Logger.Exception(ex);
                return false;
            }
        }
    }
}
