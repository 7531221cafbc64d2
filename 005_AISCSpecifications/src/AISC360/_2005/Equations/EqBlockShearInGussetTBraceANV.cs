/*
 * Computes a net shear area by subtracting d_h*(n_c - 0.5)*t_p from a gross shear area A_gv,
 * optionally scaled by a multiplier, and logs the substituted equation when logging is active.
 * A_gv is a plain input, so any gross area value can be supplied. The result is computed before
 * logging, and the shorter overload is the factor-1 case.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearInGussetTBraceANV : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses between the template with the factor and the one without
        /// it. The substituted half repeats the symbolic half with values in the same parameter
        /// order, and both A_gv and the result are formatted as AreaBig.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_gv, double d_h, double n_c, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - ({9}*({10} - 0.5))*{11})" +
                    " = {7} * ({12} - ({13}*({14} - 0.5))*{15}) = {5}{16}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),TimesFactor.ToSmartString(DataType.Rounding0),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),A_gv.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),d_h.ToSmartString(DataType.Length,"{2}[","]{2}"),n_c.ToSmartString(DataType.Rounding0),t_p.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4-5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} - ({8}*({9} - 0.5))*{10}" +
                    " = {11} - ({12}*({13} - 0.5))*{14} = {5}{15}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),A_gv.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),d_h.ToSmartString(DataType.Length,"{2}[","]{2}"),n_c.ToSmartString(DataType.Rounding0),t_p.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4-5", EQuationPriority.High);
        }


        /// <summary>
        /// J4-5
        /// </summary>
        public static double Calc(double TimesFactor, double A_gv, double d_h, double n_c, double t_p)
        {
            // Multiplication binds tighter than subtraction, so d_h, (n_c - 0.5) and t_p are
            // multiplied first and then removed from A_gv, and TimesFactor scales the whole
            // difference. Example: A_gv = 5.25, d_h = 1, n_c = 4, t_p = 0.5 gives 5.25 - 1*3.5*0.5
            // = 3.5. Nothing stops the result going negative when the deduction exceeds A_gv.
            double result = TimesFactor * (A_gv - d_h * (n_c - 0.5) * t_p);

            if (IsLogginActive()) WriteToLog(TimesFactor, A_gv, d_h, n_c, t_p, result);

            return result;
        }


        /// <summary>
        /// J4-5
        /// </summary>
        public static double Calc(double A_gv, double d_h, double n_c, double t_p)
        {
            double result = A_gv - d_h * (n_c - 0.5) * t_p;

            // A factor of 1 is logged so the entry matches the unscaled result.
            if (IsLogginActive()) WriteToLog(1, A_gv, d_h, n_c, t_p, result);

            return result;
        }
    }
}
