/*
 * Carries the name for a new group, starting empty instead of null.
 */
namespace EvvaRex
{
    public class NewGroup
    {
        public string name;

        public NewGroup()
        {
            this.name = "";
        }
    }
}
