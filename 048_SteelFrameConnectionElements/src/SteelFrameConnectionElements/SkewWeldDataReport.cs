/*
 * Static, stateless formulas for weld dimensions at a skewed joint. Each one branches on
 * |SinDeg(SkewAngle)| against 0.5 or SQRT2/2, nudged by MathEx.ZERO, and on BeveledEdges. Fixed
 * allowances are fractions of GlobalUnitSystem.Length.In, so inputs must be in that unit system.
 */
using Bentley.Structural.Units;
using MathExtensions;
using System;

namespace SteelFrameConnectionElements
{
    public static class SkewWeldDataReport
    {
        const double SQRT2 = 1.41421356237;
        static double AngleAbsSin( double Angle ) { return Math.Abs( MathEx.SinDeg( Angle ) ); }

        /// <summary>
        /// One eighth of the inch unit while |sin| is below SQRT2/2, and two eighths from there up.
        /// </summary>
        static double SkewedWeldZLossDimension( double Angle )
        {
            if ( AngleAbsSin( Angle ) < SQRT2 / 2 - MathEx.ZERO )
                return GlobalUnitSystem.Length.In * 1.0 / 8.0;
            return GlobalUnitSystem.Length.In * 2.0 / 8.0;
        }

        public static double WaAWS(
            double PlateThickness, double SkewAngle, double WeldSize, bool BeveledEdges )
        {
            // XLOSS starts as PlateThickness*|sin|, capped at 3/16 inch. Example, unbeveled, with
            // |sin| 0.342, PlateThickness 0.5 and WeldSize 0.25: XLOSS is 0.171, a is
            // 0.25*sqrt(1.342) ≈ 0.290, and the result is ≈ 0.461.
            double a, XLOSS = Math.Min(PlateThickness*AngleAbsSin(SkewAngle), GlobalUnitSystem.Length.In*3.0/16.0);
            if ( AngleAbsSin( SkewAngle ) > 0.5 + MathEx.ZERO && !BeveledEdges )
            {
                XLOSS = SkewedWeldZLossDimension( SkewAngle );
                a = SQRT2 / 2 * WeldSize;
            }
            else
            {
                a = WeldSize * Math.Sqrt( 1 + AngleAbsSin( SkewAngle ) );
            }
            if ( !BeveledEdges )
                a += XLOSS;
            return a;
        }

        /// <summary>
        /// Beveled edges never add a loss; above 0.5 they return WeldSize unchanged. Otherwise the
        /// size shrinks, so |sin| 0.342 with 0.25 gives ≈ 0.203.
        /// </summary>
        public static double WoAWS( double SkewAngle, double WeldSize, bool BeveledEdges )
        {
            double a,
                ZLOSS = 0;
            if ( AngleAbsSin( SkewAngle ) > 0.5 + MathEx.ZERO && !BeveledEdges )
            {
                ZLOSS = SkewedWeldZLossDimension( SkewAngle );
                a = SQRT2 / 2 * WeldSize;
            }
            else if ( AngleAbsSin( SkewAngle ) > 0.5 + MathEx.ZERO )
            {
                a = WeldSize;
            }
            else
            {
                a = WeldSize * Math.Sqrt( 1 - AngleAbsSin( SkewAngle ) );
            }
            if ( !BeveledEdges )
                a += ZLOSS;
            return a;
        }

        public static double WoAISC( double SkewAngle, double PlateThickness, double WeldSize,
            bool BeveledEdges )
        {
            double ZLeg = 0;
            // Adds PlateThickness*|sin| only below 0.5 and when unbeveled.
            if ( AngleAbsSin( SkewAngle ) < 0.5 + MathEx.ZERO && !BeveledEdges )
                ZLeg = PlateThickness * AngleAbsSin( SkewAngle );
            return ZLeg + WeldSize;
        }

        public static double WaAISC( double WeldSize ) { return WeldSize; }

        /// <summary>
        /// Compares only WaAWS and WoAWS; the AISC methods are not consulted.
        /// </summary>
        public static double MaxWoWa( double PlateThickness, double SkewAngle,
            double WeldSize, bool BeveledEdges ) 
        {
            return Math.Max( WaAWS( PlateThickness, SkewAngle, WeldSize, BeveledEdges ),
                WoAWS( SkewAngle, WeldSize, BeveledEdges ) );
        }
    }
}
