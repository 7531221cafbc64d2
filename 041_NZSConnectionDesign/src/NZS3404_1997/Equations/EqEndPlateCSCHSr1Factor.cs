/*
 * Computes the length r_1 as half the diameter d_o plus twice e_1, optionally scaled by a factor.
 * When logging is active, it records the formula and the values in the equation log. It differs
 * from r_2, which adds e_1 only once, by doubling the edge term.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSCHSr1Factor : EqEquation
    {
        /// <summary>
        /// d_o, e_1 and the result are all formatted as lengths wrapped in {2}[ and ]{2}. The
        /// symbol for e_1 comes from NomenclatureEPSplice.e, the same key the alpha factor logs for
        /// its e_1.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double d_o, double e_1, double Result)
        {
            if(MustApplyTimesFactor( TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2.0 + 2.0*{9}) = " +
                                "{7} * ({10}/2.0 + 2.0*{11}) = {5}{12}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_1),
                                TimesFactor.ToSmartString( DataType.Unitless ),
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.D_O_CHS),
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e),
                                d_o.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                e_1.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString( DataType.Length, "{2}[", "]{2}") },
                                "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                 );
            }
            else
            {
                AddEquationToLog("{6} = {7}/2.0 + 2.0*{8} = {9}/2.0 + 2.0*{10} = {5}{11}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_1),
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.D_O_CHS),
                                NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e),
                                 d_o.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 e_1.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString( DataType.Length, "{2}[", "]{2}") },
                                "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                );
            }
        }

        public static double Calc( double TimesFactor, double d_o, double e_1 )
        {
            // Example: d_o = 100 and e_1 = 40 give 50 + 80 = 130, and with TimesFactor = 0.5 the
            // whole sum halves to 65.
            double dRes = TimesFactor * ( d_o / 2.0 + 2.0 * e_1);
            if(IsLogginActive())
                WriteToLog( TimesFactor, d_o, e_1, dRes );
            return dRes;
        }

        public static double Calc( double d_o, double e_1 )
        {
            // No input is checked, so a negative e_1 can bring r_1 below d_o/2.
            double dRes = ( d_o / 2.0 + 2.0 * e_1);
            if(IsLogginActive())
                WriteToLog( 1, d_o, e_1, dRes );
            return dRes;
        }

    }
}
