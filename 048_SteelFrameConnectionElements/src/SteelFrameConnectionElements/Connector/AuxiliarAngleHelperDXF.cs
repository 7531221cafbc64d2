/*
 * Draws an auxiliary angle connector into a DXF drawing in top, lateral and front views by
 * overriding the TConnectorTemplateDXF hooks. The constructor fixes the angle geometry,
 * eccentricity, view positions and orientation. The AddBolts and AddWelds methods then set the
 * state of each leg, and they must run before any view is drawn. Each view method saves the DXF
 * state, shifts by the eccentricity, draws the angle body, then the beam-side and support-side
 * bolts, and restores the state. The horizontal flag swaps which of the top and lateral views
 * shows the L profile and which shows a flat plate, and which bolt layout each view uses.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Connector
{
    internal class AuxiliarAngleHelperDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Same drawing target handed to the base; every Translate, Rotate and PushAll/PopAll pair
        /// in this class acts on it.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// Read only by the GetDxfEccentricity overrides, which hand back its per-view coordinates
        /// unchanged.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly AngleBasicGeometryInfo m_angleInfo;
        /// <summary>
        /// Offsets applied at the start of each view: the top view shifts y by -Horizontal, the
        /// lateral view shifts y by +Vertical, and the front view shifts x by -Horizontal and y by
        /// +Vertical.
        /// </summary>
        private readonly REccentricity m_eccentricity;
        /// <summary>
        /// Fixed at construction; in each view it selects between the L-profile and plate outline
        /// and between the two bolt layouts.
        /// </summary>
        private readonly bool m_isHorizontal;
        /// <summary>
        /// True after AddBoltsOnSupport, false after AddWeldsOnSupport or when neither has run; the
        /// later call wins, and m_supportBoltInfo is read only while this is true.
        /// </summary>
        private bool m_isBoltedSupportSide;
        /// <summary>
        /// True after AddBoltsOnBeam, false after AddWeldsOnBeam or by default; m_beamBoltInfo is
        /// read only while this is true.
        /// </summary>
        private bool m_isBoltedBeamSide;
        /// <summary>
        /// Keeps its last assigned value after AddWeldsOnSupport clears the flag, but it is then
        /// never read.
        /// </summary>
        private AngleBoltDrawingInfo m_supportBoltInfo;
        private AngleBoltDrawingInfo m_beamBoltInfo;
        private double m_beamWeldSize;
        private double m_supportWeldSize;

        public AuxiliarAngleHelperDXF(IDxf dxf, RViewPositionsDXF viewPositions, AngleBasicGeometryInfo topAngleInfo, REccentricity topAngleEccentricity, bool isAuxiliarAngleHorizontal) 
            : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_angleInfo = topAngleInfo;
            m_eccentricity = topAngleEccentricity;
            m_isHorizontal = isAuxiliarAngleHorizontal;
        }

        public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
        {
            m_isBoltedSupportSide = true;
            m_supportBoltInfo = boltsInfo;
        }

        public void AddBoltsOnBeam(AngleBoltDrawingInfo boltsInfo)
        {
            m_isBoltedBeamSide = true;
            m_beamBoltInfo = boltsInfo;
        }

        /// <summary>
        /// Switching the beam leg to welded suppresses bolt drawing on that leg in every view, even
        /// if AddBoltsOnBeam ran earlier.
        /// </summary>
        public void AddWeldsOnBeam(double weldSize)
        {
            m_isBoltedBeamSide = false;
            m_beamWeldSize = weldSize;
        }

        public void AddWeldsOnSupport(double weldSize)
        {
            m_isBoltedSupportSide = false;
            m_supportWeldSize = weldSize;
        }
        
        /// <summary>
        /// Top view, beam leg: horizontal angles draw a Rows by Cols group with dxfCircularBolts,
        /// and vertical angles draw one line of Rows bolts with dxfRectangularBolts.
        /// </summary>
        private void DrawTopConnectorBeamSide()
        {
            // The state is restored at the end, so the translation and 90° rotation below cannot
            // carry into the support-side drawing that follows.
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedBeamSide)
                {
                    // The x value puts the bolt line LeV back from the end of the beam leg
                    // (LegToBeam 100 and LeV 35 give 65). The y value moves back by half the span
                    // between the first and last column (3 columns at 75 give -75).
                    m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV,
                        -(m_beamBoltInfo.Cols - 1)*m_beamBoltInfo.ColumnsSpacing/2);
                    m_dxf.Rotate(90);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfCircularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.Cols, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter);
                }
            }
            else
            {
                if (m_isBoltedBeamSide)
                {
                    // The y offset is half the difference between the support and angle
                    // thicknesses, e.g. (20 - 10)/2 = 5. The bolt length passed below is their
                    // sum, 30.
                    m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV,
                        (m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness)/2);
                    m_dxf.Rotate(90);
                    
                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.Diameter,
                        m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Top view, support leg: both orientations use dxfRectangularBolts. The horizontal case
        /// lays the line along the columns, and the vertical case along the rows.
        /// </summary>
        private void DrawTopConnectorSupportSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedSupportSide)
                {
                    // Minus half the thickness difference on x and minus half the column span on
                    // y; Cols and ColumnsSpacing are passed below as the count and spacing of the
                    // line.
                    m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness)/2,
                        -(m_supportBoltInfo.Cols - 1)*m_supportBoltInfo.ColumnsSpacing/2);
                    
                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_supportBoltInfo.Cols, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter,
                        m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else
            {
                // The vertical case draws bolts from m_supportBoltInfo only when that side is
                // bolted.
                if (m_isBoltedSupportSide)
                {
                    // The y value places the bolt line at -(LegToSupport - LeV): LegToSupport 90
                    // and LeV 30 give -60.
                    m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness)/2,
                        -m_angleInfo.LegToSupport + m_supportBoltInfo.LeV);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.Diameter,
                        m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// A horizontal angle is drawn as a flat plate, LegToBeam by Length, shifted half of
        /// LegToBeam along x. A vertical angle is drawn as an L section, mirrored by FlipVertical
        /// first.
        /// </summary>
        private void DrawTopConnector()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                m_dxf.Translate(m_angleInfo.LegToBeam/2,0);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, m_angleInfo.Length, m_angleInfo.Thickness);
            }
            else
            {
                m_dxf.FlipVertical();
                m_dxf.dxfAngleL(m_angleInfo.LegToBeam, m_angleInfo.LegToSupport, m_angleInfo.Thickness, m_angleInfo.LegToBeam);
            }
            m_dxf.PopAll();
        }


        /// <summary>
        /// All three parts share one shift of -Horizontal on y. Each helper restores the state it
        /// changed, so the body, the beam-side bolts and the support-side bolts all start from the
        /// same origin.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(0, -m_eccentricity.Horizontal);
            DrawTopConnector();
            DrawTopConnectorBeamSide();
            DrawTopConnectorSupportSide();
            m_dxf.PopAll();
        }

        protected override void DrawTopDimension()
        {
        }

        /// <summary>
        /// Lateral view, beam leg: the layouts are swapped relative to the top view. Horizontal
        /// angles get the dxfRectangularBolts line, and vertical ones the Rows by Cols group.
        /// </summary>
        private void DrawLateralConnectorBeamSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedBeamSide)
                {
                    // The half thickness difference is negative here on y, while the top view's
                    // vertical case uses it with a positive sign.
                    m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV,
                        -(m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness)/2);
                    m_dxf.Rotate(90);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.Diameter,
                        m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else
            {
                // The vertical case uses the beam bolt info only when that side is bolted.
                if (m_isBoltedBeamSide)
                {
                    m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV,
                        -(m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing / 2);
                    m_dxf.Rotate(90);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfCircularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.Cols, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter);
                }
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Lateral view, support leg: both orientations use dxfRectangularBolts. The horizontal
        /// case uses Rows and RowsSpacing, and the vertical case uses Cols and ColumnsSpacing.
        /// </summary>
        private void DrawLateralConnectorSupportSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedSupportSide)
                {
                    // The y value is LegToSupport - LeV, which is positive here; the top view's
                    // vertical case uses the negative of the same distance.
                    m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness)/2,
                        m_angleInfo.LegToSupport - m_supportBoltInfo.LeV);
                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.Diameter,
                        m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else
            {
                // The vertical case uses the support bolt info only when that side is bolted.
                if (m_isBoltedSupportSide)
                {
                    m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness)/2,
                        -(m_supportBoltInfo.Cols - 1)*m_supportBoltInfo.ColumnsSpacing/2);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_supportBoltInfo.Cols, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter,
                        m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// This is the reverse of DrawTopConnector. Horizontal angles draw the L section without
        /// flipping, and vertical angles draw the plate shifted half of LegToBeam along x.
        /// </summary>
        private void DrawLateralConnector()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                m_dxf.dxfAngleL(m_angleInfo.LegToBeam, m_angleInfo.LegToSupport, m_angleInfo.Thickness, m_angleInfo.LegToBeam);
            }
            else
            {
                m_dxf.Translate(m_angleInfo.LegToBeam/2, 0);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, m_angleInfo.Length, m_angleInfo.Thickness);
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Body and bolts share one shift of +Vertical on y, undone by the closing PopAll.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(0, m_eccentricity.Vertical);
            DrawLateralConnector();
            DrawLateralConnectorBeamSide();
            DrawLateralConnectorSupportSide();
            m_dxf.PopAll();
        }

        protected override void DrawLateralDimension()
        {
        }

        /// <summary>
        /// Front view, beam leg: both orientations draw a line of Cols bolts at ColumnsSpacing with
        /// dxfRectangularBolts. The line is turned 90° when horizontal and 180° when vertical.
        /// </summary>
        private void DrawFrontConnectorBeamSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedBeamSide)
                {
                    // Plus half the column span on x and minus half the thickness difference on y,
                    // e.g. 3 columns at 75 and thicknesses 20 and 10 give (75, -5).
                    m_dxf.Translate((m_beamBoltInfo.Cols - 1)*m_beamBoltInfo.ColumnsSpacing/2,
                        -(m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness)/2);
                    m_dxf.Rotate(90);
                
                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_beamBoltInfo.Cols, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter,
                        m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else
            {
                // The vertical case draws only on a bolted side; the rotation by 180 degrees turns
                // the bolt row to face the other way.
                if (m_isBoltedBeamSide)
                {
                    // The roles of x and y swap relative to the horizontal case: half the
                    // thickness difference goes on x and half the column span on y, both positive.
                    m_dxf.Translate((m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2,
                        (m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing / 2);
                    m_dxf.Rotate(180);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfRectangularBolts(m_beamBoltInfo.Cols, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter,
                        m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Front view, support leg: both orientations draw the full Rows by Cols group with
        /// dxfCircularBolts. Only the vertical case rotates it by 90°.
        /// </summary>
        private void DrawFrontConnectorSupportSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedSupportSide)
                {
                    // Minus half the column span on x, and LegToSupport - LeV on y, with no
                    // rotation.
                    m_dxf.Translate(-(m_supportBoltInfo.Cols - 1)*m_supportBoltInfo.ColumnsSpacing/2,
                        m_angleInfo.LegToSupport - m_supportBoltInfo.LeV);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfCircularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.Cols, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter);
                }
            }
            else
            {
                // The vertical case draws only on a bolted side. The bolt line sits LeV in from the
                // end of the support leg.
                if (m_isBoltedSupportSide)
                {
                    m_dxf.Translate(-m_angleInfo.LegToSupport + m_supportBoltInfo.LeV,
                        -(m_supportBoltInfo.Cols - 1)*m_supportBoltInfo.ColumnsSpacing/2);
                    m_dxf.Rotate(90);

                    var bolt = new TDxfBolted(m_dxf);
                    bolt.dxfCircularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.Cols, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter);
                }
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Both orientations draw a plate, LegToSupport by Length. The horizontal case shifts half
        /// the leg up and turns 90°, and the vertical case shifts half the leg left and turns 180°.
        /// </summary>
        private void DrawFrontConnector()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                m_dxf.Translate(0, m_angleInfo.LegToSupport/2);
                m_dxf.Rotate(90);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToSupport, m_angleInfo.Length, m_angleInfo.Thickness);
            }
            else
            {
                m_dxf.Translate(-m_angleInfo.LegToSupport/2, 0);
                m_dxf.Rotate(180);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToSupport, m_angleInfo.Length, m_angleInfo.Thickness);
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// This is the only view that applies both eccentricity components: -Horizontal on x and
        /// +Vertical on y.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(-m_eccentricity.Horizontal, m_eccentricity.Vertical);
            DrawFrontConnector();
            DrawFrontConnectorBeamSide();
            DrawFrontConnectorSupportSide();
            m_dxf.PopAll();
        }

        protected override void DrawFrontDimension()
        {
        }

        /// <summary>
        /// Returns zero whatever m_eccentricity holds; the Vertical component is applied inside the
        /// lateral and front views.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Each GetDxfEccentricity override returns the matching coordinate pair from
        /// m_viewPositions, e.g. TopViewX and TopViewY for the top view.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
    }
}
