/*
 * Draws weld callouts and an optional connection plate for a beam-to-beam connection into a DXF
 * drawing by filling in the per-view hooks of TConnectorTemplateDXF. The constructor fixes the
 * beam depth, flange width, weld type array and view positions. AddHaunchDims and
 * IncludeConnectionPlate optionally add haunch geometry and a plate; they must be called before
 * drawing, because their fields otherwise stay zero or false. The front view draws the flange, web
 * and haunch flange weld callouts, the lateral view draws the haunch-to-beam callout, and the
 * connector views draw the plate. Each weld's variable code routes it either to a fillet group
 * dimension or to a butt weld leader with a symbol.
 */
using System;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Template to draw welds for a beam-to-beam configuration (for example a STD haunch).
    /// The 4 welds are considered.
    /// (a) top flange,
    /// (b) bottom flange,
    /// (c) web,
    /// (d) haunch flange.
    /// </summary>
    public class BeamWeldsDXF : TConnectorTemplateDXF
    {

        /// <summary>
        /// Drawing target shared by every draw call; any attribute or matrix state pushed on it is
        /// popped in a finally block.
        /// </summary>
        private readonly IDxf m_dxf;

        /// <summary>
        /// Type of welds for:
        /// (a) top flange,
        /// (b) bottom flange,
        /// (c) web; (+) haunch flange and (+) haunch to beam are optional.
        /// </summary>
        private readonly WeldTypeDraw[] m_weldType;

        /// <summary>
        /// Location used to be visualized in the title of the weld.
        /// </summary>
        private readonly int m_location;

        //Information about the welding dimension
        private readonly BeamDXFVariables m_dxfWeldVariables;
        /// <summary>
        /// Depth and flange width place the front-view leaders: flange welds sit at plus or minus
        /// half the depth, and leaders run out to half the flange width.
        /// </summary>
        private readonly double m_beamSectionDepth;
        private readonly double m_beamFlangeWidth;

        // Haunch dims
        private double m_haunchInitialDepth;
        /// <summary>
        /// Zero until AddHaunchDims is called, so haunch leader points collapse onto the bottom
        /// flange line without it.
        /// </summary>
        private double m_haunchLength;

        // Connection plate - if needed
        private bool m_includeConnectionPlate;
        /// <summary>
        /// Read only when m_includeConnectionPlate is true.
        /// </summary>
        private double m_plateThickness;
        private double m_plateWidth;
        private double m_plateHeight;
        private double m_plateVerticalEccentricity;

        /// <summary>
        /// Supplies the X and Y offsets returned by the four eccentricity overrides.
        /// </summary>
        private RViewPositionsDXF m_viewPositions;

        /// <summary>
        /// Maps a weld variable code to a weld type: 41 and 600 read slot 0, 42 reads slot 1, 43
        /// and 601 read slot 2, and 102 reads slot 3; 103 and any unknown code are treated as
        /// fillet. Slot 3 exists only when the array has at least four entries.
        /// </summary>
        private WeldTypeDraw GetWeldGroupDimsWeldType(int VarName)
        {
            switch (VarName)
            {
                case 41:
                case 600:
                    return m_weldType[0];
                case 42:
                    return m_weldType[1];
                case 43:
                case 601:
                    return m_weldType[2];
                case 102:
                    return m_weldType[3];
                case 103:
                    return WeldTypeDraw.Fillet;
                default:
                    return WeldTypeDraw.Fillet;
            }
        }

        /// <summary>
        /// A haunch is signalled only by a five-entry weld type array, not by the haunch
        /// dimensions; with fewer entries neither the haunch flange callout nor the haunch-to-beam
        /// callout is drawn.
        /// </summary>
        private bool HasHaunch() =>
            m_weldType.Length == 5;

        private void DrawWeldGroupDimsFilletWeld(int VarName, xyz[] Origin)
        {
            // The group dimension receives the shared location, the code itself and OnDxfVariable
            // from the base template.
            TWeldsGroupDimBaseDXF weldGroupDim = new TWeldsGroupDimBaseDXF(m_dxf, OnDxfVariable, Origin, 3, m_location, VarName);
            weldGroupDim.Draw();
        }

        private void DXFButtWeldBasic(xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            try
            {
                m_dxf.Welding();

                m_dxf.cdxfLeader(Points);

                // The leader's last point anchors the weld symbol. For example, points (0,150)
                // then (75,200) give left = true, because the first x is smaller than the last.
                xyz anchor = Points[Points.GetUpperBound(0)];
                bool left = Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x;

                // Types other than full and partial penetration draw only the leader, with no weld
                // symbol.
                switch (WeldType)
                {
                    case WeldTypeDraw.FullPenetration:
                        m_dxf.dxfWeldFullPenetration(anchor, left);
                        break;
                    case WeldTypeDraw.PartialPenetration:
                        m_dxf.dxfWeldPartialPenetration(anchor, left, Location, VarName, OnDxfVariable);
                        break;
                }  // end switch
            }
            finally
            {
                m_dxf.PopAttrib();
            }
        }  // end DXFButtWeldBasic

        /// <summary>
        /// Origin is the leader point pair; for butt welds its order decides both the symbol anchor
        /// and the left flag.
        /// </summary>
        private void DrawWeldGroupDims(int VarName, xyz[] Origin)
        {
            // Fillet welds get a group dimension callout. Every other type goes through the butt
            // weld path, with the same location.
            if (GetWeldGroupDimsWeldType(VarName) == WeldTypeDraw.Fillet)
                DrawWeldGroupDimsFilletWeld(VarName, Origin);
            else
                DXFButtWeldBasic(Origin, m_location, VarName, GetWeldGroupDimsWeldType(VarName));
        }

        // Draw welds group dimensions in the FRONT view

        private xyz[] GetWeldDimsOriginLeadersTopFlange()
        {
            // With depth 300 and flange width 150, this gives (0,150) to (75,200): the leader
            // rises a sixth of the depth above the top flange.
            return new[] { 
                new xyz(0, m_beamSectionDepth/2),
                new xyz(m_beamFlangeWidth/2, m_beamSectionDepth/2 + m_beamSectionDepth/6) }; // Points in Top Flange

        }

        private xyz[] GetWeldDimsOriginLeadersBottomFlange()
        {
            // With depth 300 and width 150, this gives (0,-150) to (75,-100), so the leader runs
            // upward into the beam.
            return new[] {
                new xyz(0, -m_beamSectionDepth/2),
                new xyz(m_beamFlangeWidth/2, -m_beamSectionDepth/2 + m_beamSectionDepth/6) }; // Points in Bottom Flange

        }

        private xyz[] GetWeldDimsOriginLeadersHaunchFlange()
        {
            // With depth 300, haunch depth 200 and width 150, this gives (0,-350) to (75,-400),
            // below the haunch flange.
            return new[] {
                new xyz(0, -m_beamSectionDepth/2 - m_haunchInitialDepth),
                new xyz(m_beamFlangeWidth/2, -m_beamSectionDepth/2 - m_haunchInitialDepth - m_haunchInitialDepth/4) }; // Points in Haunch Flange

        }

        private xyz[] GetWeldDimsOriginLeadersWeb()
        {
            return new xyz[2];
        }

        // Draw welds group dimensions in the LATERAL view
        private xyz[] GetWeldDimsOriginLeadersHaunchToBeam()
        {
            // With haunch length 1000, depth 300 and haunch depth 200, this gives (500,-150) to
            // (1000,-250), running from mid-haunch on the bottom flange.
            return new[] {
                new xyz(m_haunchLength/2, -m_beamSectionDepth/2),
                new xyz(m_haunchLength/2 + m_haunchLength/2, -m_beamSectionDepth/2-m_haunchInitialDepth/2) }; // Points in Haunch to Beam
        }


        /// <summary>
        /// The weld type array reference is stored, not copied, so its length at drawing time
        /// decides HasHaunch.
        /// </summary>
        public BeamWeldsDXF(IDxf dxf, RViewPositionsDXF viewPositions, BeamDXFVariables dxfVariables, WeldTypeDraw[] weldTypes,
                    double beamDepth, double beamFlangeBf, int location) : base(dxf)
        {
            m_dxf = dxf;
            m_location = location;

            m_weldType = weldTypes;
            m_viewPositions = viewPositions;
            m_dxfWeldVariables = dxfVariables;
            m_beamSectionDepth = beamDepth;
            m_beamFlangeWidth = beamFlangeBf;
         }

        /// <summary>
        /// Sets the haunch dimensions.
        /// </summary>
        public void AddHaunchDims(double initialDepth, double length)
        {
            m_haunchInitialDepth = initialDepth;
            m_haunchLength = length;
        }

        public void IncludeConnectionPlate(double plateWidth, double plateHeight, double plateThickness, double plateVertEccentricity)
        {
            // Setting this flag is what enables plate drawing in the top, lateral and front
            // connector views.
            m_includeConnectionPlate = true;
            m_plateWidth = plateWidth;
            m_plateHeight = plateHeight;
            m_plateThickness = plateThickness;
            m_plateVerticalEccentricity = plateVertEccentricity;
        }
        /// <summary>
        /// Views share columns and rows: top and lateral use LateralViewX, front and bottom use
        /// FrontViewX, top and bottom use TopViewY, and front and lateral use FrontViewY.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// No vertical offset here; the plate's offset is applied by Translate inside the lateral
        /// and front connector views instead.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override void DrawTopConnectorView()
        {
            if (!m_includeConnectionPlate)
                return;

            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(0, 0);
                // The top view shows the plate as thickness by width, without the vertical
                // eccentricity.
                m_dxf.cdxfGeneralPlate(m_plateThickness, m_plateWidth);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
        }

        protected override void DrawLateralConnectorView()
        {
            if (!m_includeConnectionPlate)
                return;

            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(0, m_plateVerticalEccentricity);
                // The lateral view shows thickness by height, shifted up by the plate's vertical
                // eccentricity.
                m_dxf.cdxfGeneralPlate(m_plateThickness, m_plateHeight); // it is dxf Up here
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
            m_dxf.PushAttrib();
            try
            {
                // Welding style is set inside the attribute push, so it is undone when this view
                // finishes.
                m_dxf.Welding();

                // Haunch to beam
                if (HasHaunch())
                {
                    // A zero code means no haunch-to-beam weld; the early return still runs the
                    // finally block, so the attribute pop is not skipped.
                    if (m_dxfWeldVariables.HaunchFlangeToBeamWeldD == 0)
                        return;

                    DrawWeldGroupDims(m_dxfWeldVariables.HaunchFlangeToBeamWeldD, GetWeldDimsOriginLeadersHaunchToBeam());
                }
            }
            finally
            {
                m_dxf.PopAttrib();
            }
        }

        protected override void DrawFrontConnectorView()
        {
            if (!m_includeConnectionPlate)
                return;

            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(0, m_plateVerticalEccentricity);
                // The front view shows width by height, shifted by the same eccentricity as the
                // lateral view.
                m_dxf.cdxfGeneralPlate(m_plateWidth, m_plateHeight); // It is dxf Up here
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
            // PushAll is paired with PopAll in finally, so the welding style set next is undone
            // even if a callout throws.
            m_dxf.PushAll();
            try
            {
                m_dxf.Welding();

                // Flange and web callouts are drawn without a zero-code check, unlike the lateral
                // haunch-to-beam callout.
                DrawWeldGroupDims(m_dxfWeldVariables.BeamTopFlangeWeldD, GetWeldDimsOriginLeadersTopFlange());
                DrawWeldGroupDims(m_dxfWeldVariables.BeamBottomFlangeWeldD, GetWeldDimsOriginLeadersBottomFlange());
                DrawWeldGroupDims(m_dxfWeldVariables.BeamWebWeldD, GetWeldDimsOriginLeadersWeb());

                // Haunch
                if (HasHaunch())
                {
                    DrawWeldGroupDims(m_dxfWeldVariables.HaunchFlangeWeldD, GetWeldDimsOriginLeadersHaunchFlange());
                }                
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// This connector supplies no title text; the per-view title getters below also return
        /// empty strings.
        /// </summary>
        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Usually do nothing. Note: This is a detailed view of the corner of the connection
        /// that expand to an area of 1:1.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
        }

        /// <summary>
        /// Used to draw for example a drilling hole.
        /// </summary>
        protected override void DrawDetailingCustomView()
        {
        }

        /// <summary>
        /// Used to draw a dimensions in the general arrangement plans (mainly as a checking information)
        /// </summary>
        protected override void DrawDetailingDimension()
        {
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }
    }  // end BeamWeldsDXF
}  // end namespace SteelFrameConnectionElements.Connector
