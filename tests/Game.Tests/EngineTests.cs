using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's rules beyond the core: camera projection, material instancing, resources
// from disk, one-frame input flags, PNG pixels, the image effects run by Camera.Render, and the
// cameras each frame renders.
public class EngineTests
{
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-3f, "expected " + expected.ToString("F4") + " got " + actual.ToString("F4"));
    }

    [Fact]
    public void Camera_WorldToScreenPoint_And_ScreenPointToRay_RoundTrip()
    {
        EngineLoop.Reset();
        Screen.width = 800; Screen.height = 600;
        Camera cam = new GameObject("cam").AddComponent<Camera>();
        cam.transform.position = new Vector3(1, 2, -10);
        cam.transform.rotation = Quaternion.Euler(10, 30, 0);
        cam.gameObject.tag = "MainCamera";
        Assert.Same(cam, Camera.main);

        Near(new Vector3(400, 300, 5), cam.WorldToScreenPoint(cam.transform.position + cam.transform.forward * 5));
        Vector3 world = new Vector3(3, 1, 4);
        Vector3 screen = cam.WorldToScreenPoint(world);
        Near(world, cam.ScreenToWorldPoint(screen));
        Ray ray = cam.ScreenPointToRay(screen);
        Near(world, ray.GetPoint(Vector3.Distance(ray.origin, world)));
        Near(new Vector3(0.5f, 0.5f, 5), cam.WorldToViewportPoint(cam.transform.position + cam.transform.forward * 5));
    }

    [Fact]
    public void Renderer_Material_IsOwnCopy_KeepingSharedProperties()
    {
        EngineLoop.Reset();
        Material shared = new Material(Shader.Find("Custom/Fx"));
        shared.SetColor("_TintColor", Color.red);
        shared.SetFloat("_Cutoff", 0.25f);
        shared.EnableKeyword("FOG_ON");
        MeshRenderer r = new GameObject("r").AddComponent<MeshRenderer>();
        r.sharedMaterial = shared;

        Material own = r.material;
        Assert.NotSame(shared, own);
        Assert.Same(own, r.material);
        Assert.Equal(Color.red, own.GetColor("_TintColor"));
        Assert.True(own.IsKeywordEnabled("FOG_ON"));
        own.SetFloat("_Cutoff", 0.75f);
        Assert.Equal(0.25f, shared.GetFloat("_Cutoff"));
        Assert.Equal(0.75f, r.sharedMaterial.GetFloat(Shader.PropertyToID("_Cutoff")));
        Assert.Equal("Custom/Fx", own.shader.name);
    }

    [Fact]
    public void Resources_Load_ReadsTextFromRoot_MissingIsNull()
    {
        string old = Resources.Root;
        string dir = Path.Combine(Path.GetTempPath(), "engine-res-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "patcher"));
        File.WriteAllText(Path.Combine(dir, "patcher", "stringtable.txt"), "1\tok");
        try
        {
            Resources.Root = dir;
            TextAsset t = Resources.Load("patcher/stringtable", typeof(TextAsset)) as TextAsset;
            Assert.Equal("1\tok", t.text);
            Assert.Equal("stringtable", t.name);
            Assert.Null(Resources.Load("patcher/missing"));
            Assert.Null(Resources.Load("patcher/stringtable", typeof(Texture2D)));
        }
        finally { Resources.Root = old; Directory.Delete(dir, true); }
    }

    [Fact]
    public void Input_DownAndUp_HoldForOneFrame()
    {
        Input.SetKey(KeyCode.Escape, true);
        Assert.True(Input.GetKeyDown(KeyCode.Escape) && Input.GetKey(KeyCode.Escape) && Input.anyKeyDown);
        Input.NextFrame();
        Assert.False(Input.GetKeyDown(KeyCode.Escape));
        Assert.True(Input.GetKey(KeyCode.Escape));
        Input.SetKey(KeyCode.Escape, false);
        Assert.True(Input.GetKeyUp(KeyCode.Escape));
        Input.NextFrame();
        Assert.False(Input.GetKeyUp(KeyCode.Escape) || Input.GetKey(KeyCode.Escape));

        Input.SetMouseButton(0, true);
        Assert.True(Input.GetMouseButtonDown(0));
        Input.SetMouseButton(0, false);
        Input.NextFrame();
    }

    [Fact]
    public void Texture2D_EncodeToPNG_LoadImage_KeepsPixels()
    {
        Texture2D t = new Texture2D(3, 2, TextureFormat.ARGB32, false);
        t.SetPixel(0, 0, new Color32(255, 0, 0, 255));
        t.SetPixel(2, 1, new Color32(0, 128, 255, 64));
        Texture2D back = new Texture2D(1, 1);
        Assert.True(back.LoadImage(t.EncodeToPNG()));
        Assert.Equal(3, back.width);
        Assert.Equal(2, back.height);
        Assert.Equal(new Color32(255, 0, 0, 255), (Color32)back.GetPixel(0, 0));
        Assert.Equal(new Color32(0, 128, 255, 64), (Color32)back.GetPixel(2, 1));
    }

    [Fact]
    public void ImageEffects_RunOnEnableAndOnRenderImage_OnCameraRender()
    {
        EngineLoop.Reset();
        GameObject go = new GameObject("post");
        Camera cam = go.AddComponent<Camera>();
        RadialBlur blur = go.AddComponent<RadialBlur>();
        ColorCorrection cc = go.AddComponent<ColorCorrection>();
        cc.CCMaterial = new Material(Shader.Find("Hidden/ColorCorrection"));
        cam.targetTexture = new RenderTexture(64, 32, 0);

        cam.Render();

        Assert.True(blur.enabled && blur.bOpen);
        Assert.NotNull(cc.CCMaterial);
        Assert.Same(cam.targetTexture, RenderTexture.active);
    }

    [Fact]
    public void MainPostCamera_AfterAFrame_PostCameraHasRenderedWithPostCullMask()
    {
        EngineLoop.Reset();
        Camera post = new GameObject("post").AddComponent<Camera>();
        post.enabled = false;
        GameObject go = new GameObject("main");
        go.AddComponent<Camera>().cullingMask = 5;
        MainPostCamera main = go.AddComponent<MainPostCamera>();
        main.postCam = post;
        main.CullMask = 3;
        main.PostCullMask = 7;

        EngineLoop.Step();

        Assert.Equal(7, post.cullingMask);
        Assert.False(post.enabled);
    }

    static BoxCollider Box(Vector3 pos, int layer)
    {
        GameObject go = new GameObject("box");
        go.layer = layer;
        go.transform.position = pos;
        go.transform.rotation = Quaternion.Euler(0, 45, 0);
        return go.AddComponent<BoxCollider>();
    }

    [Fact]
    public void Physics_Raycast_HitsNearestCollider_InLayerMask()
    {
        EngineLoop.Reset();
        BoxCollider near = Box(new Vector3(0, 0, 5), 8), far = Box(new Vector3(0, 0, 10), 0);
        RaycastHit hit;

        Assert.True(Physics.Raycast(new Ray(Vector3.zero, Vector3.forward), out hit));
        Assert.Same(near, hit.collider);
        Assert.Same(near.transform, hit.transform);
        // The box is turned 45 degrees: its front edge is half a diagonal before its centre.
        Assert.Equal(5f - Mathf.Sqrt(0.5f), hit.distance, 3);
        Near(new Vector3(0, 0, 5f - Mathf.Sqrt(0.5f)), hit.point);

        Assert.True(Physics.Raycast(Vector3.zero, Vector3.forward, out hit, 100f, 1 << 0));
        Assert.Same(far, hit.collider);
        Assert.False(Physics.Raycast(Vector3.zero, Vector3.forward, 5f, 1 << 0));
        far.gameObject.SetActive(false);
        Assert.False(Physics.Raycast(Vector3.zero, Vector3.forward, out hit, 100f, 1 << 0));
    }

    [Fact]
    public void MeshCollider_Raycast_GivesTextureCoordOfTheHitPoint()
    {
        EngineLoop.Reset();
        Mesh quad = new Mesh();
        quad.vertices = new[] { new Vector3(-1, -1, 0), new Vector3(1, -1, 0), new Vector3(1, 1, 0), new Vector3(-1, 1, 0) };
        quad.uv = new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) };
        quad.triangles = new[] { 0, 2, 1, 0, 3, 2 };
        MeshCollider mc = new GameObject("card").AddComponent<MeshCollider>();
        mc.sharedMesh = quad;
        mc.transform.position = new Vector3(0, 0, 3);
        mc.transform.localScale = new Vector3(2, 2, 1);

        RaycastHit hit;
        Assert.True(mc.Raycast(new Ray(new Vector3(1, -1, 0), Vector3.forward), out hit, 10f));
        Assert.Equal(0.75f, hit.textureCoord.x, 3);
        Assert.Equal(0.25f, hit.textureCoord.y, 3);
        Assert.Equal(3f, hit.distance, 3);
        Assert.False(mc.Raycast(new Ray(new Vector3(3, 0, 0), Vector3.forward), out hit, 10f));
    }

    // The prefab files shipped in src/Resources (the build copies them beside the program).
    static string ShippedResources([System.Runtime.CompilerServices.CallerFilePath] string file = "")
    {
        return Path.Combine(Path.GetDirectoryName(file), "..", "..", "src", "Resources");
    }

    [Fact]
    public void UpdateMessageBox_Show_InstantiatesThePrefab_YesClosesIt()
    {
        EngineLoop.Reset();
        string old = Resources.Root;
        Resources.Root = ShippedResources();
        UpdateMessageBox.MessageBoxResult result = UpdateMessageBox.MessageBoxResult.None;
        UIPanelUpdateMessageBox box = UpdateMessageBox.Show("disk full", UpdateMessageBox.MessageBoxType.YES_NO, r => result = r);

        Assert.Equal("panel_updatemessagebox(Clone)", box.name);
        Assert.True(box.gameObject.activeInHierarchy);
        Assert.Same(box.transform.Find("Txt_Message").GetComponent<UILabel>(), box.Txt_Message);
        Assert.Equal("disk full", box.Txt_Message.text);
        Assert.True(box.Btn_No.activeSelf);
        Assert.False(box.Btn_Cancel.activeSelf);
        Assert.False(((GameObject)Resources.Load("ui/prefab/panel_updatemessagebox")).activeSelf);
        Resources.Root = old;

        UIEventListener.Get(box.Btn_Yes).OnClick();
        EngineLoop.Step();
        Assert.Equal(UpdateMessageBox.MessageBoxResult.YES, result);
        Assert.False(box);
    }
}
