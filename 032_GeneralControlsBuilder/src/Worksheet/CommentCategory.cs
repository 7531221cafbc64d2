/*
 * Comment categories named by colour: green, blue or orange.
 */
namespace General.ControlsBuilder.Worksheet
{
    public enum CommentCategory
    {
        Green,
        Blue,
        Orange
    }
}
