/*
 * Computes L2, which is b_prima plus twice the sum of e_1prima and e_2, optionally scaled by
 * TimesFactor, and logs the substituted equation when logging is active. Calc computes first and
 * passes the finished Result to WriteToLog. WriteToLog picks one of two templates through
 * MustApplyTimesFactor and logs the entry at Low priority. Every value, the result included, is
 * formatted as DataType.Length_P.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEPSpliceM4sL2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_prima,
            double e_1prima, double e_2, double Result)
        {
            // The factor branch shows TimesFactor at {7} on both sides of the equation, so values
            // begin at {11}. The other branch starts values at {10} and the result at {13}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8} + 2.0*({9} + {10})) = {7} * ({11} + 2.0*({12} + {13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(44),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(54),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(29),
                        // Evalutaions
                        b_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_P, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Low
                );
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} + 2.0*({8} + {9}) = {10} + 2.0*({11} + {12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(44),
                        NomenclatureEPSplice.DisplayName(54),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(29),
                        // Evalutaions
                        b_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_P, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Low
                );
            }
        }

        // 'L2 = b'' + 2*(e_1prime + e_2)
        // 
        public static double Calc(double TimesFactor, double b_prima, double e_1prima, double e_2)
        {
            // Example: b_prima 100, e_1prima 30 and e_2 40 give 100 + 2*70 = 240, and with
            // TimesFactor 0.5 the result is 120. There is no division, so zero or negative inputs
            // pass straight through the sum.
            double Result = TimesFactor * (b_prima + 2 * (e_1prima + e_2));
            if (IsLogginActive())
            {
                EqEPSpliceM4sL2.WriteToLog(TimesFactor, b_prima, e_1prima, e_2, Result);
            }
            return Result;
        }

        /// <summary>
        /// This overload has no factor and logs with a factor of 1.
        /// </summary>
        public static double Calc(double b_prima, double e_1prima, double e_2)
        {
            double Result = b_prima + 2 * (e_1prima + e_2);
            if (IsLogginActive() == true)
            {
                EqEPSpliceM4sL2.WriteToLog(1, b_prima, e_1prima, e_2, Result);
            }
            return Result;
        }
    }
}
