/*
 * Computes a bearing strength at bolt holes for a bolt group by summing bearing terms. One term
 * uses the clear distance l_c, the remaining n − 1 terms use the hole spacing spc, and each term
 * is capped at k_2·d. Both Calc overloads evaluate the same expression, one of them multiplied by
 * TimesFactor, and log it through WriteToLog when logging is active. The result is logged as a
 * force, l_c, d, spc and t as lengths, and F_u as a stress.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqXEccentricBearingStrengthatBoltHoles : EqEquation
    {

        /// <summary>
        /// Symbol names and values both follow the parameter order PhiOmega, C, n_c, n, k_1, l_c,
        /// k_2, d, spc, t, F_u, so each name placeholder pairs with a value placeholder in the same
        /// position. Reordering either list without the other breaks the printed formula. The n
        /// placeholder appears twice in each template, once in the denominator and once in (n − 1).
        /// </summary>
        static void WriteToLog(double TimesFactor, double PhiOmega, double C,
            double n_c, double n, double k_1, double l_c, double k_2, double d, double spc, double t,
            double F_u,                        double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                {
                AddEquationToLog("{6} = {7} * ({8}*({9}/({10}*{11}))*(min({12}*{13}, {14}*{15}) + min({12}*{16}, {14}*{15})*({11} - 1))*{17}*{18}*{10}) = {7} * ({19}*({20}/({21}*{22}))*(min({23}*{24}, {25}*{26}) + min({23}*{27}, {25}*{26})*({22} - 1))*{28}*{29}*{21}) = {5}{30}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(101), EquationNomenclatureAISC360.DisplayName(496),
                        EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(336), EquationNomenclatureAISC360.DisplayName(369),
                        EquationNomenclatureAISC360.DisplayName(340), EquationNomenclatureAISC360.DisplayName(138), EquationNomenclatureAISC360.DisplayName(691),
                        EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(239),
                        PhiOmega.ToSmartString(), C.ToSmartString(), n_c.ToSmartString(), n.ToSmartString(), k_1.ToSmartString(),
                        l_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_2.ToSmartString(),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"), spc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 7-18, Sec. J3.10", EQuationPriority.High);
                }
            else
                {
                // The reference tag and the High priority match the other branch; only the leading
                // factor and the outer parentheses differ.
                AddEquationToLog("{6} = {7}*({8}/({9}*{10}))*(min({11}*{12}, {13}*{14}) + min({11}*{15}, {13}*{14})*({10} - 1))*{16}*{17}*{9} = {18}*({19}/({20}*{21}))*(min({22}*{23}, {24}*{25}) + min({22}*{26}, {24}*{25})*({21} - 1))*{27}*{28}*{20} = {5}{29}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(101), EquationNomenclatureAISC360.DisplayName(496),
                        EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(336), EquationNomenclatureAISC360.DisplayName(369),
                        EquationNomenclatureAISC360.DisplayName(340), EquationNomenclatureAISC360.DisplayName(138), EquationNomenclatureAISC360.DisplayName(691),
                        EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(239),
                        PhiOmega.ToSmartString(), C.ToSmartString(), n_c.ToSmartString(), n.ToSmartString(), k_1.ToSmartString(),
                        l_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_2.ToSmartString(),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"), spc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 7-18, Sec. J3.10", EQuationPriority.High);
                }
        }

        /// <param name="l_c">clear distance in the direction of the force, between the edge of the hole and the edge of an adjacent hole or edge of material, mm</param>
        /// <param name="d">Bolt Diameter</param>
        /// <param name="spc">clear distance, in the direction of the force, between the edges of adjacent holes, mm</param>
        /// <param name="t">connected material thickness, mm</param>
        public static double Calc(double TimesFactor, double PhiOmega, double C, double n_c, double n, double k_1, double l_c, double k_2, double d, double spc, double t, double F_u)
        {           
            // n_c cancels algebraically, since C/(n_c·n)·…·n_c equals C/n·…, but n_c = 0 or n = 0
            // still divides by zero. Example: k_1 = 1.2, k_2 = 2.4, l_c = 20, spc = 50, d = 20 and
            // n = 3 give min(24, 48) + min(60, 48)·2 = 120. With C = 3, n_c = 1, t = 10, F_u = 400
            // and PhiOmega = 0.75, the result is 0.75·1·120·10·400 = 360000.
            double result=TimesFactor * (PhiOmega * (C / (n_c * n)) * (MathEx.Min(k_1 * l_c, k_2 * d) + MathEx.Min(k_1 * spc, k_2 * d) * (n - 1)) * t * F_u * n_c);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, C, n_c, n, k_1, l_c, k_2, d, spc, t, F_u, result);

            return result;
        }
        public static double Calc(double PhiOmega, double C, double n_c, double n, double k_1, double l_c, double k_2, double d, double spc, double t, double F_u)
        {
            // Unscaled variant. With n = 1 the spc term drops out, because it is multiplied by n −
            // 1 = 0, leaving only the l_c term.
            double result = PhiOmega * (C / (n_c * n)) * (MathEx.Min(k_1 * l_c, k_2 * d) + MathEx.Min(k_1 * spc, k_2 * d) * (n - 1)) * t * F_u * n_c;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, C, n_c, n, k_1, l_c, k_2, d, spc, t, F_u, result);

            return result;
        }
    }
}
