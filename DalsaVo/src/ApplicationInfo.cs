/*
 * Switches the program's start with Windows on or off, using either a .lnk shortcut in the
 * all-users Startup folder or a value under the machine-wide Run registry key. SetAutoStart2
 * always removes the registry entry first through removeRegKey, so only the shortcut route stays
 * active. SetAutoStartReg adds or deletes the Run value. isSeted reports whether the value named
 * after the entry assembly points at this exe's path, and both registry writers consult it before
 * acting. Each public method catches exceptions and returns false, which is what happens when
 * writing to the machine-wide key or Startup folder is denied. The class also holds two static
 * flags.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using IWshRuntimeLibrary;

namespace DalsaVo
{
    [Serializable]
    public class ApplicationInfo
    {
        /// <summary>
        /// 是否允许通过规则启动程序，为false则只启动服务器和通讯管理器 
        /// </summary>
        public static bool RunApplication = true;

        /// <summary>
        /// 是否在界面上显示底层分析信息
        /// </summary>
        public static bool ShowDebugInfo = true;
        /// <summary>
        /// 创建快捷方式
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="shortcutName"></param>
        /// <param name="targetPath"></param>
        /// <param name="description"></param>
        /// <param name="iconLocation"></param>
        /// <returns></returns>
        public static bool CreateShortcut(string directory, string shortcutName, string targetPath, string description = null, string iconLocation = null)
        {
            // Every step, from creating the folder to Save, is inside the try, so any failure is
            // logged and reported as false instead of thrown.
            try
            {
                //这个if是判断存的文件夹是否存在
                if (!Directory.Exists(directory))//如果不存在  
                {
                    Directory.CreateDirectory(directory);//创建
                }

                //这个是创建连接（快捷方式）的路径  
                string shortcutPath = Path.Combine(directory, string.Format("{0}.lnk", shortcutName));
                // WshShell is the Windows Script Host COM object. CreateShortcut only opens or
                // prepares the .lnk object in memory, and nothing reaches disk until Save.
                WshShell shell = new WshShell();
                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutPath);//创建


                shortcut.TargetPath = targetPath;
                // The working directory is the target's own folder, so a started program resolves
                // relative paths from where its exe lives.
                shortcut.WorkingDirectory = Path.GetDirectoryName(targetPath);
                // WindowStyle 1 opens the target in a normal window.
                shortcut.WindowStyle = 1;
                shortcut.Description = description;
                // A null or blank icon falls back to the target file itself, which makes the
                // shortcut show the exe's own icon.
                shortcut.IconLocation = string.IsNullOrWhiteSpace(iconLocation) ? targetPath : iconLocation;
                //必须存在   
                shortcut.Save();
            }
            catch (Exception exp)//报错了   
            {
                Logger.Exception("设置开机启动失败", exp);
                return false;
            }

            return true;//没错误就执行成功了  
        }
        /// <summary>
        /// 通过快捷方式设置开机启动
        /// </summary>
        /// <param name="start"></param>
        /// <param name="shortcutName"></param>
        /// <returns></returns>
        public static bool SetAutoStart2(bool start, string shortcutName)
        {
            try
            {
                // The result is ignored. The Run value is removed whether auto-start is being
                // turned on or off, so the two methods never both start the program.
                removeRegKey();//先已注册表方式删除

                // CommonStartup is the Startup folder shared by all users. The shortcut is named
                // shortcutName.lnk, the same name CreateShortcut builds.
                string shortName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonStartup), string.Format("{0}.lnk", shortcutName));

                FileInfo startFile = new FileInfo(shortName);

                // An existing file with this name counts as already enabled, and its target is not
                // checked.
                if (start)
                {
                    //判断是启动开机自启动程序   
                    if (System.IO.File.Exists(shortName))
                        //如果存在这个文件，说明已经设置为自动启动   
                        return true;
                    else//创建一个开机自启动的快捷方式   
                    {
                        // The shortcut targets getExeFullName, so it starts the exe found in the
                        // current base directory.
                        return CreateShortcut(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonStartup), shortcutName, getExeFullName());
                    }
                }
                else//取消开机启动   
                {
                    // Disabling with no shortcut present is a no-op that still returns true.
                    if (System.IO.File.Exists(shortName))
                        System.IO.File.Delete(shortName);
                }

            }
            catch
            {
                // Any exception here, such as lacking rights on the common Startup folder, turns
                // into false.
                return false;
            }
            return true;
        }

        private static string getExeFullName()
        {
            // Builds the exe path from the lower-cased base directory plus the entry assembly name
            // with ".exe". With base C:\App\bin\ and assembly DalsaVo it gives
            // c:\app\bin\DalsaVo.exe, which assumes the exe file carries the assembly's name.
            return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory.ToLower(), Path.GetFileName(Assembly.GetEntryAssembly().GetName().Name + ".exe"));
        }

        private static bool removeRegKey()
        {
            try
            {
                string runPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
                // The Run value is named after the assembly name without ".exe", the same name
                // SetAutoStartReg writes.
                string exeName = Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().GetName().Name);
                //取到主键  
                RegistryKey lmachine = Registry.LocalMachine.OpenSubKey(runPath, true);
                // If the Run key is missing it is created, so lmachine is not null on the using
                // line.
                if (lmachine == null) lmachine = Registry.LocalMachine.CreateSubKey(runPath);
                using (lmachine)
                {

                    //如果已经设为开机启动   
                    if (isSeted)
                    {
                        //将键值名exeName的键值对移除 (非删除,所以无需重启才起作用)  
                        lmachine.DeleteValue(exeName);
                    }
                }

                return true;
            }
            catch
            {
                return false;//失败  
            }
        }
        /// <summary>
        /// 通过注册表设置开机启动
        /// </summary>
        /// <param name="start"></param>
        /// <returns></returns>
        public static bool SetAutoStartReg(bool start)
        {
            try
            {

                string runPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
                string exeName = Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().GetName().Name);
                // The directory part is lower-cased while the name keeps its case. isSeted builds
                // the identical string, so the two must stay in step or the value will never read
                // as set.
                string programFilePath = System.AppDomain.CurrentDomain.BaseDirectory.ToLower() + exeName + ".exe";
                //取到主键  
                RegistryKey lmachine = Registry.LocalMachine.OpenSubKey(runPath, true);
                if (lmachine == null) lmachine = Registry.LocalMachine.CreateSubKey(runPath);
                // The key is closed on every path, also when a write throws.
                using (lmachine)
                {

                    #region 设置开机启动

                    //如果要设置为开机启动 
                    if (start)
                    {
                        //如果还未设置为开机启动   
                        if (!isSeted)
                        {
                            //则添加一个子健，并设置值   
                            lmachine.SetValue(exeName, programFilePath);
                        }
                    }

                    #endregion
                    else//取消开机自启动   
                    {
                        //如果已经设为开机启动   
                        if (isSeted)
                        {
                            //将键值名exeName的键值对移除 (非删除,所以无需重启才起作用)  
                            lmachine.DeleteValue(exeName);
                        }
                    }
                }

                return true;//成功后返回成功  
            }
            catch
            {
                return false;//失败  
            }
        }

        /// <summary>
        /// Reopens the Run key on every read, so the result reflects the registry at the moment of
        /// the call. Any error yields false.
        /// </summary>
        public static bool isSeted
        {
            get
            {
                bool seted = false;
                try
                {
                    string runPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
                    string exeName = Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().GetName().Name);
                    string programFilePath = System.AppDomain.CurrentDomain.BaseDirectory.ToLower() + exeName + ".exe";
                    //取到主键
                    // Opened read-only, so a user without write rights on the machine key can read it.
                    using (RegistryKey lmachine = Registry.LocalMachine.OpenSubKey(runPath))
                    {
                        // A missing Run key means nothing is registered, so the property returns
                        // false.
                        if (lmachine == null) return seted;
                        string[] names = lmachine.GetValueNames();
                        foreach (string name in names)
                        {
                            // Both the name and the stored path are compared with ordinal ==, so
                            // the stored path must match programFilePath character for character,
                            // including the lower-cased directory.
                            if (name == exeName && lmachine.GetValue(exeName).ToString() == programFilePath)
                            {
                                return true;
                            }
                        }
                    }
                }
                catch (Exception)//报错了   
                {
                    // A read failure, such as a denied registry access, is reported as not set.
                    seted = false;
                }

                return seted;
            }
        }

    }
}
