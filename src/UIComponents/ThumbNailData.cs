using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace UIComponents
{
    /// <summary>
    /// The recent files kept in a folder. Each entry is a pair of files with one base name,
    /// thumb_&lt;UTC ticks, 19 digits&gt;: a .png picture of the view and a .txt holding the tooltip
    /// "name\r\nfile\r\nfile..." (UTF-8), whose files reopen the assembly. Entries are listed
    /// newest first; at most MaxFiles are kept.
    /// </summary>
    public class ThumbNailData
    {
        public const int MaxEntries = 16;
        private const string Prefix = "thumb_";

        private string folder;
        private string[] thumbFiles = new string[MaxEntries];
        private string[] toolTips = new string[MaxEntries];
        private List<string> entries = new List<string>();

        /// <summary>
        /// Reads the entries of the folder; a folder that does not exist has none.
        /// </summary>
        public ThumbNailData(string folderIn)
        {
            // The program names the folder with "\" (MainFormUI.Startup.cs); GDI+ outside Windows opens
            // only paths with the system's own separator.
            folder = (folderIn ?? "").Replace('\\', Path.DirectorySeparatorChar);
            for (int i = 0; i < MaxEntries; i++)
            {
                thumbFiles[i] = "";
                toolTips[i] = "";
            }
            entries = ListEntries(folder);
            for (int i = 0; i < entries.Count && i < MaxEntries; i++)
            {
                thumbFiles[i] = entries[i] + ".png";
                try
                {
                    toolTips[i] = File.ReadAllText(entries[i] + ".txt", Encoding.UTF8);
                }
                catch (IOException)
                {
                    toolTips[i] = "";
                }
            }
        }

        /// <summary>
        /// The number of gallery slots: GetThumbFiles and GetToolTips always have this many
        /// items, "" for an empty slot.
        /// </summary>
        public int MaxFiles { get { return MaxEntries; } }

        /// <summary>
        /// The number of entries in the folder.
        /// </summary>
        public int Count { get { return Math.Min(entries.Count, MaxEntries); } }

        public string[] GetThumbFiles() { return (string[])thumbFiles.Clone(); }
        public string[] GetToolTips() { return (string[])toolTips.Clone(); }

        // Base paths (without extension) of the entries that have both files, newest first
        private static List<string> ListEntries(string folder)
        {
            List<string> list = new List<string>();
            if (folder.Length == 0 || !Directory.Exists(folder))
                return list;
            foreach (string txt in Directory.GetFiles(folder, Prefix + "*.txt"))
            {
                string basePath = txt.Substring(0, txt.Length - 4);
                if (File.Exists(basePath + ".png"))
                    list.Add(basePath);
            }
            list.Sort((a, b) => string.CompareOrdinal(Path.GetFileName(b), Path.GetFileName(a)));
            return list;
        }

        private static void DeleteEntry(string basePath)
        {
            // The tooltip goes first: without it the entry is gone even if the picture is in use
            try { File.Delete(basePath + ".txt"); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            try { File.Delete(basePath + ".png"); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        /// <summary>
        /// Removes the entry at that index (0 = newest); returns the index, or -1 when there is none.
        /// </summary>
        public int Remove(int index)
        {
            if (index < 0 || index >= entries.Count)
                return -1;
            DeleteEntry(entries[index]);
            return index;
        }

        public void RemoveAll()
        {
            foreach (string e in entries)
                DeleteEntry(e);
            entries.Clear();
        }

        /// <summary>
        /// Adds an entry as the newest. An older entry with the same tooltip is replaced, and the
        /// oldest are dropped beyond MaxFiles.
        /// </summary>
        public static void Add(string folder, Image thumbnail, string toolTip)
        {
            folder = folder.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(folder);
            List<string> existing = ListEntries(folder);
            foreach (string e in existing)
            {
                string tip = "";
                try { tip = File.ReadAllText(e + ".txt", Encoding.UTF8); } catch (IOException) { }
                if (tip == toolTip)
                    DeleteEntry(e);
            }
            long ticks = DateTime.UtcNow.Ticks;
            string basePath;
            while (File.Exists((basePath = Path.Combine(folder, Prefix + ticks.ToString("D19"))) + ".txt"))
                ticks++;
            thumbnail.Save(basePath + ".png", ImageFormat.Png);
            File.WriteAllText(basePath + ".txt", toolTip, new UTF8Encoding(false));
            List<string> all = ListEntries(folder);
            for (int i = MaxEntries; i < all.Count; i++)
                DeleteEntry(all[i]);
        }
    }
}
