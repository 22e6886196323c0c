using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace Zallelor.EPrime.EStudio.StartupInfo.UI
{
    /// <summary>
    /// A list of recently used files, kept under a key of HKEY_CURRENT_USER. The newest file is the
    /// last item.
    /// </summary>
    public class MruContainer
    {
        private readonly int _max;
        private readonly string _rootKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="MruContainer"/> class.
        /// </summary>
        /// <param name="max">The most files the list keeps; the oldest go first.</param>
        /// <param name="rootKey">The key, starting from HKEY_CURRENT_USER, that holds the list.</param>
        public MruContainer(int max, string rootKey)
        {
            _max = max;
            _rootKey = rootKey;
            Items = new List<string>();
        }

        /// <summary>
        /// Gets the full paths, oldest first.
        /// </summary>
        public List<string> Items { get; private set; }

        /// <summary>
        /// Gets the file names of <see cref="Items"/>, in the same order.
        /// </summary>
        public List<string> ShortItems
        {
            get { return Items.ConvertAll(Path.GetFileName); }
        }

        /// <summary>
        /// Adds path as the newest file, moving it if it is already in the list.
        /// </summary>
        /// <param name="path">The full path of the file.</param>
        public void Add(string path)
        {
            Remove(path);
            Items.Add(path);
            while (Items.Count > _max)
            {
                Items.RemoveAt(0);
            }
        }

        /// <summary>
        /// Removes path from the list.
        /// </summary>
        /// <param name="path">The full path of the file.</param>
        public void Remove(string path)
        {
            Items.RemoveAll(item => string.Equals(item, path, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Reads the list from the registry, as File1, File2 and so on; a missing key gives an empty list.
        /// </summary>
        public void Load()
        {
            Items.Clear();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(_rootKey))
            {
                if (key == null) { return; }

                for (int i = 1; key.GetValue("File" + i) is string path; i++)
                {
                    Add(path);
                }
            }
        }

        /// <summary>
        /// Writes the list to the registry in place of what was there.
        /// </summary>
        public void Save()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_rootKey))
            {
                foreach (string name in key.GetValueNames())
                {
                    key.DeleteValue(name);
                }
                for (int i = 0; i < Items.Count; i++)
                {
                    key.SetValue("File" + (i + 1), Items[i]);
                }
            }
        }
    }
}
