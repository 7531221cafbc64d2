/*
 * Value-type bundle of text colour, justification, optional id and angle, which TextData copies in
 * its constructor. Being a struct, each assignment or argument passes a copy, so setting a
 * property changes only that copy. default(TextDataAttributes) has a null id and an angle of 0.
 */
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public struct TextDataAttributes
    {
        private RGBAColor m_TextColor;

        #region Justification Text
         
            private HorizontalTextAlignment m_HorizontalJustification;
            private VerticalTextAlignment m_VerticalJustification;

        #endregion

        /// <summary>
        /// Null means no id, which is distinct from 0.
        /// </summary>
        private uint? m_ID;
        private double m_Angle;
        /// <summary>
        /// The #region lines inside the parameter list only fold the editor view and do not change
        /// the signature. It takes colour, horizontal justification, vertical justification, id and
        /// angle, in that order.
        /// </summary>
        public TextDataAttributes(RGBAColor textColor, 

                                  #region Justification TExt
                                        HorizontalTextAlignment horizontalJustification, 
                                        VerticalTextAlignment verticalJustification, 
                                  #endregion

                                  uint? id, 
                                  double angle)
        {
            m_TextColor = textColor;

            #region Justification Text
            
                m_HorizontalJustification = horizontalJustification;
                m_VerticalJustification = verticalJustification;

            #endregion

            m_ID = id;
            m_Angle = angle;
        }

        public RGBAColor TextColor
        {
            get { return m_TextColor; }
            set { m_TextColor = value; }
        }

        #region Justification Text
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
        #endregion

        public uint? ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public double Angle
        {
            get { return m_Angle; }
            set { m_Angle = value; }
        }
    }
}
