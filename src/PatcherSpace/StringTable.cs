/*
 * Builds a lookup from original strings to translated strings parsed from XML, where each child of
 * the root element gives one pair through its origin and translation attributes. The indexer
 * returns the translation when one exists and otherwise the key itself, so an unloaded or failed
 * table passes strings through unchanged.
 */
using System;
using System.Security;
using System.Collections.Generic;

namespace PatcherSpace
{
    public class StringTable
    {
        private Dictionary<string, string> m_stringMap;

        public StringTable()
        {
        }


        public bool LoadText(string content)
        {
            // The map is replaced before parsing, so a failed load leaves an empty table and
            // discards any earlier contents.
            m_stringMap = new Dictionary<string, string>();
            try
            {
                SecurityElement element = SecurityXml.FromString(content);
                if (element == null)
                {
                    return false;
                }
                if (element.Children != null)
                {
                    foreach (SecurityElement child in element.Children)
                    {
                        // A child with no attributes at all has null Attributes and is skipped.
                        if (child.Attributes == null)
                        {
                            continue;
                        }
                        object origin = child.Attributes["origin"];
                        object translation = child.Attributes["translation"];
                        // Children missing either attribute are ignored, and a repeated origin
                        // overwrites the earlier translation, so the last one wins.
                        if ((origin != null) && (translation != null))
                        {
                            this.m_stringMap[origin.ToString()] = translation.ToString();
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
                string translation;
                if ((this.m_stringMap != null) && this.m_stringMap.TryGetValue(origin, out translation))
                {
                    return translation;
                }
                return origin;
            }
        }
    }

}
