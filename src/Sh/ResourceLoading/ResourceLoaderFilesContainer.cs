/*
 * Stores downloaded resource files under a root folder and tracks the version each was saved with.
 * The versions live in an in-memory dictionary mirrored to the index file. The constructor loads
 * that index. SaveFile and RemoveFile change a file and then rewrite the whole index, and
 * ContainsWithVersion checks a server version and size against what is kept. Names use '/' as
 * separator and map to subfolders of the root.
 */
using System.Collections.Generic;
using System.IO;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.ResourceLoading
{
    /// <summary>
    /// The downloaded resource files, kept in a folder with the version each was saved with; the
    /// versions are listed in one index file beside them, a "name&lt;tab&gt;version" line each.
    /// </summary>
    public class ResourceLoaderFilesContainer : IResourceLoaderFilesContainer
    {
        private const string IndexFileName = "versions.txt";

        private readonly string _root;
        /// <summary>
        /// Maps each name to its saved version; the index file is rebuilt from it on every change.
        /// </summary>
        private readonly Dictionary<string, long> _versions = new Dictionary<string, long>();

        public ResourceLoaderFilesContainer(string root)
        {
            _root = root;
            // Creates the root if needed, before the index is read or any file is written.
            Directory.CreateDirectory(_root);
            ReadIndex();
        }

        public void RemoveFile(string name)
        {
            string path = GetPath(name);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            // The index is rewritten only when the name was listed, so removing an unknown name
            // writes nothing.
            if (_versions.Remove(name))
            {
                WriteIndex();
            }
        }

        public void SaveFile(string name, byte[] bytes, long version)
        {
            string path = GetPath(name);
            // Names containing '/' land in subfolders, which must exist before the write.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The bytes are written before the version is recorded, so if the write throws, the
            // index keeps its old entry.
            File.WriteAllBytes(path, bytes);
            _versions[name] = version;
            WriteIndex();
        }

        /// <summary>
        /// A negative size is not checked.
        /// </summary>
        public bool ContainsWithVersion(string name, long serverVersion, long size)
        {
            long version;
            // The version check runs first, so a mismatch such as kept 5 against server 6 returns
            // false without touching the disk.
            if (!_versions.TryGetValue(name, out version) || version != serverVersion)
            {
                return false;
            }
            var file = new FileInfo(GetPath(name));
            return file.Exists && (size < 0 || file.Length == size);
        }

        /// <summary>
        /// Null when the file is not kept.
        /// </summary>
        public byte[] GetFileData(string name)
        {
            string path = GetPath(name);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public WWW GetFileAsWWW(string name)
        {
            // Builds a file URL from the local path without checking that the file exists.
            return new WWW("file://" + GetPath(name));
        }

        private string GetPath(string name)
        {
            return Path.Combine(_root, name.Replace('/', Path.DirectorySeparatorChar));
        }

        private void ReadIndex()
        {
            string path = Path.Combine(_root, IndexFileName);
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('\t');
                long version;
                // A line needs exactly one tab and a numeric version. Other lines are logged and
                // skipped, and empty lines are skipped silently.
                if (parts.Length == 2 && long.TryParse(parts[1], out version))
                {
                    // A name listed twice keeps the version from its last line.
                    _versions[parts[0]] = version;
                }
                else if (line.Length > 0)
                {
                    Logger.Warning("ResourceLoaderFilesContainer: bad index line " + line);
                }
            }
        }

        private void WriteIndex()
        {
            var lines = new List<string>();
            foreach (KeyValuePair<string, long> entry in _versions)
            {
                lines.Add(entry.Key + "\t" + entry.Value);
            }
            // Replaces the whole index file each time, with lines in the dictionary's enumeration
            // order.
            File.WriteAllLines(Path.Combine(_root, IndexFileName), lines);
        }
    }
}
