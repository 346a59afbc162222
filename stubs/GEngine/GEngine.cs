// Stand-in for GEngine (editor-side map tooling library, not in the repository): the map editor files only import the namespace and use none of its members.
namespace GEngine
{
}
