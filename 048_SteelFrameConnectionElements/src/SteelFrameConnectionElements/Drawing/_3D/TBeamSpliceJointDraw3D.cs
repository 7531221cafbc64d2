/*
 * Draws the two beams of a beam splice facing each other across a gap. One constructor takes the
 * joint data object; its path picks an I-section (prismatic or tapered) or channel drawer for each
 * side. The other constructor takes two member records and a length and uses the generic beam
 * drawer. Draw chooses the path by whether the joint data object was supplied. In both paths the
 * left beam is rotated 180 degrees about Y to mirror the right one, and each beam sits Separation
 * from the joint centre.
 */
namespace SteelFrameConnectionElements.Drawing._3D;

public class TBeamSpliceJointDraw3D
{
    private readonly Id3d md3d;
    /// <summary>
    /// This is set only by the first constructor. It stays null when the member-record constructor
    /// is used, and that sends Draw to the generic path.
    /// </summary>
    private readonly TBeamSpliceMembersDataToDraw FJointData;
    /// <summary>
    /// These are set only by the second constructor, together with the drawing length.
    /// </summary>
    private RBeamMemberData m_rightBeam;
    private RBeamMemberData m_leftBeam;

    private double m_DrawingLength;

    /// <summary>
    /// Returns the left beam's vertical eccentricity from its I-section or channel data, or 0 when
    /// the beam is neither shape.
    /// </summary>
    private double GetLeftBeamVerticalEccentricity()
    {
        if (FJointData.LeftBeamIsIShaped) return FJointData.LeftBeamData.VerticalEccentricity;

        if (FJointData.LeftBeamIsChannelShaped) return FJointData.GetLeftDrawingChannelBeamData().VerticalEccentricity;

        return 0;
    }

    /// <summary>
    /// Draws nothing when the left beam is neither I-shaped nor channel-shaped.
    /// </summary>
    private void DrawLeftBeam()
    {
        if (FJointData.LeftBeamIsIShaped)
        {
            if (FJointData.LeftMemberType == MemberSectionType.Tapered)
                DrawLeftTaperedBeam();
            else
                DrawLeftPrismaticBeam();
        }
        else if (FJointData.LeftBeamIsChannelShaped)
        {
            DrawLeftPrismaticChannelBeam();
        }
    }

    private void DrawLeftPrismaticBeam()
    {
        TBeam3DDrawingShapeI DrawingShape =
            new TBeam3DDrawingShapeI(md3d, FJointData.LeftBeamData, null, null);
        DrawingShape.Draw(0, false);
    }

    private void DrawLeftTaperedBeam()
    {
        TTaperedBeam3DDrawingShapeI DrawingShape =
            new TTaperedBeam3DDrawingShapeI(md3d, FJointData.LeftBeamData, FJointData.LeftBeamTaperedData);
        DrawingShape.Draw(0, false);
    }

    private void DrawRightBeam()
    {
        if (FJointData.RightBeamIsIShaped)
        {
            if (FJointData.RightMemberType == MemberSectionType.Tapered)
                DrawRightTaperedBeam();
            else
                DrawRightPrismaticBeam();
        }
        else if (FJointData.RightBeamIsChannelShaped)
        {
            DrawRightPrismaticChannelBeam();
        }
    }

    private void DrawRightPrismaticBeam()
    {
        TBeam3DDrawingShapeI DrawingShape =
            new TBeam3DDrawingShapeI(md3d, FJointData.RightBeamData, null, null);
        DrawingShape.Draw(0, false);
    }

    private void DrawRightTaperedBeam()
    {
        TTaperedBeam3DDrawingShapeI DrawingShape =
            new TTaperedBeam3DDrawingShapeI(md3d, FJointData.RightBeamData, FJointData.RightBeamTaperedData);
        DrawingShape.Draw(0, false);
    }

    private void DrawRightPrismaticChannelBeam()
    {
        Beam3DDrawingShapeChannel DrawingBeam =
            new Beam3DDrawingShapeChannel(md3d, FJointData.GetRightDrawingChannelBeamData(), null);
        DrawingBeam.Draw(0, false, false);
    }

    private void DrawLeftPrismaticChannelBeam()
    {
        // This rotation is not undone here. It stays in effect until DrawDeprecated pops its
        // matrix, so the left channel is flipped about X.
        md3d.RotateAboutX(180);
        Beam3DDrawingShapeChannel DrawingBeam =
            new Beam3DDrawingShapeChannel(md3d, FJointData.GetLeftDrawingChannelBeamData(), null);
        DrawingBeam.Draw(0, false, false);
    }

    public void DrawDeprecated(double Separation)
    {
        md3d.PushMatrix();
        // Takes the right beam's eccentricity from the channel data when the right beam is a
        // channel.
        md3d.Translate(Separation, FJointData.RightBeamIsChannelShaped ? FJointData.GetRightDrawingChannelBeamData().VerticalEccentricity : FJointData.RightBeamData.VerticalEccentricity, 0);
        DrawRightBeam();
        md3d.PopMatrix();

        md3d.PushMatrix();
        md3d.RotateAboutY(180);
        // The translation comes after the Y rotation, so the left beam moves the same Separation
        // along the mirrored axis.
        md3d.Translate(Separation, GetLeftBeamVerticalEccentricity(), 0);
        DrawLeftBeam();
        md3d.PopMatrix();
    }

    public void DrawGeneric(double Separation)
    {
        md3d.PushMatrix();
        md3d.Translate(Separation, 0, 0);
        var beam3DDrawing = new Beam3DDrawing(md3d, m_rightBeam, m_DrawingLength);
        beam3DDrawing.Draw();
        md3d.PopMatrix();

        md3d.PushMatrix();
        md3d.RotateAboutY(180);
        md3d.Translate(Separation, 0, 0);
        var beam3DDrawing2 = new Beam3DDrawing(md3d, m_leftBeam, m_DrawingLength);
        beam3DDrawing2.Draw();
        md3d.PopMatrix();
    }

    public TBeamSpliceJointDraw3D(Id3d d3d, TBeamSpliceMembersDataToDraw JointData)
    {
        md3d = d3d;
        FJointData = JointData;
    }

    public TBeamSpliceJointDraw3D(Id3d d3d, RBeamMemberData RightBeam, RBeamMemberData LeftBeam, double DrawingLength)
    {
        md3d = d3d;
        m_leftBeam = LeftBeam;
        m_rightBeam = RightBeam;
        m_DrawingLength = DrawingLength;
    }

    public void Draw(double Separation)
    {
        if (FJointData is not null)
        {
            DrawDeprecated(Separation);
            return;
        }

        DrawGeneric(Separation);
    }
}
