/*
 * Computes the net tension area of a flattened member end. The hole deduction, lines of bolts
 * times hole diameter times thickness, is doubled and subtracted from the gross area, with an
 * optional outer multiplier. Each Calc overload evaluates first and writes the equation through
 * WriteToLog only when IsLogginActive is true. Apart from the doubled term, the log layout,
 * formats and reference label match the bracing net-area equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqMemberFlattenedNetAreaTension : EqEquation
    {
        /// <summary>
        /// The literal "2*" sits in both templates ahead of the name and value groups. It must stay
        /// in step with the 2d multiplier in Calc, or the logged arithmetic will disagree with the
        /// result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double n_g, double d_h, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 2*{9}*{10}*{11}) = {7} * ({12} - 2*{13}*{14}*{15}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.NomEN.NetAreaInTension), TimesFactor.ToSmartString(DataType._1_Number),Nomenclature.DisplayName(Nomenclature.NomEN.GrossArea_TUBULAR), Nomenclature.DisplayName(Nomenclature.NomEN.No_of_lines_of_bolts_on_a_cross_section), Nomenclature.DisplayName(Nomenclature.NomEN.No_EN_Nom_470_2), Nomenclature.DisplayName(Nomenclature.NomEN.Nominal_bolt_hole_in_tension_d_h), A_g.ToSmartString(DataType._4_Area, "{2}[", "]{2}"), n_g.ToSmartString(DataType._1_Number), d_h.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType._4_Area, "{2}[", "]{2}") }, "DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 2*{8}*{9}*{10} = {11} - 2*{12}*{13}*{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.NomEN.NetAreaInTension), Nomenclature.DisplayName(Nomenclature.NomEN.GrossArea_TUBULAR), Nomenclature.DisplayName(Nomenclature.NomEN.No_of_lines_of_bolts_on_a_cross_section), Nomenclature.DisplayName(Nomenclature.NomEN.No_EN_Nom_470_2), Nomenclature.DisplayName(Nomenclature.NomEN.Nominal_bolt_hole_in_tension_d_h), A_g.ToSmartString(DataType._4_Area, "{2}[", "]{2}"), n_g.ToSmartString(DataType._1_Number), d_h.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType._4_Area, "{2}[", "]{2}") }, "DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double A_g, double n_g, double d_h, double t)
        {
            // Example: A_g 2000, n_g 2, d_h 22 and t 10 give 2000 − 2 * 440 = 1120. A factor of
            // 0.9 scales the whole difference to 1008.
            double result = TimesFactor * (A_g - 2d * n_g * d_h * t);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_g, n_g, d_h, t, result);

            return (result);
        }
        public static double Calc(double A_g, double n_g, double d_h, double t)
        {
            // Because the hole term is doubled, the same inputs yield a smaller area than the
            // single-deduction bracing formula. With large holes the result can go negative, and
            // no check prevents that.
            double result = A_g - 2d * n_g * d_h * t;

            if (IsLogginActive())
                WriteToLog(1, A_g, n_g, d_h, t, result);

            return (result);
        }

    }
}
