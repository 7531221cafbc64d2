/*
 * Draws reference geometry through an Id3d drawer. DrawLimits outlines the extents as a red
 * rectangle in the XY plane, then as a second rectangle in the YZ plane at x = 0. DrawOrigin marks
 * a single point.
 */
using Bentley.GeometryNET;
using SteelFrameConnectionElements.Drawing._3D;


namespace SteelTrussConnectionElements.Drawing
{
    #region d3d

    internal static class ReferenceTools
    {

        public static void DrawLimits(Id3d m_d3d, double Aminx, double Aminy, double Aminz, double Amaxx, double Amaxy, double Amaxz)
        {
            // The color is set once, so it covers both rectangles, and it is not restored
            // afterwards.
            m_d3d.Color(System.Drawing.Color.Red);

            // The fifth point repeats the first, so each outline ends where it started.
            DPoint3d[] p = new DPoint3d[5];


            p[0] = DPoint3d.FromXY(Aminx, Amaxy);
            p[1] = DPoint3d.FromXY(Aminx, Aminy);
            p[2] = DPoint3d.FromXY(Amaxx, Aminy);
            p[3] = DPoint3d.FromXY(Amaxx, Amaxy);
            p[4] = DPoint3d.FromXY(Aminx, Amaxy);

            m_d3d.DrawLines(p);

            // The same array is refilled for the side view. Z is now used, and x is pinned to 0.
            p[0] = DPoint3d.FromXYZ(0, Amaxy, Amaxz);
            p[1] = DPoint3d.FromXYZ(0, Amaxy, Aminz);
            p[2] = DPoint3d.FromXYZ(0, Aminy, Aminz);
            p[3] = DPoint3d.FromXYZ(0, Aminy, Amaxz);
            p[4] = DPoint3d.FromXYZ(0, Amaxy, Amaxz);
            m_d3d.DrawLines(p);
        }

        public static void DrawOrigin(Id3d m_d3d, double X, double Y)
        {
            DPoint3d[] p = new DPoint3d[1];
            // The marker lies at z = 0, since FromXY supplies no height.
            p[0] = DPoint3d.FromXY(X, Y);
            m_d3d.DrawPoints(p);
        }
    }

    #endregion
}
