// Stand-in for Mono.Xml.SecurityParser (Mono class library, not in .NET): parses XML into System.Security.SecurityElement with .NET's XmlReader.
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;

namespace Mono.Xml
{
	public class SecurityParser
	{
		private SecurityElement root;

		/// <summary>
		/// Elements become SecurityElements with their attributes and text (escaped, as
		/// SecurityElement stores them); comments, whitespace and declarations are skipped.
		/// </summary>
		public void LoadXml(string xml)
		{
			root = null;
			Stack<SecurityElement> stack = new Stack<SecurityElement>();
			XmlReaderSettings settings = new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true, IgnoreProcessingInstructions = true, DtdProcessing = DtdProcessing.Ignore };
			using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
			{
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							SecurityElement element = new SecurityElement(reader.LocalName);
							bool empty = reader.IsEmptyElement;
							while (reader.MoveToNextAttribute())
								element.AddAttribute(reader.Name, SecurityElement.Escape(reader.Value));
							if (stack.Count > 0)
								stack.Peek().AddChild(element);
							else
								root = element;
							if (!empty)
								stack.Push(element);
							break;
						case XmlNodeType.EndElement:
							stack.Pop();
							break;
						case XmlNodeType.Text:
						case XmlNodeType.CDATA:
							stack.Peek().Text = SecurityElement.Escape(reader.Value);
							break;
					}
				}
			}
		}

		public SecurityElement ToXml()
		{
			return root;
		}
	}
}
