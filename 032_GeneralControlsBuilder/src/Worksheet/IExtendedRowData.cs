/*
 * Row data that also carries an ICommentInfo comment.
 */
namespace General.ControlsBuilder.Worksheet
{
    public interface IExtendedRowData : IRowData
    {
        ICommentInfo Comment { get; set; }
    }
}
