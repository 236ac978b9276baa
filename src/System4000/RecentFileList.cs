using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Ribbon;
using System.Xml.Linq;

namespace System4000
{
    /// <summary>
    /// Liste der zuletzt geöffneten Projektdateien, die neueste zuerst; eine Datei steht nur einmal darin.
    /// </summary>
    public class RecentFileList
    {
        private const int c_MaxFiles = 10;
        private const string c_ElementName = "RecentFiles";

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

        /// <summary>
        /// Takes the list from the settings file (Config4000.xml): one File element per file, the
        /// newest first.
        /// </summary>
        public void Load(XElement _config)
        {
            files.Clear();
            files.AddRange(_config.Elements(c_ElementName).Elements("File").Select(file => file.Value).Take(c_MaxFiles));
        }

        /// <summary>
        /// Puts the list into the settings file, in place of the one there.
        /// </summary>
        public void Save(XElement _config)
        {
            _config.Elements(c_ElementName).Remove();
            _config.Add(new XElement(c_ElementName, files.Select(file => new XElement("File", file))));
        }
    }

    /// <summary>
    /// Eintrag einer zuletzt geöffneten Datei im Anwendungsmenü
    /// </summary>
    public class RecentFileName : RibbonGalleryItem
    {
    }
}
