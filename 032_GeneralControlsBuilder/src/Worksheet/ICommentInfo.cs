/*
 * Row comment: text, colour category, and a width and height as doubles.
 */
namespace General.ControlsBuilder.Worksheet
{
    public interface ICommentInfo
    {
        string Text { get; set; }
        CommentCategory Category { get; set; }
        double Width { get; set; }
        double Height { get; set; }
    }
}
