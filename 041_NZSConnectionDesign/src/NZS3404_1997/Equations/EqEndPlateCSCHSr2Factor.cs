/*
 * Computes the length r_2 as d_o/2 + e_1, optionally scaled by a factor, and logs the symbolic and
 * numeric forms when logging is active. It is the numerator of the ratio in
 * EqEndPlateCSCHSk1Factor, so k_1 is positive only when r_2 is larger than r_3.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSCHSr2Factor : EqEquation
    {
        private static void WriteToLog( double TimesFactor, double d_o, double e_1, double Result )
        {
            // In this branch {7} holds the factor and appears twice: once before the symbolic form
            // and once before the numeric one.
            if(MustApplyTimesFactor( TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2.0 + {9}) = {7} * ({10}/2.0 + {11}) = {5}{12}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_2),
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
                AddEquationToLog("{6} = {7}/2.0 + {8} = {9}/2.0 + {10} = {5}{11}{5}",
                                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_2),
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
            // Example: d_o = 100 and e_1 = 40 give 50 + 40 = 90, and TimesFactor = 2 gives 180.
            double dRes = TimesFactor * ( d_o / 2.0 + e_1);
            if(IsLogginActive())
                WriteToLog( TimesFactor, d_o, e_1, dRes );
            return dRes;
        }

        public static double Calc( double d_o, double e_1 )
        {
            // With r_3 = (d_o − t)/2, the difference r_2 − r_3 equals e_1 + t/2. Any positive e_1
            // and t therefore make r_2 the larger radius.
            double dRes = ( d_o / 2.0 + e_1);
            if(IsLogginActive())
                WriteToLog( 1, d_o, e_1, dRes );
            return dRes;
        }

    }
}
