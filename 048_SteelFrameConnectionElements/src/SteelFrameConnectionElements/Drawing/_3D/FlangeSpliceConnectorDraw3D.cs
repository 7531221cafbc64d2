/*
 * Draws a bolted flange splice in 3D from four outside plates, one per quadrant, plus optional
 * inside plates. The constructor builds each quadrant plate from the same outside plate info,
 * attaches that quadrant's uniform and/or staggered bolt groups according to the bolt
 * configuration, and prepares the inside plate contour. Draw renders the right half, rotates 180°
 * about Z, then renders the left half with the same inside plate routine. The first and fourth
 * quadrant plates are stacked vertically on one side, the third and second on the other.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class FlangeSpliceConnectorDraw3D
    {
        private readonly Id3d m_d3d;

        /// <summary>
        /// All four plates share size, clips and hole data and differ only in their bolts. The
        /// fourth plate's length is also the vertical offset used for every lower plate.
        /// </summary>
        private readonly BoltedStaggeredPlate m_firstQuadrantOutsidePlate;
        private readonly BoltedStaggeredPlate m_fourthQuadrantOutsidePlate;
        private readonly BoltedStaggeredPlate m_secondQuadrantOutsidePlate;
        private readonly BoltedStaggeredPlate m_thirdQuadrantOutsidePlate;

        /// <summary>
        /// Built once in the constructor and left null when there is no inside plate; it is read
        /// only under a HasValue check.
        /// </summary>
        private readonly xyz[] m_insidePlateContour;
        private readonly PlateDrawingInfo? m_insidePlate;
        private readonly FlangeSpliceBoltConfiguration m_boltConfiguration;
        /// <summary>
        /// Gap between the outside and inside plates along Z; without an inside plate it has no
        /// effect.
        /// </summary>
        private readonly double? m_plateSeparation;

        /// <summary>
        /// Z offset to the inside plates' mid-thickness. For example, a separation of 0.5 and an
        /// inside thickness of 0.75 give 0.875. It is 0 if either value is missing.
        /// </summary>
        private double GetSeparation()
        {
            if (!m_insidePlate.HasValue || !m_plateSeparation.HasValue)
                return 0.0;

            return m_plateSeparation.Value + (m_insidePlate.Value.Thickness / 2);
        }


        /// <summary>
        /// Length difference that aligns the shorter inside plate. For example, an outside length
        /// of 12 and an inside length of 10 give 2.
        /// </summary>
        private double GetDelta()
        {
            if (!m_insidePlate.HasValue)
                return 0.0;
            return m_fourthQuadrantOutsidePlate.Length - m_insidePlate.Value.Length;
        }


       
        private BoltedStaggeredPlate CreatePlateData(PlateDrawingInfo plateInfo,
                                                     BoltGroupInfo? uniformBolts,
                                                     BoltGroupInfo? staggeredBolts)
        {
            BoltedStaggeredPlate plate = new BoltedStaggeredPlate(plateInfo.Length,
                                                           plateInfo.Width, plateInfo.Thickness,
                                                           plateInfo.CornerClipLength,
                                                           plateInfo.CornerClipWidth,
                                                           plateInfo.CornerClipLocation,
                                                           plateInfo.HoleType,
                                                           plateInfo.SlotDirection);
            AssignBolts(plate, uniformBolts, staggeredBolts);
            return plate;
        }


        /// <summary>
        /// Staggered uses only the staggered group, Uniform only the uniform group, and Combined
        /// both. Any other value throws ArgumentException, which stops construction.
        /// </summary>
        private void AssignBolts(BoltedStaggeredPlate plate, 
                                 BoltGroupInfo? uniformBolts,
                                 BoltGroupInfo? staggeredBolts)
        {
            switch (m_boltConfiguration)
            {
                case FlangeSpliceBoltConfiguration.Staggered:
                    plate.AssignStaggeredBoltsGroup(staggeredBolts);
                    break;
                case FlangeSpliceBoltConfiguration.Uniform:
                    plate.AssignUniformBoltsGroup(uniformBolts);
                    break;
                case FlangeSpliceBoltConfiguration.Combined:
                    plate.AssignUniformBoltsGroup(uniformBolts);
                    plate.AssignStaggeredBoltsGroup(staggeredBolts);
                    break;
                default:
                    throw new System.ArgumentException("Unknown bolt configuration");
            }
        }

        /// <summary>
        /// The first quadrant plate is drawn at the current origin and the fourth directly below
        /// it, one fourth-plate length lower.
        /// </summary>
        private void DrawRightOutside()
        {
            m_d3d.PushMatrix();
            m_d3d.PushMatrix();
            m_d3d.DrawBoltedStaggeredPlate(m_firstQuadrantOutsidePlate, PlateTypes.Standard);
            m_d3d.Translate(0, -m_fourthQuadrantOutsidePlate.Length);
            m_d3d.DrawBoltedStaggeredPlate(m_fourthQuadrantOutsidePlate, PlateTypes.Standard);
            m_d3d.PopMatrix();
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// Both inside plates are drawn with the same contour. With lengths 12 and 10, the first
        /// sits at y = 2 and the second at y = 2 - 12 - 2 = -12, level with the fourth outside
        /// plate.
        /// </summary>
        private void DrawRightInside()
        {
            m_d3d.PushMatrix();
            m_d3d.PushMatrix();
            if (m_insidePlate.HasValue)
            {
                m_d3d.Translate(0, GetDelta(), -GetSeparation());
                m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);
                m_d3d.Translate(0, -m_fourthQuadrantOutsidePlate.Length - GetDelta(), 0);
                m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);
            }
            m_d3d.PopMatrix();
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Same stacking as DrawRightOutside. After the rotation in DrawPlates, the third quadrant
        /// plate lands in the upper position and the second in the lower one.
        /// </summary>
        private void DrawLeftOutside()
        {
            m_d3d.PushMatrix();
            m_d3d.PushMatrix();
            m_d3d.DrawBoltedStaggeredPlate(m_thirdQuadrantOutsidePlate,PlateTypes.Standard);
            m_d3d.Translate(0, -m_fourthQuadrantOutsidePlate.Length);
            m_d3d.DrawBoltedStaggeredPlate(m_secondQuadrantOutsidePlate, PlateTypes.Standard);
            m_d3d.PopMatrix();
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Same as DrawRightInside; the left placement comes only from the 180° rotation applied
        /// before this call.
        /// </summary>
        private void DrawLeftInside()
        {
            m_d3d.PushMatrix();
            m_d3d.PushMatrix();
            if (m_insidePlate.HasValue)
            {
                m_d3d.Translate(0, GetDelta(), -GetSeparation());
                m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);
                m_d3d.Translate(0, -m_fourthQuadrantOutsidePlate.Length - GetDelta(), 0);
                m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);
            }
            m_d3d.PopMatrix();
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// The Z rotation sits between the right and left calls, so it affects only the left half;
        /// the outer push/pop then restores the caller's transform.
        /// </summary>
        private void DrawPlates()
        {
            m_d3d.PushMatrix();

            DrawRightOutside();
            DrawRightInside();

            m_d3d.RotateAboutZ(180);

            DrawLeftOutside();
            DrawLeftInside();

            m_d3d.PopMatrix();
        }

        public FlangeSpliceConnectorDraw3D(Id3d d3d, 
                                           PlateDrawingInfo outsidePlateDrawingInfo, 
                                           PlateDrawingInfo? insidePlateDrawingInfo, 
                                           BoltGroupInfo? firstQuadrantUniformBoltsDrawingInfo, 
                                           BoltGroupInfo? firstQuadrantStaggeredBoltsDrawingInfo,
                                           BoltGroupInfo? secondQuadrantUniformBoltsDrawingInfo,
                                           BoltGroupInfo? secondQuadrantStaggeredBoltsDrawingInfo,
                                           BoltGroupInfo? thirdQuadrantUniformBoltsDrawingInfo,
                                           BoltGroupInfo? thirdQuadrantStaggeredBoltsDrawingInfo,
                                           BoltGroupInfo? fourthQuadrantUniformBoltsDrawingInfo, 
                                           BoltGroupInfo? fourthQuadrantStaggeredBoltsDrawingInfo,
                                           double? plateSeparation,
                                           FlangeSpliceBoltConfiguration boltConfiguration)
        {
            m_d3d = d3d;
            m_boltConfiguration = boltConfiguration;

            // CreatePlateData reads m_boltConfiguration through AssignBolts, so that field has to
            // be set before these calls.
            m_firstQuadrantOutsidePlate = CreatePlateData(outsidePlateDrawingInfo, firstQuadrantUniformBoltsDrawingInfo,
                                                          firstQuadrantStaggeredBoltsDrawingInfo);
            m_fourthQuadrantOutsidePlate = CreatePlateData(outsidePlateDrawingInfo, fourthQuadrantUniformBoltsDrawingInfo,
                                                          fourthQuadrantStaggeredBoltsDrawingInfo);
            m_secondQuadrantOutsidePlate = CreatePlateData(outsidePlateDrawingInfo, secondQuadrantUniformBoltsDrawingInfo,
                                                           secondQuadrantStaggeredBoltsDrawingInfo);
            m_thirdQuadrantOutsidePlate = CreatePlateData(outsidePlateDrawingInfo, thirdQuadrantUniformBoltsDrawingInfo,
                                                          thirdQuadrantStaggeredBoltsDrawingInfo);

            m_insidePlate = insidePlateDrawingInfo;
            m_plateSeparation = plateSeparation;
            
            if (m_insidePlate.HasValue)
            {
                // Clipped plates use the corner clip contour; otherwise a plain rectangle of the
                // inside plate's length and width is used.
                if (m_insidePlate.Value.CornerClipLocation != CornerClip.None)
                    m_insidePlateContour = PlateConstructors.CreateRectangleWithCornerClips(m_insidePlate.Value.Length, m_insidePlate.Value.Width,
                                                                                      m_insidePlate.Value.CornerClipLength,
                                                                                      m_insidePlate.Value.CornerClipWidth,
                                                                                      m_insidePlate.Value.CornerClipLocation);
                else
                    m_insidePlateContour = PlateConstructors.CreateRectangle(m_insidePlate.Value.Length, m_insidePlate.Value.Width);
            }
        }

        public void Draw()
        {
            m_d3d.DrawOrigin();
            DrawPlates();
        }
    }
}
