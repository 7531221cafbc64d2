/*
 * Computes the design capacity per unit length of a fillet weld as phi · 0.6 · f_uw · t_t · k_r,
 * optionally scaled by a times factor. Each Calc overload evaluates the product and, when logging
 * is active, passes the inputs and result to WriteToLog, which writes the formula with names and
 * then with values. Stress times length gives force per unit length, which is the data type used
 * to format the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG26 Sec. 3.11.6, Eq. 3, unit length capacity of intersection weld of branch member
    /// </summary>
    public class EqKgapFilletWeldCapUnitLength : EqEquation
    {
        /// <summary>
        /// These entries are logged with High priority, unlike the Medium priority of the geometric
        /// and weld length factor equations beside them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uw, double t_t, double k_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Only f_uw, t_t and the result carry data types; phi and k_r are written as plain
                // numbers. The constant 0.6 appears literally in the template text.
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.S_teci),
                        TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.phi),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.f_uw),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.t_t),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.k_r),
                        phi.ToSmartString(),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_r.ToSmartString(),
                        Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.High);

            }
            else
            {
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.S_teci),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.phi),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.f_uw),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.t_t),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.k_r),
                        phi.ToSmartString(),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_r.ToSmartString(),
                        Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.High);

            }
        }

        /// <summary>
        /// Calc with times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_uw, double t_t, double k_r)
        {
            double _result = TimesFactor * ( phi * 0.6 * f_uw * t_t * k_r);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_uw, t_t, k_r, _result); 
            }

            return _result;
        }

        /// <summary>
        /// Calc without times factor.
        /// </summary>
        public static double Calc( double phi, double f_uw, double t_t, double k_r)
        {
            // Example: phi = 0.8, f_uw = 490, t_t = 4.2, k_r = 1. Then 0.8·0.6 = 0.48, times 490 =
            // 235.2, times 4.2 ≈ 987.8, in whatever force-per-length units the inputs imply. Since
            // the expression is a pure product, a zero in any factor makes the capacity zero, and
            // a negative factor makes it negative.
            double _result = phi * 0.6 * f_uw * t_t * k_r;

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_uw, t_t, k_r, _result);
            }

            return _result;
        }
    }
}
