using System.Collections;
using LuaInterface;

namespace TestNamespace
{
    /// <summary>
    /// The sample class the binding generator's test bindings (LuaTestClass) are made from: a
    /// static and an instance text, and static helpers that hand arrays, lists, tables and a Lua
    /// function reference across.
    /// </summary>
    public class TestClass
    {
        public static string StaticText = "";
        public string Text = "";

        /// <summary>
        /// The last function reference handed in by TestFuncRef.
        /// </summary>
        public static LuaRegistryRef FuncRef;

        public static string StaticGetText(string prefix)
        {
            return prefix + StaticText;
        }

        public string AppendText(string text)
        {
            Text += text;
            return Text;
        }

        /// <summary>
        /// Returns a copy of the array; a null array comes back empty.
        /// </summary>
        public static int[] TestIntArray(int[] values, string tag)
        {
            return values == null ? new int[0] : (int[])values.Clone();
        }

        /// <summary>
        /// Returns a copy of the list with the tag added at its end.
        /// </summary>
        public static ArrayList TestArrayList(ArrayList values, string tag)
        {
            ArrayList result = values == null ? new ArrayList() : new ArrayList(values);
            result.Add(tag);
            return result;
        }

        /// <summary>
        /// Returns a copy of the table with key set to true.
        /// </summary>
        public static Hashtable TestHashtable(Hashtable table, string key)
        {
            Hashtable result = table == null ? new Hashtable() : new Hashtable(table);
            if (key != null)
                result[key] = true;
            return result;
        }

        public static void TestFuncRef(LuaRegistryRef func)
        {
            FuncRef = func;
        }

        public class TestNestedClass
        {
            public static string StaticText = "";
            public string Text = "";

            public static string StaticGetText(string prefix)
            {
                return prefix + StaticText;
            }

            public string AppendText(string text)
            {
                Text += text;
                return Text;
            }
        }
    }
}
