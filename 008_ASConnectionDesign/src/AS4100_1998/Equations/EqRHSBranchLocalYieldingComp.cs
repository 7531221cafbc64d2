/*
 * Computes a branch local yielding capacity in compression for RHS joints as the lesser of two
 * terms, optionally scaled by a factor. The first is a wall yielding term,
 * phi·F_1·phi_m·f_y1·t_1·l_beff, and the second is an axial limit, phi_a·N_s. When logging is
 * active the equation is written at high priority under the ASI DG25 reference, with every symbol
 * and value shown inside the Min. The factor-free overload passes 1 into the shared log writer.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqRHSBranchLocalYieldingComp : EqEquation
    {
        /// <summary>
        /// The templates take the symbol names from {6} onward, followed by the eight input values
        /// and the result. Adding an input therefore means shifting every later index, both in the
        /// template string and in the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double F_1, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                AddEquationToLog("{6} = {7} * (Min({8}*{9}*({10}*{11})*{12}*{13}, {14}*{15})) = {7} * (Min({16}*{17}*({18}*{19})*{20}*{21}, {22}*{23})) = {5}{24}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "N_1",
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 "phi",
                                                 "F",
                                                 "phi_m",
                                                 "f_y",
                                                 "t_1",
                                                 "l_beff",
                                                 "phi_a",
                                                 "N_s",
                                                 phi.ToSmartString(DataType.None),
                                                 F_1.ToSmartString(DataType.None),
                                                 phi_m.ToSmartString(DataType.None),
                                                 f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                 t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 l_beff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 phi_a.ToSmartString(DataType.None),
                                                 N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                  "ASI DG25 Sec. 4.11.6", EQuationPriority.High);
            }
            else 
            { 
                AddEquationToLog("{6} = Min({7}*{8}*({9}*{10})*{11}*{12}, {13}*{14}) = Min({15}*{16}*({17}*{18})*{19}*{20}, {21}*{22}) = {5}{23}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "N_1",
                                                 "phi",
                                                 "F",
                                                 "phi_m",
                                                 "f_y",
                                                 "t_1",
                                                 "l_beff",
                                                 "phi_a",
                                                 "N_s",
                                                 phi.ToSmartString(DataType.None),
                                                 F_1.ToSmartString(DataType.None),
                                                 phi_m.ToSmartString(DataType.None),
                                                 f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                 t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 l_beff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 phi_a.ToSmartString(DataType.None),
                                                 N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                  "ASI DG25 Sec. 4.11.6", EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// phi_m and f_y1 are grouped in parentheses, but since the whole term is a product the
        /// grouping does not change the value.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double F_1, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_s)
        {   
            // The factor scales the minimum, not each term separately, so which term governs does
            // not depend on TimesFactor.
            double Result = TimesFactor * MathEx.Min(phi * F_1 * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_s);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, F_1, phi_m, f_y1, t_1, l_beff, phi_a, N_s, Result);
            return Result;
        }
        public static double Calc(double phi, double F_1, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_s)
        {   
            // Example: phi 0.9, F_1 1, phi_m 1, f_y1 350, t_1 6 and l_beff 400 give 0.9 × 350 × 6
            // × 400 = 756000. phi_a 0.9 with N_s 700000 gives 630000, so the axial limit governs
            // and 630000 is returned.
            double Result = MathEx.Min(phi * F_1 * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_s);
            if (IsLogginActive()) WriteToLog(1, phi, F_1, phi_m, f_y1, t_1, l_beff, phi_a, N_s, Result);
            return Result;
        }
    }
}
