/*
 * Draws a pair of web angle cleats, rotated 90 and 270 degrees about Y. Each cleat is pushed half
 * the spacing along its own rotated X, so the two face each other on opposite sides, Spacing
 * apart.
 */
namespace SteelFrameConnectionElements.Drawing._3D;

public class WebAngleCleatConnectorDrawer
{
    private readonly Id3d md3d;
    private readonly AngleCleatDrawingInfo mAngleCleatInfo;

    private void DrawSingleAngleCleat(double Angle)
    {
        md3d.PushMatrix();
        md3d.RotateAboutY(Angle);
        md3d.Translate(mAngleCleatInfo.Spacing / 2, 0, 0);
        md3d.DrawAngle(mAngleCleatInfo.LongLeg, mAngleCleatInfo.ShortLeg, mAngleCleatInfo.Thickness,
            mAngleCleatInfo.FilletRadius, mAngleCleatInfo.Length, AngleType.Connector);
        md3d.PopMatrix();
    }

    public WebAngleCleatConnectorDrawer(Id3d d3d, AngleCleatDrawingInfo AngleCleatDrawingInfo)
    {
        md3d = d3d;
        mAngleCleatInfo = AngleCleatDrawingInfo;
    }

    public void Draw()
    {
        DrawSingleAngleCleat(90);
        DrawSingleAngleCleat(270);
    }
}
