/*
 * Collects log messages in memory and mirrors them to a text file. Each Add stores a MessageLog in
 * the list and appends formatted lines to a shared StringBuilder, and every append rewrites the
 * whole file from that buffer. Until LogFileName is set, lines pile up in the buffer but nothing
 * is written. Setting it appends a header and writes everything so far.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace General.Core
  {
    public class MessageLogPackage
      {
      private List<MessageLog> m_messages = new List<MessageLog>();
      private StringBuilder m_messagesToDisk = new StringBuilder();
      private string m_logFileName = string.Empty;

      private void SetLogFileName(string value)
        {
        // The name is placed under the user's temp folder, but Path.Combine returns value
        // unchanged if value is a rooted path.
        m_logFileName = Path.Combine(Path.GetTempPath(), value);
        InitalizeMessagesToDisk();
        }

      /// <summary>
      /// The header is a dashed line, the file name, the current date and time, and another dashed
      /// line. Setting LogFileName again appends a second header to the same buffer and writes the
      /// whole buffer to the new file.
      /// </summary>
      private void InitalizeMessagesToDisk()
        {
        string lines = new string('-', 60);
        m_messagesToDisk.Append(lines).AppendLine();
        m_messagesToDisk.Append(Path.GetFileName(m_logFileName)).AppendLine();
        m_messagesToDisk.Append(string.Format("{0}:  {1}", "Date", System.DateTime.Now.ToString())).AppendLine();
        m_messagesToDisk.Append(lines).AppendLine();
        Save();
        }

      /// <summary>
      /// WriteAllText replaces the file with the full buffer each time, so the file holds every
      /// line appended since construction.
      /// </summary>
      private void Save()
        {
        if (m_logFileName == string.Empty)
          return;
        File.WriteAllText(m_logFileName, m_messagesToDisk.ToString());
        }

      private void Save(string type, string message)
        {
        m_messagesToDisk.Append(string.Format("{0}:  {1}", type, message)).AppendLine();
        Save();
        }

      private void Save(string type, string message, string[] detail)
        {
        m_messagesToDisk.Append(string.Format("{0}:  {1}", type, message)).AppendLine();
        foreach (var line in detail)
          m_messagesToDisk.Append(string.Format("  {0}", line)).AppendLine();
        Save();
        }

      /// <summary>
      /// Writes the exception's message, source and stack trace. The detail passed to
      /// Add(Exception, detail) goes only to the in-memory entry.
      /// </summary>
      private void Save(System.Exception e)
        {
        m_messagesToDisk.Append(string.Format("{0}:", "System.Exception")).AppendLine();
        m_messagesToDisk.Append(string.Format("{0}: {1}", "Message", e.Message)).AppendLine();
        m_messagesToDisk.Append(string.Format("{0}: {1}", "Source", e.Source)).AppendLine();
        m_messagesToDisk.Append(string.Format("{0}: {1}", "StackTrace", e.StackTrace)).AppendLine();
        Save();
        }

      public void Add(MessageLogType messageType, string[] messages)
        {
        // Each string becomes its own entry and its own line in the file.
        foreach (var message in messages)
          {
          m_messages.Add(new MessageLog(messageType, message));
          Save(messageType.ToString(), message);
          }
        }

      public void Add(MessageLogType messageType, string message)
        {
        m_messages.Add(new MessageLog(messageType, message));
        Save(messageType.ToString(), message);
        }

      public void Add(MessageLogType messageType, string message, string[] detail)
        {
        m_messages.Add(new MessageLog(messageType, message, detail));
        Save(messageType.ToString(), message, detail);
        }

      public void Add(MessageLogType messageType, string message, string detail)
        {
        m_messages.Add(new MessageLog(messageType, message, new string[] { detail }));
        Save(messageType.ToString(), message, new string[] { detail });
        }

      public void Add(System.Exception e, string detail)
        {
        m_messages.Add(new MessageLog(MessageLogType.Error, e.Message, new string[] { detail }));
        Save(e);
        }

      /// <summary>
      /// Empties only the in-memory list; the buffer and the file keep their lines.
      /// </summary>
      public void Clear()
        {
        m_messages.Clear();
        }

      public string LogFileName
        {
        set { SetLogFileName(value); }
        get { return m_logFileName; }
        }

      /// <summary>
      /// A new array is built on each read, so changes to it do not reach the package.
      /// </summary>
      public MessageLog[] Messages => m_messages.ToArray();
      }
  }
