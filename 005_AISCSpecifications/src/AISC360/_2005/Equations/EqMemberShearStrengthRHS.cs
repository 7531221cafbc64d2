/*
 * Computes an in-plane shear strength as PhiOmega × 0.6 × F_y × A_w × C_v, optionally scaled by
 * TimesFactor. When logging is active, it records the result as "Eq. G2-1" at high priority. A_w
 * is taken as an input; EqMemberShearAreaRHS in this folder computes a value under the same A_w
 * symbol. Each Calc overload computes first and then hands all inputs and the result to
 * WriteToLog.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05, Eq. G2-1 : Hollow Structural Section (HSS)-Shear Strength (inplane)
    /// </summary>
	public class EqMemberShearStrengthRHS: EqEquation
	{
        /// <summary>
        /// Hollow Structural Section (HSS)—Shear Strength (inplane).
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_w, double C_v, double Result)
        {
            // C_v is formatted as a plain factor, like PhiOmega, while F_y, A_w and the result
            // carry units.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // EQ. G2.1 - Non-Rolled Section &  AISC 13th: G2-1 - Rolled & Non-Rolled Section
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.V_p),//6
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Phi_omega),//8
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y), //9
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A_w),//10
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.C_v),//11
                    DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),//12
                    DoubleExtension.ToSmartString(F_y, DataType.Fy, "{2}[","]{2}"),//13
                    DoubleExtension.ToSmartString(A_w, DataType.Area, "{2}[","]{2}"),//14
                    DoubleExtension.ToSmartString(C_v, DataType.Factor),//15
                    DoubleExtension.ToSmartString(Result, DataType.LoadLb,"{2}[","]{2}")},//16
                    "Eq. G2-1", EQuationPriority.High);                                                                                //Sec. G2-1
            }
            else
            {
                // Symbols occupy {7} to {10} and values {11} to {14}. Keep the trailing index
                // comments aligned with these if entries are reordered.
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.V_p),//6
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Phi_omega),//7
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y),//8
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A_w),//9
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.C_v),//10
                    DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),//11
                    DoubleExtension.ToSmartString(F_y, DataType.Fy, "{2}[","]{2}"),//12
                    DoubleExtension.ToSmartString(A_w, DataType.Area, "{2}[","]{2}"),//13
                    DoubleExtension.ToSmartString(C_v, DataType.Factor),//14
                    DoubleExtension.ToSmartString(Result, DataType.LoadLb, "{2}[","]{2}")},//15
                    "Eq. G2-1", EQuationPriority.High);                                //Sec. G2-1

            }
        }

        /// <summary>
        /// TimesFactor multiplies the whole product after the other terms are combined.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_w, double C_v)
        {
            // Example: PhiOmega 0.9, F_y 46, A_w 10 and C_v 1.0 give 0.9 × 0.6 × 46 × 10 × 1.0 =
            // 248.4, and a C_v of 0.8 lowers that to 198.72. Because every term multiplies, a zero
            // in any input returns zero, and the log shows it as such.
            double Result = TimesFactor * (PhiOmega * 0.6 * F_y * A_w * C_v);
            if (IsLogginActive())
                WriteToLog(TimesFactor,  PhiOmega, F_y, A_w, C_v, Result);
            return Result;
        }

        public static double Calc(double PhiOmega, double F_y, double A_w, double C_v)
        {
            // Unfactored form that repeats the product instead of calling the factored overload,
            // so the two must be changed together; it reports a factor of 1 to the log.
            double Result = PhiOmega * 0.6 * F_y * A_w * C_v;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, F_y, A_w, C_v, Result);      
            return Result;
        }
	}
}
