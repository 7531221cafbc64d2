/*
 * Draws a flange plate connection in 3D in one of two modes. Draw renders one bolted plate
 * spanning the joint, then either a mirrored bolt pattern or a welded end on the far side, plus
 * optional inner plates. DrawCompound renders a splice from the FlangePlateSpliceDrawingInfo:
 * outer and inner plates on the left and right, with bolt groups at each corner or column welds.
 * The Assign* methods set flags and values that later Draw calls read. Every helper brackets its
 * transforms in PushMatrix/PopMatrix inside try/finally, so each starts from the caller's
 * transform.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace SteelFrameConnectionElements.Drawing._3D {
    public class FlangePlateSimpleDraw3D
    {
        private Id3d m_d3d;

        /// <summary>
        /// Set only by AssignWeldedInfo. It switches both modes from a second bolted side to welds,
        /// and it changes the total plate length.
        /// </summary>
        private bool m_oneSideWelded;

        private readonly SimpleFlangePlateBoltedDrawingInfo m_boltedSide;
        private SimpleFlangePlateWeldsDrawingInfo m_welds;
        private readonly FlangePlateSpliceDrawingInfo m_plates;
        private readonly double m_connectedThickness;
        /// <summary>
        /// Filled by AssignAdditionalBoltLength. Draw uses it for the far-side bolts only when the
        /// paired flag is set.
        /// </summary>
        private double m_additionalConnectedThickness;
        private bool m_additionalConnectedThicknessAssigned;

        /// <summary>
        /// Inner plate settings from AssignInnerPlate. They are used only by Draw's DrawInnerPlate,
        /// not by DrawCompound.
        /// </summary>
        private bool m_includeInnerPlate;
        private double m_innerPlateThickness;
        private double m_innerPlateWidth;
        private double m_innerPlateGap;

        private double BoltLength(double connectedThickness)
        {
            var logicalBoltLength = m_boltedSide.Thickness + connectedThickness;
            if (m_includeInnerPlate)
                return logicalBoltLength + m_innerPlateThickness;
            return logicalBoltLength;
        }

        /// <summary>
        /// Total plate length along the joint. For example, a bolted length of 6 with a weld length
        /// of 4 gives 10, and with no welds it gives 2 × 6 = 12.
        /// </summary>
        private double CompleteLength()
        {
            if (m_oneSideWelded)
                return m_boltedSide.Length + m_welds.Length;
            return 2 * m_boltedSide.Length;
        }
        /// <summary>
        /// The -thickness/2 shift lets callers place a plate by its mid-thickness.
        /// </summary>
        private void DrawCenteredPlate(double width, double length, double thickness)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(-thickness / 2, 0);
                m_d3d.DrawSlantedBox(width, length, thickness, 0, 0);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Draws the left set of plates, then the right set as a mirror image. Each set is shifted
        /// by OuterPlateOffset in opposite X directions and aligned vertically from the bolted
        /// length.
        /// </summary>
        private void DrawPlates()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(-m_plates.OuterPlateOffset, m_plates.LeftPlatesVerticalAlignment(m_boltedSide.Length));
                DrawCenteredPlate(m_plates.Width, m_plates.Length, m_plates.Thickness);
                // Inner plates are moved toward the centre by the side's separation. They come in
                // pairs at ±(InnerPlateWidth + InnerPlateGap)/2 along Z; for example, width 4 and
                // gap 1 give +2.5, then a step of -5 lands at -2.5.
                if (m_plates.HasInnerPlate)
                {
                    m_d3d.Translate(m_plates.LeftSidePlatesSeparation, 0);
                    m_d3d.Translate(0, 0, m_plates.InnerPlateWidth / 2 + m_plates.InnerPlateGap / 2);
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);
                    m_d3d.Translate(0, 0, -m_plates.InnerPlateWidth - m_plates.InnerPlateGap);
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }

            m_d3d.PushMatrix();
            try
            {
                // Mirror of the left block: positive OuterPlateOffset, and the inner plates step
                // back by -RightSidePlatesSeparation.
                m_d3d.Translate(m_plates.OuterPlateOffset, m_plates.RightPlatesVerticalAlignment(m_boltedSide.Length));
                DrawCenteredPlate(m_plates.Width, m_plates.Length, m_plates.Thickness);
                if (m_plates.HasInnerPlate)
                {
                    m_d3d.Translate(-m_plates.RightSidePlatesSeparation, 0);
                    m_d3d.Translate(0, 0, m_plates.InnerPlateWidth / 2 + m_plates.InnerPlateGap / 2);
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);
                    m_d3d.Translate(0, 0, -m_plates.InnerPlateWidth - m_plates.InnerPlateGap);
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Draw's single plate is as long as CompleteLength, so a welded end makes it shorter than
        /// two bolted lengths.
        /// </summary>
        private void DrawPlate()
        {
            m_d3d.DrawSlantedBox(m_boltedSide.Width, m_boltedSide.Thickness, CompleteLength(), 0, 0);
        }

        private void DrawBoltGroup(double connectedThickness)
        {
            xyz origin = xyz.ZERO;
            // With more than one column, the columns are split across two groups drawn by
            // DrawBolts. Integer division means 4 columns give 2 per group, and 3 columns give 1
            // per group.
            RBoltsGroup boltsGroup = new RBoltsGroup(origin,
                m_boltedSide.BoltCols > 1 ? m_boltedSide.BoltCols / 2 : m_boltedSide.BoltCols, m_boltedSide.BoltRows,
                m_boltedSide.Diameter, 
                m_boltedSide.TransversalSpa,
                m_boltedSide.LongitudinalSpa, 
                connectedThickness);

            m_d3d.DrawBoltsGroups(boltsGroup);
        }
        
        /// <summary>
        /// Bolt value for the far side: the additional thickness if one was assigned, otherwise the
        /// connected thickness passed to the constructor.
        /// </summary>
        private double OppositeConnectedThickness()
        {
            if (m_additionalConnectedThicknessAssigned)
                return m_additionalConnectedThickness;
            return m_connectedThickness;
        }
        /// <summary>
        /// Rotates into the plate's bolt frame, sets the first group at posiX and half the plate
        /// thickness, and for multi-column plates draws a second group to the other side.
        /// </summary>
        private void DrawBolts(double connectedThickness)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(-90);
                m_d3d.RotateAboutY(-90);
                // For example, with GroupTransversalSpa 4, Width 10 and TransversalLe 1.5: two or
                // more columns put the first group at x = 2, while a single column puts it at 10/2
                // - 1.5 = 3.5.
                var posiX = m_boltedSide.BoltCols > 1 ? m_boltedSide.GroupTransversalSpa / 2 : m_boltedSide.Width / 2 - m_boltedSide.TransversalLe;
                m_d3d.Translate(posiX, m_boltedSide.LongitudinalLe, m_boltedSide.Thickness / 2);
                DrawBoltGroup(connectedThickness);
                if (m_boltedSide.BoltCols > 1)
                {
                    // Continuing the example, distance = 2 + 5 - 1.5 = 5.5, so the second group
                    // lands at x = -3.5, which is TransversalLe in from the other edge.
                    var distance = posiX + m_boltedSide.Width / 2 - m_boltedSide.TransversalLe;
                    m_d3d.Translate(-distance, 0, 0);
                    DrawBoltGroup(connectedThickness);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws two bolt groups for one splice corner: one at GroupTransversalGapToCenter and one
        /// at TransversalLe in from the negative plate edge. boltLength goes into the RBoltsGroup's
        /// last argument.
        /// </summary>
        private void DrawBoltsCouple(double boltLength)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(m_boltedSide.GroupTransversalGapToCenter, 0, 0);
                DrawBoltGroup(boltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }

            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(-m_boltedSide.Width / 2 + m_boltedSide.TransversalLe, 0, 0);
                DrawBoltGroup(boltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        
        /// <summary>
        /// The left corners rotate -90° about Y and the right corners rotate +90°. Top groups sit
        /// at GroupLongitudinalSpa, bottom groups at -Length + LongitudinalLe, and all sit at the
        /// outer plate's mid-thickness.
        /// </summary>
        private void DrawTopLeftBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(-90);
                m_d3d.Translate(0, m_boltedSide.GroupLongitudinalSpa, m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.TopLeftBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        private void DrawBottomLeftBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(-90);
                // The bottom row is LongitudinalLe up from the far end of the bolted length.
                m_d3d.Translate(0, -m_boltedSide.Length + m_boltedSide.LongitudinalLe, 
                    m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.BottomLeftBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        private void DrawTopRightBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(90);
                m_d3d.Translate(0, m_boltedSide.GroupLongitudinalSpa, m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.TopRightBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawBottomRightBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(90);
                m_d3d.Translate(0, -m_boltedSide.Length + m_boltedSide.LongitudinalLe, 
                    m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.BottomRightBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Places the welds at the far end of the single plate. The 180° turn about Y mirrors them,
        /// and the shift of Length + weld length moves them to the plate's end.
        /// </summary>
        private void DrawBeamWelds()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(0, -m_boltedSide.Thickness / 2, 0);
                m_d3d.RotateAboutY(180);
                m_d3d.Translate(-m_boltedSide.Length - m_welds.Length, 0, 0);
                DrawWelds();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Draws two weld sets, rotated +90° and -90° about Z, each shifted by the weld length and
        /// by the outer plate offset less the plate thickness plus the weld size.
        /// </summary>
        private void DrawColumnWelds()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(90);
                m_d3d.Translate(-m_welds.Length, m_plates.OuterPlateOffset - m_plates.Thickness + m_welds.WeldSize);
                DrawWelds();
            }
            finally
            {
                m_d3d.PopMatrix();
            }

            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(-90);
                m_d3d.Translate(-m_welds.Length, m_plates.OuterPlateOffset - m_plates.Thickness + m_welds.WeldSize);
                DrawWelds();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws a fillet along the plate edge, shortened by WeldSetback, and adds a fillet across
        /// the full width only for the Full arrangement.
        /// </summary>
        private void DrawWelds()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.PushMatrix();
                try
                {
                    m_d3d.Translate(0, 0, m_boltedSide.Width / 2);
                    m_d3d.DrawWeldFillet(m_welds.WeldSize, m_welds.Length - m_welds.WeldSetback, m_boltedSide.Width, false);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }

                if (m_welds.Arrangement == FilletArrangeType.Full)
                {
                    m_d3d.PushMatrix();
                    try
                    {
                        m_d3d.RotateAboutY(-90);
                        m_d3d.Translate(-m_boltedSide.Width / 2, 0, 0);
                        m_d3d.DrawWeldFillet(m_welds.WeldSize, m_boltedSide.Width, 0, false);
                    }
                    finally
                    {
                        m_d3d.PopMatrix();
                    }
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Welded mode draws welds instead of bolts and ignores connectedThickness. Bolted mode
        /// turns 180° about Y and moves by twice the bolted length so DrawBolts repeats its pattern
        /// on the far half.
        /// </summary>
        private void DrawBoltsOppositeSide(double connectedThickness)
        {
            if (m_oneSideWelded)
            {
                DrawBeamWelds();
                return;
            }
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(180);
                m_d3d.Translate(-m_boltedSide.Length * 2, 0, 0);
                DrawBolts(connectedThickness);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one inner plate, or two when the bolted side has more than one column, spanning
        /// CompleteLength.
        /// </summary>
        private void DrawInnerPlate()
        {
            m_d3d.PushMatrix();
            try
            {
                // For example, inner thickness 0.5, bolted thickness 0.75 and connected thickness
                // 1.0 give 0.25 + 0.375 - 1.0 = -0.375.
                var posiY = m_innerPlateThickness / 2 + m_boltedSide.Thickness / 2 - m_connectedThickness;
                // Two plates sit at ±(width + gap)/2; a single plate stays centred at Z = 0.
                var posiZ = m_boltedSide.BoltCols > 1 ? (m_innerPlateWidth + m_innerPlateGap) / 2 : 0;

                m_d3d.Translate(0, posiY, posiZ);
                m_d3d.DrawSlantedBox(m_innerPlateWidth, m_innerPlateThickness, CompleteLength(), 0, 0);
                if (m_boltedSide.BoltCols > 1)
                {
                    m_d3d.Translate(0, 0, -m_innerPlateGap - m_innerPlateWidth);
                    m_d3d.DrawSlantedBox(m_innerPlateWidth, m_innerPlateThickness, CompleteLength(), 0, 0);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Constructor for Draw. No splice info is set, so this instance is meant for Draw rather
        /// than DrawCompound.
        /// </summary>
        public FlangePlateSimpleDraw3D(Id3d d3d, SimpleFlangePlateBoltedDrawingInfo flangePlate, double connectedThickness)
        {
            m_boltedSide = flangePlate;
            m_connectedThickness = connectedThickness;
            m_d3d = d3d;
        }

        /// <summary>
        /// Constructor for DrawCompound, which reads the plate set and bolt lengths from the splice
        /// info.
        /// </summary>
        public FlangePlateSimpleDraw3D(Id3d d3d, SimpleFlangePlateBoltedDrawingInfo boltedSide, FlangePlateSpliceDrawingInfo plate)
        {
            m_boltedSide = boltedSide;
            m_plates = plate;
            m_d3d = d3d;
        }

        /// <summary>
        /// Switches both drawing modes to a welded far side; the welds object supplies the length,
        /// size, setback and arrangement.
        /// </summary>
        public void AssignWeldedInfo(SimpleFlangePlateWeldsDrawingInfo welds)
        {
            m_oneSideWelded = true;
            m_welds = welds;
        }

        public void AssignInnerPlate(double thickness, double width, double gap)
        {
            m_includeInnerPlate = true;
            m_innerPlateThickness = thickness;
            m_innerPlateWidth = width;
            m_innerPlateGap = gap;
        }

        /// <summary>
        /// Overrides the thickness used for the far-side bolts in Draw; the near-side bolts keep
        /// the constructor value.
        /// </summary>
        public void AssignAdditionalBoltLength(double thickness)
        {
            m_additionalConnectedThicknessAssigned = true;
            m_additionalConnectedThickness = thickness;
        }
        /// <summary>
        /// Order: the plate, the near bolts, the far bolts or welds, then the inner plates. The
        /// shift by -Length with EccentricityHzal centres the plate's span on the origin, unless it
        /// is welded.
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
            m_d3d.DrawOrigin();
            try
            {
                m_d3d.Translate(-m_boltedSide.Length, 0, m_boltedSide.EccentricityHzal);
                DrawPlate();
                DrawBolts(m_connectedThickness);
                DrawBoltsOppositeSide(OppositeConnectedThickness());
                if (m_includeInnerPlate)
                    DrawInnerPlate();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The top-left and bottom-right bolts are always drawn. The other two corners get bolts
        /// only when the connection is not welded; otherwise column welds take their place.
        /// </summary>
        public void DrawCompound()
        {
            m_d3d.PushMatrix();
            try
            {
                DrawPlates();
                DrawTopLeftBolts();
                DrawBottomRightBolts();
                if (m_oneSideWelded)
                    DrawColumnWelds();
                else
                {
                    DrawBottomLeftBolts();
                    DrawTopRightBolts();
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
