namespace Sh.ResourceLoading {
    using UnityEngine;

    public interface IResourceLoaderFilesContainer {
        void RemoveFile(string name);
        void SaveFile(string name, byte[] bytes, long version);
        /// <summary>
        /// Takes the server version and size to check against the stored file.
        /// </summary>
        bool ContainsWithVersion(string name, long serverVersion, long size);
        byte[] GetFileData(string name);
        /// <summary>
        /// Returns Unity's WWW type, for callers that read the file through that API.
        /// </summary>
        WWW GetFileAsWWW(string name);
    }
}
