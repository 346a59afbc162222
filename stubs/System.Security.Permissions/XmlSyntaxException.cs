// Stand-in for System.Security.XmlSyntaxException (in the System.Security.Permissions package, not referenced): the type the update code catches around SecurityElement parsing.
namespace System.Security
{
    public sealed class XmlSyntaxException : SystemException
    {
        public XmlSyntaxException() { }
        public XmlSyntaxException(string message) : base(message) { }
    }
}
