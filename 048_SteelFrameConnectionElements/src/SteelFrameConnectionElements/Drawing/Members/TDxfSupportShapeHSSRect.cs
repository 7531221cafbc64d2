/*
 * Draws a rectangular HSS support in top, lateral and front views. The joint type decides which of
 * the section's a and b dimensions acts as drawing width and which as height. The lateral view
 * draws the width face and the front view the height face, both through one helper that picks a
 * support-flange or beam-flange outline. ColumnToBase is placed differently from the other joint
 * types in every view.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfSupportShapeHSSRect
    {
        private readonly IDxf m_dxf;
        private readonly Section m_section;
        private readonly JointType m_positionType;

        #region Privates gets

        /// <summary>
        /// BeamToColumnFlange and any unlisted type use a as width and b as height; BeamToColumnWeb
        /// and ColumnToBase swap them.
        /// </summary>
        private double GetWidth() {
            switch (m_positionType) {
                case JointType.BeamToColumnFlange:
                    return m_section.a;
                case JointType.BeamToColumnWeb:
                case JointType.ColumnToBase:
                    return m_section.b;
                default:
                    return m_section.a;
            }
        }
        private double GetHeight() {
            switch (m_positionType) {
                case JointType.BeamToColumnFlange:
                    return m_section.b;
                case JointType.BeamToColumnWeb:
                case JointType.ColumnToBase:
                    return m_section.a;
                default:
                    return m_section.b;
            }
        }
        #endregion

        #region Privates draws

        private void DrawSectionTop() {
            // Passes height first, then width, with the wall thickness T used as the only
            // thickness.
            m_dxf.dxfSectionHSS(GetHeight(), GetWidth(), m_section.T);
        }
        /// <summary>
        /// Both wall thicknesses are T. With IsColumnEd true the member is rotated -90 and centred
        /// on its length inside its own push/pop.
        /// </summary>
        private void DrawGeneralSupport(double Length, double Base, bool IsColumnEd) {
            if (IsColumnEd == false) {
                m_dxf.dxfMemberSupportFlange(Length, Base, m_section.T, m_section.T, DrawGeneralSupport_GetBrokenX(Base), DrawGeneralSupport_GetBrokenY(Base), true);
            } else {
                m_dxf.PushMatrix();
                m_dxf.Rotate(-90);
                m_dxf.Translate(-Length / 2, 0);
                m_dxf.dxfMemberBeamFlange(Length, Base, m_section.T, m_section.T, DrawGeneralSupport_GetBrokenX(Base), DrawGeneralSupport_GetBrokenY(Base), true);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Break-mark sizes scale with the face being drawn: Base 200 gives 10 for X and 40 for Y.
        /// </summary>
        private double DrawGeneralSupport_GetBrokenX(double Base) {
            return Base * 0.05;
        }
        private double DrawGeneralSupport_GetBrokenY(double Base) {
            return Base * 0.2;
        }
        #endregion

        #region Constructor/es

        public TDxfSupportShapeHSSRect(IDxf Dxf, Section Section, JointType PositionType) {
            m_dxf = Dxf;
            m_section = Section;
            m_positionType = PositionType;
        }

        #endregion

        #region Public Draws
        public void DrawTopView() {
            m_dxf.PushMatrix();
            // ColumnToBase is drawn centred on the origin; every other type is shifted left by
            // half the width.
            if(m_positionType != JointType.ColumnToBase)
            m_dxf.Translate(-(GetWidth() / 2.0), 0.0);
            DrawSectionTop();
            m_dxf.PopMatrix();
        }

        public void DrawLateralView(double Length, bool IsColumnEnd) {
            m_dxf.PushMatrix();
            // For ColumnToBase it moves up half the length, turns 180 and always uses the
            // column-end branch, whatever IsColumnEnd says.
            if (m_positionType == JointType.ColumnToBase) {
                m_dxf.Translate(0, Length / 2);
                m_dxf.Rotate(180);
                DrawGeneralSupport(Length, GetWidth(), true);
            } else {
                m_dxf.Translate(-GetWidth() / 2, 0.0);
                DrawGeneralSupport(Length, GetWidth(), IsColumnEnd);
            }
            m_dxf.PopMatrix();
        }

        public void DrawFrontView(double Length, bool IsColumnEnd) {
            m_dxf.PushMatrix();
            if (m_positionType == JointType.ColumnToBase) {
                m_dxf.Translate(0, Length / 2);
                m_dxf.Rotate(180);
                DrawGeneralSupport(Length, GetHeight(), true);
            } else {
                // Unlike the lateral view, no half-width shift is applied here for types other
                // than ColumnToBase.
                DrawGeneralSupport(Length, GetHeight(), IsColumnEnd);
            }
            m_dxf.PopMatrix();
        }

        #endregion
    }
}
