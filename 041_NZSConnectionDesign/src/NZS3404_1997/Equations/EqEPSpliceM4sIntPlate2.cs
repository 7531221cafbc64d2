/*
 * Evaluates a second splice equation from eleven inputs, optionally scaled by TimesFactor, and
 * traces it to the equation log when logging is active. The expression adds three fractions and
 * multiplies the sum by d - t. Two of the fractions share the denominator a_p + e_1prima, and the
 * third divides by d_prima. Each Calc overload computes Result before it calls the private
 * WriteToLog with every input and that Result, so the trace shows exactly the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEPSpliceM4sIntPlate2 : EqEquation
    {
        /// <summary>
        /// Twelve display names and then twelve formatted values fill the template after the six
        /// fixed tokens. B_I is formatted with DataType.Length_M, unlike the Length_P lengths,
        /// while h has no data type and no {2} markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_I, double a_p, double M_2p,
            double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t, double Result)
        {
            // The factor branch puts TimesFactor at {7}, so names run from {8} to {18} and values
            // from {19} to {30}. The other branch runs one lower, with values from {18} to {29}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Each display name sits at the slot its value takes in the second half of the
                // line, so the two lists must be edited together.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ((((2.0*{8}*{9} + {10} + 2.0*{11})/({9} + {12})) + 2.0*(({13}*{8}*{9} + {14} + {11})/({9} + {12})) + (({15} + {10})/{16}))*({17} - {18})) = {7} * ((((2.0*{19}*{20} + {21} + 2.0*{22})/({20} + {23})) + 2.0*(({24}*{19}*{20} + {25} + {22})/({20} + {23})) + (({26} + {21})/{27}))*({28} - {29})) = {5}{30}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(52),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(48),
                        NomenclatureEPSplice.DisplayName(22),
                        NomenclatureEPSplice.DisplayName(39),
                        NomenclatureEPSplice.DisplayName(55),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(49),
                        NomenclatureEPSplice.DisplayName(41),
                        NomenclatureEPSplice.DisplayName(38),
                        NomenclatureEPSplice.DisplayName(23),
                        NomenclatureEPSplice.DisplayName(87),
                        NomenclatureEPSplice.DisplayName(75),
                        // Evalutaions
                        B_I.ToSmartString(DataType.Length_M, "{2}[", "]{2}"),
                        a_p.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        M_2p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_b.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        h.ToSmartString(),
                        M_4p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_1p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Medium
                );
            }
            else
            {
                // This is the same entry without the factor, also logged at Medium priority.
                EqEquation.AddEquationToLog(
                    "{6} = (((2.0*{7}*{8} + {9} + 2.0*{10})/({8} + {11})) + 2.0*(({12}*{7}*{8} + {13} + {10})/({8} + {11})) + (({14} + {9})/{15}))*({16} - {17}) = (((2.0*{18}*{19} + {20} + 2.0*{21})/({19} + {22})) + 2.0*(({23}*{18}*{19} + {24} + {21})/({19} + {22})) + (({25} + {20})/{26}))*({27} - {28}) = {5}{29}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(52),
                        NomenclatureEPSplice.DisplayName(48),
                        NomenclatureEPSplice.DisplayName(22),
                        NomenclatureEPSplice.DisplayName(39),
                        NomenclatureEPSplice.DisplayName(55),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(49),
                        NomenclatureEPSplice.DisplayName(41),
                        NomenclatureEPSplice.DisplayName(38),
                        NomenclatureEPSplice.DisplayName(23),
                        NomenclatureEPSplice.DisplayName(87),
                        NomenclatureEPSplice.DisplayName(75),
                        // Evalutaions
                        B_I.ToSmartString(DataType.Length_M, "{2}[", "]{2}"),
                        a_p.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        M_2p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_b.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        h.ToSmartString(),
                        M_4p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_1p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Medium
                );
            }
        }

        // /'M52' = ((2*'B_I'*'a_p' + 'M2p' + 2*'Mb')/('a_p' + 'e_1prima') + 2*((h*'B_I'*'a_p' + 'M4p' + 'Mb')/('a_p' + 'e_1prima')) + ('M1p' + 'M2p')/'d_prima')*('d' - 't')
        // 
        public static double Calc(double TimesFactor, double B_I, double a_p, double M_2p,
            double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
        {
            // Example: B_I 2, a_p 3, M_2p 4, M_b 1, e_1prima 2, h 0.5, M_4p 6, M_1p 8 and d_prima
            // 4 give a first fraction of (12 + 4 + 2)/5 = 3.6. The second is 2*((3 + 6 + 1)/5) = 4
            // and the third is (8 + 4)/4 = 3, which sums to 10.6. With d 50 and t 10 that becomes
            // 424, which is then multiplied by TimesFactor.
            double Result = TimesFactor * (((2 * B_I * a_p + M_2p + 2 * M_b) / (a_p + e_1prima) + 2 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t));
            if (IsLogginActive())
            {
                EqEPSpliceM4sIntPlate2.WriteToLog(TimesFactor, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, Result);
            }
            return Result;
        }

        /// <summary>
        /// This overload has no factor and logs with 1, letting MustApplyTimesFactor decide whether
        /// the factor is shown.
        /// </summary>
        public static double Calc(double B_I, double a_p, double M_2p,
            double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
        {
            // A zero a_p + e_1prima or a zero d_prima gives Infinity or NaN rather than an
            // exception, because the arithmetic is double. A d smaller than t flips the sign of
            // the whole result.
            double Result = ((2 * B_I * a_p + M_2p + 2 * M_b) / (a_p + e_1prima) + 2 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t);
            if (IsLogginActive() == true)
            {
                EqEPSpliceM4sIntPlate2.WriteToLog(1, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, Result);
            }
            return Result;
        }
    }
}
