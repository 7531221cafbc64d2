/*
 * Computes a transverse stiffener area that includes a strip of column web. It adds A_stiff to the
 * combined lengths L_w1 and L_w2 multiplied by t_wc. An overload scales the total by a factor. The
 * result is computed first and logged only when logging is active, citing ASI DG12 p. 65 at low
 * priority. Areas are formatted with DataType.Area and lengths with DataType.Length.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTransverseStiffenerAreaWithColumnWeb : design.EqEquation
    {
        /// <summary>
        /// The web thickness t_wc is labelled with the L_tw display name from
        /// NomenclatureStiffeners, and A_stiff with A_s. In the factored template, the factor at
        /// index 7 pushes each later entry up by one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_stiff, double L_w1, double L_w2, double t_wc,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + ({9} + {10})*{11}) = {7} * ({12} + ({13} + {14})*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.A_t),
						TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.A_s),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w1),NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w2),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_tw),A_stiff.ToSmartString(general.DataType.Area, "{2}[", "]{2}"),
                        L_w1.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),L_w2.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),t_wc.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(general.DataType.Area, "{2}[", "]{2}")
                    }, "ASI DG12 p. 65", design.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + ({8} + {9})*{10} = {11} + ({12} + {13})*{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.A_t),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.A_s),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w1),NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_w2),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.L_tw),A_stiff.ToSmartString(general.DataType.Area, "{2}[", "]{2}"),
                        L_w1.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),L_w2.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),t_wc.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(general.DataType.Area, "{2}[", "]{2}")
                    }, "ASI DG12 p. 65", design.EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double A_stiff, double L_w1, double L_w2, double t_wc)
        {
            // Example: A_stiff = 2000, L_w1 = 150, L_w2 = 150 and t_wc = 10 give 2000 + 300*10 =
            // 5000. A t_wc of 0 leaves just A_stiff. All inputs must share one length unit so that
            // the area terms add consistently.
            var Result = TimesFactor * (A_stiff + (L_w1 + L_w2) * t_wc);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_stiff, L_w1, L_w2, t_wc, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled area; 1 is handed to WriteToLog as the factor.
        /// </summary>
        public static double Calc(double A_stiff, double L_w1, double L_w2, double t_wc)
        {
            var Result = A_stiff + (L_w1 + L_w2) * t_wc;

            if (IsLogginActive())
                WriteToLog(1, A_stiff, L_w1, L_w2, t_wc, Result);

            return Result;
        }
    }
}
