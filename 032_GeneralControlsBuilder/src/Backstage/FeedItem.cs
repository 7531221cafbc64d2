/*
 * Entry for the backstage feeds section. The caption and action are fixed at construction, while
 * the description, time stamp, hint and category can be set later.
 */
namespace General.ControlsBuilder.Backstage
{
    public class FeedItem
    {
        public FeedItem(string caption, IMethodLinker action)
        {
            MainCaption = caption;
            Action = action;
        }

        public string MainCaption { get; private set; }

        public string Description { get; set; }

        public string TimeStamp { get; set; }

        public FeedType FeedType { get; set; }

        public IMethodLinker Action { get; private set; }

        public string Hint { get; set; }
    }

    /// <summary>
    /// Important is the zero member, so a FeedType that was never set reads as Important.
    /// </summary>
    public enum FeedType
    {
        Important,
        General,
        Updates,
        Education,
        News
    }
}
