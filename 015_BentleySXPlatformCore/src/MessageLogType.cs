/*
 * Declares the kinds of log message; Error is the only kind.
 */
namespace General.Core
{
  public enum MessageLogType
    {
    Error
    }
  }
