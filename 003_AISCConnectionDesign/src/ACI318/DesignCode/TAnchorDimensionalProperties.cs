/*
 * Looks up anchor properties by nominal diameter: an effective tensile area, the bearing area
 * under the head of a headed anchor, and a gross area. Each method tests the diameter against a
 * fixed ladder of inch sizes from 0.25 to 2.0. It returns the area of the first listed size within
 * the tolerance, scaled into the active unit system's area unit. The three methods share only the
 * tolerance and the unit helpers, so they can be called independently and in any order. Callers
 * must pass diameters in the same length unit the helpers report, since both sides of every
 * comparison are expressed in it.
 */
using AISCConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Members;
using System;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;

namespace AISCConnectionDesign.ACI318.DesignCode
{
    public class TAnchorDimensionalProperties

    {
        /// <summary>
        /// Each access reads the global unit system afresh, so listed sizes and areas come out in
        /// whatever length and area units are active at call time.
        /// </summary>
        private static double mm => Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        private static double In => Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        private static double In2 => Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
        /// <summary>
        /// Unlike the unit helpers above, this is fixed when the object is constructed and keeps
        /// the millimetre size of that moment. At 0.1 mm it is far narrower than the smallest step
        /// between listed sizes, 1/8 in or about 3.175 mm, so a diameter can match at most one row.
        /// </summary>
        readonly double Tolerance = 0.1 * mm;

        /// <summary>
        /// Tests the rows from smallest to largest and returns the area of the matching size. For
        /// example, a 0.75 in diameter fails the first four tests and returns 0.334 in², while 0.76
        /// in is 0.254 mm away and matches no row within tolerance.
        /// </summary>
        public double AnchorTensileEffectiveArea(double AnchorDiameter)
        {
            // Comparing the absolute difference with Tolerance gives a two-sided window, so inputs
            // slightly over or under a listed size after unit conversion still match.
            if (Math.Abs(AnchorDiameter - 0.25 * In) < Tolerance) return 0.032 * In2;
            if (Math.Abs(AnchorDiameter - 0.375 * In) < Tolerance) return 0.078 * In2;
            if (Math.Abs(AnchorDiameter - 0.50 * In) < Tolerance) return 0.142 * In2;
            if (Math.Abs(AnchorDiameter - 0.625 * In) < Tolerance) return 0.226 * In2;
            if (Math.Abs(AnchorDiameter - 0.75 * In) < Tolerance) return 0.334 * In2;
            if (Math.Abs(AnchorDiameter - 0.875 * In) < Tolerance) return 0.462 * In2;
            if (Math.Abs(AnchorDiameter - 1.0 * In) < Tolerance) return 0.606 * In2;
            if (Math.Abs(AnchorDiameter - 1.125 * In) < Tolerance) return 0.763 * In2;
            if (Math.Abs(AnchorDiameter - 1.25 * In) < Tolerance) return 0.969 * In2;
            if (Math.Abs(AnchorDiameter - 1.375 * In) < Tolerance) return 1.16 * In2;
            if (Math.Abs(AnchorDiameter - 1.5 * In) < Tolerance) return 1.41 * In2;
            if (Math.Abs(AnchorDiameter - 1.75 * In) < Tolerance) return 1.90 * In2;
            if (Math.Abs(AnchorDiameter - 2.0 * In) < Tolerance) return 2.50 * In2;
            return 0.032 * In2;
        }

        /// <summary>
        /// Anchors that are not headed return zero at once, without any look at the diameter or
        /// head type. For a listed size up to 1.5 in, the head type picks among four areas and any
        /// other head type gives zero. For example, a 0.5 in hexagonal head returns 0.291 in²,
        /// while a heavy square head of the same size returns 0.569 in².
        /// </summary>
        public double AnchorBoltBearingArea( bool IsHeadedBolt , AnchorHeadTypes HeadType , double AnchorDiameter)
        {
            if (IsHeadedBolt == false) return 0;
            // See table 4-8 Anchors Headed Bolts, Headed Studs, and Hooked Bolts 
            if (Math.Abs(AnchorDiameter - 0.25 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 0.142 * In2;
                    case AnchorHeadTypes.HeavySquare: return 0.201 * In2;
                    case AnchorHeadTypes.Hexagonal: return 0.117 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 0.167 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 0.375 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 0.280 * In2;
                    case AnchorHeadTypes.HeavySquare: return 0.362 * In2;
                    case AnchorHeadTypes.Hexagonal: return 0.164 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 0.299 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 0.500 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 0.464 * In2;
                    case AnchorHeadTypes.HeavySquare: return 0.569 * In2;
                    case AnchorHeadTypes.Hexagonal: return 0.291 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 0.467 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 0.625 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 0.693 * In2;
                    case AnchorHeadTypes.HeavySquare: return 0.822 * In2;
                    case AnchorHeadTypes.Hexagonal: return 0.454 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 0.671 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 0.75 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 0.824 * In2;
                    case AnchorHeadTypes.HeavySquare: return 1.121 * In2;
                    case AnchorHeadTypes.Hexagonal: return 0.654 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 0.911 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 0.875 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 1.121 * In2;
                    case AnchorHeadTypes.HeavySquare: return 1.465 * In2;
                    case AnchorHeadTypes.Hexagonal: return 0.891 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 1.188 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 1.0 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 1.465 * In2;
                    case AnchorHeadTypes.HeavySquare: return 1.855 * In2;
                    case AnchorHeadTypes.Hexagonal: return 1.163 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 1.501 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 1.125 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 1.854 * In2;
                    case AnchorHeadTypes.HeavySquare: return 2.291 * In2;
                    case AnchorHeadTypes.Hexagonal: return 1.472 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 1.851 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 1.25 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 2.228 * In2;
                    case AnchorHeadTypes.HeavySquare: return 2.773 * In2;
                    case AnchorHeadTypes.Hexagonal: return 1.817 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 2.237 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 1.375 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 2.769 * In2;
                    case AnchorHeadTypes.HeavySquare: return 3.3 * In2;
                    case AnchorHeadTypes.Hexagonal: return 2.199 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 2.659 * In2;
                    default: return 0;
                }
            }
            if (Math.Abs(AnchorDiameter - 1.5 * In) < Tolerance)
            {
                // headed stud, Square headed bolt, hex headed bolt, standard nut
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square: return 3.295 * In2;
                    case AnchorHeadTypes.HeavySquare: return 3.873 * In2;
                    case AnchorHeadTypes.Hexagonal: return 2.617 * In2;
                    case AnchorHeadTypes.HeavyHexagonal: return 3.118 * In2;
                    default: return 0;
                }
            }
            // Only one area is listed for 1.75 in and 2.0 in, so the head type is not consulted
            // here, and a head type that gives zero at smaller sizes gets this value.
            if (Math.Abs(AnchorDiameter - 1.75 * In) < Tolerance)
            {
                return 4.144 * In2;
            }
            if (Math.Abs(AnchorDiameter - 2.0 * In) < Tolerance)
            {
                return 5.316 * In2;
            }
            return 0.142 * In2;
        }

        /// <summary>
        /// Tests the same size ladder through MathEx.IsEqual with the shared tolerance. The listed
        /// values track a quarter of pi times the diameter squared, rounded; for example, 1.0 in
        /// gives 0.785 in² against 0.7854.
        /// </summary>
        public double AnchorGrossArea(double AnchorDiameter) 
        {
            if ( MathEx.IsEqual(AnchorDiameter , 0.25 * In,Tolerance)) return 0.049 * In2;
            if ( MathEx.IsEqual(AnchorDiameter , 0.375 * In,Tolerance)) return 0.11 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,0.500 * In,Tolerance)) return 0.196 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,0.625 * In,Tolerance)) return 0.307 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,0.75 * In,Tolerance)) return 0.442 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,0.875 * In,Tolerance)) return 0.601 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,1.0 * In,Tolerance)) return 0.785 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,1.125 * In,Tolerance)) return 0.994 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,1.25 * In,Tolerance)) return 1.227 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,1.375 * In,Tolerance)) return 1.485 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,1.5 * In,Tolerance)) return 1.767 * In2;
            if ( MathEx.IsEqual(AnchorDiameter ,1.75 * In,Tolerance)) return 2.405 * In2;
            if ( MathEx.IsEqual(AnchorDiameter , 2.0 * In,Tolerance)) return 3.142 * In2;
            // Diameters off the ladder fall through to an area computed from the diameter itself,
            // so this lookup gives a size-dependent result for any input. A 0.8 in diameter, for
            // instance, yields about 0.503 in².
            return Math.PI * (MathEx.Sqr(AnchorDiameter)) / 4;
        }
    }
}
