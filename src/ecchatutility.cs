/*
 * Rewrites chat text with lazily built PEG patterns cached in static fields, and hands item
 * formatting, escaping and clicks to Lua functions looked up on a message table. SetMsgTable
 * stores registry references to that table and to an instance. Every script call runs
 * CallLuaBegin, then pushes its arguments, then calls CallLuaEnd. On success the caller pops its
 * results together with the table. Item markup typed by a user is encoded by InputToClient, which
 * also collects item data; ServerToText, GenerateRichText and GeneratePlainText turn text into
 * display form; ECTextItemComponent sends link clicks back to the script through OnClickHTML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LuaInterface;

using LANRAREL.Common;
using PegNet;
using PegUtility;

public static class ECChatUtility
{

    /// <summary>
    /// Registry references owned by this class once SetMsgTable stores them; while either is
    /// LUA_NOREF, CallLuaBegin returns false and every script-backed method takes its fallback.
    /// </summary>
    private static int m_luaInstanceRef = LuaInterface.LuaDLL.LUA_NOREF;
    private static int m_luaTableRef = LuaInterface.LuaDLL.LUA_NOREF;

    /// <summary>
    /// Each pattern is compiled on the first call that needs it and is reused by every later call.
    /// </summary>
    private static Pattern ms_RemoveColorCodePattern;
    private static Pattern ms_inputChatItemPattern;
    private static Pattern ms_richTextPattern;
    private static Pattern ms_plainTextPattern;

    /// <summary>
    /// Strips colour markup from user input: "[ff0000]hi[-]" becomes "hi", while a backslash pair
    /// such as "\[" is copied as is, so "\[ff0000]" survives.
    /// </summary>
    public static string PreProcessChatInput(string userInputString)
    {
        if (ms_RemoveColorCodePattern == null)
        {
            CsPeg.Patt hex = CsPeg.R('0', '9') | CsPeg.R('a', 'f') | CsPeg.R('A', 'F');
            CsPeg.Patt itemColor = (CsPeg.P("[") & hex.Repeat(6) & CsPeg.P("]"));
            CsPeg.Patt itemColorEnd = CsPeg.P("[-]");
            CsPeg.Patt rawString = CsPeg.P("\\") & 1;  // pattern matching a raw special character, e.g. \[
            // The loop tries an escape pair first, then a six-hex-digit colour opener, then the
            // "[-]" closer, and otherwise takes one character; only the two colour forms are
            // removed.
            ms_RemoveColorCodePattern = (rawString | itemColor / ReplaceCaptor.Remove() | itemColorEnd / ReplaceCaptor.Remove() | 1) * 0 / ReplaceCaptor.RemainByDefault() / ReplaceCaptor.Root();
        }
        IMatchResult result = ms_RemoveColorCodePattern.Match(userInputString);
        // A failed match is logged, and the input is returned unchanged.
        if (result == null)
        {
            Debug.LogError("PreProcessChatInput failed to match");
            return userInputString;
        }
        StringBuilder builder = new StringBuilder();
        result.ProcessCapture(ReplaceCaptor.Sink(builder));
        return builder.ToString();
    }

    /// <summary>
    /// Per-call state handed to ProcessCapture. The item captor reads it as ProcessParam, and the
    /// root capture reads the sink from it.
    /// </summary>
    private class ChatItemPatternState
    {

        public enum SourceType
        {
            Input,
            Server,
        }
    
        public enum DestType
        {
            Clear,
            ClearByType,
            Client,
            Text,
        }
        public SourceType sourceType;
        public DestType destType;
        public String clearType;
        public ReplaceCaptor.IStringSink sink;
        /// <summary>
        /// Item data from all formatted items, appended in match order; it stays null if no item
        /// produced data.
        /// </summary>
        public Octets inputItemData;
        /// <summary>
        /// Counts only the items that returned data, not every item matched.
        /// </summary>
        public int inputItemIndex;
        public List<string> serverItemContentList;

        private ChatItemPatternState(SourceType sourceType, DestType destType, ReplaceCaptor.IStringSink sink)
        {
            this.sourceType = sourceType;
            this.destType = destType;
            this.sink = sink;
        }

        public static ChatItemPatternState MakeInput(DestType destType, ReplaceCaptor.IStringSink sink)
        {
            return new ChatItemPatternState(SourceType.Input, destType, sink);
        }

        public static ChatItemPatternState MakeClearByTypeInput(String clearType, ReplaceCaptor.IStringSink sink)
        {
            // Tagged as a server source, but the clear path never reads sourceType.
            return new ChatItemPatternState(SourceType.Server, DestType.ClearByType, sink) { clearType = clearType };
        }

        public static ChatItemPatternState MakeServer(DestType destType, ReplaceCaptor.IStringSink sink, List<string> serverItemContentList)
        {
            return new ChatItemPatternState(SourceType.Server, destType, sink) { serverItemContentList = serverItemContentList };
        }

        /// <summary>
        /// The first non-null block is copied into a new Octets, and later blocks are inserted at
        /// the current size, which appends them; a null block changes nothing.
        /// </summary>
        public void GenerateItemHelper(Octets oct)
        {
            if (oct != null)
            {
                if (inputItemData == null)
                    inputItemData = new Octets(oct);
                else
                    inputItemData.insert(inputItemData.size(), oct);
                ++inputItemIndex;
            }
        }

        public String GetServerItemContent(int index)
        {
            // Any index outside the list, or a missing list, gives null instead of throwing.
            if (serverItemContentList != null && index >= 0 && index < serverItemContentList.Count)
                return serverItemContentList[index];
            return null;
        }
        
    }

    /// <summary>
    /// Replaces each matched chat item by what the script returns, or drops it in the clear modes.
    /// </summary>
    private class InputChatItemReplaceCaptor : ReplaceCaptor.CustomCaptor
    {
        protected sealed override object OnPreProcess(ReplaceCaptor.IStringSink sink, ICaptorState captorState)
        {
            // Four slots for the type and up to three parameters, filled by
            // SimpleSink.SetArray(0..3) in GetChatItemPattern.
            return new Substring[4];
        }

        protected sealed override void OnPostProcess(ReplaceCaptor.IStringSink sink, ICaptorState captorState, object childEnvironment)
        {
            Substring[] paramArray = (Substring[])childEnvironment;
            String param0 = paramArray[0].NullableValue;
            String param1 = paramArray[1].NullableValue;
            String param2 = paramArray[2].NullableValue;
            String param3 = paramArray[3].NullableValue;

            ChatItemPatternState state = (ChatItemPatternState)captorState.ProcessParam;
            // The source is reduced to 1 for input and 2 for server; ChatItemFormatter only
            // receives whether it equals 1.
            int sourceType = 0;
            if (state.sourceType == ChatItemPatternState.SourceType.Input)
                sourceType = 1;
            else if (state.sourceType == ChatItemPatternState.SourceType.Server)
                sourceType = 2;
            String replacedString = String.Empty;
            // Clear removes every item and ClearByType only items whose type equals clearType;
            // other items are copied verbatim, and the script is never called.
            if (state.destType == ChatItemPatternState.DestType.Clear || state.destType == ChatItemPatternState.DestType.ClearByType)
            {
                if (state.destType == ChatItemPatternState.DestType.Clear || param0 == state.clearType)
                    replacedString = string.Empty;
                else
                    replacedString = captorState.Capture.Value;
            }
            else
            {
                // With no parsed type, the matched text is copied through unchanged.
                if (param0 == null || sourceType == 0)
                {
                    ReplaceCaptor.Append(sink, captorState.Capture.Value);
                    return;
                }
                // Missing parameters become empty strings, so the script always gets four strings.
                if (param1 == null)
                    param1 = String.Empty;
                if (param2 == null)
                    param2 = String.Empty;
                if (param3 == null)
                    param3 = String.Empty;
                Octets itemData = null;
                // Client and Text take this path; only whether the source is input reaches the
                // script.
                replacedString = ChatItemFormatter(captorState.Capture.Value, param0, param1, param2, param3, 
                    (sourceType == 1), ref itemData);
                // Item data is kept even when the script declines to format and the original text
                // is copied below.
                state.GenerateItemHelper(itemData);
                // Null means the script was unavailable, failed, or returned a false flag.
                if (replacedString == null)
                {
                    ReplaceCaptor.Append(sink, captorState.Capture.Value);
                    return;
                }
            }
            ReplaceCaptor.Append(sink, replacedString);
        }
    }

    /// <summary>
    /// Calls the script with the original text, type, three parameters and the input flag. Three
    /// results are expected: a string, item data (nil or a wrapped Octets), and a flag. The string
    /// is returned only when the flag is true, and null otherwise.
    /// </summary>
    public static string ChatItemFormatter(String sOrign, String iType, String param1, String param2, String param3, bool input, ref Octets data)
    {
        if (CallLuaBegin("ChatItemFormatter"))
        {
            IntPtr l = wLua.L.L;
            LuaDLL.lua_pushstring(l, sOrign);
            LuaDLL.lua_pushstring(l, iType);
            LuaDLL.lua_pushstring(l, param1);
            LuaDLL.lua_pushstring(l, param2);
            LuaDLL.lua_pushstring(l, param3);
            LuaDLL.lua_pushboolean(l, input);
            if (CallLuaEnd(6, 3))
            {
                // After pcall the stack holds the table, then the string, the data and the flag,
                // so they sit at -3, -2 and -1.
                String str = LuaDLL.lua_tostring(l, -3);
                IntPtr objPtr = LuaDLL.lua_touserdata(l, -2);
                if (LuaDLL.lua_isnil(l, -2) == true)
                {
                    data = null;
                }
                else
                {
                    object inobj = null;
                    // If the userdata does not resolve to an object, data keeps the value the
                    // caller passed.
                    if (LuaStatic.GetObj(objPtr, out inobj))
                        data = (Octets)inobj;
                }
                bool bFormat = LuaDLL.lua_toboolean(wLua.L.L, -1);
                // Pops the three results and the message table left by CallLuaBegin.
                LuaDLL.lua_pop(l, 4);
                if (bFormat == true)
                {
                    return str;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Builds the item grammar for "[type params]". After "[" and optional spaces, commas or
    /// colons, one to five letters or underscores form the type. Up to three parameters follow, and
    /// a closing "]" may come after any of them. For example, "[item 12 3]" gives type "item" and
    /// parameters "12" and "3".
    /// </summary>
    private static Pattern GetChatItemPattern()
    {
        if (ms_inputChatItemPattern == null)
        {
            CsPeg.Patt rawString = CsPeg.P("\\") & 1;  // pattern matching a raw special character, e.g. \[
            CsPeg.Patt paramLetter = CsPeg.R('a', 'z') | CsPeg.R('A', 'Z') | "_";
            CsPeg.Patt itemParam = paramLetter.RepeatInRange(1, 5);
            CsPeg.Patt bracket = CsPeg.S(" ,:");
            // A parameter attached directly to the type, with no separator, is limited to one to
            // four characters other than separators or brackets.
            CsPeg.Patt itemParam2text = ((!CsPeg.S(" ,:[]")) & 1).RepeatInRange(1, 4);
            // A parameter after a separator takes every character up to the next separator or
            // bracket.
            CsPeg.Patt itemParam3or4 = ((!CsPeg.S(" ,:[]")) & 1) * 1; //greedy
            CsPeg.Patt itemParam1 = CsPeg.P("[") & bracket * 0 & itemParam / SimpleSink.SetArray(0); // first alphabets is type
            CsPeg.Patt bracketEnd = bracket * 0 & CsPeg.P("]");
            // The first parameter's form depends on whether separators follow the type.
            CsPeg.Patt itemParam2 = CsPeg.If(bracket * 1).Then(itemParam3or4 / SimpleSink.SetArray(1)).Else(itemParam2text / SimpleSink.SetArray(1));
            CsPeg.Patt itemParam3 = itemParam3or4 / SimpleSink.SetArray(2);
            CsPeg.Patt itemParam4 = itemParam3or4 / SimpleSink.SetArray(3);
            CsPeg.Patt bracket1 = bracket * 1;
            CsPeg.Patt chatItem = itemParam1 & (CsPeg.If(bracketEnd).Then()
                .Else(itemParam2 & CsPeg.If(bracketEnd).Then()
                .Else(bracket1 & itemParam3 & CsPeg.If(bracketEnd).Then()
                .Else(bracket1 & itemParam4 & bracketEnd))));
            CsPeg.Patt chatItemCapture = chatItem / new InputChatItemReplaceCaptor();
            // Escape pairs and any text that is not an item are kept; only matched items go
            // through the captor.
            CsPeg.Patt inputItemCapture = (rawString | chatItemCapture | 1) * 0 / ReplaceCaptor.RemainByDefault();
            // The root capture writes into the sink carried by the state given to ProcessCapture.
            ms_inputChatItemPattern = inputItemCapture / delegate (ICaptorState captorState)
            {
                return ((ChatItemPatternState)captorState.ProcessParam).sink;
            };
        }
        return ms_inputChatItemPattern;
    }

    // process text change, from client input to client sent to server
    public static string InputToClient(string inputStr, ref Octets data)
    {
        // Converts typed input into the text sent to the server. Items are formatted by the script
        // with the input flag set, and their data blocks are concatenated into data, or data is
        // set to null.
        IMatchResult result = GetChatItemPattern().Match(inputStr);
        if (result == null)
        {
            Debug.LogError("InputToClient failed to match");
            data = null;
            return inputStr;
        }

        StringBuilder builder = new StringBuilder();
        ChatItemPatternState patternState = ChatItemPatternState.MakeInput(ChatItemPatternState.DestType.Client, ReplaceCaptor.Sink(builder));
        result.ProcessCapture(patternState);

        data = patternState.inputItemData;
        return builder.ToString();
    }

    /// <summary>
    /// Removes every item markup from the text and keeps all other text; the script is not called.
    /// </summary>
    public static string ClearItem(string oldStr)
    {
        IMatchResult result = GetChatItemPattern().Match(oldStr);
        if (result == null)
        {
            Debug.LogError("ClearItem failed to match");
            return oldStr;
        }

        StringBuilder builder = new StringBuilder();
        ChatItemPatternState patternState = ChatItemPatternState.MakeInput(ChatItemPatternState.DestType.Clear, ReplaceCaptor.Sink(builder));
        result.ProcessCapture(patternState);

        return builder.ToString();
    }

    /// <summary>
    /// Removes only items whose parsed type equals itemType by string comparison; all other items
    /// are copied unchanged.
    /// </summary>
    public static string ClearItemByType(string oldStr, string itemType)
    {
        IMatchResult result = GetChatItemPattern().Match(oldStr);
        if (result == null)
        {
            Debug.LogError("ClearItemByType failed to match");
            return oldStr;
        }

        StringBuilder builder = new StringBuilder();
        ChatItemPatternState patternState = ChatItemPatternState.MakeClearByTypeInput(itemType, ReplaceCaptor.Sink(builder));
        result.ProcessCapture(patternState);

        return builder.ToString();
    }

    /// <summary>
    /// Asks the script to turn an item data block into a list of strings. It returns null when the
    /// script is unavailable or the call fails.
    /// </summary>
    public static List<string> S2CItem_ParseData(Octets data)
    {
        if (CallLuaBegin("S2CItem_ParseData"))
        {
            IntPtr l = wLua.L.L;
            LuaStatic.AddGameObject2Lua(l, data);
            if (CallLuaEnd(1, 1))
            {
                // A non-table result is popped along with the message table and raised as a Lua
                // error.
                if (!LuaDLL.lua_istable(l, -1))
                {
                    LuaDLL.lua_pop(l, 2);
                    LuaStatic.traceback(l, "S2CItem_ParseData: #1 must be table");
                    LuaDLL.lua_error(l);
                    return null;
                }
                // Elements 1 to the table length are read in order into a zero-based list.
                int count = LuaDLL.lua_objlen(l, -1);
                List<string> result = new List<string>();
                for (int i = 0; i < count; ++i)
                {
                    LuaDLL.lua_rawgeti(l, -1, i + 1);
                    string s = LuaDLL.lua_tostring(l, -1);
                    result.Add(s);
                    LuaDLL.lua_pop(l, 1);
                }
                // Pops the result table and the message table.
                LuaDLL.lua_pop(l, 2);
                return result;
            }
        }
        return null;
    }

    // process text change, from server sent to client
    public static string ServerToText(string serverStr, Octets data)
    {
        // Formats text received from the server. The data block is parsed by the script first, and
        // the resulting list is put into the state; items are formatted with the input flag false.
        IMatchResult result = GetChatItemPattern().Match(serverStr);
        if (result == null)
        {
            Debug.LogError("InputToClient failed to match");
            data = null;
            return serverStr;
        }

        List<string> itemContentList = S2CItem_ParseData(data);
        StringBuilder builder = new StringBuilder();
        ChatItemPatternState patternState = ChatItemPatternState.MakeServer(ChatItemPatternState.DestType.Text, ReplaceCaptor.Sink(builder), itemContentList);
        result.ProcessCapture(patternState);

        return builder.ToString();
    }


    /// <summary>
    /// Asks the script for the HTML of one "{type:param:text}" item. A null result becomes an empty
    /// string.
    /// </summary>
    public static string FormatHtmlText(string itemType, string param, string plainText)
    {
        if (CallLuaBegin("FormatHtmlText"))
        {
            LuaDLL.lua_pushstring(wLua.L.L, itemType);
            LuaDLL.lua_pushstring(wLua.L.L, param);
            LuaDLL.lua_pushstring(wLua.L.L, plainText);
            if (CallLuaEnd(3, 1))
            {
                string str = LuaDLL.lua_tostring(wLua.L.L, -1);
                LuaDLL.lua_pop(wLua.L.L, 2);
                return str ?? String.Empty;
            }
        }
        // Without a usable script, the result is a visible "(None:type,param,text)" marker.
        return "(None:" + itemType + "," + param + "," + plainText + ")";
    }

    /// <summary>
    /// Escapes one character through the script. Captures of any other length, and the case where
    /// the script is missing or fails, return the text itself.
    /// </summary>
    private static string HtmlEscape(Substring capture, object ProcessParam)
    {
        if (capture.Length != 1)
        {
            return capture.Value;
        }

        char ch = capture.At(0);
        string strType = string.Empty;
        strType += ch;

        if (CallLuaBegin("HtmlEscape"))
        {
            LuaDLL.lua_pushstring(wLua.L.L, strType);
            if (CallLuaEnd(1, 1))
            {
                String str = LuaDLL.lua_tostring(wLua.L.L, -1);
                LuaDLL.lua_pop(wLua.L.L, 2);
                return str ?? String.Empty;
            }
        }
        return strType;
    }

    /// <summary>
    /// Replaces a "{type:param:text}" capture by FormatHtmlText of its three slots.
    /// </summary>
    private class TextItemReplaceCaptor : ReplaceCaptor.CustomCaptor
    {
        protected sealed override object OnPreProcess(ReplaceCaptor.IStringSink sink, ICaptorState captorState)
        {
            return new Substring[3];
        }

        protected sealed override void OnPostProcess(ReplaceCaptor.IStringSink sink, ICaptorState captorState, object childEnvironment)
        {
            Substring[] paramArray = (Substring[])childEnvironment;
            string param0 = paramArray[0].Value;
            string param1 = paramArray[1].Value;
            string param2 = paramArray[2].Value;
            string replacedString = ECChatUtility.FormatHtmlText(param0, param1, param2);
            ReplaceCaptor.Append(sink, replacedString);
        }
    }

    /// <summary>
    /// Turns chat text into HTML. A "[rrggbb]" opener becomes "&lt;font color=#rrggbb&gt;" and
    /// "[-]" becomes "&lt;/font&gt;". Items go to TextItemReplaceCaptor, and every other character
    /// goes through HtmlEscape. For example, "[ff0000]a{it:1:b}[-]" gives the font tag, the escaped
    /// "a", the script's HTML for ("it", "1", "b") and "&lt;/font&gt;".
    /// </summary>
    public static string GenerateRichText(string textWithItem)
    {
        if (ms_richTextPattern == null)
        {
            CsPeg.Patt raw = CsPeg.P(1) / ReplaceCaptor.Replace(HtmlEscape);

            // The backslash is dropped, and the following character is still escaped as normal
            // text.
            CsPeg.Patt rawString = CsPeg.P("\\") / ReplaceCaptor.Remove() & raw;  // \ [

            CsPeg.Patt paramLetter = CsPeg.R('a', 'z') | CsPeg.R('A', 'Z') | "_";
            CsPeg.Patt paramDigit = CsPeg.R('0', '9');
            CsPeg.Patt paramHead = paramLetter & (paramLetter | paramDigit) * 0; 

            CsPeg.Patt hex = paramDigit | CsPeg.R('a', 'f') | CsPeg.R('A', 'F');
            CsPeg.Patt itemColor = (CsPeg.P("[") / ReplaceCaptor.Replace("<font color=#") & hex.Repeat(6) & CsPeg.P("]") / ReplaceCaptor.Replace(">"));
            // The closer is optional, so text after an opener without a "[-]" still matches.
            CsPeg.Patt itemColorEnd = (CsPeg.P("[-]") * -1 / ReplaceCaptor.Replace("</font>"));
            CsPeg.Patt notItemColorEnd = !CsPeg.P("[-]");

            // The proxy lets a colour span contain further spans and items; its body stops before
            // the first "[-]", which is where the span closes.
            CsPeg.PattProxy proxy = CsPeg.Proxy();
            CsPeg.Patt subitemColor = itemColor & proxy & itemColorEnd;
            CsPeg.Patt itemHead = CsPeg.P("{") & paramHead / SimpleSink.SetArray(0);// first alphabets is type
            // The first parameter runs up to the next colon and may be empty.
            CsPeg.Patt itemParam1 = CsPeg.P(":") & (!CsPeg.P(":") & 1) * 0 / SimpleSink.SetArray(1);
            // The last parameter runs to "}", and a backslash lets "\}" appear inside it.
            CsPeg.Patt itemParam2 = CsPeg.P(":") & (CsPeg.P("\\") & 1 | (!CsPeg.P("}") & 1)) * 0 / SimpleSink.SetArray(2);
            CsPeg.Patt itemEnd = CsPeg.P("}");
            CsPeg.Patt itemParam = itemHead & itemParam1 & itemParam2 & itemEnd;
            CsPeg.Patt item = itemParam / new TextItemReplaceCaptor();
            proxy.To = (rawString | notItemColorEnd & (subitemColor | item | raw)) * 0;  // itemColor必须嵌套
            CsPeg.Patt total = (rawString | subitemColor | item | raw) * 0 / ReplaceCaptor.RemainByDefault() / ReplaceCaptor.Root();
            ms_richTextPattern = total;
        }
        
        IMatchResult result = ms_richTextPattern.Match(textWithItem);
        if (result == null)
        {
            Debug.LogError("GeneratePlainText failed to match");
            return textWithItem;
        }

        StringBuilder builder = new StringBuilder();
        result.ProcessCapture(ReplaceCaptor.Sink(builder));
        return builder.ToString();
    }

    /// <summary>
    /// Forwards a link click to the script with the link's GameObject and its parameter string;
    /// nothing happens without a usable script.
    /// </summary>
    public static void OnClickHTML(NGUILinkText nguiLink, string paramStr)
    {
        if (CallLuaBegin("OnClickHTML"))
        {
            IntPtr l = wLua.L.L;
            LuaStatic.AddGameObject2Lua(l, nguiLink.gameObject);
            LuaDLL.lua_pushstring(l, paramStr);
            // No results are expected; the pop removes the msg table.
            if (CallLuaEnd(2))
                LuaDLL.lua_pop(l, 1);
        }
    }

    /// <summary>
    /// Produces display text without markup. An item "{type:param:text}" keeps only its text part,
    /// so "{it:5:Sword}" gives "Sword". A bracketed run that is not a colour opener is dropped.
    /// </summary>
    public static string GeneratePlainText(string textWithItem)
    {
        if (ms_plainTextPattern == null)
        {
            CsPeg.Patt rawString = CsPeg.P("\\") & 1;  // \ [

            CsPeg.Patt paramLetter = CsPeg.R('a', 'z') | CsPeg.R('A', 'Z') | "_";
            CsPeg.Patt paramDigit = CsPeg.R('0', '9');
            CsPeg.Patt paramHead = paramLetter & (paramLetter | paramDigit) * 0; 

            CsPeg.Patt hex = paramDigit | CsPeg.R('a', 'f') | CsPeg.R('A', 'F');
            CsPeg.Patt itemColor = (CsPeg.P("[") & hex.Repeat(6) & CsPeg.P("]"));
            CsPeg.Patt itemColorEnd = CsPeg.P("[-]");
            CsPeg.Patt notItemColorEnd = !CsPeg.P("[-]");

            CsPeg.PattProxy proxy = CsPeg.Proxy();
            CsPeg.Patt subCsPeg = itemColor & proxy & itemColorEnd * -1;
            // Any "[...]" reaching this alternative is removed whole, since colour openers are
            // tried first.
            CsPeg.Patt paramString0 = (CsPeg.P("[") & (!CsPeg.P("]") & 1) * 0 & CsPeg.P("]")) / ReplaceCaptor.CleanByDefault(); // [param]
            CsPeg.Patt itemParam = (CsPeg.P("{") & paramHead & CsPeg.P(":") & (!CsPeg.P(":") & 1) * 0 & CsPeg.P(":") & (!CsPeg.P("}") & 1) * 0 / ReplaceCaptor.Remain() & CsPeg.P("}")) / ReplaceCaptor.CleanByDefault();
            proxy.To = (rawString | notItemColorEnd & (subCsPeg | paramString0 | itemParam | 1)) * 0;  // itemColor必须嵌套
            CsPeg.Patt total = (rawString | subCsPeg | paramString0 | itemParam | 1) * 0 / ReplaceCaptor.RemainByDefault() / ReplaceCaptor.Root();
            ms_plainTextPattern = total;
        }
        
        IMatchResult result = ms_plainTextPattern.Match(textWithItem);
        if (result == null)
        {
            Debug.LogError("GeneratePlainText failed to match");
            return textWithItem;
        }

        StringBuilder builder = new StringBuilder();
        result.ProcessCapture(ReplaceCaptor.Sink(builder));
        return builder.ToString();
    }

    // chat message process
    public static void SetMsgTable(int msgTableRef, int instanceRef)
    {
        // Releases the previously stored references before taking ownership of the new ones. When
        // no Lua state exists, it returns without storing anything.
        if (wLua.L == null)
            return;
        IntPtr l = wLua.L.L;
        if (m_luaTableRef != LuaInterface.LuaDLL.LUA_NOREF)
            LuaInterface.LuaDLL.luaL_unref(l, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_luaTableRef);
        // The instance reference is released separately only when it differs from the table
        // reference, so a shared reference is not released twice.
        if (m_luaInstanceRef != m_luaTableRef && m_luaInstanceRef != LuaInterface.LuaDLL.LUA_NOREF)
            LuaInterface.LuaDLL.luaL_unref(l, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_luaInstanceRef);
        m_luaTableRef = msgTableRef;
        m_luaInstanceRef = instanceRef;
    }

    /// <summary>
    /// Pushes the message table, the named function and the instance, and returns true. The caller
    /// must then push its arguments and call CallLuaEnd. It returns false with the stack unchanged
    /// when there is no state, no references, or no such function.
    /// </summary>
    private static bool CallLuaBegin(string luafunc)
    {
        if (wLua.L == null)
            return false;
        if (m_luaTableRef == LuaInterface.LuaDLL.LUA_NOREF || m_luaInstanceRef == LuaInterface.LuaDLL.LUA_NOREF)
            return false;
        IntPtr l = wLua.L.L;
        int top = LuaDLL.lua_gettop(l);
        LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_luaTableRef);
        LuaDLL.lua_getfield(l, -1, luafunc);
        if (LuaDLL.lua_isnil(l, -1))
        {
            // Restores the stack to its height on entry, removing the table and the nil.
            LuaDLL.lua_settop(l, top);
            return false;
        }
        LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_luaInstanceRef);
        return true;
    }

    /// <summary>
    /// The argument count includes the instance pushed by CallLuaBegin, hence 1 + exteraParamCount.
    /// On failure the error message is logged and popped together with the msg table.
    /// </summary>
    private static bool CallLuaEnd(int exteraParamCount, int nResturn = 0)
    {
        // An error handler index of 0 means the error message alone is left on the stack.
        IntPtr l = wLua.L.L;
        if (LuaDLL.lua_pcall(l, 1 + exteraParamCount, nResturn, 0) != 0)
        {
            string error = LuaDLL.lua_tostring(l, -1);
            LuaDLL.lua_pop(l, 2);
            UnityEngine.Debug.LogError(error);
            return false;
        }
        return true;
    }
}


/// <summary>
/// Marker attribute for methods only; it has no members.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
class ECTextItemComponentOnClickAttribute : Attribute
{
}

/// <summary>
/// HTML component whose click forwards the inherited param string, together with the sibling
/// NGUILinkText, to ECChatUtility.OnClickHTML.
/// </summary>
public class ECTextItemComponent : HTMLEngine.NGUI.NGUIHtmlComponent
{
    private void OnClick()
    {
        // Without an NGUILinkText on the same object, the click is only logged.
        NGUILinkText comp = gameObject.GetComponent<NGUILinkText>();

        if (comp == null)
        {
            UnityEngine.Debug.LogWarning("ECTextItemComponent OnClick: no NGUILinkText");
            return;
        }

        String paramStr = param;
        // A null param is replaced by an empty string so the script always receives a string.
        if (paramStr == null)
        {
            UnityEngine.Debug.LogWarning("NGUILink paramStr is empty!");
            paramStr = String.Empty;
        }
        ECChatUtility.OnClickHTML(comp, paramStr);
    }
}
