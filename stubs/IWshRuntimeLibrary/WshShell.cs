// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary), which has no package
// and cannot run where there is no COM. It writes the shortcut's values as "name=value" lines
// into the file at the shortcut's path.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        public WshShortcut(string fullName)
        {
            this.fullName = fullName;
        }

        readonly string fullName;
        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            var text = new StringBuilder();
            text.AppendLine("TargetPath=" + TargetPath);
            text.AppendLine("WorkingDirectory=" + WorkingDirectory);
            text.AppendLine("WindowStyle=" + WindowStyle);
            text.AppendLine("Description=" + Description);
            text.AppendLine("IconLocation=" + IconLocation);
            File.WriteAllText(fullName, text.ToString(), Encoding.UTF8);
        }
    }
}
