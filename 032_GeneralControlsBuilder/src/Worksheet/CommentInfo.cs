/*
 * Mutable ICommentInfo implementation holding a comment's text, category and display size;
 * ToString returns the text.
 */
using General.Core;
using System.Windows;

namespace General.ControlsBuilder.Worksheet
{
    public class CommentInfo : ICommentInfo
    {
        public CommentInfo(string text, CommentCategory category, double width, double height)
        {
            Text = text;
            Category = category;
            Width = width;
            Height = height;
        }
        
        public string Text { get; set; }

        public CommentCategory Category { get; set; }

        /// <summary>
        /// Width and height are stored as given, with no range check.
        /// </summary>
        public double Width { get; set; }

        public double Height { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
