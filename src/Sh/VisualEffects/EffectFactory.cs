/*
 * Singleton that hands out pooled visual effects by name, loaded from one platform-specific battle
 * effects asset bundle. On the first request for a name it loads the prefab and its settings bytes
 * from the bundle and caches them. It then creates a pool whose factory instantiates the prefab
 * and applies the settings; later requests reuse that pool. A failed load or setup is swapped for
 * a placeholder effect, so a broken name does not fail on every request. Preloading also walks the
 * sub-projectiles of composite projectiles, and unloading clears the pools, the cache and the
 * bundle together.
 */
namespace Sh.VisualEffects
{
    using System.Collections.Generic;

    using Sh.UI;
    using Sh.Units;

    using UnityEngine;

    using Logger = Sh.Utils.Log.Logger;

    internal class EffectFactory
    {
        #region Fields

        private static EffectFactory _instance;

        private AssetBundle _battleEffectsBundle;

        private Transform _poolsRoot;

        /// <summary>
        /// Loaded prefab and settings per effect name; after a failed load the entry is a
        /// placeholder.
        /// </summary>
        private readonly Dictionary<string, PrefabAndSettings> _nameToPrefab = new Dictionary<string, PrefabAndSettings>();

        /// <summary>
        /// One pool per effect name, created on the first request for it.
        /// </summary>
        private readonly Dictionary<string, GameObjectPool> _pools = new Dictionary<string, GameObjectPool>();

        #endregion

        private EffectFactory()
        {
        }

        public static EffectFactory Instance
        {
            get
            {
                return _instance ?? (_instance = new EffectFactory());
            }
        }

        #region Private methods

        private Transform GetPoolRoot()
        {
            if (_poolsRoot == null)
            {
                // Shared parent for pooled effect objects, created on demand.
                _poolsRoot = new GameObject("effectsPool").transform;
            }

            return _poolsRoot;
        }

        #endregion

        public IVisualEffect Create(string effectName)
        {
            return InnerCreate(effectName);
        }

        private IVisualEffect InnerCreate(string effectName)
        {
            LazyInitAssetBundle();

            if (!_nameToPrefab.ContainsKey(effectName))
            {
                // The entry is stored before any check, so each name is loaded from the bundle
                // only once, and a failed load stays cached as its placeholder.
                _nameToPrefab[effectName] = LoadPrefab(effectName, _battleEffectsBundle);
            }

            var prefabAndSettings = _nameToPrefab[effectName];

            // Placeholder entries pass this check, since they have a prefab and an empty, non-null
            // settings array.
            if (prefabAndSettings.Prefab == null || prefabAndSettings.Settings == null)
            {
                Logger.Error("EffectFactory.Create: no prefab or settings for '" + effectName + "'");
                return null;
            }

            if (!_pools.ContainsKey(effectName))
            {
                var pool = new GameObjectPool();
                pool.Init(
                    () =>
                    {
                        // The lambda reads the cache at call time, so instances created after an
                        // entry is swapped for a placeholder use the placeholder.
                        var effectInstance = InstantiateEffect(effectName, _nameToPrefab[effectName]);
                        effectInstance.SetPool(pool);
                        return effectInstance.gameObject;
                    }, 
                    2, 
                    effectName, 
                    GetPoolRoot());

                _pools[effectName] = pool;
            }
            
            var go = _pools[effectName].Get(true);
            // The pool returns the root object; the effect component may sit on a child.
            var result = go.GetComponentInChildren<EffectBase>();
            result.SetParent(null);
            return result;
        }

        private EffectBase InstantiateEffect(string effectName, PrefabAndSettings prefabAndSettings)
        {
            var effectGo = Object.Instantiate(prefabAndSettings.Prefab) as GameObject;

            // Instances start with unit scale and no rotation, whatever the prefab root held.
            effectGo.transform.localScale = Vector3.one;
            effectGo.transform.localRotation = Quaternion.identity;

            EffectBase result = null;
            // Settings bytes are applied to the instance's components. A failure here or a missing
            // EffectBase both lead to the placeholder path below.
            if (ComponentsSerializer.Deserialize(effectGo, prefabAndSettings.Settings))
            {
                result = effectGo.GetComponentInChildren<EffectBase>();
                if (result == null)
                {
                    Logger.Error("Try to instantiate effect without EffectBase : " + effectName);
                }
            }
            else
            {
                Logger.Error("cannot deserialize effect '" + effectName + "'");
            }

            if (result == null)
            {
                Object.Destroy(effectGo);
                // The broken instance is destroyed, its cache entry is replaced with a
                // placeholder, and Create runs again, so the returned effect comes from the
                // placeholder prefab.
                _nameToPrefab[effectName] = CreateFakeEffect(effectName);
                return Create(effectName) as EffectBase;
            }

            return result;
        }

        private static PrefabAndSettings LoadPrefab(string effectName, AssetBundle bundle)
        {
            var result = default(PrefabAndSettings);
            result.Prefab = bundle.LoadAsset<GameObject>(effectName);

            // Settings are a text asset named after the effect with a _settings suffix, read as
            // raw bytes.
            var text = bundle.LoadAsset<TextAsset>(effectName + "_settings");

            if (result.Prefab == null || text == null)
            {
                Logger.Error("EffectFactory.LoadPrefab " + effectName + " no effect or settings in bundle");
                // A missing prefab or settings asset gives a placeholder instead of an error for
                // the caller.
                return CreateFakeEffect(effectName);
            }

            result.Settings = text.bytes;

            return result;
        }

        private static PrefabAndSettings CreateFakeEffect(string originalEffectName)
        {
            var result = default(PrefabAndSettings);
            // The placeholder is an empty GameObject carrying an EmptyEffect marked as original,
            // with empty settings.
            result.Prefab = new GameObject();
            result.Prefab.name = "FakeEffect_" + originalEffectName;
            result.Prefab.AddComponent<EmptyEffect>().SetIsOriginal();
            result.Settings = new byte[0];
            return result;
        }

        private static void MagicResetShadersOnLoad(GameObject gameObject)
        {
            var renderers = gameObject.GetComponentsInChildren<Renderer>();
            foreach (var renderer in renderers)
            {
                foreach (var sharedMaterial in renderer.sharedMaterials)
                {
                    if (sharedMaterial == null)
                    {
                        Logger.Log("MagicResetShadersOnLoad: no shared material");
                        continue;
                    }

                    var newShader = Shader.Find(sharedMaterial.shader.name);

                    if (newShader != null)
                    {
                        sharedMaterial.shader = newShader;
                    }
                    else
                    {
                        Logger.Error("no shader with name " + sharedMaterial.shader.name);
                    }
                }
            }
        }

        private void LazyInitAssetBundle()
        {
            if (_battleEffectsBundle == null)
            {
                // Loaded once from local resources and held until UnloadBattleEffects clears it.
                _battleEffectsBundle = Main.Instance.ResourcesManager.GetLocal<AssetBundle>(GetBattleEffectsBundleFileName());
            }
        }

        public static string GetBattleEffectsBundleFileName()
        {
            return "assets/effects/battleeffects_" + DeviceUtils.Platform() + ".unity3d";
        }

        /// <summary>
        ///     выгружает все предзагруженные пулы и бандл эффектов битвы
        /// </summary>
        public void UnloadBattleEffects()
        {
            // Pools are cleared before the bundle is unloaded. Unload(true) also destroys the
            // assets loaded from the bundle, so the prefab cache is cleared afterwards.
            foreach (var pair in _pools)
            {
                pair.Value.Clear(false);
            }

            _pools.Clear();
            
            if (_battleEffectsBundle != null)
            {
                _battleEffectsBundle.Unload(true);
                _battleEffectsBundle = null;
            }

            _nameToPrefab.Clear();
        }

        public void PreloadBattleEffects(IEnumerable<string> effectNames)
        {
            LazyInitAssetBundle();
            InnerPreloadBattleEffects(effectNames);
        }

        private void InnerPreloadBattleEffects(IEnumerable<string> effectNames)
        {
            foreach (var effectName in effectNames)
            {
                // Names already cached are skipped. Because InnerCreate caches a name before
                // returning, this also stops the recursion when a composite projectile refers back
                // to a name already loaded.
                if (_nameToPrefab.ContainsKey(effectName))
                {
                    continue;
                }

                var effect = InnerCreate(effectName);

                if (effect == null)
                {
                    continue;
                }

                var projectile = effect.AsProjectile();
                var composite = projectile as CompositeProjectile;

                if (composite != null)
                {
                    // Sub-projectiles of a composite are preloaded the same way.
                    InnerPreloadBattleEffects(composite.GetSubProjectilesNames());
                }

                // The instance was only needed to fill the cache and the pool, so it is released
                // at once.
                effect.DestroyAfter(0);
            }
        }

        #region Nested type: PrefabAndSettings

        /// <summary>
        /// Value type, so a default instance has a null prefab and null settings.
        /// </summary>
        private struct PrefabAndSettings
        {
            public GameObject Prefab;

            public byte[] Settings;
        }

        #endregion
    }
}
