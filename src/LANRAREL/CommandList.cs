/*
 * Declares CommandList, whose CreateS2CCommand returns null for every type value.
 */
namespace LANRAREL
{
    public class CommandList
    {
        public CommandList()
        {

        }

        public static Command CreateS2CCommand(int type)
        {
            return null;
        }
    }
}
