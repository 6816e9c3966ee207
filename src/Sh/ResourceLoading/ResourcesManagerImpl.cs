using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Sh.Icons;
using Sh.ResourceLoading.Requests;
using Sh.Utils.Log;
using UnityEngine;
using Object = UnityEngine.Object;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.ResourceLoading
{
    /// <summary>
    /// Gives the game's resources by name: a file downloaded into the files container when there
    /// is one, otherwise the built-in resource of that path. Async requests run in the frames after
    /// they are asked for, at most MaxSimultaneousLoadingsCount a frame; every failed load halves
    /// that count (down to one) until ResetMaxSimultaneousLoadingsCount.
    /// </summary>
    public class ResourcesManagerImpl : ResourcesManager
    {
        public const int DefaultMaxSimultaneousLoadingsCount = 4;

        private const string FilesFolder = "resources";

        private readonly IResourceLoaderFilesContainer _files;
        private readonly ResourcesIcons _icons = new ResourcesIcons();
        private readonly Dictionary<string, long> _serverVersions = new Dictionary<string, long>();
        private readonly Dictionary<string, long> _serverSizes = new Dictionary<string, long>();
        private readonly Queue<Action> _pending = new Queue<Action>();
        private bool _pumpStarted;

        public int MaxSimultaneousLoadingsCount { get; private set; }

        public ResourcesManagerImpl() : this(new ResourceLoaderFilesContainer(Path.Combine(Application.persistentDataPath, FilesFolder)))
        {
        }

        public ResourcesManagerImpl(IResourceLoaderFilesContainer files)
        {
            _files = files;
            MaxSimultaneousLoadingsCount = DefaultMaxSimultaneousLoadingsCount;
        }

        public ResourcesIcons Icons
        {
            get { return _icons; }
        }

        /// <summary>
        /// The version (and size, negative when unknown) the server has for the file.
        /// </summary>
        public void SetServerVersion(string name, long version, long size)
        {
            _serverVersions[name] = version;
            _serverSizes[name] = size;
        }

        public long GetServerVersion(string name)
        {
            long version;
            return _serverVersions.TryGetValue(name, out version) ? version : 0;
        }

        /// <summary>
        /// True when the kept file is the one of the server's version.
        /// </summary>
        public bool ContainsVersionedFile(string name)
        {
            long size;
            return _serverVersions.ContainsKey(name) && _files.ContainsWithVersion(name, GetServerVersion(name), _serverSizes.TryGetValue(name, out size) ? size : -1);
        }

        public void Delete(string name)
        {
            _files.RemoveFile(name);
        }

        public T GetLocal<T>(string name) where T : class
        {
            byte[] data = _files.GetFileData(name);
            if (data != null)
            {
                T value = FromBytes<T>(name, data);
                if (value != null)
                {
                    return value;
                }
            }
            return GetBuiltin<T>(name);
        }

        public T GetBuiltin<T>(string name) where T : class
        {
            string path = Path.ChangeExtension(name, null);
            if (typeof(T) == typeof(string) || typeof(T) == typeof(byte[]))
            {
                var text = Resources.Load<TextAsset>(path);
                if (text == null)
                {
                    return null;
                }
                return typeof(T) == typeof(string) ? (T)(object)text.text : (T)(object)text.bytes;
            }
            if (typeof(Object).IsAssignableFrom(typeof(T)))
            {
                return Resources.Load(path, typeof(T)) as T;
            }
            Logger.Error("ResourcesManager.GetBuiltin: no built-in resource of type " + typeof(T).Name);
            return null;
        }

        public IResourcesRequest<T> GetAsync<T>(string name) where T : class
        {
            return Enqueue(new ResourcesRequest<T>(name, () => GetLocal<T>(name)));
        }

        /// <summary>
        /// Reads the file once, so that a later GetLocal finds it at hand; fails when there is
        /// neither a kept file nor a built-in resource of that name.
        /// </summary>
        public IResourcesRequest<FakeRequestResult> PreloadAsync(string name)
        {
            return Enqueue(new ResourcesRequest<FakeRequestResult>(name,
                () => _files.GetFileData(name) != null || GetBuiltin<Object>(name) != null ? FakeRequestResult.Instance : null));
        }

        /// <summary>
        /// Loads the bundle and hands its main asset of type T, the one named like the bundle
        /// file, to the callback.
        /// </summary>
        public IResourcesRequest<FakeRequestResult> GetAssetsFromBundleAsync<T>(string name, Action<Object[]> callback) where T : Object
        {
            return Enqueue(new ResourcesRequest<FakeRequestResult>(name, () =>
            {
                var bundle = GetLocal<AssetBundle>(name);
                if (bundle == null)
                {
                    return null;
                }
                T asset = bundle.LoadAsset<T>(Path.GetFileNameWithoutExtension(name));
                callback(asset != null ? new Object[] { asset } : new Object[0]);
                return FakeRequestResult.Instance;
            }));
        }

        public void ResetMaxSimultaneousLoadingsCount()
        {
            MaxSimultaneousLoadingsCount = DefaultMaxSimultaneousLoadingsCount;
        }

        private T FromBytes<T>(string name, byte[] data) where T : class
        {
            if (typeof(T) == typeof(byte[]))
            {
                return (T)(object)data;
            }
            if (typeof(T) == typeof(string))
            {
                return (T)(object)Encoding.UTF8.GetString(data);
            }
            if (typeof(T) == typeof(TextAsset))
            {
                return (T)(object)new TextAsset(Encoding.UTF8.GetString(data));
            }
            if (typeof(T) == typeof(AssetBundle))
            {
                return (T)(object)AssetBundle.LoadFromMemory(data);
            }
            Logger.Warning("ResourcesManager: the file " + name + " cannot be read as " + typeof(T).Name);
            return null;
        }

        private ResourcesRequest<T> Enqueue<T>(ResourcesRequest<T> request)
        {
            _pending.Enqueue(() =>
            {
                request.Run();
                if (request.GetResultState() == ResourcesRequestResult.Failed)
                {
                    Logger.Warning("ResourcesManager: cannot load " + request.Name);
                    MaxSimultaneousLoadingsCount = Math.Max(1, MaxSimultaneousLoadingsCount / 2);
                }
            });
            if (!_pumpStarted)
            {
                _pumpStarted = true;
                Main.Instance.StartCoroutine(Pump());
            }
            return request;
        }

        private IEnumerator Pump()
        {
            while (true)
            {
                yield return null;
                for (int i = 0; i < MaxSimultaneousLoadingsCount && _pending.Count > 0; i++)
                {
                    _pending.Dequeue()();
                }
            }
        }
    }
}
