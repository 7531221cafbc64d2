/*
 * Chooses which GlyphTypeface to use for a piece of text and maps characters to glyph indexes in
 * it. The constructor builds a default face and a symbol face. The alternative face in
 * m_glyphChineseTypeFace is created lazily, the first time a string is not fully covered by the
 * default face. Initialize sets a flag that CurrentTypeface, CurrentSize and GetGlypMapCharacter
 * all read, so it must run for a string before that string is measured.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal class GlyphTypefaceHandler
    {
        private const string MICROSOFT_SANS_SERIF = "Microsoft Sans Serif";
        private GlyphTypeface m_glyphNormalTypeFace;
        private GlyphTypeface m_glyphSymbolTypeFace;
        private GlyphTypeface m_glyphChineseTypeFace;

        private readonly Typeface m_defaultTypeFace;

        /// <summary>
        /// Idempotent: once the default glyph face exists it is reused. It returns false only when
        /// the family has no usable glyph face.
        /// </summary>
        private bool TryToCreateGlyphNormalTypeFace()
        {
            if (m_glyphNormalTypeFace != null)
            {
                return true;
            }
            if (m_defaultTypeFace == null)
            {
                return false;
            }
            if (m_defaultTypeFace.TryGetGlyphTypeface(out m_glyphNormalTypeFace))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Built at most once, on first use; failure leaves the field null and returns false, so
        /// later calls try again.
        /// </summary>
        private bool TryToCreateChineseTypeFace()
        {
            if (m_glyphChineseTypeFace != null)
            {
                return true;
            }

            var chineseFamily = new FontFamily("Microsoft YaHei");
            Typeface chineseTypeface = new Typeface(chineseFamily.ToString());
            if (chineseTypeface.TryGetGlyphTypeface(out m_glyphChineseTypeFace))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The symbol face uses the same family as the default, in extra-bold expanded form. If it
        /// cannot be resolved, the field stays null and SymbolTypeFace falls back.
        /// </summary>
        private void CreateGlyphSymbolTypeFace()
        {
            var defaultTypeFace = new Typeface(new FontFamily(MICROSOFT_SANS_SERIF), FontStyles.Normal, FontWeights.ExtraBold, FontStretches.Expanded);
            defaultTypeFace.TryGetGlyphTypeface(out m_glyphSymbolTypeFace);
        }

        /// <summary>
        /// The alternative face is accepted if it maps at least one character of the text, a looser
        /// test than the default face's.
        /// </summary>
        private bool VerifyChineseGlyphTypeFace(string inputText)
        {
            if (!TryToCreateChineseTypeFace())
            {
                return false;
            }

            foreach (var c in inputText)
            {
                ushort glyphIndex;
                if (m_glyphChineseTypeFace.CharacterToGlyphMap.TryGetValue(c, out glyphIndex))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The default face is accepted only if it maps every character, so an empty string always
        /// passes when the face exists.
        /// </summary>
        private bool VerifyNormalGlyphTypeFace(string inputText)
        {
            if (!TryToCreateGlyphNormalTypeFace())
            {
                return false;
            }

            foreach (char c in inputText)
            {
                ushort glyphIndex;
                if (!m_glyphNormalTypeFace.CharacterToGlyphMap.TryGetValue(c, out glyphIndex))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Selects between the default face and the alternative face for CurrentTypeface and
        /// CurrentSize; it starts on the default.
        /// </summary>
        private bool m_isNormalGlyph = true;
        public GlyphTypefaceHandler()
        {
            m_defaultTypeFace = new Typeface(new FontFamily(MICROSOFT_SANS_SERIF).ToString());

            TryToCreateGlyphNormalTypeFace();
            CreateGlyphSymbolTypeFace();
        }

        /// <summary>
        /// Prefers the default face, then the alternative. If neither passes, the previous
        /// selection stays as it was.
        /// </summary>
        public void Initialize(string inputText)
        {
            if (VerifyNormalGlyphTypeFace(inputText))
            {
                m_isNormalGlyph = true;
                return;
            }

            if (VerifyChineseGlyphTypeFace(inputText))
            {
                m_isNormalGlyph = false;
                return;
            }
        }

        /// <summary>
        /// Characters missing from the current face map to glyph index 0 instead of failing.
        /// </summary>
        public ushort GetGlypMapCharacter(char character)
        {
            ushort glyphIndex;
            if (CurrentTypeface.CharacterToGlyphMap.TryGetValue(character, out glyphIndex))
            {
                return glyphIndex;
            }

            return 0;
        }

        public GlyphTypeface CurrentTypeface 
        {  
            get
            {
                if (!m_isNormalGlyph)
                {
                    return m_glyphChineseTypeFace;
                }

                return m_glyphNormalTypeFace;
            }
        }

        /// <summary>
        /// Size factor applied on top of FONT_SIZE when measuring: 1.25 for the alternative face,
        /// 1.0 for the default.
        /// </summary>
        public double CurrentSize
        {
            get
            {
                if (!m_isNormalGlyph)
                {
                    return 1.25;
                }
                return 1.0;
            }
        }

        /// <summary>
        /// Falls back from the symbol face to the default face, then to the alternative face if it
        /// has been created, and only then returns null.
        /// </summary>
        public GlyphTypeface SymbolTypeFace
        {
            get
            {
                if (m_glyphSymbolTypeFace != null)
                {
                    return m_glyphSymbolTypeFace;
                }

                if (m_glyphNormalTypeFace != null)
                {
                    return m_glyphNormalTypeFace;
                }
                if (m_glyphChineseTypeFace != null)
                {
                    return m_glyphChineseTypeFace;
                }
                return null;
            }
        }
    }
}
