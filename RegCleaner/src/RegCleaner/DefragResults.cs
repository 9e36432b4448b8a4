/*
 * Pairs a name with an old size and a new size, set together by the constructor.
 */
namespace RegCleaner
{
    public class DefragResults
    {
        public string Name;
        public long OldSize;
        public long NewSize;

        public DefragResults(string name, long oldSize, long newSize)
        {
            Name = name;
            OldSize = oldSize;
            NewSize = newSize;
        }
    }
}
