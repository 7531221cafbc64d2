/*
 * Holds the title and drawn width of one heading group, fixed at construction.
 */
namespace General.DesktopControls.Worksheet.Headings
{
    internal class DisplayedHeadingGroupData
    {
        public DisplayedHeadingGroupData(string Title,double Width)
        {
            this.Title = Title;
            this.Width = Width;
        }
       

        public string Title { get; private set; }
        public double Width { get; private set; }

    }
}
