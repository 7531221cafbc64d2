/*
 * Message log severities Info, Warning and Error, with Info as the zero member.
 */
namespace General.ControlsBuilder.MessageLog
{
    public enum MessageType
    {
        Info,
        Warning,
        Error,
    }
}
