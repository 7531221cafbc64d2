/*
 * A titled range of property order indexes, inclusive at both ends, that GetGroupName uses to name
 * groups; the values cannot change after construction.
 */
namespace General.DesktopControls.PropertyEditor
{
    class PropertyGroupData
    {
        public string Title { get; private set; }

        public int Start { get; private set; }

        public int End { get; private set; }

        public PropertyGroupData(string Title, int Start, int End)
        {
            this.Title = Title;
            this.Start = Start;
            this.End = End;
        }

        /// <summary>
        /// Example: title Geometry with 0 and 4 formats as Geometry(0, 4).
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}({1}, {2})", Title, Start, End);
        }
    }
}
