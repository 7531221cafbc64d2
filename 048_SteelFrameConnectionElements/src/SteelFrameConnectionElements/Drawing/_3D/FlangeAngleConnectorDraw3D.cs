/*
 * Draws seating or flange angles at a beam-to-support joint, with the bolts or fillet welds on
 * each leg. The caller passes the angle geometry and eccentricities, then calls the Add* methods
 * before Draw to choose bolts or welds for each side. The last call for a side wins, and a side
 * that is never configured is drawn as a weld of size zero. Draw applies the horizontal offset,
 * draws the bottom angle, and adds a mirrored top angle only when symmetricAngles is set.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Drawing._3D;

public class FlangeAngleConnectorDraw3D
{
    private readonly Id3d m_d3d;

    private readonly AngleBasicGeometryInfo m_seatingAngle;

    private readonly double m_verticalOffset;
    private readonly double m_horizontalOffset;

    private AngleBoltDrawingInfo m_supportBoltInfo;
    private AngleBoltDrawingInfo m_beamBottomBoltInfo;
    private AngleBoltDrawingInfo m_beamTopBoltInfo;

    private double m_seatingAngleBeamWeldSize;
    private double m_seatingAngleSupportWeldSize;

    /// <summary>
    /// When true, Draw also draws the top angle. Bolt rows on the beam leg then start from LeV,
    /// unless LeH has been requested.
    /// </summary>
    private readonly bool m_symmetricAngles;
    private bool m_boltedSupportSide;
    private bool m_boltedBeamSide;
    private bool m_useLehForBeamsideBolts;

    /// <summary>
    /// Bolt groups are positioned entirely by the transforms before them, so their insertion point
    /// is the local origin.
    /// </summary>
    private xyz GetAngleBeamBoltInsertionPoint() => new xyz(0, 0, 0);

    private void DrawSeatingAngle()
    {
        m_d3d.PushMatrix();
        m_d3d.RotateAboutZ(-90);
        m_d3d.DrawAngle(m_seatingAngle.LegToBeam, m_seatingAngle.LegToSupport, m_seatingAngle.Thickness,
            m_seatingAngle.FilletRadius, m_seatingAngle.Length, AngleType.Connector);
        m_d3d.PopMatrix();
    }

    private void DrawSupportSide()
    {
        if (m_boltedSupportSide)
        {
            m_d3d.PushMatrix();
            m_d3d.RotateAboutY(90);
            // Centres the bolt columns along the angle length: 3 columns at 75 spacing shift by
            // -(2 × 75)/2 = -75, so they sit at -75, 0 and 75. The second term steps in from the
            // leg edge by the vertical edge distance, and the third starts the group at the angle
            // thickness.
            m_d3d.Translate(-((m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing) / 2,
                -m_seatingAngle.LegToSupport + m_supportBoltInfo.LeV, m_seatingAngle.Thickness);
            // The grip length passed to the bolt group is the angle thickness plus the thickness
            // of the part it bolts to.
            m_d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleBeamBoltInsertionPoint(), m_supportBoltInfo.Cols,
                m_supportBoltInfo.Rows, m_supportBoltInfo.Diameter, m_supportBoltInfo.ColumnsSpacing,
                m_supportBoltInfo.RowsSpacing, m_seatingAngle.Thickness + m_supportBoltInfo.SupportThickness));
            m_d3d.PopMatrix();
        }
        else
        {
            m_d3d.PushMatrix();
            m_d3d.RotateAboutZ(-90);
            m_d3d.Translate(0, 0, m_seatingAngle.Length / 2);
            m_d3d.DrawWeldFillet(m_seatingAngleSupportWeldSize, m_seatingAngle.LegToSupport, m_seatingAngle.Length,
                true);
            m_d3d.PopMatrix();
        }
    }

    /// <summary>
    /// Gives the local Y of the first bolt row on the beam leg. The LeH option takes precedence
    /// over the symmetric LeV rule. In the remaining case the row sits midway, for example
    /// LegToBeam 100 and thickness 10 give -55.
    /// </summary>
    private double DistanceToFirstRowOfBoltsOnBeam()
    {
        if (m_useLehForBeamsideBolts) return -m_seatingAngle.LegToBeam + m_beamBottomBoltInfo.LeH;
        if (m_symmetricAngles) return -m_seatingAngle.LegToBeam + m_beamBottomBoltInfo.LeV;
        return -(m_seatingAngle.LegToBeam + m_seatingAngle.Thickness) / 2;
    }

    private void DrawBeamSide(double supportThickness)
    {
        if (m_boltedBeamSide)
        {
            m_d3d.PushMatrix();
            m_d3d.RotateAboutX(90);
            m_d3d.RotateAboutZ(90);
            m_d3d.Translate(-((m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing) / 2,
                DistanceToFirstRowOfBoltsOnBeam(), m_seatingAngle.Thickness);
            m_d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleBeamBoltInsertionPoint(), m_beamBottomBoltInfo.Cols,
                m_beamBottomBoltInfo.Rows, m_beamBottomBoltInfo.Diameter, m_beamBottomBoltInfo.ColumnsSpacing,
                m_beamBottomBoltInfo.RowsSpacing, m_seatingAngle.Thickness + supportThickness));
            m_d3d.PopMatrix();
        }
        else
        {
            m_d3d.PushMatrix();
            m_d3d.RotateAboutX(180);
            m_d3d.Translate(0, 0, m_seatingAngle.Length / 2);
            m_d3d.DrawWeldFillet(m_seatingAngleBeamWeldSize, m_seatingAngle.LegToBeam, m_seatingAngle.Length, true);
            m_d3d.PopMatrix();
        }
    }

    private void DrawBottomAngleWithConnectors()
    {
        m_d3d.PushMatrix();
        m_d3d.Translate(0, m_verticalOffset, 0);
        DrawSeatingAngle();
        DrawSupportSide();
        // The bottom angle is shifted up by the vertical eccentricity. The top angle is shifted
        // the other way and flipped about X.
        DrawBeamSide(m_beamBottomBoltInfo.SupportThickness);
        m_d3d.PopMatrix();
    }

    private void DrawTopAngleWithConnectors()
    {
        m_d3d.PushMatrix();
        m_d3d.Translate(0, -m_verticalOffset, 0);
        m_d3d.RotateAboutX(180);
        DrawSeatingAngle();
        DrawSupportSide();
        // The top angle reuses the bottom bolt layout and takes only its grip thickness from the
        // top bolt info.
        DrawBeamSide(m_beamTopBoltInfo.SupportThickness);
        m_d3d.PopMatrix();
    }

    public FlangeAngleConnectorDraw3D(Id3d d3d, AngleBasicGeometryInfo seatingAngle, REccentricity eccentricities,
        bool symmetricAngles)
    {
        m_verticalOffset = eccentricities.Vertical;
        m_horizontalOffset = eccentricities.Horizontal;
        m_d3d = d3d;
        m_seatingAngle = seatingAngle;
        m_symmetricAngles = symmetricAngles;
    }

    public void Draw()
    {
        m_d3d.PushMatrix();
        m_d3d.Translate(0, 0, m_horizontalOffset);
        DrawBottomAngleWithConnectors();
        if (m_symmetricAngles) DrawTopAngleWithConnectors();
        m_d3d.PopMatrix();
    }

    public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
    {
        m_boltedSupportSide = true;
        m_supportBoltInfo = boltsInfo;
    }

    public void AddBoltsOnBeam(AngleBoltDrawingInfo bottom, AngleBoltDrawingInfo top)
    {
        m_boltedBeamSide = true;
        m_beamBottomBoltInfo = bottom;
        m_beamTopBoltInfo = top;
    }

    public void AddWeldsOnBeam(double weldSize)
    {
        m_boltedBeamSide = false;
        m_seatingAngleBeamWeldSize = weldSize;
    }

    public void AddWeldsOnSupport(double weldSize)
    {
        m_boltedSupportSide = false;
        m_seatingAngleSupportWeldSize = weldSize;
    }

    /// <summary>
    /// Makes beam-side bolt rows start LeH from the leg edge, overriding the LeV rule used for
    /// symmetric angles.
    /// </summary>
    public void UseAngleBeamsideEdgeDistaceForBoltLocation()
    {
        m_useLehForBeamsideBolts = true;
    }
}
