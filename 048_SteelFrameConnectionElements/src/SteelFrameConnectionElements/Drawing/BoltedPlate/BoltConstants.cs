/*
 * Supplies bolt drawing proportions, each a fixed multiple of the bolt diameter, plus the hexagon
 * outline used for bolt heads in plan and a diameter-to-thread-count table. The drawing classes
 * call these with the plate's bolt diameter, so every part of a bolt sketch scales with that one
 * value.
 */
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    public static class BoltConstants
    {
        /// <summary>
        /// Cosine of 30 degrees; with 0.5 as the sine it places the hexagon corners at 30-degree
        /// offsets from the axes.
        /// </summary>
        private const double COS_30 = 0.866025403784;
        private const double BOLT_HEAD_DIAMETER = 1.85;

        private const double BOLT_HEAD_THICKNESS = 0.65;

        private const double BOLT_NUT_THICKNESS = 0.9;

        private const double BOLT_WASHER_THICKNESS = 0.17;

        private const double BOLT_WASHER_DIAMETER = 2.18;

        private const double BOLT_EXTRALENGTHFACTOR = 0.25;

        private const int CNX_HEADED_ANCHOR_HEXAGONAL = 0x0002;

        /// <summary>
        /// Length the bolt end protrudes past the left nut in side views, e.g. a diameter of 1
        /// gives 0.25.
        /// </summary>
        public static double GetExtraLength(double Diameter)
        {
            return BOLT_EXTRALENGTHFACTOR * Diameter;
        }

        /// <summary>
        /// Returns a radius, not a diameter: a bolt diameter of 1 gives 0.925, so head and nut
        /// outlines drawn at twice this value are 1.85 wide.
        /// </summary>
        public static double GetHeadRadius(double Diameter)
        {
            return 0.925 * Diameter;
        }

        public static double GetHeadThickness(double Diameter)
        {
            return BOLT_HEAD_THICKNESS * Diameter;
        }

        public static double GetNutThickness(double Diameter)
        {
            return BOLT_NUT_THICKNESS * Diameter;
        }

        /// <summary>
        /// Also returned as a radius, e.g. 1.090 for a bolt diameter of 1.
        /// </summary>
        public static double GetWasherRadius(double Diameter)
        {
            return 1.090 * Diameter;
        }

        public static double GetWasherThickness(double Diameter)
        {
            return BOLT_WASHER_THICKNESS * Diameter;
        }

        /// <summary>
        /// Fills seven points on a circle of the given radius at 30, 90, 150, 210, 270 and 330
        /// degrees. The seventh repeats the first, so the six-sided outline closes. With radius 2
        /// the first point is (1.732, 1).
        /// </summary>
        public static void PolygonPointsForBolts(double Radius, out xyz[] Points)
        {
            Points = new xyz[7] {
                new xyz(COS_30 * Radius, 0.5 * Radius, 0),
                new xyz(0, 1 * Radius, 0),
                new xyz(-COS_30 * Radius, 0.5 * Radius, 0),
                new xyz(-COS_30 * Radius, -0.5 * Radius, 0),
                new xyz(0, -1 * Radius, 0),
                new xyz(COS_30 * Radius, -0.5 * Radius, 0),
                new xyz(COS_30 * Radius, 0.5 * Radius, 0)
            };
        }

        /// <summary>
        /// Pairs each diameter in the first array with the count at the same index in the second,
        /// e.g. 0.5 in with 13 and 1 in with 8. The two arrays are matched only by index, so an
        /// entry added to one needs its partner in the other. Diameters are scaled by the global
        /// length unit, so callers pass the diameter in that same unit.
        /// </summary>
        public static double ThreadsPerInch(double Diameter)
        {
            return MathEx.InterpolationMultipleLine(
                Diameter,
                new double[]
                {
                    0.25 *                                   GlobalUnitSystem.Length.In,
                    0.375 *                                   GlobalUnitSystem.Length.In,
                    0.500 *                                   GlobalUnitSystem.Length.In,
                    0.625 *                                   GlobalUnitSystem.Length.In,
                    0.750 *                                   GlobalUnitSystem.Length.In,
                    0.875 *                                   GlobalUnitSystem.Length.In,
                    1 *                                      GlobalUnitSystem.Length.In,
                    1.125 *                                   GlobalUnitSystem.Length.In,
                    1.25 *                                   GlobalUnitSystem.Length.In,
                    1.375 *                                   GlobalUnitSystem.Length.In,
                    1.50 *                                   GlobalUnitSystem.Length.In,
                    1.75 *                                   GlobalUnitSystem.Length.In,
                    2 *                                      GlobalUnitSystem.Length.In,
                    2.25 *                                   GlobalUnitSystem.Length.In,
                    2.5 *                                   GlobalUnitSystem.Length.In,
                    2.75 *                                   GlobalUnitSystem.Length.In,
                    3 *                                      GlobalUnitSystem.Length.In,
                    3.25 *                                   GlobalUnitSystem.Length.In,
                    3.5 *                                   GlobalUnitSystem.Length.In,
                    3.75 *                                   GlobalUnitSystem.Length.In,
                    4*                                      GlobalUnitSystem.Length.In
                },
                new double[]
                {
                    20,16,13,11,10,9,8,7,7,6,6,5,4.5,4.5,4,4,4,4,4,4,4
                });
        }
    }
}
