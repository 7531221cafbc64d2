/*
 * Computes L4, the plain sum of d_prima, e_1prima and e_2, optionally scaled by TimesFactor, and
 * logs the substituted equation at Low priority when logging is active. Calc produces Result
 * before it calls WriteToLog, so the trace shows the returned number. All values are formatted as
 * DataType.Length_P.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEPSpliceM4sL4 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_prima, double e_1prima,
            double e_2, double Result)
        {
            // The factor branch writes the sum inside TimesFactor * ( ... ), with values from
            // {11}; the plain branch starts its values at {10}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(46),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(23),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(29),
                        // Evalutaions
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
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
                    "{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(46),
                        NomenclatureEPSplice.DisplayName(23),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(29),
                        // Evalutaions
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_P, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Low
                );
            }
        }

        // /'L4' = 'd_prima' + e_1prima + e_2
        // 
        public static double Calc(double TimesFactor, double d_prima, double e_1prima, double e_2)
        {
            // Example: d_prima 200, e_1prima 30 and e_2 40 give 270, and a TimesFactor of 2
            // doubles that to 540. The factor-free EqEPSpliceM4sL5.Calc returns this same sum when
            // its k_ep is 0 and e_2 is nonzero.
            double Result = TimesFactor * (d_prima + e_1prima + e_2);
            if (IsLogginActive())
            {
                EqEPSpliceM4sL4.WriteToLog(TimesFactor, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }

        /// <summary>
        /// There is no division, so zero inputs simply give zero. This overload logs with a factor
        /// of 1.
        /// </summary>
        public static double Calc(double d_prima, double e_1prima, double e_2)
        {
            double Result = d_prima + e_1prima + e_2;
            if (IsLogginActive())
            {
                EqEPSpliceM4sL4.WriteToLog(1, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }
    }
}
