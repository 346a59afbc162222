// Stand-in for Unity Standard Assets (third-party, not in the repository): Water.ReflectionWater keeps its settings; no reflection is rendered.
using UnityEngine;

namespace UnityStandardAssets.Water
{
    [ExecuteInEditMode]
    public class ReflectionWater : MonoBehaviour
    {
        public enum Quality { Low = 0, Medium = 1, High = 2 }

        // The helper camera that renders the reflection, shared by every water tile.
        public static Camera camera;

        public LayerMask reflectionMask = -1;
        public Color clearColor = Color.grey;
        public string reflectionSampler = "_ReflectionTex";
        public float clipPlaneOffset = 0.07f;
        public Material material;
        public Quality quality = Quality.High;
        public CameraClearFlags clearFlag = CameraClearFlags.Skybox;

        public void OnWillRenderObject() { WaterTileBeingRendered(transform, Camera.current); }
        public bool RenderHelpCameras(Camera cam) { return cam != null && enabled; }
        public void LateUpdate() { }
        public void WaterTileBeingRendered(Transform tr, Camera currentCam)
        {
            if (currentCam == null || material == null || !RenderHelpCameras(currentCam)) return;
            material.SetTexture(reflectionSampler, null);
        }
    }
}
