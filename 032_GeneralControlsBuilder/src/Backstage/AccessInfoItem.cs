/*
 * Backstage entry with a caption and a hint plus three item arrays: model info, file name-value
 * pairs and loading items. The arrays are stored as passed and cannot be reassigned from outside.
 */
namespace General.ControlsBuilder.Backstage
{
    public class AccessInfoItem : AccessCaptionBaseItem
    {
        public AccessInfoItem(string caption, string hint, InfoBaseItem[] modelInfoItems, FileInfoItem[] fileInfoItems, InfoBaseItem[] loadingItems)
            : base(caption, hint)
        {
            ModelInfoItems = modelInfoItems;
            FileInfoItems = fileInfoItems;
            LoadingItems = loadingItems;
        }

        public InfoBaseItem[] ModelInfoItems { get; private set; }

        public FileInfoItem[] FileInfoItems { get; private set; }

        public InfoBaseItem[] LoadingItems { get; private set; }
    }
}
