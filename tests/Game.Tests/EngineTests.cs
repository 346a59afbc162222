using System.IO;
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.CinematicEffects;
using Xunit;

// What the frames render (the image effects on a camera, the post camera) and the update message
// box from its shipped view.
public class EngineTests
{
    [Fact]
    public void ImageEffects_EachFrame_BloomFollowsTheSun_BlurTakesAHalfSizeCopy()
    {
        // The camera looks along +z at a 64x32 target (aspect 2, 30 degrees up and 60 to each side).
        EngineLoop.Reset();
        GameObject go = new GameObject("post");
        go.AddComponent<Camera>().targetTexture = new RenderTexture(64, 32, 0);
        WokBloom bloom = go.AddComponent<WokBloom>();
        RadialBlur blur = go.AddComponent<RadialBlur>();
        bloom.sunLight = new GameObject("sun").AddComponent<Light>();
        bloom.sunLight.transform.rotation = Quaternion.Euler(0, 180, 0);

        EngineLoop.Step();   // the sun straight ahead: sun settings in full
        Assert.Equal(4f, bloom.material.GetFloat("_Intensity"), 3);
        Assert.Equal(1f, bloom.material.GetFloat("_dirRate"), 3);
        Assert.Equal(0.9f, bloom.material.GetFloat("_Threshold"), 3);
        Assert.True(bloom.material.GetVector("_Center_Size") == new Vector4(0.5f, 0.5f, 1f, 0.5f));
        // Half buffer 32x16: taps 4 / 16 apart, divided by the aspect 2 across.
        Assert.True(bloom.material.GetVector("_ScaleM1_3") == new Vector4(0f, 0f, -0.125f, 0f));

        go.transform.rotation = Quaternion.Euler(0, 75, 0);
        EngineLoop.Step();   // 15 degrees past the edge, of a fade width of 25: bloom eases back in at 0.104
        Assert.Equal(2f * 0.104f, bloom.material.GetFloat("_Intensity"), 3);
        Assert.Equal(0f, bloom.material.GetFloat("_dirRate"), 3);
        Assert.Equal(0.8f, bloom.material.GetFloat("_Threshold"), 3);

        Material blurMaterial = (Material)typeof(RadialBlur).GetField("m_blurMaterial", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(blur);
        Texture half = blurMaterial.GetTexture("_BlurTex");
        Assert.Equal((32, 16, "AM-CombinedTemp1"), (half.width, half.height, half.name));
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
