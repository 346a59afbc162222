// ExpansionPackManager.cs opens this namespace; nothing in it is used.
namespace Resource
{
}
