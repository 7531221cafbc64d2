/*
 * Read-only message log entry with a type, main text, details, hint, time stamp as text, and a WPF
 * command with its enabled flag.
 */
using System.Windows.Input;

namespace General.ControlsBuilder.MessageLog
{
    public interface IMessageItem
    {
        MessageType MessageType { get; }

        string MainText { get; }

        string[] Details { get; }

        string Hint { get; }

        ICommand Action { get; }

        string TimeStamp { get; }

        bool IsActionEnabled { get; }
    }
}
