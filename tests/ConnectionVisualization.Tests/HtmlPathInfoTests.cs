/*
 * Checks how the help path lookup picks a language folder for a file under a French-Canadian UI
 * culture. It looks first in the two-letter folder, then in the full culture folder, then in
 * English, and gives null when no folder holds the file. Check builds a new temporary root with
 * fr, fr-CA and en folders. It writes the file only into the folders it is given, switches the
 * thread's UI culture, asks for the folder and returns that folder relative to the root.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using ConnectionVisualization;
using Xunit;

namespace ConnectionVisualization.Tests
{
    public class HtmlPathInfoTests
    {
        // Help root with folders fr, fr-CA and en; the UI culture is fr-CA.
        private static string Check(string fileName, params string[] foldersHoldingIt)
        {
            string root = Path.Combine(Path.GetTempPath(), "cvhelp" + Guid.NewGuid().ToString("N"));
            foreach (string folder in new[] { "fr", "fr-CA", "en" })
            {
                Directory.CreateDirectory(Path.Combine(root, folder));
            }
            foreach (string folder in foldersHoldingIt)
            {
                File.WriteAllText(Path.Combine(root, folder, fileName), "<html/>");
            }
            // The old culture is saved here and restored in finally, so later tests on this thread
            // keep their own culture.
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-CA");
                IHtmlPathInfo info = new HtmlPathInfo(root);
                string folder = info.FolderFromFileName(fileName);
                // Substring drops the root and the separator after it, so root plus "\fr-CA"
                // becomes "fr-CA". A null result is passed through unchanged.
                return folder == null ? null : folder.Substring(root.Length + 1);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void TwoLetterFolderComesBeforeFullCultureAndEnglish()
        {
            Assert.Equal("fr", Check("a.htm", "fr", "fr-CA", "en"));
        }

        [Fact]
        public void FullCultureFolderComesBeforeEnglish()
        {
            Assert.Equal("fr-CA", Check("a.htm", "fr-CA", "en"));
        }

        [Fact]
        public void EnglishIsTheLastFallbackAndMissingGivesNull()
        {
            Assert.Equal("en", Check("a.htm", "en"));
            // With no folder holding the file, the lookup gives null instead of falling back to a
            // folder that lacks it.
            Assert.Null(Check("a.htm"));
        }
    }
}
