/*
 * Computes 0.6·p_y·t_p·(L_v + K_e·(L_t − k·D_h)), where L_t is reduced by k hole sizes and
 * weighted by K_e before being added to L_v. One overload multiplies the whole value by a factor.
 * Each Calc computes the value and, when logging is active, hands all inputs to WriteToLog, which
 * prints the formula twice, with symbols and with values, at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEndPlateBlockShear : EqEquation
    {
        /// <summary>
        /// The seven inputs map to symbol slots and value slots in parameter order. With a factor,
        /// it occupies slot 7, symbols take 8–14, values 15–21 and the result 22; without it every
        /// index is one lower. A parameter added to Calc must be added to both strings and both
        /// arrays in matching positions.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_y, double t_p, double L_v, double K_e, double L_t, double k, double D_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string format = "{6} = {7} * (0.6*{8}*{9}*({10} + {11}*({12} - {13}*{14}))) = {7} * (0.6*{15}*{16}*({17} + {18}*({19} - {20}*{21}))) = {5}{22}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearLoad_Vp),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.DesignStrength),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearLength_Lvg),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EffectiveNetAreaCoefficient_Ke),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearTensionLength_Lt),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.HoleCoefficient_k),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltHoleSize),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    K_e.ToSmartString(DataType.Unitless),
                    L_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    k.ToSmartString(DataType.Unitless),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "Cl. 6.2.4", EQuationPriority.High);
            }
            else
            {
                string format = "{6} = 0.6*{7}*{8}*({9} + {10}*({11} - {12}*{13})) = 0.6*{14}*{15}*({16} + {17}*({18} - {19}*{20})) = {5}{21}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearLoad_Vp),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.DesignStrength),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearLength_Lvg),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EffectiveNetAreaCoefficient_Ke),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearTensionLength_Lt),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.HoleCoefficient_k),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltHoleSize),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    K_e.ToSmartString(DataType.Unitless),
                    L_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    k.ToSmartString(DataType.Unitless),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "Cl. 6.2.4", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double p_y, double t_p, double L_v, double K_e, double L_t, double k, double D_h)
        {
            // No clamp is applied: if k·D_h exceeds L_t, the tension term is negative and lowers
            // the result. Example: p_y = 275, t_p = 10, L_v = 200, K_e = 1.2, L_t = 50, k = 0.5,
            // D_h = 22 gives 50 − 11 = 39 and 1.2·39 = 46.8. Then 0.6·275·10 = 1650 and 1650·246.8
            // = 407 220, which is multiplied by TimesFactor.
            double r = TimesFactor * (0.6 * p_y * t_p * (L_v + K_e * (L_t - k * D_h)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p_y, t_p, L_v, K_e, L_t, k, D_h, r);
            }

            return r;
        }

        public static double Calc(double p_y, double t_p, double L_v, double K_e, double L_t, double k, double D_h)
        {
            // Unscaled copy of the formula; it passes the int 1 as the factor, which converts to
            // 1.0.
            double r = 0.6 * p_y * t_p * (L_v + K_e * (L_t - k * D_h));

            if (IsLogginActive())
            {
                WriteToLog(1, p_y, t_p, L_v, K_e, L_t, k, D_h, r);
            }

            return r;
        }
    }
}
