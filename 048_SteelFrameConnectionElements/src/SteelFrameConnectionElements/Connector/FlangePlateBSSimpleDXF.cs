/*
 * Draws a bolted flange-plate splice into DXF top, lateral and front views, with dimensions and
 * bolt callouts, through the hooks of TConnectorTemplateDXF; the detailing views stay empty. The
 * constructor fixes the plate geometry and the connected members. AssignWeldedInfo and
 * AssignInnerPlate switch on optional modes that later drawing calls read, so they take effect
 * only if called before drawing. By default both halves of the splice are bolted; in welded mode
 * one half is a weld, which changes the plate run length and halves the bolt count. View methods
 * put their transforms between PushMatrix and PopMatrix in finally blocks, and they mirror a
 * single drawn bolt group to produce the other groups.
 */
using System;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    using Geometry = SteelFrameConnectionElements.Drawing.Geometry;
    
    class FlangePlateBSSimpleDXF : TConnectorTemplateDXF
    {      
        readonly IDxf             m_dxf;
        readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Added to every base command ID and passed as the location of each DXF variable, so that
        /// connectors at different locations get distinct IDs.
        /// </summary>
        readonly int               m_location;
        /// <summary>
        /// False until AssignWeldedInfo runs. After that, one half of the splice is welded instead
        /// of bolted, and m_welds describes that weld.
        /// </summary>
        bool m_oneSideWelded;
        readonly Geometry.SimpleFlangePlateBoltedDrawingInfo m_flangePlate;
        readonly bool m_isChannelSection;
        readonly bool m_flipBeam;
        readonly double m_topConnectedThickness;
        readonly double m_botConnectedThickness;
        /// <summary>
        /// Clear distance between the inner faces of the top and bottom plates. The front view puts
        /// the plate centres at plus and minus half of (plate thickness + this value).
        /// </summary>
        double m_spacingBetweenConnectors;
        readonly double m_topFlangeWidth;
        readonly double m_webThickness;
        Geometry.SimpleFlangePlateWeldsDrawingInfo m_welds;

        /// <summary>
        /// Set only by AssignInnerPlate. The three values below are read only while this flag is
        /// true.
        /// </summary>
        bool m_includeInnerPlate;
        double m_innerPlateThickness;
        double m_innerPlateWidth;
        double m_innerPlateGap;

        /// <summary>
        /// Bolt count for the callout. It is columns times rows for one bolted half, doubled when
        /// both halves are bolted: 4 columns by 3 rows gives 12 in welded mode and 24 otherwise.
        /// </summary>
        int TotalBolts()
        {
            if (m_oneSideWelded)
                return m_flangePlate.BoltCols * m_flangePlate.BoltRows;
            return 2 * m_flangePlate.BoltCols * m_flangePlate.BoltRows;
        }

        /// <summary>
        /// Length of the whole plate run. In welded mode it is one plate length plus the weld
        /// length; otherwise it is two plate lengths. Length 10 with weld 4 gives 14, and without
        /// the weld gives 20.
        /// </summary>
        double CompleteLength()
        {
            if (m_oneSideWelded)
                return m_flangePlate.Length + m_welds.Length;
            return 2.0 * m_flangePlate.Length;
        }

        /// <summary>
        /// Grip length of a bolt through the plate, the connected flange and, when present, the
        /// inner plate. For example, 0.5 + 0.75 + 0.375 gives 1.625.
        /// </summary>
        double BoltLength(double connectedThickness)
        {
            double result = m_flangePlate.Thickness + connectedThickness;
            if (m_includeInnerPlate)
                return result + m_innerPlateThickness;
            return result;
        }
        /// <summary>
        /// Shifts a base command ID by the connector location, so base 408 at location 1000 becomes
        /// 1408.
        /// </summary>
        private int GetCompleteCommandID(int id)
        {
            return id + m_location;
        }
        #region Loads the template virtual functions

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            // The detailing view origin sits 35 inches left of the stored position, with the
            // inches converted through the global unit system.
            X = m_viewPositions.DetailingTopViewX - 35 * GlobalUnitSystem.Length.In;
            Y = m_viewPositions.DetailingTopViewY;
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

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }
        /// <summary>
        /// Draws the bolts on one side of the plate's longitudinal axis, using half the columns
        /// rounded up (3 columns give 2 here); callers mirror it for the other side. The first row
        /// sits LongitudinalLe in from the plate end at -Length.
        /// </summary>
        private void DrawBoltGroup()
        {
            m_dxf.PushMatrix();
            try
            {
                double transversalOffset;
                // A channel has all its bolts on one side of its web, so the group is shifted by
                // half the flange width less half the web. Other sections place the group half the
                // group spacing off the axis.
                if (m_isChannelSection)
                {
                    transversalOffset =
                        -m_webThickness / 2 + m_topFlangeWidth / 2;
                }
                else
                {
                    transversalOffset = m_flangePlate.GroupTransversalSpa / 2;
                }
                m_dxf.Translate(-m_flangePlate.Length + m_flangePlate.LongitudinalLe, transversalOffset);
                TDxfBolted bolted=new TDxfBolted(m_dxf);
                bolted.dxfCircularBolts((int) Math.Ceiling(m_flangePlate.BoltCols/2.0), m_flangePlate.BoltRows,
                    m_flangePlate.TransversalSpa,
                    m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Non-channel sections get the group and its vertical mirror. A channel gets only the
        /// mirrored copy, which keeps its bolts on one side.
        /// </summary>
        private void DrawTopViewBolts()
        {
            if (!m_isChannelSection)
                DrawBoltGroup();

            m_dxf.PushMatrix();
            try
            {
                m_dxf.FlipVertical();
                DrawBoltGroup();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        // Top view
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {

                // Flipping before the translation also mirrors the channel offset, so a flipped
                // beam draws the plate on the other side.
                if (m_flipBeam)
                    m_dxf.FlipVertical();
                
                double transversalOffset = 0;
                if(m_isChannelSection)
                {
                    transversalOffset = m_webThickness / 2 - m_topFlangeWidth / 2;
                }
                // Shifting by CompleteLength/2 - Length puts the plate start at -Length. Length 10
                // with weld 4 gives a centre at -3 and a span from -10 to 4.
                m_dxf.Translate(CompleteLength() / 2 - m_flangePlate.Length, transversalOffset);
                m_dxf.cdxfGeneralPlate(CompleteLength(), m_flangePlate.Width);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
            m_dxf.PushMatrix();
            try
            {
                if (m_flipBeam)
                    m_dxf.FlipVertical();
                DrawTopViewBolts();

                // The welded half has no bolts, so the horizontally mirrored groups are skipped.
                // The return still passes through the finally block and pops the matrix.
                if (m_oneSideWelded) return;
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.FlipHorizontal();
                    DrawTopViewBolts();
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        
        protected override void DrawTopCustomView()
        {
            // dummy
        }

        /// <summary>
        /// Draws dimensions for edge distance, bolt spacing and bolt-group spacing, offset by
        /// multiples of twice the transversal edge distance. Welded mode also adds the weld length
        /// and a fillet weld symbol with a leader.
        /// </summary>
        protected override void DrawTopDimension()
        {
            double distance = 2 * m_flangePlate.TransversalLe;
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(408), m_location, 506, new xyz(
                -m_flangePlate.Length, -m_flangePlate.Width / 2 + m_flangePlate.TransversalLe), new xyz(m_flangePlate.LongitudinalLe, 0), 1.5 * distance);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(403), m_location, 1, new xyz(
                -m_flangePlate.Length + m_flangePlate.LongitudinalLe, m_flangePlate.Width / 2 - m_flangePlate.TransversalLe), new xyz(m_flangePlate.LongitudinalSpa, 0), -1.5 * distance);

            xyz dimSpace;
            // The group spacing dimension covers both bolted halves, or only one when the other
            // half is welded.
            if (m_oneSideWelded)
                dimSpace = new xyz(m_flangePlate.GroupLongitudinalSpa, 0);
            else
                dimSpace = new xyz(2 * m_flangePlate.GroupLongitudinalSpa, 0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(404), m_location, 200, new xyz(-m_flangePlate.GroupLongitudinalSpa, -m_flangePlate.Width / 2 + m_flangePlate.TransversalLe), dimSpace, distance);
            
            if (!m_oneSideWelded) return;
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(411), m_location, 515, 
                                   new xyz(0, m_flangePlate.Width / 2 - m_flangePlate.TransversalLe), 
                                   new xyz(m_welds.Length, 0), -distance);
            var dxfW = new TDxfWelded(m_dxf, 4, OnDxfVariable);
            xyz[] p = new[] {new xyz(m_welds.Length / 2, -m_flangePlate.Width / 2), new xyz(m_welds.Length, -m_flangePlate.Width)};
            dxfW.dxfWeldFilletWithLeader(p, m_location, 514);
        }

        /// <summary>
        /// Draws one plate in elevation, its bolts and, when enabled, the inner plate for the given
        /// connected thickness. The lateral view calls it once for each flange.
        /// </summary>
        private void DrawLateralSingleConnector(double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(CompleteLength() / 2 - m_flangePlate.Length, 0);
                m_dxf.cdxfGeneralPlate(CompleteLength(), m_flangePlate.Thickness);
                if (m_includeInnerPlate)
                {
                    // Translation accumulates from the plate centre, so the inner plate lands
                    // beyond the connected flange: half the plate, then the flange thickness, then
                    // half the inner plate.
                    m_dxf.Translate(0, -m_flangePlate.Thickness / 2 - m_innerPlateThickness / 2 - connectedThickness); 
                    m_dxf.cdxfGeneralPlate(CompleteLength(), m_innerPlateThickness);
                }

            }
            finally
            {
                m_dxf.PopMatrix();
            }
            m_dxf.PushMatrix();
            try
            {
                // After the 90 degree rotation, the first translate component runs across the
                // plate thickness. Centring a bolt of length L at (t - L)/2 makes one end flush
                // with the plate's outer face: with t 0.5 and connected 0.75, L is 1.25, the
                // centre is -0.375 and the span is -1.0 to 0.25.
                m_dxf.Rotate(90);
                m_dxf.Translate((-BoltLength(connectedThickness) + m_flangePlate.Thickness) / 2, m_flangePlate.GroupLongitudinalSpa);
                TDxfBolted bolted=new TDxfBolted(m_dxf);
                bolted.dxfRectangularBolts(m_flangePlate.BoltRows, m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter, BoltLength(connectedThickness));
            }
            finally
            {
                m_dxf.PopMatrix();
            }
            // Bolts for the second half are drawn only when both halves are bolted.
            if (!m_oneSideWelded)
            {
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.Rotate(90);
                    m_dxf.Translate((-BoltLength(connectedThickness) + m_flangePlate.Thickness) / 2, -m_flangePlate.Length + m_flangePlate.LongitudinalLe);
                    TDxfBolted bolted = new TDxfBolted(m_dxf);
                    bolted.dxfRectangularBolts(m_flangePlate.BoltRows, m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter, BoltLength(connectedThickness));
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
        }
        
        // Lateral View.
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                // The top connector's plate centre sits half the clear spacing plus half the plate
                // thickness above the axis.
                m_dxf.Translate(0, m_spacingBetweenConnectors / 2 + m_flangePlate.Thickness / 2);
                DrawLateralSingleConnector(m_topConnectedThickness);
                // Moving down by spacing + thickness reaches the mirrored position. The translate
                // comes before the flips so it acts in the unflipped frame, and the double flip
                // makes the bottom connector point-symmetric to the top one.
                m_dxf.Translate(0, -m_spacingBetweenConnectors - m_flangePlate.Thickness);
                m_dxf.FlipVertical();
                m_dxf.FlipHorizontal();
                DrawLateralSingleConnector(m_botConnectedThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawLateralCustomView()
        {
            // dumy
        }

        /// <summary>
        /// Adds the bolt information callout, whose text comes from
        /// PonDxfVariablesForInfoBoltBeamTop. It also adds a leader with the plate description
        /// built from the full run length, width and thickness.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            var dxfF = new TDxfBoltedInfo(m_dxf, m_location)
                           {
                               OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeamTop
                           };
            dxfF.Draw(24, new xyz(m_flangePlate.Length - m_flangePlate.LongitudinalLe, -m_spacingBetweenConnectors / 2), m_flangePlate.LongitudinalSpa, -m_flangePlate.LongitudinalSpa, TotalBolts());
            string description = PlateTools.BuildPlateDescription(CompleteLength(), m_flangePlate.Width,
                                                                   m_flangePlate.Thickness);
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412),
                new xyz(0, m_spacingBetweenConnectors / 2 + m_flangePlate.Thickness), m_flangePlate.LongitudinalSpa, m_flangePlate.LongitudinalSpa,
                OnDxfVariable, new int[1], new[] {54}, description);
        }
        /// <summary>
        /// Fills the callout's text variables: the bolt count followed by the localized bolts
        /// label, then hole types and slot directions. Nothing is sent when no OnDxfVariable
        /// handler is attached.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeamTop(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null)
                return;
            
            OnDxfVariable(m_location, 6, BoltsCount + LanguageStrings.LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 511, LanguageStrings.LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 512, LanguageStrings.LanguageDXF.DirectionSlot, string.Empty);

            OnDxfVariable(m_location, 7, LanguageStrings.LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_location, 8, LanguageStrings.LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Front view of the bolts on the top plate: half the columns, rounded up, drawn across the
        /// width at the transversal spacing. It uses the same grip length and transversal offset
        /// rules as DrawBoltGroup.
        /// </summary>
        private void DrawFrontBoltGroup(double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(0, m_spacingBetweenConnectors / 2 + m_flangePlate.Thickness / 2);
                m_dxf.Rotate(90);
                double transversalOffset;
                if(m_isChannelSection)
                {
                    transversalOffset = -m_webThickness / 2 + m_topFlangeWidth / 2;
                }
                else
                {
                    transversalOffset = m_flangePlate.GroupTransversalSpa / 2;
                }
                m_dxf.Translate((-BoltLength(connectedThickness) + m_flangePlate.Thickness) / 2, transversalOffset);
                TDxfBolted bolted=new TDxfBolted(m_dxf);
                bolted.dxfRectangularBolts((int) Math.Ceiling(m_flangePlate.BoltCols/2.0), m_flangePlate.TransversalSpa,
                    m_flangePlate.Diameter, BoltLength(connectedThickness));
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the two inner plates under one flange, side by side with m_innerPlateGap between
        /// them. Width 4 and gap 1 give centres at -2.5 and 2.5 and inner edges at plus and minus
        /// 0.5. Vertically, the pair touches the far face of the connected flange; mirrored places
        /// it under the bottom flange.
        /// </summary>
        private void DrawInnerPlatePair(bool mirrored, double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                if (mirrored)
                    m_dxf.FlipVertical();
                m_dxf.Translate(0,
                    m_spacingBetweenConnectors / 2 - connectedThickness - m_innerPlateThickness / 2); 
                m_dxf.Translate(-(m_innerPlateWidth + m_innerPlateGap) / 2, 0);

                m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);
                m_dxf.Translate(m_innerPlateWidth + m_innerPlateGap, 0);
                m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }

        }
        // Front view
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                if (m_flipBeam)
                    m_dxf.FlipHorizontal();
                
                double transversalOffset = 0;
                if(m_isChannelSection)
                {
                    transversalOffset = m_webThickness / 2 - m_topFlangeWidth / 2;
                }
                m_dxf.Translate(transversalOffset, (m_flangePlate.Thickness + m_spacingBetweenConnectors) / 2);
                m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);
                m_dxf.Translate(0, -m_flangePlate.Thickness - m_spacingBetweenConnectors);
                m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            // Inner plates are drawn outside the m_flipBeam flip, so they stay centred whichever
            // way the beam faces.
            if (m_includeInnerPlate)
            {
                DrawInnerPlatePair(false, m_topConnectedThickness);
                DrawInnerPlatePair(true, m_botConnectedThickness);
            }

            m_dxf.PushMatrix();
            try
            {
                if (m_flipBeam)
                    m_dxf.FlipHorizontal();
                  
                // Bolts on the top plate are drawn only when both halves are bolted. The bottom
                // plate's bolts are always drawn, using a vertical flip of the top-plate group.
                if (!m_oneSideWelded)
                {
                    m_dxf.PushMatrix();
                    try
                    {
                        DrawFrontBoltGroup(m_topConnectedThickness);
                        
                        if(!m_isChannelSection)
                        {
                            m_dxf.FlipHorizontal();
                            DrawFrontBoltGroup(m_topConnectedThickness);
                        }
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                }
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.FlipVertical();
                    DrawFrontBoltGroup(m_botConnectedThickness);

                    if(!m_isChannelSection)
                    {
                        m_dxf.FlipHorizontal();
                        DrawFrontBoltGroup(m_botConnectedThickness);
                    }
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontCustomView()
        {
            // dummy
        }

        /// <summary>
        /// Draws the overall group width when there are more than two columns, the bolt spacing
        /// when there are at least two, and the edge distance in every case. Each is offset by five
        /// plate thicknesses.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            double distance = 5 * m_flangePlate.Thickness;
            int dxfDimStl;
            if (m_flangePlate.BoltCols > 2)
                dxfDimStl = 201;
            else
                dxfDimStl = 2;
            if (m_flangePlate.BoltCols > 2)
            {
                m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(406), m_location, dxfDimStl, 
                    new xyz(-m_flangePlate.GroupTransversalSpa / 2, -m_spacingBetweenConnectors / 2 - m_flangePlate.Thickness),
                                       new xyz(m_flangePlate.GroupTransversalSpa, 0), distance);
            }
            if (m_flangePlate.BoltCols > 1)
            {
                // With exactly two columns, this dimension starts at TransversalSpa/2 and spans
                // one spacing in the negative direction, covering both bolts. With more columns it
                // starts at -GroupTransversalSpa/2.
                double offset = m_flangePlate.BoltCols == 2
                                    ? m_flangePlate.TransversalSpa/2
                                    : -m_flangePlate.GroupTransversalSpa/2;
                m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(405), m_location, 2, new xyz(offset, -m_spacingBetweenConnectors / 2 - m_flangePlate.Thickness),
                                       new xyz(-m_flangePlate.TransversalSpa, 0), -distance);
            }
            double firstTransversalOffset = -m_flangePlate.Width / 2 + m_flangePlate.TransversalLe;
            double secondTransversalOffset = -m_flangePlate.TransversalLe;
            // A single column measures the transversal edge distance from the shifted plate centre
            // used for channels. Both signs are reversed when the beam is flipped.
            if(m_flangePlate.BoltCols < 2)
            {
                firstTransversalOffset = -m_topFlangeWidth / 2 + m_webThickness / 2;
                secondTransversalOffset = -m_flangePlate.TransversalLe;
                if(m_flipBeam)
                {
                    firstTransversalOffset = m_topFlangeWidth / 2 - m_webThickness / 2;
                    secondTransversalOffset = m_flangePlate.TransversalLe;
                }
            }
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(407), m_location, 507, 
                                   new xyz(firstTransversalOffset, -m_spacingBetweenConnectors / 2 + m_flangePlate.Thickness),
                                   new xyz(secondTransversalOffset, 0), distance); 
        }

        // Detailing view
        protected override void DrawDetailingConnectorView()
        {
            // dummy
        }

        protected override void DrawDetailingCustomView()
        {
            // dummy
        }

        protected override void DrawDetailingDimension()
        {
            // dummy
        }

        #endregion Loads the template virtual functions

        /// <summary>
        /// Stores the fixed geometry. Welded and inner-plate modes stay off until the Assign
        /// methods run.
        /// </summary>
        public FlangePlateBSSimpleDXF(IDxf dxf,
                                      RViewPositionsDXF viewPosition, int location,
                                      Geometry.SimpleFlangePlateBoltedDrawingInfo flangePlate,
                                      double topConnectedThickness, double botConnectedThickness,
                                      double spacingBetweenConnectors, double topFlangeWidth,
                                      double webThickness, bool isChannelSection,
                                      bool flipBeam)
            : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPosition;
            m_location = location;
            m_flangePlate = flangePlate;
            m_isChannelSection = isChannelSection;
            m_flipBeam = flipBeam;
            m_topConnectedThickness = topConnectedThickness;
            m_botConnectedThickness = botConnectedThickness;
            m_spacingBetweenConnectors = spacingBetweenConnectors;
            m_topFlangeWidth = topFlangeWidth;
            m_webThickness = webThickness;
        }

        /// <summary>
        /// Switches to one welded half: bolts are counted once, the run becomes plate length plus
        /// weld length, mirrored top-view bolt groups are skipped and weld dimensions are added.
        /// </summary>
        public void AssignWeldedInfo(Geometry.SimpleFlangePlateWeldsDrawingInfo welds)        
        {
            m_oneSideWelded = true;
            m_welds = welds;
        }

        /// <summary>
        /// Turns on the inner plate. Each bolt grows by its thickness and the plate appears in the
        /// lateral and front views; gap is the clear space between the two inner plates across the
        /// width.
        /// </summary>
        public void AssignInnerPlate(double thickness, double width, double gap)
        {
            m_includeInnerPlate = true;
            m_innerPlateThickness = thickness;
            m_innerPlateWidth = width;
            m_innerPlateGap = gap;
        }
    }
}
