/*
 * Link entry for AddLinksSection. It has only settable properties and no declared constructor, so
 * it is filled through an object initialiser.
 */
namespace General.ControlsBuilder.Backstage
{
    public class LinkItem 
    {
        public string MainCaption { get; set; }
        public string SecondaryCaption { get; set; }

        public string IconName { get; set; }

        /// <summary>
        /// Hint for this Menu item.
        /// </summary>
        public string Hint { get; set; }

        public IMethodLinker Action { get; set; }
    }
}
