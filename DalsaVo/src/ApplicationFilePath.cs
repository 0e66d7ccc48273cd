/*
 * Resolves the folders the program reads and writes, each as a static property that creates the
 * folder if it is missing and then returns its full path. There are two roots. excutePath is the
 * parent of the base directory and holds folders shipped beside the program, such as language,
 * Data, plugins and skins. appPath is a folder under the user's roaming application data, named
 * after the running executable, and holds per-user folders such as config, temp, Log and
 * IDCard2Img. The static constructor fills binPath and excutePath once, before any member is used,
 * so every getter can rely on excutePath.
 */
using System.Diagnostics;
using System.IO;

namespace DalsaVo
{
    public class ApplicationFilePath
    {
        //工作目录
        public static string binPath;
        //执行目录
        public static string excutePath;
        /// <summary>
        /// excutePath is one level above the base directory: with a base directory of C:\App\bin it
        /// becomes C:\App, so all excutePath folders sit beside bin, not inside it.
        /// </summary>
        static ApplicationFilePath()
        {
            //工作目录
            binPath = System.AppDomain.CurrentDomain.BaseDirectory;
            //执行目录
            excutePath = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
        }

        /// <summary>
        /// The per-user roaming folder. It is not created here; the getters that build on appPath
        /// create it as a side effect.
        /// </summary>
        public static string appData
        {
            get
            {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            }
        }
        private static string appPath
        {
            get
            {
                // The folder name is the main module's file name without extension, with ".vshost"
                // removed. A process file named X.vshost.exe therefore maps to the same folder as
                // X.exe. Each call asks the current process again, so the result is not cached.
                return Path.Combine(appData, Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName).Replace(".vshost", ""));
            }
        }

        public static string languagePath
        {
            get
            {
                // Each getter follows the same pattern: check, create, return.
                // Directory.CreateDirectory does nothing if the folder already exists, so two
                // callers racing between the check and the create both succeed.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "language")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "language"));
                }
                return System.IO.Path.Combine(excutePath, "language");
            }
        }

        public static string imageFilePath
        {
            get
            {
                // Per-user folder under appPath. Directory.CreateDirectory also creates missing
                // parents, so the first call here can create appPath itself.
                if (!System.IO.Directory.Exists(Path.Combine(appPath, "IDCard2Img")))
                {
                    System.IO.Directory.CreateDirectory(Path.Combine(appPath, "IDCard2Img"));
                }
                return Path.Combine(appPath, "IDCard2Img");
            }
        }

        public static string DataPath
        {
            get
            {
                // Shared folder beside bin, under excutePath, so every user of the machine sees
                // the same Data folder.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "Data")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "Data"));
                }
                return System.IO.Path.Combine(excutePath, "Data");
            }
        }
        public static string BackupPath
        {
            get
            {
                // Backup also lives under excutePath, next to Data, not in the per-user area.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "Backup")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "Backup"));
                }
                return System.IO.Path.Combine(excutePath, "Backup");
            }
        }
        public static string txtPath
        {
            get
            {
                // Folder for text files under excutePath.
                if (!Directory.Exists(Path.Combine(excutePath, "txt")))
                {
                    Directory.CreateDirectory(Path.Combine(excutePath, "txt"));
                }
                return Path.Combine(excutePath, "txt");
            }
        }
        public static string configPath
        {
            get
            {
                // Configuration is kept per user under appPath, so two Windows accounts get
                // separate config folders.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(appPath, "config")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(appPath, "config"));
                }
                return System.IO.Path.Combine(appPath, "config");
            }
        }
        public static string tempPath
        {
            get
            {
                // Per-user temp folder under appPath, not the system temp directory.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(appPath, "temp")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(appPath, "temp"));
                }
                return System.IO.Path.Combine(appPath, "temp");
            }
        }
        /// <summary>
        /// 用于输出说明书等文件
        /// </summary>
        public static string helpPath
        {
            get
            {
                // Help output goes under excutePath, shared by all users.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "Help")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "Help"));
                }
                return System.IO.Path.Combine(excutePath, "Help");
            }
        }

        public static string pluginsPath
        {
            get
            {
                // plugins is resolved under excutePath on every access, so a moved install finds
                // its own plugins folder.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "plugins")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "plugins"));
                }
                return System.IO.Path.Combine(excutePath, "plugins");
            }
        }

        public static string audioFilePath
        {
            get
            {
                // Sound files are read from excutePath.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "Sound")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "Sound"));
                }
                return System.IO.Path.Combine(excutePath, "Sound");
            }
        }

        public static string logFilePath
        {
            get
            {
                // Logs are per user, under appPath, so each account writes its own Log folder.
                if (!Directory.Exists(Path.Combine(appPath, "Log")))
                {
                    Directory.CreateDirectory(Path.Combine(appPath, "Log"));
                }
                return Path.Combine(appPath, "Log");
            }
        }
        public static string defaultSkin
        {
            get
            {
                // The default skin folder sits under excutePath beside customSkin.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "defaultSkin")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "defaultSkin"));
                }
                return System.IO.Path.Combine(excutePath, "defaultSkin");
            }
        }
        public static string customSkin
        {
            get
            {
                // The custom skin folder is also under excutePath, not per user, so a skin change
                // here affects every account.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(excutePath, "customSkin")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(excutePath, "customSkin"));
                }
                return System.IO.Path.Combine(excutePath, "customSkin");
            }
        }
    }
}
