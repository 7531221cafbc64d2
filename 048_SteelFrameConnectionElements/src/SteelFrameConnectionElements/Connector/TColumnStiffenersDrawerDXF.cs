/*
 * Draws a column's transverse and diagonal stiffeners, and an optional web doubler, to one DXF
 * target for a given column flange view. The constructor captures the section, view positions,
 * stiffener geometry, weld data and placement choices. AssignDoublerGeometryData must be called
 * before Draw for a doubler to be drawn and for the stiffener faces to move out to the doubler
 * face. Draw sends each stiffener to TTransverseStiffenerDrawerDXF with computed front and back Z
 * faces, then sends the doubler to TDoublerStiffenerDXF with a computed offset. Every child drawer
 * receives the same variable callback.
 */
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Framework;
using Dxf = SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Connector
{
    public class TColumnStiffenersDrawerDXF
    {
        private readonly Dxf.IDxf m_dxf;
        private readonly TOnDxfVariable m_onDxfVariable;

        private readonly Section m_columnSection;
        private readonly BuiltUpIFlangePosition m_columnFlangePosition;

        private readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Holds the top, bottom and diagonal stiffener geometries, which are chosen by location
        /// and web stiffener type.
        /// </summary>
        private RStiffenersContinuityPlatesGeometry m_stiffenersGeometry;

        /// <summary>
        /// Stays false until AssignDoublerGeometryData runs; while it is false, the doubler
        /// geometry and offset are never read, because the Z helpers short-circuit on it and Draw
        /// skips the doubler.
        /// </summary>
        private bool m_hasDoubler;
        private RStiffenersDoublerGeometry m_doublerGeometry;
        private double m_doublerVerticalOffset;

        private readonly RWeldInfo m_transverseWeldInfo;
        private readonly RWeldInfo m_diagonalWeldInfo;
        /// <summary>
        /// Only its WeldType is passed on to the doubler drawer.
        /// </summary>
        private RWeldInfo m_doublerWeldInfo;

        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webPanelZoneStiffenersType;

        public TColumnStiffenersDrawerDXF(Dxf.IDxf Dxf, TOnDxfVariable OnDxfVarible, Section ColumnSection, BuiltUpIFlangePosition ColumnFlangePosition, RViewPositionsDXF viewPositions,
            RStiffenersContinuityPlatesGeometry StiffenersGeometry, RWeldInfo TransverseWeldInfo, RWeldInfo DiagonalWeldInfo, RWeldInfo DoublerWeldInfo,
            TransverseStiffenerLocation TransverseStiffenerLocation, WebStiffenerType WebPanelZoneStiffenersType)
        {
            m_dxf = Dxf;
            m_onDxfVariable = OnDxfVarible;

            m_columnSection = ColumnSection;
            m_columnFlangePosition = ColumnFlangePosition;

            m_viewPositions = viewPositions;
            m_stiffenersGeometry = StiffenersGeometry;

            m_transverseWeldInfo = TransverseWeldInfo;
            m_diagonalWeldInfo = DiagonalWeldInfo;
            m_doublerWeldInfo = DoublerWeldInfo;

            m_transverseStiffenerLocation = TransverseStiffenerLocation;
            m_webPanelZoneStiffenersType = WebPanelZoneStiffenersType;

            m_hasDoubler = false;
        }

        /// <summary>
        /// True only for a doubler that is not flush; the stiffeners then end at the doubler face
        /// instead of the web face.
        /// </summary>
        private bool IsTransverseStiffenerAtDoublerFace()
        {
            return (m_hasDoubler && !m_doublerGeometry.IsDoublersFlush);
        }

        /// <summary>
        /// With tw 10 and a non-flush doubler of thickness 8 the front face is 5 + 8 = 13; with no
        /// doubler it is 5.
        /// </summary>
        private double GetFrontZ()
        {
            double result = m_columnSection.tw / 2;
            if (IsTransverseStiffenerAtDoublerFace()) result += m_doublerGeometry.Thickness;
            return result;
        }

        /// <summary>
        /// The back face moves only when doublers are on both sides: under the same numbers it is
        /// -13, and with a single doubler it stays at -5.
        /// </summary>
        private double GetBackZ()
        {
            double result = -m_columnSection.tw / 2;
            if (IsTransverseStiffenerAtDoublerFace() && m_doublerGeometry.Location == WebDoublerLocation.BothSide) result -= m_doublerGeometry.Thickness;
            return result;
        }

        private void DrawDoubler(bool hasBottomView)
        {
            // The callback is given both to the constructor and through the property.
            TDoublerStiffenerDXF doubler = new TDoublerStiffenerDXF(m_dxf, m_viewPositions, GetDrawDoublerOffset(), m_doublerGeometry, m_columnSection.tw, m_onDxfVariable, m_doublerWeldInfo.WeldType, hasBottomView);
            doubler.OnDxfVariable = m_onDxfVariable;
            doubler.DrawDxf();
        }

        /// <summary>
        /// Top stiffeners are drawn with the top view and bottom ones without it, while None draws
        /// no transverse stiffener. A diagonal, when the web type asks for one, is drawn last and
        /// draws the top view only when the location is None.
        /// </summary>
        private void DrawTransverseStiffeners(bool hasBottomView)
        {
            switch (m_transverseStiffenerLocation)
            {
                case TransverseStiffenerLocation.Top:
                    DrawTransverseStiffener(m_stiffenersGeometry.TransverseTop, m_transverseWeldInfo, true, hasBottomView);
                    break;
                case TransverseStiffenerLocation.Bottom:
                    DrawTransverseStiffener(m_stiffenersGeometry.TransverseBottom, m_transverseWeldInfo, false, hasBottomView);
                    break;
                case TransverseStiffenerLocation.Both:
                    DrawTransverseStiffener(m_stiffenersGeometry.TransverseTop, m_transverseWeldInfo, true, hasBottomView);
                    DrawTransverseStiffener(m_stiffenersGeometry.TransverseBottom, m_transverseWeldInfo, false, hasBottomView);
                    break;
                case TransverseStiffenerLocation.None:
                    break;
            }

            //Diagonal
            if (m_webPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                DrawTransverseStiffener(m_stiffenersGeometry.Diagonal, m_diagonalWeldInfo, (m_transverseStiffenerLocation == TransverseStiffenerLocation.None), hasBottomView);
        }

        /// <summary>
        /// The vertical component is the offset supplied to AssignDoublerGeometryData.
        /// </summary>
        private RDrawOffset GetDrawDoublerOffset()
        {
            // The horizontal offset uses the k distance of the flange this view is drawn from. The
            // doubler's centre sits half of its thickness plus the web thickness toward the front;
            // with tw = 10 and thickness 8 that is 9. Doublers on both sides start from the back
            // one, since the second plate is drawn one web plus one plate further on.
            return new RDrawOffset(m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? -m_columnSection.kTop : -m_columnSection.kBot, (m_doublerGeometry.Location == WebDoublerLocation.BothSide ? -1 : 1) * (m_doublerGeometry.Thickness + m_columnSection.tw) / 2, m_doublerVerticalOffset);
        }

        private void DrawTransverseStiffener(RStiffenerGeometry Geometry, RWeldInfo WeldInfo, bool DrawTopView, bool hasBottomView)
        {
            // The front and back Z are worked out on each call from the current doubler state, so
            // assigning a doubler after construction but before Draw changes where the stiffeners
            // end.
            TTransverseStiffenerDrawerDXF stiffener = new TTransverseStiffenerDrawerDXF(m_dxf, m_viewPositions, Geometry, WeldInfo, GetFrontZ(), GetBackZ(), DrawTopView, hasBottomView, 0);
            stiffener.OnDxfVariable = m_onDxfVariable;
            stiffener.DrawDxf();
        }

        /// <summary>
        /// Stiffeners are always drawn before the doubler.
        /// </summary>
        public void Draw(bool hasBottomView)
        {
            this.DrawTransverseStiffeners(hasBottomView);

            if (m_hasDoubler)
            {
                this.DrawDoubler(hasBottomView);
            }
        }

        /// <summary>
        /// A second call replaces the earlier geometry and offset; nothing here resets m_hasDoubler
        /// to false.
        /// </summary>
        public void AssignDoublerGeometryData(RStiffenersDoublerGeometry DoublerGeometry, double VerticalOffset)
        {
            m_hasDoubler = true;
            m_doublerGeometry = DoublerGeometry;
            m_doublerVerticalOffset = VerticalOffset;
        }
    }
}
