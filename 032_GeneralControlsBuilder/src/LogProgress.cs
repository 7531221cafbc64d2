/*
 * Static, process-wide log that buffers indented lines in memory and appends them to a file when
 * SaveLog is called. CreateLog must run first: it sets the path and resets the buffer, last text
 * and nesting level; until a path is set, no line is recorded.
 */
using System;
using System.IO;
using System.Text;

namespace General.ControlsBuilder{
     public static class LogProgress   {
        private const string SPPM_LOG = "SPPM.log";

        static string m_logPathFile;
        static string m_lastText;
        static int m_level;
        static StringBuilder m_builder;
        const string BEGIN = "BEGIN ";
        const string END = "END ";

        public static void CreateLog(string logPathFolder) {
            // The argument is used as the full file path given to StreamWriter in SaveLog.
            m_logPathFile = logPathFolder; 
            m_builder = new StringBuilder();
            m_lastText = string.Empty;
            m_level = 0;
        }

        static void AddLine(string text, bool? isBegin, string prefix) {
            if (string.IsNullOrEmpty(m_logPathFile)) return;

            if (m_level < 0) m_level = 0;
            string tabs = new string('\t', m_level);
            if (string.IsNullOrEmpty(m_logPathFile)) return;

            // A line equal to the previous one is dropped, so an END whose text matches the BEGIN
            // written just before it is not written, though the level still drops; a null text
            // throws here.
            if (text.Equals(m_lastText)) return;
            m_lastText = text;
            WriteTextOnFile(tabs + prefix + text);
        }

        private static void WriteTextOnFile(string text) {
            m_builder.AppendLine(text);
        }

        /// <summary>
        /// The level rises after a BEGIN line and falls before an END line, so both print at the
        /// same indent.
        /// </summary>
        public static void Add(string text, bool? isBegin) {
            if (isBegin == true) {
                AddLine(text, isBegin, BEGIN);
                m_level++;
            }
            else if (isBegin == false) {
                m_level--;
                AddLine(text, isBegin, END);
            }
            else if (isBegin == null) {
                AddLine(text, isBegin, string.Empty);
            }
        }

        public static void Add(string text) {
            Add(text, null);
        }


        public static void SaveLog() {
            // Opens in append mode and the buffer is not cleared, so a second call writes the same
            // lines again.
            using (StreamWriter w = new StreamWriter(m_logPathFile, true)) {
                w.Write(m_builder.ToString());
                w.Dispose();
                w.Close();
            }
        }

    }

}
