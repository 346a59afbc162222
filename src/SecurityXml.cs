using System.Security;
using System.Xml;

/// <summary>
/// Parses XML into a SecurityElement. .NET's SecurityElement.FromString always returns null (it is
/// not implemented outside the .NET Framework), so the update code parses through this:
/// Mono.Xml.SecurityParser builds the tree, and malformed XML is reported as XmlSyntaxException
/// as SecurityElement.FromString did.
/// </summary>
public static class SecurityXml
{
    public static SecurityElement FromString(string xml)
    {
        var parser = new Mono.Xml.SecurityParser();
        try
        {
            parser.LoadXml(xml);
        }
        catch (XmlException e)
        {
            throw new XmlSyntaxException(e.Message);
        }
        return parser.ToXml();
    }
}
