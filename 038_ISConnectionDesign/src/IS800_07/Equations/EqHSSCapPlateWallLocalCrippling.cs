/*
 * Computes a local crippling capacity for hollow-section walls under a cap plate. It takes the
 * wall count times 0.8·t², scales it by one plus a bearing-length term, and multiplies by the
 * square root of E·f_y·t_p/t. The result is divided by gamma_M2, with an optional TimesFactor.
 * Both Calc overloads evaluate this and call WriteToLog when logging is active. WriteToLog writes
 * the symbolic and substituted forms, tagged with a reference label at low priority.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqHSSCapPlateWallLocalCrippling : EqEquation
    {
        /// <summary>
        /// The factored array has 25 slots and the plain one 24, because the factor takes slot 7.
        /// N_walls and gamma_M2 are formatted without a DataType, so no unit brackets surround
        /// them, and the result is formatted as ForceTimeable.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_walls, double t, double l_b, double b, double t_p, double E, double f_y, double gamma_M2, double Result)
        {
            string equation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[0x19];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(15);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(0x4d);
                values[9] = NomenclatureBracing.DisplayName(0x57);
                values[10] = NomenclatureBracing.DisplayName(0x3a);
                values[11] = NomenclatureBracing.DisplayName(10);
                values[12] = NomenclatureBracing.DisplayName(0x5c);
                values[13] = NomenclatureBracing.DisplayName(0x1a);
                values[14] = NomenclatureBracing.DisplayName(0x2b);
                values[15] = NomenclatureBracing.DisplayName(0x31);
                values[0x10] = N_walls.ToSmartString();
                values[0x11] = t.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x12] = l_b.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x13] = b.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[20] = t_p.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x15] = E.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x16] = f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x17] = gamma_M2.ToSmartString();
                values[0x18] = Result.ToSmartString(DataType.ForceTimeable, "{2}[", "]{2}");
                // The exponents 2, 1.5 and 0.5 sit between {1} pairs. The t symbol {9} and its
                // value {17} recur in several terms, so moving a slot means updating every
                // occurrence.
                equation = "{6} = {7} * (({8}*0.8*{9}{1}2{1}*(1 + (6*{10}/{11})*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}0.5{1})/{15}) = {7} * (({16}*0.8*{17}{1}2{1}*(1 + (6*{18}/{19})*({17}/{20}){1}1.5{1})*({21}*{22}*{20}/{17}){1}0.5{1})/{23}) = {5}{24}{5}";
                AddEquationToLog(equation, values, "AISC 360 Eq. J10-4", EQuationPriority.Low);
            }
            else
            {
                string[] values = new string[0x18];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(15);
                values[7] = NomenclatureBracing.DisplayName(0x4d);
                values[8] = NomenclatureBracing.DisplayName(0x57);
                values[9] = NomenclatureBracing.DisplayName(0x3a);
                values[10] = NomenclatureBracing.DisplayName(10);
                values[11] = NomenclatureBracing.DisplayName(0x5c);
                values[12] = NomenclatureBracing.DisplayName(0x1a);
                values[13] = NomenclatureBracing.DisplayName(0x2b);
                values[14] = NomenclatureBracing.DisplayName(0x31);
                values[15] = N_walls.ToSmartString();
                values[0x10] = t.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x11] = l_b.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x12] = b.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x13] = t_p.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[20] = E.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x15] = f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x16] = gamma_M2.ToSmartString();
                values[0x17] = Result.ToSmartString(DataType.ForceTimeable, "{2}[", "]{2}");
                equation = "{6} = ({7}*0.8*{8}{1}2{1}*(1 + (6*{9}/{10})*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}0.5{1})/{14} = ({15}*0.8*{16}{1}2{1}*(1 + (6*{17}/{18})*({16}/{19}){1}1.5{1})*({20}*{21}*{19}/{16}){1}0.5{1})/{22} = {5}{23}{5}";
                AddEquationToLog(equation, values, "AISC 360 Eq. J10-4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double N_walls, double t, double l_b, double b, double t_p, double E, double f_y, double gamma_M2)
        {
            // Worked example: N_walls=2, t=10, l_b=100, b=200, t_p=10, E=200000, f_y=250,
            // gamma_M2=1.25. This gives 2·0.8·100 = 160, a bracket of 1 + 3·1 = 4 and a root of
            // sqrt(5e7) ≈ 7071.07, so 160·4·7071.07/1.25 ≈ 3,620,387. Math.Pow returns NaN for a
            // negative base with exponent 1.5 or 0.5. A zero t, b, t_p or gamma_M2 yields infinity
            // or NaN.
            double result = TimesFactor * (((((N_walls * 0.8) * Math.Pow(t, 2.0)) * (1.0 + (((6.0 * l_b) / b) * Math.Pow(t / t_p, 1.5)))) * Math.Pow(((E * f_y) * t_p) / t, 0.5)) / gamma_M2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_walls, t, l_b, b, t_p, E, f_y, gamma_M2, result);
            }
            return result;
        }

        public static double Calc(double N_walls, double t, double l_b, double b, double t_p, double E, double f_y, double gamma_M2)
        {
            // Same formula without the factor; the log call passes 1.0 in its place.
            double result = ((((N_walls * 0.8) * Math.Pow(t, 2.0)) * (1.0 + (((6.0 * l_b) / b) * Math.Pow(t / t_p, 1.5)))) * Math.Pow(((E * f_y) * t_p) / t, 0.5)) / gamma_M2;
            if (IsLogginActive())
            {
                WriteToLog(1.0, N_walls, t, l_b, b, t_p, E, f_y, gamma_M2, result);
            }
            return result;
        }
    }
}
