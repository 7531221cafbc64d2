/*
 * Computes an elastic modulus for internal flange cover plates from L_fp, b_ifp and t_fp as
 * 8/(L_fp + b_ifp) times the sum t_fp·b_ifp³/12 + t_fp·b_ifp·(L_fp/2)², optionally multiplied by a
 * caller factor. Each Calc overload evaluates the expression and, when logging is active, passes
 * the inputs and result to WriteToLog. WriteToLog writes the symbolic form, the values substituted
 * in millimetres and the result in mm³.
 */
using ConnectionDesignFramework.Design;

using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqInternalFlangeCoverPlatesElasticModulus : EqEquation
    {
        /// <summary>
        /// Both branches pass the same reference string, and the first branch also puts the factor
        /// in front of both the symbolic and the substituted expressions.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_fp, double b_ifp, double t_fp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_Z_ifp + "} = {$" + TimesFactor.ToSmartString() + "} * ((8.0/(" + Nomenclature.Index_L_fp + " + " + Nomenclature.Index_b_ifp + "))*(" + Nomenclature.Index_t_fp + "*" + Nomenclature.Index_b_ifp + "{0}3{0}/12.0 + " + Nomenclature.Index_t_fp + "*" + Nomenclature.Index_b_ifp + "*(" + Nomenclature.Index_L_fp + "/2.0){0}2{0})) = {$" + TimesFactor.ToSmartString() + "} * ((8.0/(" + L_fp.ToSmartString(eUnitType.mm) + " + " + b_ifp.ToSmartString(eUnitType.mm) + "))*(" + t_fp.ToSmartString(eUnitType.mm) + "*" + b_ifp.ToSmartString(eUnitType.mm) + "{0}3{0}/12.0 + " + t_fp.ToSmartString(eUnitType.mm) + "*" + b_ifp.ToSmartString(eUnitType.mm) + "*(" + L_fp.ToSmartString(eUnitType.mm) + "/2.0){0}2{0})) = {{" + Result.ToSmartString(eUnitType.mm3) + "}}",
                                    "SCI P358 p.195");
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_Z_ifp + "} = (8.0/(" + Nomenclature.Index_L_fp + " + " + Nomenclature.Index_b_ifp + "))*(" + Nomenclature.Index_t_fp + "*" + Nomenclature.Index_b_ifp + "{0}3{0}/12.0 + " + Nomenclature.Index_t_fp + "*" + Nomenclature.Index_b_ifp + "*(" + Nomenclature.Index_L_fp + "/2.0){0}2{0}) = (8.0/(" + L_fp.ToSmartString(eUnitType.mm) + " + " + b_ifp.ToSmartString(eUnitType.mm) + "))*(" + t_fp.ToSmartString(eUnitType.mm) + "*" + b_ifp.ToSmartString(eUnitType.mm) + "{0}3{0}/12.0 + " + t_fp.ToSmartString(eUnitType.mm) + "*" + b_ifp.ToSmartString(eUnitType.mm) + "*(" + L_fp.ToSmartString(eUnitType.mm) + "/2.0){0}2{0}) = {{" + Result.ToSmartString(eUnitType.mm3) + "}}",
                                    "SCI P358 p.195");
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double L_fp, double b_ifp, double t_fp)
        {
			// Example: L_fp = 200, b_ifp = 100 and t_fp = 10 give 8/300 × (833333.3 + 10000000) ≈
			// 288888.9. When L_fp + b_ifp is zero, double division does not throw. The result is
			// infinity, or NaN when the bracketed sum is also zero.
			double Result =
				TimesFactor *
                (8.0 / (L_fp + b_ifp)) *
                    (t_fp * System.Math.Pow(b_ifp, 3) / 12.0 + t_fp * b_ifp * System.Math.Pow(L_fp / 2.0, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_fp, b_ifp, t_fp, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double L_fp, double b_ifp, double t_fp)
        {
			// This is the same expression as the factored overload without the factor, and the log
			// receives 1 in its place.
			double Result =
                (8.0 / (L_fp + b_ifp)) *
                    (t_fp * System.Math.Pow(b_ifp, 3) / 12.0 + t_fp * b_ifp * System.Math.Pow(L_fp / 2.0, 2));

            if (IsLogginActive())
            {
                WriteToLog(1, L_fp, b_ifp, t_fp, Result);
            }

			return Result;
        }
        
    }
}
