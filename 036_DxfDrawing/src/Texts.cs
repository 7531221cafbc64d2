/*
 * A struct pairing a TextData array with a stacked-text direction, offering counts, length
 * measures and mirroring of justification. Copies of a Texts share one array and so the same
 * TextData objects. The justification swaps alter those objects and are visible to every copy,
 * while SwapStackedTextDirection changes only the field of the copy it is called on. A default
 * Texts has a null array, so every member that reads it throws.
 */
using System;

using Drawing = General.Core.Drawing;


namespace DxfDrawing
{


    public struct Texts
    {
        private TextData[] m_TextList;
        private EStackedTextDirection m_StackedTextDirection;

        private string[] GetTextAsArray()
        {
            var res = new String[m_TextList.Length];
            for (int i = 0; i < m_TextList.Length; i++)
            {
                res[i] = m_TextList[i].Text;
            }

            return res;
        }

        // how this method works -> "*******Text111" -> for "^Text111***" -> *******Text111**********; without this method *******Text111***Text1111
        private int GetMaxTextLengthAlignedAtLeft()
        {
            // Left-aligned texts count at full length and centred ones at half, rounded down by
            // integer division, so 7 characters count as 3. Right-aligned texts are skipped, and
            // an empty array gives 0.
            var maxLength = 0;
            foreach (var text in m_TextList)
            {
                switch (text.HorizontalJustification)
                {
                    case Drawing.HorizontalTextAlignment.Center: maxLength = Math.Max(maxLength, text.Text.Length / 2); break;
                    case Drawing.HorizontalTextAlignment.Left: maxLength = Math.Max(maxLength, text.Text.Length); break;
                }
            }
            return maxLength;
        }

        // how this method works -> "^Text111***" -> for "*******Text111" -> ***********^Text111; without this method - ******^******Text111
        private int GetMaxTextLengthAlignedAtRight()
        {
            // Mirrors the left-hand measure: right-aligned texts count fully, centred ones at
            // half, and left-aligned ones are skipped. Example: a right text of 4 and a centred
            // one of 9 give max(4, 4) = 4.
            var maxLength = 0;
            foreach (var text in m_TextList)
            {
                switch (text.HorizontalJustification)
                {
                    case Drawing.HorizontalTextAlignment.Right: maxLength = Math.Max(maxLength, text.Text.Length); break;
                    case Drawing.HorizontalTextAlignment.Center: maxLength = Math.Max(maxLength, text.Text.Length / 2); break;
                }
            }
            return maxLength;
        }

        private int GetMaxTextLength()
        {
            var maxLength = 0;
            foreach (var text in m_TextList)
            {
                // Counts texts of every justification; a null Text throws here.
                maxLength = Math.Max(maxLength, text.Text.Length);
            }
            return maxLength;
        }

        public Texts(TextData[] texts, EStackedTextDirection stackedTextDirection)
        {
            // The array is stored, not copied, so later changes the caller makes to it show
            // through.
            m_TextList = texts;
            m_StackedTextDirection = stackedTextDirection;
        }

        /// <summary>
        /// Exchanges Left and Right on each item, while Center and any other value stay as they
        /// are. Calling it twice restores the original.
        /// </summary>
        public void SwapHorizontalJustification()
        {
            foreach (var text in m_TextList)
            {
                switch (text.HorizontalJustification)
                {
                    case Drawing.HorizontalTextAlignment.Right: text.HorizontalJustification = Drawing.HorizontalTextAlignment.Left; break;
                    case Drawing.HorizontalTextAlignment.Left: text.HorizontalJustification = Drawing.HorizontalTextAlignment.Right; break;
                }
            }
        }

        public void SwapVerticalJustification()
        {
            foreach (var text in m_TextList)
            {
                switch (text.VerticalJustification)
                {
                    case Drawing.VerticalTextAlignment.Bottom: text.VerticalJustification = Drawing.VerticalTextAlignment.Top; break;
                    case Drawing.VerticalTextAlignment.Top: text.VerticalJustification = Drawing.VerticalTextAlignment.Bottom; break;
                }
            }
        }

        /// <summary>
        /// Values other than Upwards and Downwards are left unchanged.
        /// </summary>
        public void SwapStackedTextDirection()
        {
            switch (m_StackedTextDirection)
            {
                case EStackedTextDirection.Upwards:
                    m_StackedTextDirection = EStackedTextDirection.Downwards;
                    break;
                case EStackedTextDirection.Downwards:
                    m_StackedTextDirection = EStackedTextDirection.Upwards;
                    break;
            }
        }

        public int Count
        {
            get
            {
                return m_TextList.Length;
            }
        }

        public TextData this[int index]
        {
            get
            {
                return m_TextList[index];
            }
        }

        /// <summary>
        /// Returns the stored array itself, unlike TextDataList.Items, so writes to it change this
        /// Texts and all its copies.
        /// </summary>
        public TextData[] Items
        {
            get
            {
                return m_TextList;
            }
        }

        public EStackedTextDirection StackedTextDirection
        {
            get
            {
                return m_StackedTextDirection;
            }
        }

        public int MaxTextLength
        {
            get
            {
                return GetMaxTextLength();
            }
        }

        public int MaxTextLengthAlignedAtLeft
        {
            get
            {
                return GetMaxTextLengthAlignedAtLeft();
            }
        }

        public int MaxTextLengthAlignedAtRight
        {
            get
            {
                return GetMaxTextLengthAlignedAtRight();
            }
        }

    }

}
