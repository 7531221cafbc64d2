/*
 * Wraps an array of TextData with the direction in which the texts are stacked. It gives indexed
 * access, a count, and the longest text length overall and per horizontal side. Command multiplies
 * the per-side lengths by a character width for its bounding-box estimates. The swap methods
 * mirror justifications and stacking direction in place: the texts are reached through the shared
 * array, while the stacking direction lives in this struct's own field.
 */
using General.Core.Drawing;
using System;
using System.Linq;
using System.Windows;

namespace General.DesktopControls.Dxf
{
    public struct Texts
    {
        /// <summary>
        /// Shared by reference with every copy of this struct and with Items, so changes the swap
        /// methods make to its elements are seen by all holders.
        /// </summary>
        private TextData[] m_TextList;
        private StackedTextDirection m_StackedTextDirection;

        private string[] GetTextAsArray()
        {
            string[] result = new string[m_TextList.Length];
            for (int index = 0; index < m_TextList.Length; index++)
            {
                result[index] = m_TextList[index].Text;
            }
            return result;
        }

        /// <summary>
        /// Characters reaching right of the anchor: a left-justified text counts its full length, a
        /// centred one half (integer division, so 7 characters count as 3), and a right-justified
        /// one none. The longest such reach wins.
        /// </summary>
        private int GetMaxTextLengthAlignedAtLeft()
        {
            int result = 0;
            foreach (TextData text in m_TextList)
            {
                switch (text.HorizontalJustification)
                {
                    case HorizontalTextAlignment.eCenter:
                        result = Math.Max(result, text.Text.Length / 2);
                        break;

                    case HorizontalTextAlignment.eLeft:
                        result = Math.Max(result, text.Text.Length);
                        break;
                    case HorizontalTextAlignment.eRight:
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Characters reaching left of the anchor: right-justified texts count fully, centred ones
        /// count half, and left-justified ones count none.
        /// </summary>
        private int GetMaxTextLengthAlignedAtRight()
        {
            int result = 0;
            foreach (TextData text in m_TextList)
            {
                switch (text.HorizontalJustification)
                {
                    case HorizontalTextAlignment.eCenter:
                        result = Math.Max(result, text.Text.Length / 2);
                        break;

                    case HorizontalTextAlignment.eLeft:
                        break;
                    case HorizontalTextAlignment.eRight:
                        result = Math.Max(result, text.Text.Length);
                        break;
                }
            }

            return result;
        }

        private int GetMaxTextLength()
        {
            int result = 0;
            foreach (TextData text in m_TextList)
                result = Math.Max(result, text.Text.Length);

            return result;
        }

        public Texts(TextData[] texts, StackedTextDirection stackedTextDirection)
        {
            m_TextList = texts;
            m_StackedTextDirection = stackedTextDirection;
        }

        public void SwapHorizontalJustification()
        {
            // Assigning a member of the foreach variable compiles only because TextData is a
            // reference type, so the change lands on the shared objects. Centred texts keep their
            // setting.
            foreach (TextData text in m_TextList)
            {

                switch (text.HorizontalJustification)
                {
                    case HorizontalTextAlignment.eLeft:
                        text.HorizontalJustification = HorizontalTextAlignment.eRight;
                        break;
                    case HorizontalTextAlignment.eRight:
                        text.HorizontalJustification = HorizontalTextAlignment.eLeft;
                        break;
                }
            }
        }
        public void SwapVerticalJustification()
        {
            // Swaps top and bottom; middle-justified texts keep their setting.
            foreach (TextData text in m_TextList)
            {

                switch (text.VerticalJustification)
                {
                    case VerticalTextAlignment.eBottom:
                        text.VerticalJustification = VerticalTextAlignment.eTop;
                        break;
                    case VerticalTextAlignment.eTop:
                        text.VerticalJustification = VerticalTextAlignment.eBottom;
                        break;
                }
            }
        }

        public void SwapStackedTextDirection()
        {
            // Changes only this struct's field, so calling it on a copy leaves the original's
            // direction unchanged, unlike the justification swaps.
            switch (m_StackedTextDirection)
            {
                case StackedTextDirection.eBottomToTop:
                    m_StackedTextDirection = StackedTextDirection.eTopToBottom;
                    break;
                case StackedTextDirection.eTopToBottom:
                    m_StackedTextDirection = StackedTextDirection.eBottomToTop;
                    break;
            }
        }

        public int Count => m_TextList.Length;

        public TextData this[int index] => m_TextList[index];


        /// <summary>
        /// Returns the internal array itself, not a copy.
        /// </summary>
        public TextData[] Items => m_TextList;

        public StackedTextDirection StackedTextDirection => m_StackedTextDirection;

        public int MaxTextLength => GetMaxTextLength();
        public int MaxTextLengthAlignedAtLeft => GetMaxTextLengthAlignedAtLeft();
        public int MaxTextLengthAlignedAtRight => GetMaxTextLengthAlignedAtRight();

    }
}
