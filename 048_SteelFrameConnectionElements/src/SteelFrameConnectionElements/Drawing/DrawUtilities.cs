/*
 * Static helpers that build polylines for I-section edge outlines. Each result is returned through
 * an out array of points, and curved corners are approximated by a few straight segments.
 */
using System;
using System.Linq;
using MathExtensions.XYZ;
using static MathExtensions.MathEx;
using Bentley.Structural.Units;


namespace SteelFrameConnectionElements.Drawing
{
    public static class DrawUtilities
    {
        #region "Constant"

        /// <summary>
        /// Number of points used for the quarter-round corner in the coped outline. The coped array
        /// holds this many points plus two.
        /// </summary>
        public const int CURVEDPOINTS_STEPS = 5;

        #endregion

        #region "ISection"

        /// <summary>
        /// Returns seven points: a bevel start at height Tf, then a right half circle of radius
        /// 0.375 In centred at (3 Tf, dyClip + Tf), then a run back to x = 0 at the top of the
        /// circle. The circle runs from its bottom through 315, 0 and 45 degrees to 90 degrees.
        /// With In = 1 and Tf = 1: start (1.577, 1), centre (3, 1.75), last two points (3, 2.125)
        /// and (0, 2.125).
        /// </summary>
        public static void GetBeveledPointsForSectionI(double Tf, out MathExtensions.XYZ.xyz[] Points)
        {
            double dxBevel;
            double dyBevel;
            double dyClip;
            double radius;
            double xCenter;

            const double beta = 30.0 / 180.0 * Math.PI;

            dxBevel = Math.Tan(beta) * Tf;
            dyBevel = Math.Max(Tf, 0.5 * GlobalUnitSystem.Length.In);
            dyClip = Math.Max(0.75 * Tf, 0.75 * GlobalUnitSystem.Length.In);
            radius = 0.375 * GlobalUnitSystem.Length.In;
            xCenter = 3.0 * Tf;

            Points = new xyz[7];
            Points[0] = new xyz(dxBevel + dyBevel, Tf);
            Points[1] = new xyz(xCenter, dyClip + Tf - radius);

            for (int i = 0; i <= 3; i++)
                Points[i + 2] = new xyz(xCenter + radius * Math.Cos((i + 7) * Math.PI / 4), dyClip + Tf + radius * Math.Sin((i + 7) * Math.PI / 4));

            Points[6] = new xyz(0, dyClip + Tf + radius);
        }

        /// <summary>
        /// Returns an empty array when c is below ZERO. Otherwise it builds an edge at x = c from
        /// height tf, then a quarter-round corner ending at depth max(dc, k), then a run to x = 0.
        /// The radius is min(0.5 In, dc − tf), floored at 0. With In = 1, c = 4, tf = 0.5, dc = 2,
        /// k = 1: radius 0.5, points (4, 0.5), (4, 1.5) … (3.5, 2), (0, 2).
        /// </summary>
        public static void GetCopedPointsForSectionI(double dc, double c, double tf, double k, out xyz[] Points)
        {
            Points = new xyz[0];

            if (c < ZERO)
                return;

            // When dc is not above tf the radius is 0, and all five corner points collapse onto
            // (c, max(dc, k)).
            double redius = Math.Min(0.5 * GlobalUnitSystem.Length.In, Math.Max(0, dc - tf));

            Points = new xyz[1 + CURVEDPOINTS_STEPS + 1];
            Points[0] = new xyz(c, tf);
            for (int i = 0; i <= CURVEDPOINTS_STEPS - 1; i++)
                Points[i + 1] = new xyz(c - redius + redius * Math.Cos(Math.PI / 2 * i / (CURVEDPOINTS_STEPS - 1)), Math.Max(dc, k) - redius + redius * Math.Sin(Math.PI / 2 * i / (CURVEDPOINTS_STEPS - 1)));

            Points[CURVEDPOINTS_STEPS + 1] = new xyz(0, Math.Max(dc, k));

        }

        #endregion
    }
}
