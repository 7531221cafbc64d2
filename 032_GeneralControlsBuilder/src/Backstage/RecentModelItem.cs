/*
 * Entry for AddRecentModelsSection. The caption and action are set once through the constructor,
 * and the extra captions, hint and WPF ImageSource thumbnail are optional.
 */
using System.Windows.Media;

namespace General.ControlsBuilder.Backstage
{
    public class RecentModelItem
    {
        public RecentModelItem(string caption, IMethodLinker action)
        {
            MainCaption = caption;
            Action = action;
        }

        public string MainCaption { get; private set; }

        public string SecondaryCaption { get; set; }

        public string AuxiliarCaption { get; set; }

        public string Hint { get; set; }

        public ImageSource Thumbnail { get; set; }

        public IMethodLinker Action { get; private set; }
    }
}
