/*
 * TextDataAttributes is a mutable bundle of text settings, and TextData copies it field by field
 * at construction. Changing an attributes value afterwards therefore does not alter an existing
 * TextData. TextData is a class: its text, colour and angle are fixed, while justification and ID
 * can be reassigned. Instances are shared by reference, so such changes are seen by every list or
 * array holding them.
 */
using General.Core.Drawing;

namespace DxfDrawing
{
    /// <summary>
    /// As a mutable struct, setting a property on a copy, such as one returned from a property,
    /// leaves the original unchanged.
    /// </summary>
    public struct TextDataAttributes
    {
        private RGBAColor m_TextColor;
        private HorizontalTextAlignment m_HorizontalJustification;
        private VerticalTextAlignment m_VerticalJustification;
        private uint? m_ID;
        private double m_Angle;

        public TextDataAttributes(RGBAColor textColor, HorizontalTextAlignment horizontalJustification, 
                                    VerticalTextAlignment verticalJustification, uint? id, double angle)
        {
            m_TextColor = textColor;
            m_HorizontalJustification = horizontalJustification;
            m_VerticalJustification = verticalJustification;
            m_ID = id;
            m_Angle = angle;
        }

        public RGBAColor TextColor
        {
            get
            {
                return m_TextColor;
            }
            set
            {
                m_TextColor = value;
            }
        }

        public HorizontalTextAlignment HorizontalJustification
        {
            get
            {
                return m_HorizontalJustification;
            }
            set
            {
                m_HorizontalJustification = value;
            }
        }

        public VerticalTextAlignment VerticalJustification
        {
            get
            {
                return m_VerticalJustification;
            }
            set
            {
                m_VerticalJustification = value;
            }
        }
        public uint? ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public double Angle
        {
            get
            {
                return m_Angle;
            }
            set
            {
                m_Angle = value;
            }
        }

    }

    public class TextData
    {
        private string m_Text;
        /// <summary>
        /// Rewritten in bulk by TextDataList.InitializeDrawIndex; null is allowed.
        /// </summary>
        private uint? m_ID;
        private RGBAColor m_Color;
        private HorizontalTextAlignment m_HorizontalJustification;
        private VerticalTextAlignment m_VerticalJustification;
        private double m_Angle;

        private string GetText()
        {
            return m_Text;
        }

        public TextData(string text, TextDataAttributes attributes)
        {
            m_Text = text;
            m_ID = attributes.ID;
            m_Color = attributes.TextColor;
            m_HorizontalJustification = attributes.HorizontalJustification;
            m_VerticalJustification = attributes.VerticalJustification;
            m_Angle = attributes.Angle;
        }

        public RGBAColor Color
        {
            get
            {
                return m_Color;
            }
        }

        /// <summary>
        /// Settable so that Texts.SwapHorizontalJustification can mirror it in place; Center is
        /// left unchanged there.
        /// </summary>
        public HorizontalTextAlignment HorizontalJustification
        {
            get
            {
                return m_HorizontalJustification;
            }
            set
            {
                m_HorizontalJustification = value;
            }
        }

        /// <summary>
        /// Flipped in place by Texts.SwapVerticalJustification, which only exchanges Top and
        /// Bottom.
        /// </summary>
        public VerticalTextAlignment VerticalJustification
        {
            get
            {
                return m_VerticalJustification;
            }
            set
            {
                m_VerticalJustification = value;
            }
        }
        
        /// <summary>
        /// Returned as stored. If it was constructed as null, the length measures in Texts throw on
        /// it.
        /// </summary>
        public string Text
        {
            get
            {
                return GetText();
            }
        }

        public uint? ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public double Angle
        {
            get
            {
                return m_Angle;
            }
        }
    }
}
