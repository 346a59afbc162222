using System;
using System.IO;
using LANRAREL.Common;
using LuaInterface;
using UnityEngine;
using Xunit;

// Chat text on the PegNet patterns (ECChatUtility through the Lua message table), the voice room
// state machine and voice messages on the SDK stand-in (GVoice), and the mall and skill data
// loaders (ECMall, ECSkillManager) reading XML through the AFileWrapper package layers.
[Collection("Lua")]
public class ChatTests
{
    const int DataLayer = 77;

    // Points one package layer at a fresh folder holding the given Configs files.
    static string ConfigDir(params string[] nameAndXml)
    {
        string dir = Path.Combine(Path.GetTempPath(), "chat_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "Configs"));
        for (int i = 0; i < nameAndXml.Length; i += 2)
            File.WriteAllText(Path.Combine(dir, "Configs", nameAndXml[i]), nameAndXml[i + 1]);
        AFileWrapper.af_InitPackageLayer(DataLayer, dir, false);
        return dir;
    }

    [Fact]
    public void ChatLine_ColourStripped_ItemLinkConvertedBothWays_ClickReachesLua()
    {
        EngineLoop.Reset();
        using TestLua lua = new TestLua();
        try
        {
            LuaChatItemUtility.Register(lua.L);
            lua.Run(
                "names = { ['123'] = 'Sword' }\n" +
                "msg = {\n" +
                "  ChatItemFormatter = function(self, s, t, p1, p2, p3, input)\n" +
                "    if input then return '[' .. t .. ',' .. p1 .. ']', nil, true end\n" +
                "    return '{' .. t .. ':' .. p1 .. ':' .. names[p1] .. '}', nil, true end,\n" +
                "  S2CItem_ParseData = function(self, data) return { 'Sword' } end,\n" +
                "  FormatHtmlText = function(self, t, p, text) return '<a href=\"' .. t .. ':' .. p .. '\">' .. text .. '</a>' end,\n" +
                "  HtmlEscape = function(self, ch) return ch end,\n" +
                "  OnClickHTML = function(self, go, param) clicked = param; clickedGo = go end }\n" +
                "ECChatUtility.SetMsgTable(msg, {})\n" +
                "typed = ECChatUtility.PreProcessChatInput('[ff0000]look[-] [item:123:Sword]')\n" +
                "sent = ECChatUtility.InputToClient(typed)");
            Assert.Equal("look [item:123:Sword]", lua.Run("return typed"));
            Assert.Equal("look [item,123]", lua.Run("return sent"));

            string text = ECChatUtility.ServerToText("look [item,123]", new Octets());
            Assert.Equal("look {item:123:Sword}", text);
            Assert.Equal("look Sword", ECChatUtility.GeneratePlainText(text));

            NGUIHTML html = new GameObject("chatline").AddComponent<NGUIHTML>();
            html.ForceHtmlText(ECChatUtility.GenerateRichText(text));
            GameObject link = html.GetComponentInChildren<ECTextItemComponent>().gameObject;
            UICamera.Notify(link, "OnClick", null);
            Assert.Equal("item:123", lua.Run("return clicked"));
        }
        finally { ECChatUtility.SetMsgTable(LuaDLL.LUA_NOREF, LuaDLL.LUA_NOREF); }
    }

    // Rules of the PEG grammar that need no script: escapes stay whole, a bracket that does not
    // close is kept, glued fields split after the 1-5 letter type, colour spans nest.
    [Fact]
    public void Peg_ItemGrammarAndColourSpans()
    {
        Assert.Equal("a \\[ff0000]b", ECChatUtility.PreProcessChatInput("[00ff00]a [-]\\[ff0000]b"));
        Assert.Equal(" [bad \\[item,1]  [ab12]", ECChatUtility.ClearItemByType("[item, 5] [bad \\[item,1] [item:9] [ab12]", "item"));
        Assert.Equal("[ab12]", ECChatUtility.ClearItemByType("[ab12]", "abc"));
        Assert.Equal("", ECChatUtility.ClearItemByType("[ab12]", "ab"));
        Assert.Equal(" [bad \\[item,1]  ", ECChatUtility.ClearItem("[item, 5] [bad \\[item,1] [item:9] [ab12]"));
        Assert.Equal("[ff0000]x [00ff00]Sword[-] y[-]z", ECChatUtility.GeneratePlainText("[ff0000]x [00ff00]{item:1:Sword}[-] y[-][tip]z"));
    }

    int voiceJoin = -99, voiceQuit = -99;

    void VoiceSetup()
    {
        EngineLoop.Reset();
        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.SetOpenId("app", "key", "player"));
        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.SetMode(GVoice.GVOICE_MODE.GVOICE_REALTIME));
        GVoice.SetJoinRoomHandler((code, room, member) => voiceJoin = code);
        GVoice.SetQuitRoomHandler((code, room, member) => voiceQuit = code);
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            EngineLoop.Step();
            GVoice.Update();
        }
    }

    [Fact]
    public void Voice_JoinReachesRoom_QuitReturnsToIdle()
    {
        VoiceSetup();
        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.JoinTeamRoom("team1"));
        Assert.Equal(GVoice.JOIN_ROOM_ALREADY_IN, GVoice.JoinTeamRoom("team1"));
        Frames(5);
        Assert.Equal(GVoice.JOIN_ROOM_SUCCESS, voiceJoin);
        Assert.Equal(0, GVoice.OpenMic());

        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.QuitRoom());
        Frames(5);
        Assert.Equal(GVoice.QUIT_ROOM_SUCCESS, voiceQuit);
        Assert.Equal(GVoice.JOIN_ROOM_NAMEERR, GVoice.QuitRoom());

        // a quit during a join with no join handler quits that room only
        GVoice.SetJoinRoomHandler(null);
        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.JoinTeamRoom("team1"));
        Assert.Equal(GVoice.QUIT_ROOM_JOING_DELAY_QUIT, GVoice.QuitRoom());
        Frames(10);
        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.JoinTeamRoom("team2"));
        Frames(10);
        Assert.Equal(GVoice.JOIN_ROOM_ALREADY_IN, GVoice.JoinTeamRoom("team2"));
        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.QuitRoom());
        Frames(5);
    }

    [Fact]
    public void Voice_JoinThatNeverCompletes_TimesOutToIdle()
    {
        VoiceSetup();
        EngineLoop.FrameTime = 1f;
        gcloud_voice.GCloudVoice.JoinNeverCompletes = true;
        try
        {
            Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.AnchorJoinRoom("anchor1"));
            Frames(10);
            Assert.Equal(-99, voiceJoin);
            Frames(10);
            Assert.Equal(GVoice.JOIN_ROOM_FAILED, voiceJoin);
            Assert.Equal(GVoice.QUIT_ROOM_NOT_IN_ROOM, GVoice.QuitRoom());
        }
        finally
        {
            gcloud_voice.GCloudVoice.JoinNeverCompletes = false;
            EngineLoop.Reset();
        }
    }

    const string MallItem =
        "<item id=\"{0}\"><name value=\"{1}\"/><templ_id value=\"{2}\"/><restrict_prof value=\"0x1F\"/>" +
        "<payments><payment type=\"1\" id=\"\" price=\"30\"/></payments></item>";

    [Fact]
    public void Mall_LoadsItemsAndCatalogTree_FirstDuplicateWins()
    {
        string list = "<item_list>" + string.Format(MallItem, 1, "Potion", 5001) + string.Format(MallItem, 1, "Copy", 9999) +
            string.Format(MallItem, 2, "Sword", 6002) + "</item_list>";
        string tree = "<mall_tree><catalog name=\"Shop\"><catalog name=\"Weapons\"><item id=\"2\" showmodel=\"true\"/>" +
            "<item id=\"7\" showmodel=\"false\"/></catalog></catalog></mall_tree>";
        ConfigDir("malldata.xml", "<mall>" + tree + list + "</mall>", "malldata_Gold.xml", "<mall>" + list + "</mall>");

        ECMall mall = new ECMall();
        Assert.True(mall.Init());
        Assert.Equal("Potion", mall.GetItem(1).Name);
        Assert.Equal(0x1Fu, mall.GetItem(1).RestrictProf);
        Assert.Equal(30, mall.GetItem(1).CurrentPrice);
        Assert.Null(mall.FindItemByTid(9999));
        Assert.Equal(2, mall.FindItemByTid(6002).ID);
        ECMallCatalog shop = mall.GetCatalogList()[0];
        Assert.False(shop.bItemValid);
        Assert.Equal(6002, shop.catalogList[0].ItemList[0].ItemTID);
        Assert.True(shop.catalogList[0].ItemList[0].ShowModel);
        Assert.Equal(0, shop.catalogList[0].ItemList[1].ItemTID);
        Assert.Empty(mall.GetCatalogList_Gold());
    }

    const string Perform =
        "<Perform ID=\"{0}\" Type=\"0\" PerformType=\"11\" Time=\"0.5\" AnmName=\"a\" CtrlType1=\"0\" CtrlType2=\"0\" IsGrab=\"1\" " +
        "IsWeak=\"0\" AttackType=\"0\" Att=\"7\" HitGfx=\"0\" HitSfx=\"0\" ShoutOdds=\"0\" Force=\"\"/>";

    static string Skill(int id, int performId)
    {
        return "<Skill ID=\"" + id + "\" Type=\"4\" Name=\"S" + id + "\" Rank=\"1\" CtrlRank=\"0\" MinDistance=\"0\" MaxDistance=\"3\">" +
            string.Format(Perform, performId) + string.Format(Perform, performId + 1) + "</Skill>";
    }

    static void SkillConfig(string skills1, string skills2)
    {
        ConfigDir("SkillData_1.xml", "<SkillData>" + skills1 + "</SkillData>",
            "SkillData_2.xml", "<SkillData>" + skills2 + "</SkillData>",
            "SkillGfxData.xml", "<G><Gfx ID=\"3\" FilePath=\"fx\" Time=\"0\" AutoPosRot=\"3\" MaleYOff=\"0.5\" FemaleYOff=\"\" LuoliYOff=\"\" ShotaYOff=\"\"/></G>",
            "SubObjectSkillData_1.xml", "<S><Skill ID=\"4\">" + "<Perform ID=\"40\" Type=\"0\" GfxModelScale=\"0\"/></Skill></S>");
    }

    [Fact]
    public void Skills_LoadFromBothFiles_LookupsAnswer_DuplicateSkillRefused()
    {
        SkillConfig(Skill(10, 100), Skill(20, 200));
        ECSkillManager mgr = new ECSkillManager();
        Assert.True(mgr.Init());
        ECSkill skill = mgr.GetSkill(20);
        Assert.Equal("S20", skill.Name);
        Assert.Same(mgr.GetPerform(201), skill.GetPerform(1));
        Assert.Equal(1.0f, skill.TTL);
        Assert.True(skill.StartByClient);
        Assert.Equal(e_Perform_Type2.PerformCharge, mgr.GetPerform(100).Type2);
        Assert.Null(mgr.GetSkill(30));
        Assert.Equal(e_SkillGfxAutoPosRot.AutoPos | e_SkillGfxAutoPosRot.AutoRot, mgr.GetSkillGfx(3).AutoPosRot);
        Assert.Equal(1.0f, mgr.GetSubObjectPerform(40).GfxModelScale);

        SkillConfig(Skill(10, 100), Skill(10, 300));
        Assert.False(new ECSkillManager().Init());

        SkillConfig(Skill(10, 100).Replace(" Force=\"\"", ""), Skill(20, 200));
        Assert.True(new ECSkillManager().Init());
    }

    // A voice message recorded through GVoice over some frames goes up and comes down to another
    // path with the same bytes; a file id that was never uploaded is refused.
    [Fact]
    public void VoiceMessage_UploadDownloadSameBytes_UnknownIdFails()
    {
        VoiceSetup();
        string dir = Path.Combine(Path.GetTempPath(), "voice_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string recorded = Path.Combine(dir, "rec.pcm"), downloaded = Path.Combine(dir, "down.pcm");
        string fileId = null, played = null;
        GVoice.SetApplyMsgKeyHandler(code => { });
        GVoice.SetUploadMsgHandler((code, path, id) => fileId = id);
        GVoice.SetPlayMsgHandler((code, path) => played = path);
        Assert.Equal(GVoice.GVOICE_RETURN_SUCC, GVoice.SetMode(GVoice.GVOICE_MODE.GVOICE_MESSAGES));
        Assert.Equal(0, GVoice.initMessageVoice(10000));

        Assert.Equal(0, GVoice.RecordMessageVoice(recorded));
        Frames(30);
        Assert.Equal(0, GVoice.UpLoadMessageVoice());
        byte[] pcm = SpeechChat.ReadFile(recorded);
        Assert.NotEmpty(pcm);
        Frames(1);
        Assert.Equal(0, GVoice.PlayMessageVoice(fileId, downloaded));
        Frames(2);
        Assert.Equal(downloaded, played);
        Assert.Equal(pcm, SpeechChat.ReadFile(downloaded));
        Assert.Equal(-1, GVoice.PlayMessageVoice("unknown", downloaded));
    }

    // Plain characters inside a colour span go through the script's HtmlEscape as they do outside it.
    [Fact]
    public void RichText_ColourSpanTextIsEscaped()
    {
        EngineLoop.Reset();
        using TestLua lua = new TestLua();
        try
        {
            LuaChatItemUtility.Register(lua.L);
            lua.Run("ECChatUtility.SetMsgTable({ HtmlEscape = function(self, ch) return ({ ['<'] = '&lt;', ['&'] = '&amp;' })[ch] or ch end }, {})");
            Assert.Equal("<font color=#ff0000>a&lt;b &amp;</font> a&lt;b", ECChatUtility.GenerateRichText("[ff0000]a<b &[-] a<b"));

            lua.Run("ECChatUtility.SetMsgTable({ HtmlEscape = function(self, ch) error('no escape') end }, {})");
            int top = LuaDLL.lua_gettop(lua.L);
            Assert.Equal("a<b", ECChatUtility.GenerateRichText("a<b"));
            Assert.Equal(top, LuaDLL.lua_gettop(lua.L));
        }
        finally { ECChatUtility.SetMsgTable(LuaDLL.LUA_NOREF, LuaDLL.LUA_NOREF); }
    }
}
