/*
 * Titled heading group spanning columns Start to End inclusive; ToString gives e.g. "Loads(2, 4)"
 * for error messages.
 */
namespace General.ControlsBuilder.Worksheet
{
    public class HeadingGroupData
    {
        public string Title { get; private set; }

        public int Start { get; private set; }

        public int End { get; private set; }

        public HeadingGroupData(string title, int start, int end)
        {
            Title = title;
            Start = start;
            End = end;
        }

        public override string ToString()
        {
            return string.Format("{0}({1}, {2})", Title, Start, End);
        }
    }
}
