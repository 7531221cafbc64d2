/*
 * Draws an angle connector in 3D, together with its bolts or welds on the support leg and the beam
 * leg. The constructor fixes the angle geometry, the eccentricity offsets and the orientation. The
 * Add methods choose bolts or welds for each side, and the last call for a side decides. Draw
 * moves to the offsets, turns the frame 90° about X when the angle is not horizontal, and then
 * draws the angle, the support side and the beam side in that frame.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class AuxiliarAngleConnectorDraw3D
    {
        private readonly Id3d m_d3d;
        private readonly AngleBasicGeometryInfo m_angle;
        private readonly bool m_isHorizontalOriented;
        private readonly double m_verticalOffset;
        private readonly double m_horizontalOffset;

        private AngleBoltDrawingInfo m_supportBoltInfo;
        private AngleBoltDrawingInfo m_beamBoltInfo;

        private double m_angleBeamWeldSize;
        private double m_angleSupportWeldSize;

        /// <summary>
        /// Both flags start false, so a side with no Add call is drawn as a weld whose size is
        /// still 0.
        /// </summary>
        private bool m_boltedSupportSide;
        private bool m_boltedBeamSide;

        /// <summary>
        /// Always the origin; where the bolts land depends only on the translation applied before
        /// the bolt group is drawn.
        /// </summary>
        private xyz GetAngleBeamBoltInsertionPoint()
        {
            return new xyz(0, 0, 0);
        }
        private void DrawAngle()
        {
            m_d3d.PushMatrix();
            {
                m_d3d.DrawAngle(m_angle.LegToSupport, m_angle.LegToBeam, m_angle.Thickness,
            m_angle.FilletRadius,
            m_angle.Length,
            AngleType.Auxiliar);
            }
            m_d3d.PopMatrix();
        }

        private void DrawSupportSide()
        {
            if (m_boltedSupportSide)
            {
                m_d3d.PushMatrix();
                m_d3d.RotateAboutY(90);
                // Starts at the centre of the length minus half of it, then adds LeH. Vertically
                // it sits LeV below the leg tip, on the outer face of the angle thickness.
                m_d3d.Translate(-m_angle.Length / 2 + m_supportBoltInfo.LeH, m_angle.LegToSupport - m_supportBoltInfo.LeV,
                    m_angle.Thickness);
                {
                    m_d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleBeamBoltInsertionPoint(),
                    m_supportBoltInfo.Cols, m_supportBoltInfo.Rows,
                    m_supportBoltInfo.Diameter, m_supportBoltInfo.ColumnsSpacing,
                    m_supportBoltInfo.RowsSpacing,
                    m_angle.Thickness + m_supportBoltInfo.SupportThickness));
                }
                m_d3d.PopMatrix();
            }
            else
            {
                m_d3d.PushMatrix();
                m_d3d.RotateAboutY(-90);
                m_d3d.Translate(-m_angle.Length / 2, m_angle.LegToSupport, 0);
                {
                    // The fillet runs the full angle length, starting at the leg tip and centred
                    // on the length.
                    m_d3d.DrawWeldFillet(m_angleSupportWeldSize, m_angle.Length, 0, true);
                }
                m_d3d.PopMatrix();
            }
        }

        private void DrawBeamSide()
        {
            if (m_boltedBeamSide)
            {
                m_d3d.PushMatrix();
                m_d3d.RotateAboutX(-90);
                m_d3d.RotateAboutZ(90);
                // Centres the bolt columns about the origin. For 3 columns at 75 spacing the shift
                // is -75, so the bolts sit at -75, 0 and 75.
                m_d3d.Translate(
                    - ((m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing) / 2,
                    -(m_angle.LegToBeam - m_beamBoltInfo.LeV),
                    m_angle.Thickness);
                {
                    m_d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleBeamBoltInsertionPoint(),
                    m_beamBoltInfo.Cols, m_beamBoltInfo.Rows,
                    m_beamBoltInfo.Diameter, m_beamBoltInfo.ColumnsSpacing,
                    m_beamBoltInfo.RowsSpacing,
                    m_angle.Thickness + m_beamBoltInfo.SupportThickness));
                }
                m_d3d.PopMatrix();
            }
            else
            {
                m_d3d.PushMatrix();
                m_d3d.RotateAboutY(-90);
                // The beam-side weld goes at the beam leg's far edge (-LegToBeam along z), again
                // centred on the angle length.
                m_d3d.Translate(-m_angle.Length / 2, 0, -m_angle.LegToBeam);
                {
                    m_d3d.DrawWeldFillet(m_angleBeamWeldSize, m_angle.Length, 0, true);
                }
                m_d3d.PopMatrix();
            }
        }

        public AuxiliarAngleConnectorDraw3D(Id3d d3d, AngleBasicGeometryInfo angle, REccentricity eccentricities, bool isHorizontalOriented)
        {
             // Eccentricities are copied once here; Draw applies vertical along y and horizontal
             // along z.
             m_verticalOffset = eccentricities.Vertical;
             m_horizontalOffset = eccentricities.Horizontal; 
            m_d3d = d3d;
            m_angle = angle;
            m_isHorizontalOriented = isHorizontalOriented;
        }

        public void Draw()
        {
            m_d3d.PushMatrix();
            // assumes beam axes are parallel to global y axis and the support to X;
            // axes coordinates of the angle and those of the connected members must coincide
            m_d3d.Translate(0, m_verticalOffset, m_horizontalOffset);
            // The rotation is applied after the offset translation, so it turns the angle about
            // its own insertion point and not the global origin.
            if (!m_isHorizontalOriented)
                m_d3d.RotateAboutX(90);
            DrawAngle();
            DrawSupportSide();
            DrawBeamSide();
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Sets the side to bolted. A later AddWeldsOnSupport switches it back to welded and leaves
        /// this bolt info unused.
        /// </summary>
        public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
        {
            m_boltedSupportSide = true;
            m_supportBoltInfo = boltsInfo;
        }

        public void AddBoltsOnBeam(AngleBoltDrawingInfo boltsInfo)
        {
            m_boltedBeamSide = true;
            m_beamBoltInfo = boltsInfo;
        }

        /// <summary>
        /// Only clears the bolted flag and stores the size; any bolt info set earlier stays stored
        /// but is not drawn.
        /// </summary>
        public void AddWeldsOnBeam(double weldSize)
        {
            m_boltedBeamSide = false;
            m_angleBeamWeldSize = weldSize;
        }

        public void AddWeldsOnSupport(double weldSize)
        {
            m_boltedSupportSide = false;
            m_angleSupportWeldSize = weldSize;
        }
    }


}
