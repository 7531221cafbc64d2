/*
 * Computes a buckling area for a column web stiffened by doubler plates. The area is the breadth
 * times the web thickness, scaled by one plus the doubler count, with an optional outer factor.
 * Calc evaluates the value first and calls WriteToLog only when IsLogginActive is true. The
 * breadth and thickness are logged as lengths and the result as an area.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBucklingColumnWebWithDoublerArea : EqEquation
    {
        /// <summary>
        /// The "(1 + …)" text is fixed in both templates, so only the doubler count value fills a
        /// slot. In the factored form the factor takes {7} and pushes the names to {8}–{10}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_bc, double t_wc, double n_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*(1 + {10})) = {7} * ({11}*{12}*(1 + {13})) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.NomEN.Area_A_c), TimesFactor.ToSmartString(DataType._1_Number), Nomenclature.DisplayName(Nomenclature.NomEN.Breadth_of_beam_bc),  Nomenclature.DisplayName(Nomenclature.NomEN.OneWebThicknessB), Nomenclature.DisplayName(Nomenclature.NomEN.No_eta_width_doubler_plates_on_each_side), b_bc.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t_wc.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), n_d.ToSmartString(DataType._1_Number), Result.ToSmartString(DataType._4_Area, "{2}[", "]{2}") }, "DG. 12 p. 57");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*(1 + {9}) = {10}*{11}*(1 + {12}) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.NomEN.Area_A_c), Nomenclature.DisplayName(Nomenclature.NomEN.Breadth_of_beam_bc), Nomenclature.DisplayName(Nomenclature.NomEN.OneWebThicknessB), Nomenclature.DisplayName(Nomenclature.NomEN.No_eta_width_doubler_plates_on_each_side), b_bc.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t_wc.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), n_d.ToSmartString(DataType._1_Number), Result.ToSmartString(DataType._4_Area, "{2}[", "]{2}") }, "DG. 12 p. 57");
            }
        }

        public static double Calc(double TimesFactor, double b_bc, double t_wc, double n_d)
        {
            // Example: b_bc 200, t_wc 10 and n_d 1 give 200 * 10 * 2 = 4000. A factor of 0.5 gives
            // 2000.
            double result = TimesFactor * (b_bc * t_wc * (1d + n_d));

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_bc, t_wc, n_d, result);

            return (result);
        }
        public static double Calc(double b_bc, double t_wc, double n_d)
        {
            // With n_d 0 the area reduces to b_bc * t_wc. For example, 200 * 10 gives 2000, the
            // plain web with no doubler term.
            double result = b_bc * t_wc * (1d + n_d);

            if (IsLogginActive())
                WriteToLog(1, b_bc, t_wc, n_d, result);

            return (result);
        }

    }
}
