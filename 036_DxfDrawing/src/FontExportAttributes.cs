/*
 * Turns a font family and weight into the values exported for a text style: a style name, a
 * display name, a TrueType file name and an integer flag. Each value comes from a switch over six
 * families. The weight only chooses between the normal and bold tables, and any weight other than
 * FontWeights.Bold uses the normal one. Families missing from the tables get empty strings and a
 * flag of 0.
 */
using General.Core.Drawing;

namespace DxfDrawing
{
    public struct FontExportAttributes
    {
        private EFontFamily m_FontType;
        private FontWeights m_FontWeights;

        public FontExportAttributes(EFontFamily fontType, FontWeights fontWeights)
        {
            m_FontType = fontType;
            m_FontWeights = fontWeights;
        }

        /// <summary>
        /// Enum name plus _Bold for bold, so Arial in bold gives Arial_Bold; the suffix is added
        /// for every family, including those whose bold file name is empty.
        /// </summary>
        private string GetName()
        {
            string result = m_FontType.ToString();

            if(m_FontWeights == FontWeights.Bold)
            {
                result = $"{result}_Bold";
            }

            return result;
        }

        private string GetFontFileName()
        {
            if(m_FontWeights == FontWeights.Bold)
            {
                return GetBoldFontFileName();
            }

            return GetNormalFontFileName();
        }

        /// <summary>
        /// The integer is returned exactly as the chosen table holds it; for the same family, the
        /// normal and bold tables give different numbers.
        /// </summary>
        private int GetTrueTypeFlag()
        {
            if(m_FontWeights == FontWeights.Bold)
            {
                return GetBoldTrueTypeFlag();
            }

            return GetNormalTrueTypeFlag();
        }

        private int GetNormalTrueTypeFlag()
        {
            switch(m_FontType)
            {
                case EFontFamily.Arial:
                    return 39;
                case EFontFamily.CourierNew:
                    return 54;
                case EFontFamily.MSSansSerif:
                    return 39;
                case EFontFamily.TimesNewRoman:
                    return 23;
                case EFontFamily.Calibri:
                    return 39;
                case EFontFamily.Symbol:
                    return 535;
                default:
                    return 0;
            }
        }

        private int GetBoldTrueTypeFlag()
        {
            switch(m_FontType)
            {
                case EFontFamily.Arial:
                    return 33554466;
                case EFontFamily.CourierNew:
                    return 33554486;
                case EFontFamily.MSSansSerif:
                    return 33554471;
                case EFontFamily.TimesNewRoman:
                    return 33554455;
                case EFontFamily.Calibri:
                    return 33554471;
                case EFontFamily.Symbol:
                    return 33554967;
                default:
                    return 0;
            }
        }

        private string GetNormalFontFileName()
        {
            switch(m_FontType)
            {
                case EFontFamily.Arial:
                    return "arial.ttf";
                case EFontFamily.CourierNew:
                    return "cour.ttf";
                case EFontFamily.MSSansSerif:
                    return "micross.ttf";
                case EFontFamily.TimesNewRoman:
                    return "times.ttf";
                case EFontFamily.Calibri:
                    return "calibri.ttf";
                case EFontFamily.Symbol:
                    return "symbol.ttf";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The bold table has files for Arial, Courier New, Times New Roman and Calibri;
        /// MSSansSerif and Symbol map to an empty file name, just as unknown families do.
        /// </summary>
        private string GetBoldFontFileName()
        {
            switch(m_FontType)
            {
                case EFontFamily.Arial:
                    return "arialbd.ttf";
                case EFontFamily.CourierNew:
                    return "courbd.ttf";
                case EFontFamily.MSSansSerif:
                    return "";
                case EFontFamily.TimesNewRoman:
                    return "timesbd.ttf";
                case EFontFamily.Calibri:
                    return "calibrib.ttf";
                case EFontFamily.Symbol:
                    return "";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Display names ignore the weight, so the bold and normal styles of a family share one
        /// extended name.
        /// </summary>
        private string GetExtendedName()
        {
            switch(m_FontType)
            {
                case EFontFamily.Arial:
                    return "Arial";
                case EFontFamily.CourierNew:
                    return "Courier New";
                case EFontFamily.MSSansSerif:
                    return "Microsoft Sans Serif";
                case EFontFamily.TimesNewRoman:
                    return "Times New Roman";
                case EFontFamily.Calibri:
                    return "Calibri";
                case EFontFamily.Symbol:
                    return "Symbol";
                default:
                    return "";
            }

        }

        public string Name
        {
            get { return GetName(); }
        }

        public string ExtendedName
        {
            get { return GetExtendedName(); }
        }

        public string FileName
        {
            get { return GetFontFileName(); }
        }

        /// <summary>
        /// Always empty, for every family and weight.
        /// </summary>
        public string BigFontFileName
        {
            get { return ""; }
        }

        public int TrueTypeFlag
        {
            get { return GetTrueTypeFlag(); }
        }



    }
}
