/*
 * A serializable layout configuration holding a version, pages keyed by name, and paths to a
 * backup config and an image folder. replaceImageFolder moves these paths under a new folder and
 * passes the same folder to every page and to each control inside a page.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Elremex.UI
{
    [Serializable]
    public class UILayoutConfig
    {
        public int version { get; set; }
        public Dictionary<string, Elremex.UI.CustomModel.PageInfo> pageDic { get; set; }
        public bool defaultConfig { get; set; }
        public string backUpConfig { get; set; }
        public string imageFolder { get; set; }

        public void replaceImageFolder(String folderName)
        {
            // With no pages, nothing changes, not even imageFolder.
            if (this.pageDic != null)
            {
                this.imageFolder = folderName;
                if (!String.IsNullOrWhiteSpace(this.backUpConfig))
                {
                    FileInfo f = new FileInfo(this.backUpConfig);
                    // Only the file name is kept; e.g. "old\backup\a.cfg" with folder "new"
                    // becomes "new\backup\a.cfg".
                    this.backUpConfig = System.IO.Path.Combine(folderName, "backup", f.Name);
                }
                foreach (Elremex.UI.CustomModel.PageInfo p in this.pageDic.Values)
                {
                    p.replaceImageFolder(folderName);
                    // Pages without a control dictionary are skipped after their own paths are
                    // updated.
                    if (p.controllerDic != null)
                    {
                        foreach (Elremex.UI.CustomModel.ControlInfo c in p.controllerDic.Values)
                        {
                            c.replaceImageFolder(folderName);
                        }
                    }
                }
            }
        }
    }
}
