using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace AssetUtility
{
    /// <summary>
    /// Singleton holding the cache map, LRU list and retention sets; most public methods are static
    /// and reach this state through Instance.
    /// </summary>
    public sealed class ResourceManager
    {
        /// <summary>
        /// The private constructor is run only by the Instance getter, so the LRU sentinels are
        /// linked and the release coroutine is started exactly once per created instance.
        /// </summary>
        private ResourceManager()
        {
            // LRU Cache
            m_assetLRUCacheHead.nextLRUCache = m_assetLRUCacheRear;
            m_assetLRUCacheRear.prevLRUCache = m_assetLRUCacheHead;
            // The release coroutine loops forever on the ResourceLoader task queue, so LRU
            // eviction starts as soon as the singleton is first touched.
            ResourceLoader.GetTaskQueue().StartCoroutine( ReleaseLRUCacheCoroutine() );
        }

        public static ResourceManager Instance
        {
            get
            {
                // Lazy creation with no locking: field initializers run first, then the
                // constructor links the sentinels and starts the coroutine.
                if (m_instance == null)
                {
                    m_instance = new ResourceManager();
                }
                return m_instance;
            }
        }

        // === depended loading count ===
        private void IncDependedLoadingCount(AssetCache cache)
        {
            // Counts only the entry itself; its dependencies are counted by
            // IncChildrenDependedLoadingCount or by their own recursive loads.
            cache.IncDependedLoadingCount();
        }
        /// <summary>
        /// Increments every descendant of the entry depth-first but not the entry itself. A
        /// dependency reached through two parents is counted twice: with A depending on B and C,
        /// and both depending on D, D gains 2. The map indexer throws KeyNotFoundException if a
        /// dependency path has no entry yet.
        /// </summary>
        private void IncChildrenDependedLoadingCount(AssetCache cache)
        {
            if (cache.assetDepends != null)
            {
                foreach (ECAssetBundleHeader.DepInfo depend in cache.assetDepends.deps)
                {
                    AssetCache dependCache = m_assetCacheMap[depend.path];
                    IncDependedLoadingCount(dependCache);
                    IncChildrenDependedLoadingCount(dependCache);
                }
            }
        }
        /// <summary>
        /// Mirror of IncDependedLoadingCount plus IncChildrenDependedLoadingCount: it decrements
        /// the entry and every descendant along the same paths, so a diamond-shaped dependency
        /// loses exactly what it gained.
        /// </summary>
        private void DecDependedLoadingCountRecursively(AssetCache cache)
        {
            cache.DecDependedLoadingCount();
            if (cache.assetDepends != null)
            {
                foreach (ECAssetBundleHeader.DepInfo depend in cache.assetDepends.deps)
                {
                    AssetCache dependCache = m_assetCacheMap[depend.path];
                    DecDependedLoadingCountRecursively(dependCache);
                }
            }
        }
        // ===

        // === LRU cache ===
        private int GetTime()
        {
            // LRU ages are measured in rendered frames, not seconds, so every threshold in
            // ShouldReleaseLRUCache is a frame count.
            return Time.frameCount;
        }
        private bool IsCacheInLRU(AssetCache cache)
        {
            // An entry is linked exactly when both neighbours are set; RemoveCacheFromLRU clears
            // both, and entries that were never pushed keep both null.
            return cache.prevLRUCache != null && cache.nextLRUCache != null;
        }
        private void RemoveCacheFromLRU(AssetCache cache)
        {
            // Precondition: the entry is linked. An unlinked entry has null neighbours and the
            // splice below would throw.
            AssetCache prevCache = cache.prevLRUCache;
            AssetCache nextCache = cache.nextLRUCache;

            prevCache.nextLRUCache = nextCache;
            nextCache.prevLRUCache = prevCache;

            // Clearing the links is what makes IsCacheInLRU report false afterwards.
            cache.prevLRUCache = null;
            cache.nextLRUCache = null;

            --m_assetLRUCacheCount;
        }
        private void PushBackCacheToLRU(AssetCache cache)
        {
            // Appends just before the rear sentinel, so the list runs from least recently used
            // after head to most recently used before rear. Callers must ensure the entry is not
            // already linked, because its old neighbours would still point at it and the count
            // would be off by one.
            AssetCache beforeRear = m_assetLRUCacheRear.prevLRUCache;
            AssetCache afterRear = m_assetLRUCacheRear;

            beforeRear.nextLRUCache = cache;
            afterRear.prevLRUCache = cache;

            cache.prevLRUCache = beforeRear;
            cache.nextLRUCache = afterRear;

            ++m_assetLRUCacheCount;
        }
        private void MoveLRUCacheToRear(AssetCache cache)
        {
            // Removal followed by append leaves m_assetLRUCacheCount unchanged and makes the entry
            // the newest.
            RemoveCacheFromLRU(cache);
            PushBackCacheToLRU(cache);
        }
        private void RefreshLRUAccessTimeRecursively(AssetCache cache)
        {
            // Unlinked entries are not stamped or moved, but their dependencies are still visited,
            // so a linked dependency of an unlinked parent is refreshed too.
            if (IsCacheInLRU(cache))
            {
                cache.LRUAccessTime = GetTime();
                MoveLRUCacheToRear(cache);
            }
            if (cache.assetDepends != null)
            {
                foreach (ECAssetBundleHeader.DepInfo depend in cache.assetDepends.deps)
                {
                    AssetCache dependCache = m_assetCacheMap[depend.path];
                    RefreshLRUAccessTimeRecursively(dependCache);
                }
            }
        }
        // ===

        public void UnloadCachedBundleRecursively(string path)
        {
            // Releases the bundle at this path if nothing still depends on it, then walks its
            // dependencies and applies the same rule to each; an unknown path returns quietly.
            AssetCache cache;
            if (!m_assetCacheMap.TryGetValue(path, out cache))
            {
                return;
            }
            // An entry with no header either never finished loading a bundle or failed, so it is
            // neither unloaded nor recursed into; a non-zero count means some unfinished load
            // still needs this bundle.
            if (cache.assetDepends != null && cache.dependedLoadingCount == 0)
            {
                // no asset is referencing it, release its memory
                if (!ShouldKeepBundle(cache))
                {
                    if (m_bEnableLog && cache.AssetBundle != null)
                    {
                        Log("UnloadAssetBundle: " + path + "@ " + Time.realtimeSinceStartup);
                    }
                    // UnloadAssetBundle calls Unload(false), so assets already created from the
                    // bundle stay alive; only the bundle's own data is released.
                    cache.UnloadAssetBundle();
                }
                else if ((cache.assetDepends.option & ECAssetBundleHeader.BundleOption.ReleaseBundleAfterAssetReleased)
                    == ECAssetBundleHeader.BundleOption.ReleaseBundleAfterAssetReleased
                    && !m_disableBundleAfterAssetReleased)
                {
                    m_BundleAfterAssetReleased.Add(path);
                }
            }
            // recursively unload child bundles
            if (cache.assetDepends != null)
            {
                foreach (ECAssetBundleHeader.DepInfo depend in cache.assetDepends.deps)
                {
                    // A dependency shared by several parents is visited once per parent path;
                    // repeat visits are harmless because UnloadAssetBundle does nothing when the
                    // bundle is already null.
                    UnloadCachedBundleRecursively(depend.path);
                }
            }
        }

        public void CheckReleaseBundleAfterAssetReleased()
        {
            // Drains the deferred set: a queued bundle is unloaded once its weakly held asset is
            // gone, otherwise the path is carried over to the next call. Paths whose entry has
            // left the map are dropped.
            if (m_BundleAfterAssetReleased.Count == 0)
                return;

            AssetCache cache;
            foreach (string path in m_BundleAfterAssetReleased)
            {
                if (!m_assetCacheMap.TryGetValue(path, out cache))
                    continue;
                if (cache.Asset == null)
                    cache.UnloadAssetBundle();
                else
                    m_tempBundlePathList.Add(path);
            }
            // Surviving paths were collected in the spare set because the set being enumerated
            // cannot be modified inside the foreach. Swapping the two sets and clearing the old
            // one reuses both without allocating.
            HashSet<string> temp = m_BundleAfterAssetReleased;
            m_BundleAfterAssetReleased = m_tempBundlePathList;
            m_tempBundlePathList = temp;
            m_tempBundlePathList.Clear();
        }

        private bool ShouldKeepResCache(AssetCache cache)
        {
            // A resource is kept if its header carries DonotReleaseRes or if its path was
            // registered through AddDonotReleaseResPath; both sides hold normalized paths, so the
            // lookup matches regardless of case or slash style.
            if (cache.assetDepends != null && (cache.assetDepends.option & ECAssetBundleHeader.BundleOption.DonotReleaseRes) == ECAssetBundleHeader.BundleOption.DonotReleaseRes)
            {
                return true;
            }
            else
            {
                if (m_donotReleaseResPathSet.Contains(cache.path))
                {
                    return true;
                }
                return false;
            }
        }

        private bool ShouldKeepBundle(AssetCache cache)
        {
            // Dereferences assetDepends without a null check; UnloadCachedBundleRecursively only
            // calls this after confirming the header exists.
            if ((cache.assetDepends.option & ECAssetBundleHeader.BundleOption.DonotReleaseBundle) == ECAssetBundleHeader.BundleOption.DonotReleaseBundle)
            {
                return true;
            }
            else if (ShouldKeepInLRU(cache.Asset) || ShouldKeepResCache(cache))
            {
                return true;
            }
            return false;
        }
        static private bool ShouldKeepInLRU(UnityEngine.Object asset)
        {
            // Returns false for every asset, so ShouldKeepBundle's answer rests on the
            // DonotReleaseBundle option and ShouldKeepResCache.
            return false;
        }

        public bool DisableBundleAfterAssetReleased
        {
            get { return m_disableBundleAfterAssetReleased; }
            // When set, bundles with ReleaseBundleAfterAssetReleased are unloaded at once instead
            // of queued; paths already queued stay queued.
            set { m_disableBundleAfterAssetReleased = value; }
        }

        // 此函数为主要的资源加载函数
        public static void AsyncLoadResource(string path, bool syncIO, bool createImmediate, Action<UnityEngine.Object> onLoadFinish)
        {
            // The path is normalized later by GetResourceInCache and LoadOrResolveResource. On a
            // cache hit the callback runs before this method returns; otherwise it runs later from
            // the main-thread task queue.
            AsyncLoadOrResolveResourceInternal(path, syncIO, createImmediate, ResolveLevel.None, onLoadFinish);
        }

        public static UnityEngine.Object LoadResource(string path)
        {
            // The result comes back through the closure, so it is set only if the whole load chain
            // finishes before LoadOrResolveResource returns. If an async load of the same path is
            // already in flight, this call joins its callback list and the method returns null.
            UnityEngine.Object ret = null;
            Action<UnityEngine.Object> onLoadFinish = delegate(UnityEngine.Object asset)
            {
                ret = asset;
            };
            if (m_bEnableLog)
            {
                // The start time is stored in a static field only while logging, so nested
                // synchronous loads would overwrite each other's start time.
                m_lastLoadBeginTime = Time.realtimeSinceStartup;
            }
            // Runs synchronously as a top-level load (depth 0, no parent path) with sync IO,
            // immediate creation and ResolveLevel.None.
            LoadOrResolveResource(false, path, true, true, ResolveLevel.None, onLoadFinish, 0, string.Empty);
            if (m_bEnableLog)
            {
                float delta = Time.realtimeSinceStartup - m_lastLoadBeginTime;
                m_totalLoadTime += delta;
                Log(string.Format("LoadRes: {0} @ {1} ms", path, delta * 1000));
            }
            return ret;
        }

        public static void AsyncLoadResourceAndCleanUp(string path, bool syncIO, bool createImmediate, Action<UnityEngine.Object> onLoadFinish)
        {
            // Normalized here, before the closure captures it, so the cleanup below uses the same
            // key as the cache map.
            path = UnifyPath(path);
            AsyncLoadOrResolveResourceInternal(path, syncIO, createImmediate, ResolveLevel.None,
                delegate(UnityEngine.Object asset)
                {
                    // Cleanup runs only if onLoadFinish returns normally; if it throws, the
                    // surrounding ProtectedOnLoadFinish logs the exception and the unload line is
                    // skipped.
                    onLoadFinish(asset);

                    // cleanup after finish
                    Instance.UnloadCachedBundleRecursively(path);
                }
            );
        }

        public static UnityEngine.Object LoadResourceAndCleanUp(string path)
        {
            UnityEngine.Object ret = null;
            Action<UnityEngine.Object> onLoadFinish = delegate(UnityEngine.Object asset)
            {
                ret = asset;
            };

            // Normalized before the load so the cleanup call below looks up the same map key.
            path = UnifyPath(path);

            if (m_bEnableLog)
            {
                m_lastLoadBeginTime = Time.realtimeSinceStartup;
            }
            LoadOrResolveResource(false, path, true, true, ResolveLevel.None, onLoadFinish, 0, string.Empty);
            if (m_bEnableLog)
            {
                float delta = Time.realtimeSinceStartup - m_lastLoadBeginTime;
                m_totalLoadTime += delta;
                Log(string.Format("LoadRes: {0} @ {1} ms", path, delta * 1000));
            }

            // cleanup after finish
            Instance.UnloadCachedBundleRecursively(path);

            return ret;
        }

        // ============= Internal Functions ====================
        private static ResolveLevel IncreaseResolveLevel(ResolveLevel level)
        {
            // Returns ResolveLevel.All for every input, so every dependency that is not a named
            // texture or custom-asset slot is resolved at the highest level.
            return ResolveLevel.All;
        }
        private static bool IsMaterialHasAllTexture(AssetCache cache)
        {
            // True only for a Material-type header whose asset is still alive as a Material and
            // has a texture on every property named by a dependency. Unnamed dependencies are not
            // checked, and any other case returns false.
            if (cache.assetDepends != null && cache.assetDepends.specialType == ECAssetBundleHeader.BundleSpecialType.Material)
            {
                Material mat = cache.Asset as Material;
                if (mat != null)
                {
                    bool bAnyBad = false;
                    foreach (ECAssetBundleHeader.DepInfo dep in cache.assetDepends.deps)
                    {
                        if (!string.IsNullOrEmpty(dep.name) && mat.GetTexture(dep.name) == null)
                        {
                            bAnyBad = true;
                            break;
                        }
                    }
                    if (m_bEnableLog)
                    {
                        Log("Check Material HasAllTexture: " + cache.path + ": " + (!bAnyBad));
                    }
                    return !bAnyBad;
                }
            }
            return false;
        }
        private static bool MakeSureIsMaterialAndHasAllTexture(AssetCache cache)
        {
            // Calls ReloadProperty only when the material is complete, and reports the same true
            // or false as IsMaterialHasAllTexture.
            if (!IsMaterialHasAllTexture(cache))
            {
                return false;
            }
            ReloadProperty(cache.Asset);
            return true;
        }

        public static string UnifyPath(string path)
        {
            // Lowercases and converts backslashes, so "Textures\Hero.PNG" and "textures/hero.png"
            // map to the same key; a null path throws NullReferenceException.
            return path.ToLower().Replace('\\', '/');
        }
        private static void PromptIfLoadDependFailed(string path, UnityEngine.Object dependAsset)
        {
            // Only warns; the parent load keeps counting down and completes with whatever its
            // dependencies produced.
            if (dependAsset == null)
            {
                Debug.LogWarning("Failed to resolve dependency when loading " + path);
            }
        }
        /// <summary>
        /// Stops a callback exception from unwinding through the loader. With a multicast delegate,
        /// an exception in one subscriber stops later subscribers in the list from running, and
        /// only the first exception is logged.
        /// </summary>
        private static void ProtectedOnLoadFinish(string path, Action<UnityEngine.Object> onLoadFinish, UnityEngine.Object asset)
        {
            try
            {
                onLoadFinish(asset);
            }
            catch (Exception e)
            {
                Debug.LogWarning("Failed to invoke callback when loading: " + path);
                Debug.LogException(e);
            }
        }

        public static UnityEngine.Object GetResourceInCache(string path)
        {
            AssetCache outCache;
            // Looks up an asset without loading anything; returns null if the path is unknown,
            // still loading, collected, or an incomplete material.
            return GetResourceInCache(path, ResolveLevel.None, out outCache);
        }
        private static UnityEngine.Object GetResourceInCache(string path, ResolveLevel resolveLevel, out AssetCache cache)
        {
            cache = null;
            if (path == null)
            {
                return null;
            }
            // Any raised resolve level forces the caller onto the full load path, which re-walks
            // dependencies even when the asset exists.
            if (resolveLevel > ResolveLevel.None)
            {
                return null;
            }
            path = UnifyPath(path);
            if (!Instance.m_assetCacheMap.TryGetValue(path, out cache))
            {
                return null;
            }
            // GetAssetIfReady returns null while the entry is mid-load, so a half-built asset is
            // never handed out.
            UnityEngine.Object asset = cache.GetAssetIfReady();
            // A cached material counts as a hit only if every named texture slot is filled;
            // otherwise null makes the caller reload it.
            if (asset is Material)
            {
                if (MakeSureIsMaterialAndHasAllTexture(cache))
                {
                    return asset;
                }
                else
                {
                    return null;
                }
            }
            return asset;
        }

        private bool ShouldReleaseLRUCache(AssetCache cache, int curTime)
        {
            // Limits are in frames and entries: an entry younger than 20 frames, or a list shorter
            // than 50 entries, is never released.
            int MinLRUTime = 20;
            int MaxLRUTime = 40 * 60;
            int MinLRUCacheCount = 50;
            int MaxLRUCacheCount = 100;

            int deltaTime = curTime - cache.LRUAccessTime;
            if (deltaTime < MinLRUTime)
            {
                return false;
            }

            if (m_assetLRUCacheCount < MinLRUCacheCount)
            {
                return false;
            }

            // Neither ratio is clamped. With 100 linked entries the count ratio is 1, so release
            // needs (delta-20)/2380 > 0.618, that is delta of 1491 frames or more. With 75 entries
            // it needs 2962 frames, and with 150 entries only 756. At exactly 50 entries the
            // product is 0 and nothing is released.
            double deltaTimeRatio = (deltaTime - MinLRUTime) / (double)(MaxLRUTime - MinLRUTime);
            double cacheCountRatio = (m_assetLRUCacheCount - MinLRUCacheCount) / (double)(MaxLRUCacheCount - MinLRUCacheCount);

            bool isTimeout = (deltaTimeRatio * cacheCountRatio > 0.618);
            return isTimeout;
        }

        // (等原来热热身, 过几秒钟开始释放较早时间内未被使用的 asset
        private IEnumerator ReleaseLRUCacheCoroutine()
        {
            // Each pass walks from the oldest entry. Entries still depended on by a load are
            // skipped in place; linked entries whose bundle is already gone are unlinked; the
            // oldest remaining bundle either passes the release test or ends the pass.
            while (true)
            {
                int curTime = GetTime();
                AssetCache cache = m_assetLRUCacheHead.nextLRUCache;
                while (cache != m_assetLRUCacheRear)
                {
                    AssetCache tmp = cache;
                    // Advances before tmp can be unlinked, because RemoveCacheFromLRU clears tmp's
                    // next pointer.
                    cache = cache.nextLRUCache;
                    if (tmp.dependedLoadingCount == 0)
                    {
                        if (tmp.AssetBundle != null)
                        {
                            if (ShouldReleaseLRUCache(tmp, curTime))
                            {
                                tmp.UnloadAssetBundle();
                                RemoveCacheFromLRU(tmp);
                            }
                            else
                            {
                                // 因为 LRUAccessTime 会随不同资源有些细微差异, 但我们这里粗略地 check 所有资源时, 暂时忽略差异, 客观认为链表中排在更前的资源比之后的资源问题不大
                                break;
                            }
                        }
                        else
                        {
                            RemoveCacheFromLRU(tmp);
                        }
                    }
                }
                // Passes are spaced about 1.359 seconds apart in scaled time; curTime is read once
                // per pass, so all entries in a pass are judged against the same frame.
                yield return new WaitForSeconds(1.359f);
            }
        }

        private static IEnumerator WaitForUnloadUnusedAssets(Action onFinish)
        {
            // Polls once per frame until every IncUnloadingUnusedAssetsCount has been matched by a
            // decrement, then runs onFinish on that same frame.
            while (IsUnloadingUnusedAssets)
            {
                yield return null;
            }
            onFinish();
        }

        /// <summary>
        /// Normalizes the path, and at depth 0 wraps the callback so the balancing decrements run
        /// before the caller's callback. It then either runs LoadOrResolveResourceInternal
        /// immediately (sync) or queues it on the main-thread task queue (async). Only top-level
        /// requests count toward IsLoadingResource and wait for unused-asset unloading; dependency
        /// loads (depth above 0) do neither.
        /// </summary>
        private static void LoadOrResolveResource(bool bAsync, string path, bool syncIO, bool createImmediate, ResolveLevel resolveLevel,
            Action<UnityEngine.Object> onLoadFinish, int dependLevel, string parentPath)
        {
            // "dependLevel != 0" handles the case: when resource is finish loading, depend resources may not.
            // so we need to store the load finish callbacks in queue, and run them when all depends are loaded.
            // NOTE: This brings in a special case: temporary load failed cache remains in the cache map if bundle dependencies missing
            Action<UnityEngine.Object> onLoadFinishEx;

            // Every later map lookup, including the wrapper's, relies on this normalized key.
            path = UnifyPath(path);

            if (dependLevel == 0)
            {
                onLoadFinishEx = delegate(UnityEngine.Object asset)
                {
                    // The entry is guaranteed to exist because LoadOrResolveResourceInternal adds
                    // it before anything can finish. The recursive decrement undoes the entry's
                    // own increment and the subtree increments made by dependency loads, joiners
                    // or cache hits.
                    AssetCache cache = Instance.m_assetCacheMap[path];
                    Instance.DecDependedLoadingCountRecursively(cache);

                    Instance.RefreshLRUAccessTimeRecursively(cache);

                    // The loading counter drops before the caller's callback, so IsLoadingResource
                    // may already be false inside that callback.
                    DecLoadingResourceCount();
                    onLoadFinish(asset);
                }
                ;
            }
            else
            {
                onLoadFinishEx = onLoadFinish;
            }

            if (bAsync)
            {
                // Only a new top-level async load waits; a dependency load issued while unloading
                // started mid-load proceeds so the parent can finish.
                if (dependLevel == 0 && IsUnloadingUnusedAssets)
                {
                    ResourceLoader.GetTaskQueue().AddCoroutineInMainThread(WaitForUnloadUnusedAssets(delegate()
                    {
                        if (dependLevel == 0)
                        {
                            // The counter rises when the queued work actually starts, not when it
                            // is scheduled, so IsLoadingResource stays false during the wait.
                            IncLoadingResourceCount();
                        }
                        LoadOrResolveResourceInternal(bAsync, path, syncIO, createImmediate, resolveLevel, onLoadFinishEx, dependLevel, parentPath);
                    }));
                }
                else
                {
                    // Even with no wait, async requests never start on the caller's stack; the
                    // work is deferred to the main-thread queue.
                    ResourceLoader.GetTaskQueue().AddActionInMainThread(delegate()
                    {
                        if (dependLevel == 0)
                        {
                            IncLoadingResourceCount();
                        }
                        LoadOrResolveResourceInternal(bAsync, path, syncIO, createImmediate, resolveLevel, onLoadFinishEx, dependLevel, parentPath);
                    });
                }
            }
            else
            {
                if (dependLevel == 0)
                {
                    // Synchronous loads increment and, through the wrapper, decrement the counter
                    // around a call made directly on the caller's stack.
                    IncLoadingResourceCount();
                }
                LoadOrResolveResourceInternal(bAsync, path, syncIO, createImmediate, resolveLevel, onLoadFinishEx, dependLevel, parentPath);
            }
        }

        // when unity3d 5.3 release, this function may be deprecated
        // because since 5.3, unity3d LoadAllAssets will return only one asset: the streamed scene
        static private string ListToString<T>(IEnumerable<T> list)
        {
            // Puts each item on its own line, for the multi-asset warning in selectFirstAssetName.
            StringBuilder sb = new StringBuilder();
            foreach (var item in list)
            {
                sb.AppendLine(item.ToString());
            }
            return sb.ToString();
        }
        static private string selectFirstAssetName(AssetBundle bundle, string path)
        {
            // Returns the first listed asset name, warns and still returns the first when there
            // are several, and returns null with a warning when the bundle is empty.
            string[] nameArray = bundle.GetAllAssetNames();
            if (nameArray == null || nameArray.Length == 0)
            {
                Debug.LogWarning("selectFirstAssetName: asset bundle has no asset: " + path);
                return null;
            }
            else if (nameArray.Length > 1)
            {
                Debug.LogWarningFormat("selectFirstAssetName: asset bundle has more than one assets, count: {0}, path: {1}, assetNames: \n{2}", nameArray.Length, path, ListToString(nameArray));
            }
            return nameArray[0];
        }
        static private IEnumerator AsyncLoadAsset(AssetBundle bundle, Action<UnityEngine.Object> onFinish, string path)
        {
            // A streamed-scene bundle has no loadable assets, so the bundle object itself is
            // reported as the result.
            if (bundle.isStreamedSceneAssetBundle)
            {
                if (onFinish != null) onFinish(bundle);
            }
            else
            {
                // Loads every asset in the bundle, polls once per frame until done, and reports
                // only the first asset; a null request or an empty result reports null.
                AssetBundleRequest request = bundle.LoadAllAssetsAsync();
                if (request == null)
                {
                    Debug.LogWarningFormat("Failed to LoadAllAssetsAsync from: {0}", path);
                    if (onFinish != null) onFinish(null);
                    yield break;
                }
                while (!request.isDone)
                {
                    yield return null;
                }
                if (request.allAssets == null || request.allAssets.Length == 0)
                {
                    Debug.LogWarning("LoadAllAssetsAsync return null:" + path);
                    onFinish(null);
                    yield break;
                }

                if (m_bEnableLog)
                {
                    Log("AsyncLoadAsset finish: " + path + "@ " + Time.realtimeSinceStartup);
                }

                if (onFinish != null) onFinish(request.allAssets[0]);
            }
        }
        static private UnityEngine.Object LoadAsset(AssetBundle bundle, string path)
        {
            // Synchronous counterpart of AsyncLoadAsset: the bundle itself for streamed scenes,
            // otherwise the first loaded asset, or null with a warning when nothing loads.
            if (bundle.isStreamedSceneAssetBundle)
            {
                return bundle;
            }
            else
            {
                var objs = bundle.LoadAllAssets();
                if (objs == null || objs.Length == 0)
                {
                    Debug.LogWarningFormat("Failed to LoadAllAssets from: {0}", path);
                    return null;
                }
                return objs[0];
            }
        }

        static private void ReloadProperty(UnityEngine.Object asset)
        {
        }

        static private void CacheFinishLoading(AssetCache cache, UnityEngine.Object asset)
        {
            // The loading flag is cleared before any callback runs, so a callback that requests
            // the same path again gets a fresh load or cache hit instead of joining a list being
            // emptied.
            cache.bLoading = false;
            // Each joiner already incremented the entry itself on arrival but not its subtree;
            // adding one subtree increment per joiner lets each joiner's later recursive decrement
            // balance. Three requests where two joined give two IncChildrenDependedLoadingCount
            // calls here.
            for (int i = 0; i < cache.concurrentLoadingCount; i++)
            {
                Instance.IncChildrenDependedLoadingCount(cache);
            }
            cache.concurrentLoadingCount = 0;
            if (cache.AssetBundle != null && ShouldKeepInLRU(asset) && !Instance.IsCacheInLRU(cache))
            {
                Instance.PushBackCacheToLRU(cache);
            }
            // The list is detached before invoking it, so a callback that starts a new load of
            // this path finds onLoadFinish null as LoadOrResolveResourceInternal requires.
            Action<UnityEngine.Object> tempOnLoadFinish = cache.onLoadFinish;
            cache.onLoadFinish = null;
            if (tempOnLoadFinish != null)
            {
                ProtectedOnLoadFinish(cache.path, tempOnLoadFinish, asset);
            }
        }

        static private void LoadOrResolveResourceInternal(bool bAsync, string path, bool syncIO, bool createImmediate, ResolveLevel resolveLevel,
            Action<UnityEngine.Object> onLoadFinish, int dependLevel, string parentPath)
        {
            // A null path throws. An empty path is only warned about, and the flag makes it take
            // the already-loaded-bundle branch, so for a fresh entry it reaches the failed-bundle
            // branch and completes with null.
            if (path == null)
            {
                throw new ArgumentNullException("AsyncLoadOrResolveResource, path is null");
            }
            bool bPathEmpty = false;
            if (path == string.Empty)
            {
                bPathEmpty = true;
                Debug.LogWarning("AsyncLoadOrResolveResource, path is \"\"!");
            }

            AssetCache cache;
            if (!Instance.m_assetCacheMap.TryGetValue(path, out cache))
            {
                // A new entry starts with an empty weak reference, so Asset is null until a load
                // succeeds. The entry stays in the map even if the load fails.
                cache = new AssetCache();
                cache.path = path;
                cache.asset = new WeakReference(null);
                cache.bLoading = false;
                cache.onLoadFinish = null;
                cache.dependedLoadingCount = 0;
                Instance.m_assetCacheMap.Add(path, cache);
            }

            // Every call counts the entry itself, whether it joins, hits the cache or starts a
            // load. A top-level call is balanced by its depth-0 wrapper; a dependency call is
            // balanced when the parent's recursive decrement walks down to it.
            Instance.IncDependedLoadingCount(cache);

            // Joining an in-flight load: the joiner is counted so CacheFinishLoading can add its
            // subtree increments, and its callback is appended to the multicast list.
            if (cache.bLoading)
            {
                cache.concurrentLoadingCount++;
                cache.onLoadFinish += delegate(UnityEngine.Object asset)
                {
                    onLoadFinish(asset);
                };
                return;
            }

            UnityEngine.Object unityObj = cache.Asset;
            if (unityObj != null)
            {
                // At level None a live non-material is reused at once, and a material only if
                // every named texture is present; the subtree increment matches what the caller's
                // recursive decrement will remove.
                if (resolveLevel <= ResolveLevel.None) // resolveLevel 小于 Children 时要求现有的资源完整, 若 Material 但缺少贴图需要重新加载这个 Material
                {
                    if ((unityObj is Material && MakeSureIsMaterialAndHasAllTexture(cache)) || !(unityObj is Material))
                    {
                        Instance.IncChildrenDependedLoadingCount(cache);
                        ProtectedOnLoadFinish(path, onLoadFinish, unityObj);
                        return;
                    }
                }
                // Otherwise the asset is reused only while its bundle is still loaded and it is a
                // complete material or a kept resource. Anything else falls through and re-walks
                // its dependencies, still reusing a loaded bundle and, for non-materials, the
                // existing asset.
                if (cache.AssetBundle != null)
                {
                    if (MakeSureIsMaterialAndHasAllTexture(cache) || Instance.ShouldKeepResCache(cache))
                    {
                        Instance.IncChildrenDependedLoadingCount(cache);
                        ProtectedOnLoadFinish(path, onLoadFinish, unityObj);
                        return;
                    }
                }
            }

            if (m_bEnableLog && dependLevel == 0)
            {
                Log("------------ no cache: " + path);
            }

            // Marks the entry loading and resets the joiner count before any callback can fire; in
            // synchronous mode the whole chain can complete before this method returns.
            cache.bLoading = true;
            cache.concurrentLoadingCount = 0;
            // assign before callbacks
            if (cache.onLoadFinish != null)
            {
                // Invariant: an entry that is not loading has no pending callbacks, because
                // CacheFinishLoading always detaches them.
                throw new System.Exception("cache.onLoadFinish should be null, got " + cache.onLoadFinish);
            }
            cache.onLoadFinish += onLoadFinish;
            // callbacks
            Action<bool, AssetBundle, ECAssetBundleHeader, bool> onAssetBundleOK = delegate(bool bLoadNew, AssetBundle assetBundle, ECAssetBundleHeader assetDepends, bool async)
            {
                if (assetBundle == null)
                {
                    Debug.LogWarning("Failed to load assetbundle file: " + path);
                    // The subtree increment uses whatever header the entry already had, so the
                    // wrapper's recursive decrement over that same header stays balanced; for a
                    // new entry the header is null and nothing is counted.
                    Instance.IncChildrenDependedLoadingCount(cache);
                    // The weak reference is cleared so the entry reports no asset after a failed
                    // bundle load.
                    cache.asset.Target = null;
                    CacheFinishLoading(cache, null);
                    return;
                }

                // SetAssetBundle unloads a different previous bundle with Unload(false) before
                // storing the new one, and does nothing if the bundle is the same.
                cache.SetAssetBundle(assetBundle);
                cache.assetDepends = assetDepends;

                // Runs once every dependency has called back. manuallyLoadedAsset is a material or
                // holder already built from the bundle; null means the main asset still has to be
                // obtained.
                Action<UnityEngine.Object> onDependsOK = delegate(UnityEngine.Object manuallyLoadedAsset)
                {
                    if (cache.AssetBundle == null)
                    {
                        Debug.LogWarning("asset bundle is null when loading asset: " + path);
                    }
                    Action<UnityEngine.Object> onMainAssetOK = delegate(UnityEngine.Object mainAsset)
                    {
                        if (mainAsset == null)
                        {
                            Debug.LogError("Failed to load main asset of: " + path);
                        }

                        // Checked before the weak reference is overwritten, so a kept resource is
                        // added to the strong holder list only on its first successful load, not
                        // on each reload.
                        bool bAssetExistBefore = (cache.Asset != null);

                        cache.asset.Target = mainAsset;

                        if (mainAsset != null && !bAssetExistBefore && Instance.ShouldKeepResCache(cache))
                        {
                            // The holder list keeps a strong reference, so the weak reference in
                            // the entry cannot lose a kept asset until UnloadAllResources clears
                            // the list.
                            Instance.m_donotReleaseAssetHolder.Add(mainAsset);
                        }

                        if (m_bEnableLog)
                        {
                            Log("LoadAsset finish: " + path + "@ " + Time.realtimeSinceStartup);
                        }
                        CacheFinishLoading(cache, mainAsset);
                    };
                    // The branches are tried in order: a prebuilt asset, then reuse of a live
                    // non-material from an already-present bundle, then coroutine extraction, then
                    // synchronous extraction.
                    if (manuallyLoadedAsset != null)
                    {
                        onMainAssetOK(manuallyLoadedAsset);
                    }
                    else if (!bLoadNew && cache.Asset != null && !(cache.Asset is Material))
                    {
                        // 这种情况下 AssetBundle 已存在且非 Material ( Material 由于存在 property 问题, 不能直接返回原值,否则 Unity 共享资源时可能出问题), 直接返回资源
                        onMainAssetOK(cache.Asset);
                    }
                    else if (async)
                    {
                        // The coroutine reports back through onMainAssetOK, so CacheFinishLoading
                        // runs on a later frame.
                        ResourceLoader.GetTaskQueue().AddCoroutineInMainThread(AsyncLoadAsset(assetBundle, onMainAssetOK, path));
                    }
                    else
                    {
                        UnityEngine.Object mainAsset = LoadAsset(assetBundle, path);
                        if (m_bEnableLog)
                        {
                            Log("AssetBundle.Load finish: " + path + "@ " + Time.realtimeSinceStartup);
                        }
                        ReloadProperty(mainAsset);
                        onMainAssetOK(mainAsset);
                    }
                };

                // Without dependencies the main asset is extracted straight away.
                if (assetDepends == null || assetDepends.deps.Length == 0)
                {
                    // no dependencies
                    onDependsOK(null);
                }
                else
                {
                    ECAssetBundleHeader.BundleSpecialType bundleSpecialType = assetDepends.specialType;
                    // Every dependency callback decrements this shared counter, and only the one
                    // that reaches zero runs the completion step. The list is non-empty here, so
                    // zero is reached only through callbacks.
                    int leftDependsCount = assetDepends.deps.Length;
                    // For a material, textures referenced by property name are stored by
                    // dependency index so they can be bound to the material once all dependencies
                    // are in.
                    if (bundleSpecialType == ECAssetBundleHeader.BundleSpecialType.Material)
                    {
                        // 必须把 texture 连同 bundle 一起引用住, 否则会从 bundle 中分离
                        UnityEngine.Object[] dependAssets = new UnityEngine.Object[assetDepends.deps.Length];
                        Action onMaterialDependsOK = delegate()
                        {
                            // The material is extracted only after every dependency finished. Each
                            // named slot gets the stored texture, and a failed texture load leaves
                            // null in that slot.
                            Material material = LoadAsset(assetBundle, path) as Material;
                            if (material == null)
                            {
                                Debug.LogWarningFormat("failed to load material bundle: {0}", path);
                                onDependsOK(null);
                                return;
                            }
                            for (int ind = 0; ind < assetDepends.deps.Length; ind++)
                            {
                                ECAssetBundleHeader.DepInfo dep = assetDepends.deps[ind];
                                if (!string.IsNullOrEmpty(dep.name))
                                {
                                    // 通过 name 引用贴图, 仅贴图需要 name
                                    Texture dependTexture = dependAssets[ind] as Texture;
                                    material.SetTexture(dep.name, dependTexture);
                                }
                            }
                            ReloadProperty(material); // reinterpret to make sure material generate itself properly
                            onDependsOK(material);
                        };
                        for (int ind = 0; ind < assetDepends.deps.Length; ++ind)
                        {
                            // A for-loop variable is shared by all closures created in the loop,
                            // so each callback captures its own copy of the index and dependency.
                            int dependIndex = ind;
                            ECAssetBundleHeader.DepInfo depend = assetDepends.deps[dependIndex];
                            if (!string.IsNullOrEmpty(depend.name))
                            {
                                // 通过 name 引用贴图, 直接指定加载贴图
                                LoadOrResolveResource(bAsync, depend.path, syncIO, createImmediate, ResolveLevel.None,
                                    delegate(UnityEngine.Object dependAsset)
                                    {
                                        PromptIfLoadDependFailed(path, dependAsset);
                                        dependAssets[dependIndex] = dependAsset;
                                        --leftDependsCount;
                                        // 资源加载失败且为原应有资源, 则说明最初未检查过该 asset, 需检查之
                                        if (dependAsset as Texture == null)
                                        {
                                            Debug.LogError("Failed to load texture bundle: " + depend.path + " for material: " + path);
                                        }
                                        if (leftDependsCount == 0)
                                        {
                                            onMaterialDependsOK();
                                        }
                                    }
                                    , dependLevel + 1, parentPath);
                            }
                            else
                            {
                                // Unnamed dependencies are only awaited; their results are not
                                // stored.
                                LoadOrResolveResource(bAsync, depend.path, syncIO, createImmediate, IncreaseResolveLevel(resolveLevel),
                                    delegate(UnityEngine.Object dependAsset)
                                    {
                                        PromptIfLoadDependFailed(path, dependAsset);
                                        --leftDependsCount;
                                        if (leftDependsCount == 0)
                                        {
                                            onMaterialDependsOK();
                                        }
                                    }
                                    , dependLevel + 1, parentPath);
                            }
                        }
                    }
                    else if (bundleSpecialType == ECAssetBundleHeader.BundleSpecialType.CustomAssetHolder)
                    {
                        // For a custom holder, dependencies named with the marker string are
                        // stored by index; after all dependencies finish, the holder GameObject is
                        // extracted and every CustomAssetBase component on it gets each stored
                        // asset.
                        UnityEngine.Object[] dependAssets = new UnityEngine.Object[assetDepends.deps.Length];

                        Action onCusAssetDependsOK = delegate()
                        {
                            GameObject go = LoadAsset(assetBundle, path) as GameObject;
                            if (go == null)
                            {
                                Debug.LogWarningFormat("failed to load custom asset holder bundle: {0}", path);
                                onDependsOK(null);
                                return;
                            }
                            CustomAssetBase[] cusAssets = go.GetComponents<CustomAssetBase>();
                            for (int ind = 0; ind < assetDepends.deps.Length; ind ++ )
                            {
                                ECAssetBundleHeader.DepInfo dep = assetDepends.deps[ind];
                                if (dep.name == "#CUSASSET$")
                                {
                                    UnityEngine.Object dependAsset = dependAssets[ind];
                                    // Each component receives each marked dependency with its
                                    // path: two components and three marked dependencies make six
                                    // ProcessAsset calls, followed by one OnProcessAssetEnd per
                                    // component.
                                    for (int cusInd = 0; cusInd < cusAssets.Length; cusInd ++)
                                    {
                                        cusAssets[cusInd].ProcessAsset(dependAsset, dep.path);
                                    }
                                }
                            }
                            for (int cusInd = 0; cusInd < cusAssets.Length; cusInd++ )
                            {
                                cusAssets[cusInd].OnProcessAssetEnd();
                            }
                            onDependsOK(go);
                        };

                        for (int ind = 0; ind < assetDepends.deps.Length; ++ind )
                        {
                            int dependIndex = ind;
                            ECAssetBundleHeader.DepInfo depend = assetDepends.deps[dependIndex];
                            // Marked dependencies are loaded at level None so a cached asset is
                            // handed over as is.
                            if (depend.name == "#CUSASSET$")
                            {
                                LoadOrResolveResource(bAsync, depend.path, syncIO, createImmediate, ResolveLevel.None,
                                    delegate(UnityEngine.Object dependAsset)
                                    {
                                        PromptIfLoadDependFailed(path, dependAsset);
                                        dependAssets[dependIndex] = dependAsset;
                                        --leftDependsCount;
                                        if (leftDependsCount == 0)
                                        {
                                            onCusAssetDependsOK();
                                        }
                                    }
                                    , dependLevel + 1, parentPath);
                            }
                            else
                            {
                                LoadOrResolveResource(bAsync, depend.path, syncIO, createImmediate, IncreaseResolveLevel(resolveLevel),
                                    delegate(UnityEngine.Object dependAsset)
                                    {
                                        PromptIfLoadDependFailed(path, dependAsset);
                                        --leftDependsCount;
                                        if (leftDependsCount == 0)
                                        {
                                            onCusAssetDependsOK();
                                        }
                                    }
                                    , dependLevel + 1, parentPath);
                            }
                        }
                    }
                    else
                    {
                        // Ordinary bundles only wait for their dependencies; the main asset is
                        // extracted after the last one calls back.
                        foreach (ECAssetBundleHeader.DepInfo dep in assetDepends.deps)
                        {
                            // Each callback gets its own copy of the dependency.
                            ECAssetBundleHeader.DepInfo dependTask = dep;
                            LoadOrResolveResource(bAsync, dependTask.path, syncIO, createImmediate, IncreaseResolveLevel(resolveLevel),
                                delegate(UnityEngine.Object dependAsset)
                                {
                                    PromptIfLoadDependFailed(path, dependAsset);
                                    --leftDependsCount;
                                    if (leftDependsCount == 0)
                                    {
                                        onDependsOK(null);
                                    }
                                }
                            , dependLevel + 1, parentPath);
                        }
                    }
                }
            };
            // end callbacks

            int asyncLoadAssetThreshold = 200 * 1000; // 200KB

            // An already-loaded bundle is reused with bLoadNew false. Async extraction is chosen
            // only for async requests whose file exceeds 200,000 bytes or came from a file, so a
            // 150,000-byte in-memory bundle is extracted synchronously even in an async load.
            if (cache.AssetBundle != null || bPathEmpty)
            {
                // 确定是一个 AssetBundle
                bool bLoadAssetAync = (bAsync && (cache.bundleFileInfo.fileLength > asyncLoadAssetThreshold || cache.bundleFileInfo.createFromFile));
                onAssetBundleOK(false, cache.AssetBundle, cache.assetDepends, bLoadAssetAync);
                return;
            }
            else
            {
                // 尝试判断是不是一个AssetBundle
                Action<AssetBundle, ECAssetBundleHeader, BundleFileInfo> onLoadBundleOK = delegate(AssetBundle assetBundle, ECAssetBundleHeader assetDepends, BundleFileInfo bundleFileInfo)
                {
                    // File info is stored on the entry so later reuse of this bundle can make the
                    // same async extraction choice without reloading it.
                    cache.bundleFileInfo = bundleFileInfo;
                    if (m_bEnableLog)
                    {
                        Log("LoadAssetBundle finish: " + path + "@ " + Time.realtimeSinceStartup);
                    }

                    // 重新加载的资源默认一律异步加载, 根据文件大小确定是否异步
                    bool bLoadAssetAsync = (bAsync && (bundleFileInfo.fileLength > asyncLoadAssetThreshold || bundleFileInfo.createFromFile));
                    onAssetBundleOK(true, assetBundle, assetDepends, bLoadAssetAsync);
                };
                if (m_bEnableLog)
                {
                    Log("LoadAssetBundle begin: " + path + "@ " + Time.realtimeSinceStartup);
                }
                // Async requests go through ResourceLoader.AsyncLoadAssetBundle with the IO
                // options; sync requests use LoadAssetBundleImmediate, which receives only the
                // path.
                if (bAsync)
                {
                    ResourceLoader.AsyncLoadAssetBundle(path, syncIO, createImmediate, onLoadBundleOK);
                }
                else
                {
                    ResourceLoader.LoadAssetBundleImmediate(path, onLoadBundleOK);
                }
            }
        }

        static private void LogAsyncLoadFinish(string path)
        {
            // A negative start time marks a cache hit and logs "(cached)"; a negative delta logs
            // "???" instead of adding to the total.
            if (m_bEnableLog)
            {
                if (m_lastAsyncLoadBeginTime >= 0)
                {
                    float delta = Time.realtimeSinceStartup - m_lastAsyncLoadBeginTime;
                    if (delta >= 0f)
                    {
                        m_totalAsyncLoadTime += delta;
                        Log(string.Format("AsyncLoad: {0} @ {1} ms", path, delta * 1000));
                    }
                    else
                    {
                        Log(string.Format("AsyncLoad: {0} @ ??? ms", path));
                    }
                }
                else
                {
                    Log(string.Format("AsyncLoad: {0} (cached)", path));
                }
            }
        }

        static private void AsyncLoadOrResolveResourceInternal(string path, bool syncIO, bool createImmediate, ResolveLevel resolveLevel, Action<UnityEngine.Object> onLoadFinish)
        {
            AssetCache cache;
            // The fast path serves a complete cached asset: it refreshes LRU positions and calls
            // back synchronously, without touching the loading counter or depended counts.
            UnityEngine.Object resourceInCache = GetResourceInCache(path, resolveLevel, out cache);
            if (resourceInCache != null)
            {
                if (m_bEnableLog)
                {
                    m_lastAsyncLoadBeginTime = -1f;
                }
                Instance.RefreshLRUAccessTimeRecursively(cache);
                LogAsyncLoadFinish(path);
                ProtectedOnLoadFinish(path, onLoadFinish, resourceInCache);
            }
            else
            {
                // A miss starts a full async top-level load at depth 0 with an empty parent path.
                LoadOrResolveResource(true, path, syncIO, createImmediate, resolveLevel, onLoadFinish, 0, string.Empty);
            }
        }

        static private TaskQueue m_finishLoadingTaskQueue;
        static private void AsyncFinishLoading(Action onFinish)
        {
            // The queue is created on first use and its ActionCountLimit is set to 2 before any
            // action is added.
            if (m_finishLoadingTaskQueue == null)
            {
                m_finishLoadingTaskQueue = new TaskQueue("AsyncFinishLoading");
                m_finishLoadingTaskQueue.ActionCountLimit = 2;
            }

            m_finishLoadingTaskQueue.AddActionInMainThread(onFinish);
        }

        public static void AsyncLoadResource(string[] pathArr, bool syncIO, bool createImmediate, Action<UnityEngine.Object[]> onLoadFinish)
        {
            // Results keep the input order, and the batch callback fires once, after the last load
            // finishes. An empty array starts no loads, so the batch callback is never invoked.
            int leftResourceCount = pathArr.Length;
            UnityEngine.Object[] resultArr = new UnityEngine.Object[pathArr.Length];
            for (int ind = 0; ind < pathArr.Length; ind++ )
            {
                int resIndex = ind;
                string path = pathArr[resIndex];
                AsyncLoadResource(path, syncIO, createImmediate, delegate(UnityEngine.Object asset)
                {
                    // Loads that hit the cache call back synchronously, so the counter can reach
                    // zero during this loop.
                    --leftResourceCount;
                    resultArr[resIndex] = asset;
                    if (leftResourceCount == 0 && onLoadFinish != null)
                    {
                        onLoadFinish(resultArr);
                    }
                });
            }
        }

        public static void AddDonotReleaseResPath(string path)
        {
            // Stored normalized so ShouldKeepResCache matches it against cache.path.
            Instance.m_donotReleaseResPathSet.Add(UnifyPath(path));
        }

        public static void UnloadUsedResources()
        {
            // Unloads the bundle of every entry whose asset has been collected, regardless of
            // depended counts; the entries themselves stay in the map.
            foreach (KeyValuePair<string, AssetCache> resourceEntiry in Instance.m_assetCacheMap)
            {
                AssetCache registeredAssetCache = resourceEntiry.Value;
                registeredAssetCache.UnloadUnusedAssetBundle();
            }
        }

        public static bool IsUnloadingUnusedAssets
        {
            // Increments and decrements must be paired by callers; while the count is positive,
            // new top-level async loads wait in WaitForUnloadUnusedAssets.
            get { return m_UnloadingUnusedAssetsCount > 0; }
        }
        public static void IncUnloadingUnusedAssetsCount()
        {
            ++m_UnloadingUnusedAssetsCount;
        }
        public static void DecUnloadingUnusedAssetsCount()
        {
            --m_UnloadingUnusedAssetsCount;
        }

        public static bool IsLoadingResource
        {
            // Positive from the moment a top-level load's work starts until its wrapper runs, for
            // sync and async loads alike.
            get { return m_LoadingResourceCount > 0; }
        }
        public static void IncLoadingResourceCount()
        {
            ++m_LoadingResourceCount;
        }
        public static void DecLoadingResourceCount()
        {
            --m_LoadingResourceCount;
        }

        public static void PrintAllResources()
        {
            // Writes one warning listing every path whose bundle is still loaded.
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, AssetCache> resourceEntiry in Instance.m_assetCacheMap)
            {
                AssetCache cache = resourceEntiry.Value;
                if (cache.AssetBundle != null)
                {
                    sb.AppendLine(string.Format("{0}", resourceEntiry.Key));
                }
            }
            Debug.LogWarning("Cached Bundle: \n" + sb);
        }

        public static void PrintAllAsset()
        {
            // Writes one warning listing every path whose weakly held asset is still alive.
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, AssetCache> resourceEntiry in Instance.m_assetCacheMap)
            {
                AssetCache cache = resourceEntiry.Value;
                UnityEngine.Object asset = cache.Asset;
                if (asset != null)
                {
                    sb.AppendLine(string.Format("{0}", resourceEntiry.Key));
                }
            }
            Debug.LogWarning("Cached Asset: \n" + sb);
        }

        public static int GetResourceCacheCount(Func<UnityEngine.Object, bool> pred)
        {
            // Counts live assets for which the predicate returns true; collected assets are never
            // passed to it.
            int ret = 0;
            foreach (KeyValuePair<string, AssetCache> resourceEntiry in Instance.m_assetCacheMap)
            {
                AssetCache cache = resourceEntiry.Value;
                UnityEngine.Object asset = cache.Asset;
                if (asset != null)
                {
                    if (pred(asset))
                    {
                        ++ret;
                    }
                }
            }
            return ret;
        }

        public static void UnloadAllResources()
        {
            // The strong holder list is cleared first so kept assets lose that reference; each
            // entry then unloads its bundle with Unload(false) and clears its weak reference
            // before the map and the keep-path set are emptied.
            Instance.m_donotReleaseAssetHolder.Clear();

            foreach (KeyValuePair<string, AssetCache> resourceEntiry in Instance.m_assetCacheMap)
            {
                AssetCache registeredAssetCache = resourceEntiry.Value;
                registeredAssetCache.Unload();
            }
            Instance.m_assetCacheMap.Clear();
            Instance.m_donotReleaseResPathSet.Clear();
        }

        public static void EnableLog(bool bEnable, bool bPrint)
        {
            // The print flag is always updated; passing the current enable state changes nothing
            // else.
            m_bPrintLog = bPrint;
            if (bEnable == m_bEnableLog)
            {
                return;
            }
            m_bEnableLog = bEnable;
            if (bEnable)
            {
                // Enabling wipes the buffer and resets all totals; disabling appends the three
                // totals, converted from seconds to milliseconds.
                m_logs.Remove(0, m_logs.Length);
                m_logs.AppendLine("===========Reslog==========");
                m_totalAsyncLoadTime = 0f;
                m_lastAsyncLoadBeginTime = -1f;
                m_totalLoadTime = 0f;
                m_totalCreateFromMemoryImmediateEndTime = 0f;
            }
            else
            {
                m_logs.AppendFormat("total load time: {0} ms", m_totalLoadTime * 1000);
                m_logs.AppendLine();
                m_logs.AppendFormat("total async load time: {0} ms", m_totalAsyncLoadTime * 1000);
                m_logs.AppendLine();
                m_logs.AppendFormat("total CreateFromMemoryImmediate time: {0} ms", m_totalCreateFromMemoryImmediateEndTime * 1000);
                m_logs.AppendLine();
            }
        }

        static private void Log(string str)
        {
            // Each entry is prefixed with the frame number, for example "F120: LoadRes: ...".
            string t = string.Format("F{0}: {1}", Time.frameCount, str);
            m_logs.AppendLine(t);
            if (m_bPrintLog)
                Debug.Log(t);
        }

        public static string GetLog()
        {
            return m_logs.ToString();
        }

        public static void LogCreateFromMemoryImmediateBegin()
        {
            if (m_bEnableLog)
            {
                // Stores the start time; LogCreateFromMemoryImmediateEnd subtracts it from the
                // current time and adds the delta to the running total.
                m_lastCreateFromMemoryImmediateEndTime = Time.realtimeSinceStartup;
            }
        }

        public static void LogCreateFromMemoryImmediateEnd(string path)
        {
            if (m_bEnableLog)
            {
                // Uses whatever start time was last stored, so calls must come in Begin/End pairs
                // without nesting.
                float delta = Time.realtimeSinceStartup - m_lastCreateFromMemoryImmediateEndTime;
                m_totalCreateFromMemoryImmediateEndTime += delta;
                Log(string.Format("CreateFromMemoryImmediate: {0} @ {1} ms", path, delta * 1000));
            }
        }

        // private member datas
        class AssetCache
        {
            /// <summary>
            /// One record per normalized path. The bundle is held strongly and the asset only
            /// weakly, so the cache alone never keeps an asset alive.
            /// </summary>
            public string path;
            public System.WeakReference asset;
            AssetBundle assetBundle;
            public ECAssetBundleHeader assetDepends;
            public BundleFileInfo bundleFileInfo;
            public bool bLoading;
            /// <summary>
            /// Number of requests that joined while the entry was loading; CacheFinishLoading turns
            /// it into subtree increments and resets it.
            /// </summary>
            public int concurrentLoadingCount;
            public Action<UnityEngine.Object> onLoadFinish;
            /// <summary>
            /// Number of unfinished loads that include this entry; non-zero blocks unloading in
            /// both UnloadCachedBundleRecursively and the LRU coroutine.
            /// </summary>
            public int dependedLoadingCount;
            /// <summary>
            /// Both links are null while the entry is not in the LRU list.
            /// </summary>
            public AssetCache prevLRUCache;
            public AssetCache nextLRUCache;
            /// <summary>
            /// Frame number of the last refresh, compared against the current frame in
            /// ShouldReleaseLRUCache.
            /// </summary>
            public int LRUAccessTime;

            public AssetCache()
            {
            }

            public void IncDependedLoadingCount()
            {
                ++dependedLoadingCount;
            }
            public void DecDependedLoadingCount()
            {
                // Clamped at zero with an error log, so an extra decrement never leaves the count
                // negative.
                --dependedLoadingCount;
                if (dependedLoadingCount < 0)
                {
                    Debug.LogError("bad dependedLoadingCount, something is wrong");
                    dependedLoadingCount = 0;
                }
            }

            public UnityEngine.Object Asset
            {
                get { return asset.Target as UnityEngine.Object; }
            }
            public UnityEngine.Object GetAssetIfReady()
            {
                // Hides the previous asset while a reload is in progress.
                if (bLoading)
                {
                    return null;
                }
                return Asset;
            }

            public AssetBundle AssetBundle
            {
                get { return assetBundle; }
            }
            public void SetAssetBundle(AssetBundle value)
            {
                // Setting the same bundle is a no-op; a different one unloads the old bundle
                // first.
                if (assetBundle != value)
                {
                    UnloadAssetBundle();
                    assetBundle = value;
                }
            }
            public void UnloadAssetBundle()
            {
                if (assetBundle != null)
                {
                    // Unload(false) leaves assets created from the bundle alive.
                    assetBundle.Unload(false);
                    assetBundle = null;
                }
            }
            public void UnloadUnusedAssetBundle()
            {
                // Only bundles whose asset has been collected are unloaded.
                if (Asset == null)
                {
                    UnloadAssetBundle();
                }
            }
            // this must be object destroy
            public void Unload()
            {
                // Drops both the bundle and the weak asset reference, so the entry looks never
                // loaded.
                UnloadAssetBundle();
                if (asset != null)
                {
                    asset.Target = null;
                }
            }
        }

        enum ResolveLevel
        {
            /// <summary>
            /// Values are compared numerically, so the order of members matters to
            /// GetResourceInCache and LoadOrResolveResourceInternal.
            /// </summary>
            None = 0, // top resource is always resolved depending on the option
            Children = 1,
            All = 2,
        }

        /// <summary>
        /// Gates all timing and log collection; the print flag only mirrors log lines to the
        /// console.
        /// </summary>
        static bool m_bEnableLog = false;
        static bool m_bPrintLog = false;
        static System.Text.StringBuilder m_logs = new StringBuilder();

        /// <summary>
        /// Number of linked entries, not counting the two sentinels.
        /// </summary>
        int m_assetLRUCacheCount = 0;

        bool m_disableBundleAfterAssetReleased = false;
        static ResourceManager m_instance = null;
        static int m_UnloadingUnusedAssetsCount = 0;
        static int m_LoadingResourceCount = 0;
        static float m_lastAsyncLoadBeginTime = -1f;
        static float m_totalAsyncLoadTime = 0f;
        static float m_lastLoadBeginTime = 0f;
        static float m_totalLoadTime = 0f;
        static float m_lastCreateFromMemoryImmediateEndTime = 0f;
        static float m_totalCreateFromMemoryImmediateEndTime = 0f;
        /// <summary>
        /// Keyed by normalized path; an entry is added on the first request for a path and removed
        /// only by UnloadAllResources.
        /// </summary>
        Dictionary<string, AssetCache> m_assetCacheMap = new Dictionary<string, AssetCache>();
        /// <summary>
        /// Sentinel nodes bounding the LRU list; neither is ever stored in the map.
        /// </summary>
        AssetCache m_assetLRUCacheHead = new AssetCache();
        AssetCache m_assetLRUCacheRear = new AssetCache();
        HashSet<string> m_donotReleaseResPathSet = new HashSet<string>();
        /// <summary>
        /// Strong references that keep assets of kept resources alive despite the weak reference in
        /// their entries.
        /// </summary>
        List<UnityEngine.Object> m_donotReleaseAssetHolder = new List<UnityEngine.Object>();
        /// <summary>
        /// Paths whose bundle unload waits for the asset to be collected; the set below is its
        /// spare buffer for CheckReleaseBundleAfterAssetReleased.
        /// </summary>
        HashSet<string> m_BundleAfterAssetReleased = new HashSet<string>();
        HashSet<string> m_tempBundlePathList = new HashSet<string>();
    }
}
