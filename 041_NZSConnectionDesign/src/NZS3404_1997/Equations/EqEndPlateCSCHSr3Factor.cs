/*
 * Computes the length r_3 as (d_o − t)/2, optionally scaled by a factor, and logs it when logging
 * is active. It is the denominator inside the k_1 logarithm, so a smaller r_3 directly raises
 * ln(r_2/r_3).
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSCHSr3Factor : EqEquation
    {
        private static void WriteToLog( double TimesFactor, double d_o, double t,
                                       double Result )
        {
            // The symbol for t comes from NomenclatureEPSplice.t, the same key the alpha factor
            // uses for its t input. d_o comes from D_O_CHS, as in r_1 and r_2.
            if(MustApplyTimesFactor( TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_3),
                                TimesFactor.ToSmartString( DataType.Unitless ),
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.D_O_CHS),
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.t),
                                d_o.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString( DataType.Length, "{2}[", "]{2}") },
                                "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                 );
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_3),
                                   NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.D_O_CHS),
                                   NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.t),
                                    d_o.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                    t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString( DataType.Length, "{2}[", "]{2}") },
                                   "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                   );
            }
        }

        public static double Calc( double TimesFactor, double d_o, double t)
        {
            // Example: d_o = 100 and t = 6 give 94/2 = 47, and TimesFactor = 2 gives 94.
            double dRes = TimesFactor * ( ( d_o - t) / 2.0);
            if(IsLogginActive())
                WriteToLog( TimesFactor, d_o, t, dRes );
            return dRes;
        }

        public static double Calc( double d_o, double t )
        {
            // A t equal to d_o gives 0, which makes r_2/r_3 infinite in the k_1 logarithm. A t
            // greater than d_o gives a negative r_3 and a NaN logarithm.
            double dRes = ( ( d_o - t) / 2.0);
            if(IsLogginActive())
                WriteToLog( 1, d_o, t, dRes );
            return dRes;
        }

    }
}
