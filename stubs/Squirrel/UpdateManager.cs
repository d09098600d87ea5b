// Stand-in for Squirrel.Windows (the updater; not served), written from its caller (fMain.StateMachines.cs UpdateCheckState):
// UpdateManager reads the RELEASES list ("SHA1 filename size" per line, filenames Name-1.2.3-full.nupkg) from the
// folder or http(s) URL it is given and compares the versions with the running program's. UpdateApp fetches the
// newest full package from that same place into the local packages folder and checks its SHA1 and size; it installs
// nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Squirrel
{
    public class ReleaseEntry
    {
        public string SHA1 { get; set; }
        public string Filename { get; set; }
        public long Filesize { get; set; }
        public Version Version { get; set; }
        public bool IsDelta { get; set; }

        /// <summary>One RELEASES line, or null when it is no package line.</summary>
        public static ReleaseEntry ParseReleaseEntry(string line)
        {
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3)
                return null;
            Match match = Regex.Match(parts[1], @"-(\d+(?:\.\d+){1,3})(?:-[0-9A-Za-z.]+)?-(full|delta)\.nupkg$", RegexOptions.IgnoreCase);
            long size;
            if (!match.Success || !Int64.TryParse(parts[2], out size))
                return null;
            return new ReleaseEntry
            {
                SHA1 = parts[0],
                Filename = parts[1],
                Filesize = size,
                Version = UpdateManager.Normalize(new Version(match.Groups[1].Value)),
                IsDelta = match.Groups[2].Value.Equals("delta", StringComparison.OrdinalIgnoreCase)
            };
        }
    }

    public class UpdateInfo
    {
        /// <summary>The running version (no file: it is not installed from a package here).</summary>
        public ReleaseEntry CurrentlyInstalledVersion { get; set; }
        /// <summary>The newest full release, or the current version when none is newer.</summary>
        public ReleaseEntry FutureReleaseEntry { get; set; }
        /// <summary>The full releases newer than the running version, oldest first.</summary>
        public List<ReleaseEntry> ReleasesToApply { get; set; }
    }

    public class UpdateManager : IDisposable
    {
        private readonly string source;

        /// <param name="urlOrPath">A folder, or an http(s) URL, that holds the RELEASES file and the packages.</param>
        public UpdateManager(string urlOrPath)
        {
            source = urlOrPath;
        }

        /// <summary>The program names its release location this way; it is used as given (no other host is asked).</summary>
        public static Task<UpdateManager> GitHubUpdateManager(string repoUrl)
        {
            return Task.FromResult(new UpdateManager(repoUrl));
        }

        /// <summary>Where UpdateApp puts fetched packages: %LocalAppData%\&lt;program&gt;\packages.</summary>
        public string PackagesDirectory
        {
            get
            {
                string app = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), app, "packages");
            }
        }

        public Task<UpdateInfo> CheckForUpdate()
        {
            return Task.Run(() =>
            {
                Version current = Normalize((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version);
                List<ReleaseEntry> full = Text(Fetch("RELEASES")).Split('\n')
                    .Select(ReleaseEntry.ParseReleaseEntry)
                    .Where(r => r != null && !r.IsDelta)
                    .OrderBy(r => r.Version)
                    .ToList();
                var info = new UpdateInfo();
                info.CurrentlyInstalledVersion = new ReleaseEntry { Version = current };
                info.ReleasesToApply = full.Where(r => r.Version > current).ToList();
                info.FutureReleaseEntry = info.ReleasesToApply.Count > 0 ? info.ReleasesToApply.Last() : info.CurrentlyInstalledVersion;
                return info;
            });
        }

        /// <summary>Fetches the newest full package into PackagesDirectory; null when the program is up to date.</summary>
        public async Task<ReleaseEntry> UpdateApp()
        {
            UpdateInfo info = await CheckForUpdate();
            if (info.ReleasesToApply.Count == 0)
                return null;
            ReleaseEntry release = info.FutureReleaseEntry;
            byte[] package = await Task.Run(() => Fetch(Path.GetFileName(release.Filename)));
            string hash;
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
                hash = BitConverter.ToString(sha1.ComputeHash(package)).Replace("-", "");
            if (package.LongLength != release.Filesize || !hash.Equals(release.SHA1, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Checksum of " + release.Filename + " does not match RELEASES");
            Directory.CreateDirectory(PackagesDirectory);
            File.WriteAllBytes(Path.Combine(PackagesDirectory, Path.GetFileName(release.Filename)), package);
            return release;
        }

        public void Dispose()
        {
        }

        internal static Version Normalize(Version v)
        {
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }

        private static string Text(byte[] bytes)
        {
            return System.Text.Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
        }

        /// <summary>A file of the release location: read from the folder, or downloaded from the URL.</summary>
        private byte[] Fetch(string name)
        {
            if (source.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || source.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                using (var client = new WebClient())
                    return client.DownloadData(source.TrimEnd('/') + "/" + Uri.EscapeDataString(name));
            }
            return File.ReadAllBytes(Path.Combine(source, name));
        }
    }
}
