/*
 * Standard dialog results numbered from 1, so default(StandardDlgResult), which is 0, matches no
 * member.
 */
namespace General.ControlsBuilder.StandardDlgResult
{
    public enum StandardDlgResult
    {
        Close = 1,
        OK = 2,
        Cancel = 3,
    }
}
