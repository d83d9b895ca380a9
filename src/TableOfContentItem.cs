/*
 * Holds one headline with its line and nesting level as plain fields.
 */
namespace RalroZa
{
    public class TableOfContentItem
    {
        public string headline;
        public int line;
        public int level;
    }
}
