/*
 * Computes the unitless delta factor 1 − d_b/p, optionally scaled by a factor, and writes the
 * symbolic and numeric forms to the equation log when logging is active. Each overload returns the
 * same value whether or not logging runs. The overload without a factor logs a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSDeltaFactor : EqEquation
    {
        private static void WriteToLog( double TimesFactor, double d_b, double p,
                                      double Result )
        {
            if(MustApplyTimesFactor( TimesFactor))
            {
                // d_b and p share the Length format, while the result is printed unitless because
                // the ratio cancels their units.
                AddEquationToLog("{6} = {7} * (1.0 - {8}/{9}) = " +
                                 "{7} * (1.0 - {10}/{11}) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.DELTA),
                                 TimesFactor.ToSmartString( DataType.Unitless ),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.db),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.p),
                                 d_b.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                 );
            }
            else
            {
                AddEquationToLog("{6} = 1.0 - {7}/{8} = 1.0 - {9}/{10} = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.DELTA),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.db),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.p),
                                  d_b.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                  p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                );
            }
        }

        public static double Calc( double TimesFactor, double d_b, double p)
        {
            // Example: d_b = 22 and p = 100 give 1 − 0.22 = 0.78. p = 0 with a positive d_b gives
            // negative infinity. d_b greater than p makes delta negative, because nothing here
            // clamps it the way Max does in the alpha factor.
            double dRes = TimesFactor * ( 1.0 - d_b / p );
            if(IsLogginActive())
                WriteToLog( TimesFactor, d_b, p, dRes );
            return dRes;
        }

        public static double Calc( double d_b, double p )
        {
            // Equal d_b and p give exactly 0, and both being zero gives NaN.
            double dRes = ( 1.0 - d_b / p );
            if(IsLogginActive())
                WriteToLog( 1, d_b, p, dRes );
            return dRes;
        }

    }
}
