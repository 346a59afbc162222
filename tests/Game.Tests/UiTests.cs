using System;
using LuaInterface;
using UnityEngine;
using Xunit;

// UI glue run through the game's own scripts on the NGUI stand-in: Lua click routing
// (GUIMsgHandler), cooldown fill (CoolDownComponet), scratch card (GuaGuaLe), list layout (UIList),
// widget geometry (UIResizedSnap, UIParticle, UIModel) and head text (ECPateTextComponent/HUDText2).
public class UiTests
{
    static GameObject NewSprite(string name, Transform parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent;
        go.AddComponent<UISprite>();
        return go;
    }

    [Fact]
    public void Click_RoutedThroughGUIMsgHandler_ReachesLuaHandlerWithWidget()
    {
        EngineLoop.Reset();
        using (TestLua lua = new TestLua())
        {
            IntPtr L = lua.L;
            lua.Run("clicked = nil; msg = { onClickObj = function(self, go) clicked = go end }; inst = {}");
            LuaDLL.lua_getglobal(L, "msg");
            int msgRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            LuaDLL.lua_getglobal(L, "inst");
            int instRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

            GameObject panel = new GameObject("panel");
            GUIMsgHandler handler = panel.AddComponent<GUIMsgHandler>();
            handler.SetMsgTable(msgRef, instRef);
            GameObject button = NewSprite("btn_ok", panel.transform);
            button.AddComponent<BoxCollider>();
            handler.Touch(button);

            UICamera.Notify(button, "OnClick", null);

            LuaDLL.lua_getglobal(L, "clicked");
            Assert.Same(button, Funcs.GetObj(L, -1));
            LuaDLL.lua_pop(L, 1);

            // A scroll list row's click goes through the list's onClick and GUIScrollList.
            GameObject listGo = new GameObject("list");
            listGo.transform.parent = panel.transform;
            UIScrollList list = listGo.AddComponent<UIScrollList>();
            listGo.AddComponent<GUIScrollList>();
            for (int i = 0; i < 3; ++i) NewSprite("row" + i, listGo.transform);
            list.setCount(5);
            GameObject row = list.getItem(1).gameObject;

            UICamera.Notify(row, "OnClick", null);

            LuaDLL.lua_getglobal(L, "clicked");
            Assert.Same(row, Funcs.GetObj(L, -1));
            LuaDLL.lua_pop(L, 1);
        }
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; ++i)
        {
            EngineLoop.Step();
            ECGameInst.Instance.TimeMgr.Tick(EngineLoop.FrameTime);
        }
    }

    [Fact]
    public void CoolDown_Fraction_StartMiddleEnd()
    {
        // A radial fill of 1 - left/max as the time manager's frames use the time up: empty at the
        // start, half way in the middle; once the time is used up the sprite stays full and the gray
        // mask goes back to white.
        EngineLoop.Reset();
        ECGameInst.Instance.TimeMgr.SetCoolDownData(8, 2f, 2f);
        UISprite sprite = NewSprite("skill").GetComponent<UISprite>();
        CoolDownComponet cd = sprite.gameObject.AddComponent<CoolDownComponet>();
        cd.isCD = true;
        cd.CDIndex = 8;
        UISprite graySprite = NewSprite("gray").GetComponent<UISprite>();
        cd.GraySprite = graySprite;
        Frames(1);
        Assert.Equal(UIBasicSprite.Type.Filled, sprite.type);
        Assert.Equal(UIBasicSprite.FillDirection.Radial360, sprite.fillDirection);
        Assert.Equal(0f, sprite.fillAmount, 3);
        Assert.NotEqual(Color.white, graySprite.color);

        Frames(30);   // 1 s of the 2
        Assert.Equal(0.5f, sprite.fillAmount, 3);

        Frames(31);
        Assert.InRange(sprite.fillAmount, 0.95f, 1f);
        Assert.Equal(Color.white, graySprite.color);
    }

    [Fact]
    public void UIList_RepositionsItsChildren()
    {
        // The list clones its template itemCount times and lays the clones out in one row, each
        // moved right by the width of the one before.
        EngineLoop.Reset();
        GameObject root = new GameObject("root");
        root.AddComponent<UIPanel>();
        GameObject listGo = new GameObject("list");
        listGo.transform.parent = root.transform;
        UIList list = listGo.AddComponent<UIList>();
        GameObject template = NewSprite("tpl", listGo.transform);
        template.GetComponent<UISprite>().width = 50;
        list.template = template;
        list.itemCount = 3;

        EngineLoop.Step();

        Assert.Equal(3, list.children.Count);
        float x0 = list.children[0].transform.localPosition.x;
        Assert.Equal(x0 + 50f, list.children[1].transform.localPosition.x, 3);
        Assert.Equal(x0 + 100f, list.children[2].transform.localPosition.x, 3);
    }

    [Fact]
    public void WidgetGeometry_SnapSizesToTarget_ParticleAndModelSitOnTheirWidgets()
    {
        EngineLoop.Reset();
        GameObject root = new GameObject("ui");
        GameObject camGo = new GameObject("uicam");
        camGo.layer = 5;
        camGo.transform.position = new Vector3(0, 0, -10);
        Camera cam = camGo.AddComponent<Camera>();
        cam.orthographic = true;
        cam.orthographicSize = 1;
        cam.aspect = 1;
        camGo.AddComponent<UICamera>();

        GameObject target = NewSprite("bg", root.transform);
        target.transform.localPosition = new Vector3(100, 50, 0);
        target.GetComponent<UISprite>().SetDimensions(320, 180);
        UISprite frame = NewSprite("frame", root.transform).GetComponent<UISprite>();
        frame.SetDimensions(10, 10);
        frame.gameObject.AddComponent<UIResizedSnap>().container = target;

        GameObject slot = new GameObject("fxslot");
        slot.transform.parent = root.transform;
        slot.transform.localPosition = new Vector3(-30, 20, 0);
        UIParticle particle = slot.AddComponent<UIParticle>();
        particle.modelGameObject = new GameObject("fx");
        particle.SetAnchor(target);

        GameObject view = new GameObject("modelview");
        view.transform.parent = root.transform;
        UIModel model = view.AddComponent<UIModel>();
        model.modelGameObject = new GameObject("hero");
        // A 100x100 widget at the centre fills the middle half of the 2x2 view.
        root.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);

        EngineLoop.Step();

        Assert.Equal((320, 180), (frame.width, frame.height));
        Assert.Equal(target.transform.position, frame.transform.position);
        Assert.Equal(slot.transform.position, particle.modelGameObject.transform.position);
        Assert.Equal(new Rect(0.25f, 0.25f, 0.5f, 0.5f), model.modelCamera.rect);
        Assert.Equal(model.modelCamera.transform.position.z + model.mOffsetZ, model.modelGameObject.transform.position.z, 3);
    }

    static GuaGuaLe NewScratchCard()
    {
        EngineLoop.Reset();
        GameObject camGo = new GameObject("cam");
        camGo.transform.position = new Vector3(0, 0, -10);
        Camera cam = camGo.AddComponent<Camera>();
        GameObject card = new GameObject("card");
        card.AddComponent<MeshRenderer>().material = new Material(Shader.Find("Custom/GuaGuaLe/Mask_GuaGuaLe"));
        // A unit quad facing the camera, with uvs, for the ray under the cursor to hit.
        Mesh quad = new Mesh();
        quad.vertices = new[] { new Vector3(-0.5f, -0.5f, 0), new Vector3(0.5f, -0.5f, 0), new Vector3(0.5f, 0.5f, 0), new Vector3(-0.5f, 0.5f, 0) };
        quad.uv = new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) };
        quad.triangles = new[] { 0, 1, 2, 0, 2, 3 };
        card.AddComponent<MeshCollider>().sharedMesh = quad;
        Texture2D brush = new Texture2D(8, 8);
        Color[] px = new Color[64];
        for (int i = 0; i < px.Length; ++i) px[i] = Color.white;
        brush.SetPixels(px);
        GuaGuaLe g = card.AddComponent<GuaGuaLe>();
        g.cam = cam;
        g.width = 32;
        g.height = 32;
        g.brushTexture = brush;
        EngineLoop.Step();
        return g;
    }

    [Fact]
    public void ScratchCard_PaintingRaisesRemovedRate()
    {
        GuaGuaLe g = NewScratchCard();
        Assert.Equal(0f, g.removedRate);
        g.PaintAt(g.cam.WorldToScreenPoint(g.transform.position), Vector2.zero, true);
        Assert.True(g.removedRate > 0f);
    }

    [Fact]
    public void ScratchCard_RateBounds_MaskAllZero_ShowAllOne()
    {
        GuaGuaLe g = NewScratchCard();
        g.ShowAll();
        Assert.Equal(1f, g.removedRate);
        g.MaskAll();
        Assert.Equal(0f, g.removedRate);
    }

    [Fact]
    public void HeadText_SetOnPateComponent_ShowsOnLabel()
    {
        EngineLoop.Reset();
        ECPateTextComponent.hudRoot = new GameObject("HudRoot").transform;
        GameObject npc = new GameObject("npc");
        ECPateTextComponent pate = npc.AddComponent<ECPateTextComponent>();

        pate.SetHudTextString2("-250", "dmg", 24, 1f, Vector3.up, 0f, true);

        UILabel label = ECPateTextComponent.hudRoot.GetComponentInChildren<UILabel>(true);
        Assert.NotNull(label);
        Assert.Equal("-250", label.text);
        Assert.Equal(24, label.fontSize);
    }
}
