// Stand-in for HTMLEngine.Core.Reader (HTML add-on of the UI kit, not in the repository): the cursor over HTML text that ReaderDelegate (src/HTMLEngine) takes; nothing here reads it.
namespace HTMLEngine.Core
{
	internal class Reader
	{
	}
}
