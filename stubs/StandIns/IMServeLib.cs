// Stand-in for the IMServe engine (IMServeLib), a separate server that can't be had here. It keeps
// the engine's state in a settings file in its data folder (environment variable IMSERVE_DATA, by
// default IMServe under the user's application data). Mounting a virtual drive and writing to a
// disk are a device's work: here the mounted list is the mount, and a burn writes the image's
// bytes onto the target path. The licence check can't be had either, so ValidateUser always
// refuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;

namespace IMServeLib
{
    public enum ProductInfo
    {
        PI_SHORT_NAME,
        PI_LONG_NAME,
        PI_VERSION,
        PI_OEM_URL,
        PI_MANUFACTURER,
    }

    /// <summary>
    /// Stands for a COM indexed property, which C# reads as X[key].
    /// </summary>
    public class IndexedProperty<TKey, TValue>
    {
        private readonly Func<TKey, TValue> _Get;

        public IndexedProperty(Func<TKey, TValue> get)
        {
            _Get = get;
        }

        public TValue this[TKey key]
        {
            get { return _Get(key); }
        }
    }

    public interface IIMHost
    {
        void SyncStartup();
        string GetProductInfo(ProductInfo info);
        string Username { get; set; }
        string Password { get; set; }
        void ValidateUser();
        bool IsUserValid { get; }
        bool IsTrial { get; }
        bool IsExpired { get; }
        int DaysRemaining { get; }
        void FlushSettings();
        void MountIso(string path);
        void DismountIso(string path);
        void DismountAllIso();
        int MountedIsoCount { get; }
        IndexedProperty<int, string> MountedIsoAtIndex { get; }
        IndexedProperty<string, bool> IsIsoInMountList { get; }
        void AddWatchedFolder(string dir);
        void RemoveWatchedFolder(string dir);
        void RescanWatchFolder(string dir);
        int WatchedFolderCount { get; }
        IndexedProperty<int, string> WatchedFolderAtIndex { get; }
        string RelocationFolder { get; set; }
        bool Diagnostics { get; set; }
        void CopyDiagnosticLogs(string dest);
        bool IsNewVersionAvailable(ref string version, ref string url);
        void BurnIso(string isoPath, string drive);
    }

    public class IMHostClass : IIMHost
    {
        private const int TrialDays = 30;
        private const string Version = "1.0";
        private const string DateFormat = "yyyy-MM-dd";

        private string _DataFolder;
        private DateTime _TrialStart;
        private string _UpdateFeed = "";
        private bool _Diagnostics;
        private string _RelocationFolder = "";
        private readonly List<string> _Mounted = new List<string>();
        private readonly List<string> _Watched = new List<string>();

        public IMHostClass()
        {
            Username = "";
            Password = "";
            MountedIsoAtIndex = new IndexedProperty<int, string>(i => _Mounted[i]);
            IsIsoInMountList = new IndexedProperty<string, bool>(path => IndexOf(_Mounted, path) >= 0);
            WatchedFolderAtIndex = new IndexedProperty<int, string>(i => _Watched[i]);
        }

        private string SettingsFile
        {
            get { return Path.Combine(_DataFolder, "settings.txt"); }
        }

        public void SyncStartup()
        {
            _DataFolder = Environment.GetEnvironmentVariable("IMSERVE_DATA")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IMServe");
            if (!File.Exists(SettingsFile))
            {
                // No settings yet: a new trial starts today.
                _TrialStart = DateTime.Today;
                FlushSettings();
                return;
            }
            foreach (string line in File.ReadAllLines(SettingsFile))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                {
                    continue;
                }
                string value = line.Substring(eq + 1);
                switch (line.Substring(0, eq))
                {
                    case "user": Username = value; break;
                    case "key": Password = value; break;
                    case "diagnostics": _Diagnostics = bool.Parse(value); break;
                    case "relocation": _RelocationFolder = value; break;
                    case "trialstart": _TrialStart = DateTime.ParseExact(value, DateFormat, CultureInfo.InvariantCulture); break;
                    case "updatefeed": _UpdateFeed = value; break;
                    case "mount": _Mounted.Add(value); break;
                    case "watch": _Watched.Add(value); break;
                }
            }
            foreach (string dir in _Watched)
            {
                RescanWatchFolder(dir);
            }
        }

        public void FlushSettings()
        {
            List<string> lines = new List<string>
            {
                "user=" + Username,
                "key=" + Password,
                "diagnostics=" + _Diagnostics,
                "relocation=" + _RelocationFolder,
                "trialstart=" + _TrialStart.ToString(DateFormat, CultureInfo.InvariantCulture),
                "updatefeed=" + _UpdateFeed,
            };
            _Mounted.ForEach(path => lines.Add("mount=" + path));
            _Watched.ForEach(dir => lines.Add("watch=" + dir));
            Directory.CreateDirectory(_DataFolder);
            File.WriteAllLines(SettingsFile, lines);
        }

        public string GetProductInfo(ProductInfo info)
        {
            switch (info)
            {
                case ProductInfo.PI_SHORT_NAME: return "ISO Mounter";
                case ProductInfo.PI_LONG_NAME: return "ISO Mounter for Windows Server";
                case ProductInfo.PI_VERSION: return Version;
                case ProductInfo.PI_OEM_URL: return "http://www.example.com/purchase";
                default: return "ISO Mounter Software";
            }
        }

        #region Licence
        public string Username { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The licence server can't be had here, so every key is refused.
        /// </summary>
        public void ValidateUser()
        {
        }

        public bool IsUserValid
        {
            get { return false; }
        }

        public bool IsTrial
        {
            get { return !IsUserValid; }
        }

        public int DaysRemaining
        {
            get { return Math.Max(0, TrialDays - (DateTime.Today - _TrialStart.Date).Days); }
        }

        public bool IsExpired
        {
            get { return DaysRemaining == 0; }
        }
        #endregion

        #region Mounting
        private static int IndexOf(List<string> list, string path)
        {
            return list.FindIndex(p => string.Equals(p, path, StringComparison.OrdinalIgnoreCase));
        }

        public void MountIso(string path)
        {
            if (File.Exists(path) && IndexOf(_Mounted, path) < 0)
            {
                _Mounted.Add(path);
                Log("Mounted " + path);
            }
        }

        public void DismountIso(string path)
        {
            int index = IndexOf(_Mounted, path);
            if (index >= 0)
            {
                _Mounted.RemoveAt(index);
                Log("Dismounted " + path);
            }
        }

        public void DismountAllIso()
        {
            _Mounted.Clear();
            Log("Dismounted all");
        }

        public int MountedIsoCount
        {
            get { return _Mounted.Count; }
        }

        public IndexedProperty<int, string> MountedIsoAtIndex { get; private set; }
        public IndexedProperty<string, bool> IsIsoInMountList { get; private set; }
        #endregion

        #region Watch folders
        public void AddWatchedFolder(string dir)
        {
            if (IndexOf(_Watched, dir) < 0)
            {
                _Watched.Add(dir);
                Log("Watching " + dir);
            }
            RescanWatchFolder(dir);
        }

        public void RemoveWatchedFolder(string dir)
        {
            int index = IndexOf(_Watched, dir);
            if (index >= 0)
            {
                _Watched.RemoveAt(index);
                Log("Stopped watching " + dir);
            }
        }

        public void RescanWatchFolder(string dir)
        {
            if (Directory.Exists(dir))
            {
                foreach (string file in Directory.GetFiles(dir, "*.iso"))
                {
                    MountIso(file);
                }
            }
        }

        public int WatchedFolderCount
        {
            get { return _Watched.Count; }
        }

        public IndexedProperty<int, string> WatchedFolderAtIndex { get; private set; }

        public string RelocationFolder
        {
            get { return _RelocationFolder; }
            set
            {
                _RelocationFolder = value;
                Log("Relocation folder " + value);
            }
        }
        #endregion

        #region Diagnostics
        private string LogFile
        {
            get { return Path.Combine(_DataFolder, "diagnostics.log"); }
        }

        private void Log(string line)
        {
            if (_Diagnostics)
            {
                Directory.CreateDirectory(_DataFolder);
                File.AppendAllText(LogFile, DateTime.Now.ToString("s", CultureInfo.InvariantCulture) + " " + line + Environment.NewLine);
            }
        }

        public bool Diagnostics
        {
            get { return _Diagnostics; }
            set
            {
                _Diagnostics = value;
                Log("Diagnostic logging on");
            }
        }

        public void CopyDiagnosticLogs(string dest)
        {
            foreach (string file in Directory.GetFiles(_DataFolder, "*.log"))
            {
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)), true);
            }
        }
        #endregion

        /// <summary>
        /// The update feed holds a version on its first line and its download URL on the second.
        /// </summary>
        public bool IsNewVersionAvailable(ref string version, ref string url)
        {
            if (_UpdateFeed.Length == 0)
            {
                return false;
            }
            string[] lines;
            using (WebClient client = new WebClient())
            {
                lines = client.DownloadString(_UpdateFeed).Split('\n');
            }
            if (new System.Version(lines[0].Trim()) <= new System.Version(Version))
            {
                return false;
            }
            version = lines[0].Trim();
            url = lines[1].Trim();
            return true;
        }

        public void BurnIso(string isoPath, string drive)
        {
            using (FileStream image = File.OpenRead(isoPath))
            using (FileStream disk = new FileStream(drive, FileMode.Create, FileAccess.Write))
            {
                image.CopyTo(disk);
            }
            Log("Burned " + isoPath + " to " + drive);
        }
    }
}
