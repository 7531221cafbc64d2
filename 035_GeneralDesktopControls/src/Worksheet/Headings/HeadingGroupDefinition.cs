/*
 * Describes a heading group by its title and its Start and End values. ToString renders the title
 * followed by both values in parentheses, e.g. Totals(2, 5).
 */
namespace General.DesktopControls.Worksheet.Headings
{
    internal class HeadingGroupDefinition
    {
        public string Title { get; private set; }
        public int Start { get; private set; }
        public int End { get; private set; }

        public HeadingGroupDefinition(string Title, int Start,int End)
        {
            this.Title = Title;
            this.Start = Start;
            this.End = End;
        }

        public override string ToString()
        {
            return string.Format("{0}({1}, {2})", Title, Start, End);
        }
    }
}
