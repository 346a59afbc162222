using System.IO;
using UnityEngine;
using Xunit;

// The image effects run by Camera.Render, the cameras each frame renders, and a shipped prefab view.
public class EngineTests
{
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
