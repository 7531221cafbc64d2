/*
 * Holds one text entry with its string, optional id, colour, justification and angle, all copied
 * from a TextDataAttributes at construction. Only justification and id can change later, for
 * example id through TextDataList.InitializeDrawIndex. Text, colour and angle stay fixed for the
 * object's life.
 */
using System.Windows;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class TextData
    {

        #region Private Methods
            string m_Text;
            uint? m_ID;
            RGBAColor m_Color;

            #region Justification Text
            
                HorizontalTextAlignment m_HorizontalJustification;
                VerticalTextAlignment m_VerticalJustification;
            #endregion

            double m_Angle;

            string GetText()
            {
                return m_Text;
            }

        #endregion//Private Methods

        /// <summary>
        /// The attributes arrive by value, so later changes to the caller's struct do not reach
        /// this object.
        /// </summary>
        public TextData(string text, TextDataAttributes attributes)
        {
            m_Text = text; 
            m_ID = attributes.ID;
            m_Color = attributes.TextColor;

            #region Justification Text
                m_HorizontalJustification = attributes.HorizontalJustification;
                m_VerticalJustification = attributes.VerticalJustification;
            #endregion

            m_Angle = attributes.Angle;
        }

        #region Properties
            public RGBAColor Color
            {
                get { return m_Color; }
            }

            /// <summary>
            /// Writable so the horizontal alignment can change after construction; the vertical
            /// alignment below is likewise writable.
            /// </summary>
            public HorizontalTextAlignment HorizontalJustification
            {
                get { return m_HorizontalJustification; }
                set { m_HorizontalJustification = value; }
            }

            public VerticalTextAlignment VerticalJustification
            {
                get { return m_VerticalJustification; }
                set { m_VerticalJustification = value; }
            }

            public string Text
            {
                get { return GetText(); }
            }

            /// <summary>
            /// Settable so a whole list can be given one draw id; null clears it.
            /// </summary>
            public uint? ID
            {
                get { return m_ID; }
                set { m_ID = value; }
            }

            public double Angle
            {
                get { return m_Angle; }
            }

        #endregion//Properties
    }
}
