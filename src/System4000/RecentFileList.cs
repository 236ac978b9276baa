using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Ribbon;

namespace System4000
{
    /// <summary>
    /// Liste der zuletzt geöffneten Projektdateien, die neueste zuerst; eine Datei steht nur einmal darin.
    /// </summary>
    public class RecentFileList
    {
        private const int c_MaxFiles = 10;

        private readonly List<string> files = new List<string>();

        public static RecentFileList GetInstance()
        {
            if (Singletons.RegistryEtaThree.Selection == null)
                Singletons.RegistryEtaThree.Selection = new RecentFileList();
            return Singletons.RegistryEtaThree.Selection;
        }

        public void AddFile(string _fileName)
        {
            files.RemoveAll(file => string.Equals(file, _fileName, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, _fileName);
            if (files.Count > c_MaxFiles)
                files.RemoveRange(c_MaxFiles, files.Count - c_MaxFiles);
        }

        public IEnumerable<string> GetFiles()
        {
            return files.ToList();
        }
    }

    /// <summary>
    /// Eintrag einer zuletzt geöffneten Datei im Anwendungsmenü
    /// </summary>
    public class RecentFileName : RibbonGalleryItem
    {
    }
}
