using UnityEngine;

namespace AssetUtility
{
    /// <summary>
    /// A component on a custom-asset-holder prefab. When the holder's bundle is loaded, every
    /// dependency tagged "#CUSASSET$" is handed to ProcessAsset with its path, then
    /// OnProcessAssetEnd runs once.
    /// </summary>
    public abstract class CustomAssetBase : MonoBehaviour
    {
        public abstract void ProcessAsset(Object asset, string path);

        public virtual void OnProcessAssetEnd()
        {
        }
    }
}
