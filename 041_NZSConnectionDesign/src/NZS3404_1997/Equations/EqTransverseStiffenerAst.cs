/*
 * Computes a stiffener area as twice b_es times t_s, plus L_w1 and L_w2 combined multiplied by
 * t_wc. An overload scales the result by a factor. Both overloads compute before logging, and log
 * only when logging is active. The entry shows A_st as the result under ASI DG12 p. 66 at low
 * priority. The leading 2 doubles a single b_es by t_s product.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTransverseStiffenerAst : design.EqEquation
    {
        /// <summary>
        /// The templates print 2.0, matching the integer 2 in Calc, and t_s is labelled with the
        /// tn_s display name. In the plain template the result sits at index 17, and in the
        /// factored one at 18.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_es, double t_s, double L_w1, double L_w2, double t_wc,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}*{9} + ({10} + {11})*{12}) = {7} * (2.0*{13}*{14} + ({15} + {16})*{17}) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.A_st),
						TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.b_es),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tn_s),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w1),NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w2),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_tw),b_es.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        t_s.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),L_w1.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),L_w2.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),t_wc.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(general.DataType.Area, "{2}[", "]{2}")
                    }, "ASI DG12 p. 66", design.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7}*{8} + ({9} + {10})*{11} = 2.0*{12}*{13} + ({14} + {15})*{16} = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.A_st),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.b_es),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tn_s),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w1),NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w2),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_tw),b_es.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        t_s.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),L_w1.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),L_w2.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),t_wc.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(general.DataType.Area, "{2}[", "]{2}")
                    }, "ASI DG12 p. 66", design.EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double b_es, double t_s, double L_w1, double L_w2, double t_wc)
        {
            // Example: b_es = 100, t_s = 12, L_w1 = L_w2 = 150 and t_wc = 10 give 2*100*12 +
            // 300*10 = 2400 + 3000 = 5400. A TimesFactor of 0.5 halves this to 2700.
            var Result = TimesFactor * (2*b_es*t_s + (L_w1 + L_w2) * t_wc);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_es, t_s, L_w1, L_w2, t_wc, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled area, with 1 passed to WriteToLog as the factor.
        /// </summary>
        public static double Calc(double b_es, double t_s, double L_w1, double L_w2, double t_wc)
        {
            var Result = 2*b_es * t_s + (L_w1 + L_w2) * t_wc;

            if (IsLogginActive())
                WriteToLog(1, b_es, t_s, L_w1, L_w2, t_wc, Result);

            return Result;
        }
    }
}
