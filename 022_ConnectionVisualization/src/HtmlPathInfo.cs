/*
 * Finds the folder of a help HTML file under one root folder, based on the current UI culture.
 * FolderFromFileName tries the two-letter language folder, then the full culture name, then "en",
 * and returns the first folder containing the file, or null. For culture es-ES with the file only
 * in en, it returns root\en.
 */
using System.IO;

namespace ConnectionVisualization
{
    internal class HtmlPathInfo : IHtmlPathInfo
    {
        private readonly string mHtmlFolderPath;

        private string GetHtmlLocalizedPath()
        {
            return Path.Combine(mHtmlFolderPath, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
        }

        private string GetHtmlLocalizedTwoLettersPath()
        {
            return Path.Combine(mHtmlFolderPath, System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
        }

        private string GetHtmlDefaultPath()
        {
            return Path.Combine(mHtmlFolderPath, "en");
        }

        public HtmlPathInfo(string HtmlFolderPath)
        {
            mHtmlFolderPath = HtmlFolderPath;
        }

        string IHtmlPathInfo.Localized
        {
            get { return GetHtmlLocalizedPath();}
        }

        string IHtmlPathInfo.LocalizedTwoLetters
        {
            get { return GetHtmlLocalizedTwoLettersPath();}
        }

        string IHtmlPathInfo.Default
        {
            get { return GetHtmlDefaultPath(); }
        }

        string IHtmlPathInfo.FolderFromFileName(string FileName)
        {
            // The culture is read on every call, so a culture change on the calling thread takes
            // effect at once.
            if (File.Exists(Path.Combine(GetHtmlLocalizedTwoLettersPath(), FileName)))
            {
                return GetHtmlLocalizedTwoLettersPath();    
            }
            if (File.Exists(Path.Combine(GetHtmlLocalizedPath(), FileName)))
            {
                return GetHtmlLocalizedPath();
            }
            if (File.Exists(Path.Combine(GetHtmlDefaultPath(), FileName)))
            {
                return GetHtmlDefaultPath();
            }
            return null;
        }
    }
}
