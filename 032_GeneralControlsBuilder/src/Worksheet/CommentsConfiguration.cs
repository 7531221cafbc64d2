
/*
 * Pairs a name with the linker that reads and writes ICommentInfo values; both are fixed at
 * construction.
 */
namespace General.ControlsBuilder.Worksheet
{
    public class CommentsConfiguration
    {
        public CommentsConfiguration(string name, IDynamicPropertyLinker<ICommentInfo> linkedData)
        {
            Name = name;
            LinkedData = linkedData;
        }

        public string Name { get; private set; }
        public IDynamicPropertyLinker<ICommentInfo> LinkedData { get; private set; }
    }
}
