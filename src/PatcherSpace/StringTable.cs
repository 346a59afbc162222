using System;
using System.Security;
using System.Collections.Generic;

namespace PatcherSpace
{
    /// <summary>
    /// Maps origin strings to translations. The indexer falls back to the origin text itself.
    /// </summary>
    public class StringTable
    {
        private Dictionary<string, string> m_stringMap;

        public StringTable()
        {
        }


        /// <summary>
        /// The map is replaced on every call. Children of the root need both origin and translation
        /// attributes; children missing one are skipped, and for a duplicate origin the last value
        /// wins.
        /// </summary>
        public bool LoadText(string content)
        {
            m_stringMap = new Dictionary<string, string>();
            try
            {
                SecurityElement element = SecurityXml.FromString(content);
                SecurityElement element2 = element;
                if (element2 == null)
                {
                    return false;
                }
                if (element2.Children != null)
                {
                    foreach (SecurityElement element3 in element2.Children)
                    {
                        // A child with no attributes at all has null Attributes and is skipped.
                        if (element3.Attributes == null)
                        {
                            continue;
                        }
                        object attribute = element3.Attributes["origin"];
                        object obj3 = element3.Attributes["translation"];
                        if ((attribute != null) && (obj3 != null))
                        {
                            this.m_stringMap[attribute.ToString()] = obj3.ToString();
                        }
                    }
                }
            }
            catch (XmlSyntaxException)
            {
                return false;
            }
            catch (NullReferenceException)
            {
                return false;
            }
            return true;
        }

        public string this[string origin]
        {
            get
            {
                string str;
                // Before LoadText has run, every lookup returns origin unchanged.
                if ((this.m_stringMap != null) && this.m_stringMap.TryGetValue(origin, out str))
                {
                    return str;
                }
                return origin;
            }
        }
    }

}
