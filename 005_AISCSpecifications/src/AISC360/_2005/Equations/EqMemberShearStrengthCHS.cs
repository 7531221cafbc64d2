/*
 * Computes a shear strength as PhiOmega × 0.6 × F_y × A / 2, optionally scaled by TimesFactor.
 * When logging is active, it records the result as "Eq. G6-1" at high priority. Each Calc overload
 * does the arithmetic first; WriteToLog then prints the symbolic form and the numbers using
 * EquationNomenclatureHSSMitredKnee symbols.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05, Eq. G6-1 : Round Hollow Structural Section (HSS)-Shear Strength (Out of Plane)
    /// </summary>
	public class EqMemberShearStrengthCHS : EqEquation
    {
        /// <summary>
        /// Round Hollow Structural Section (HSS)—Shear Strength (Out of Plane).
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y,double A, double Result)
        {   
            
            // F_y is formatted with DataType.Fy and the result with DataType.LoadLb, so the log
            // shows a stress as input and a force as output.
            if (MustApplyTimesFactor(TimesFactor))
			{
                // Eq. G6-1 : Branch Shear Strength (Out of Plane)
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}/2) = {7} * ({11}*0.6*{12}*{13}/2) = {5}{14}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.V_p), //6
                 DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Phi_omega),//8
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y), //9
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A),//10
                    DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),//11
                    DoubleExtension.ToSmartString(F_y, DataType.Fy, "{2}[","]{2}"),//12
                    DoubleExtension.ToSmartString(A, DataType.Area, "{2}[","]{2}"),//13
                    DoubleExtension.ToSmartString(Result, DataType.LoadLb, "{2}[","]{2}")},//14
                    "Eq. G6-1", EQuationPriority.High);
			}
			else
			{
            // Here {7} to {9} are symbols and {10} to {12} are values, one index lower than in the
            // factored template because the factor entry is dropped.
            AddEquationToLog("{6} = {7}*0.6*{8}*{9}/2 = {10}*0.6*{11}*{12}/2 = {5}{13}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.V_p),  //6
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Phi_omega),//7
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y),//8
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A),//9
                DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),//10
                DoubleExtension.ToSmartString(F_y, DataType.Fy,"{2}[","]{2}"),//11
                DoubleExtension.ToSmartString(A,DataType.Area, "{2}[","]{2}"),//12
                DoubleExtension.ToSmartString(Result, DataType.LoadLb,"{2}[","]{2}")},//13
                "Eq. G6-1", EQuationPriority.High);
			}            
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A)
        {
            // The area is halved inside the product, so only half of A contributes. Example:
            // PhiOmega 0.9, F_y 46 and A 10 give 0.9 × 0.6 × 46 × 10 / 2 = 124.2. A TimesFactor of
            // 2 doubles this to 248.4.
            double Result = TimesFactor * (PhiOmega * 0.6 * F_y * A/2);
            if (IsLogginActive()) 
                WriteToLog(TimesFactor, PhiOmega, F_y,A, Result);
			return Result;
        }

        public static double Calc(double PhiOmega, double F_y, double A)
        {
            // Unfactored form that reports a factor of 1 to the log. A zero or negative A yields a
            // zero or negative strength, and this is not checked.
            double Result = PhiOmega * 0.6 * F_y * A/2;
            if (IsLogginActive()) 
                WriteToLog(1, PhiOmega, F_y,A, Result);
			return Result;
        }
	}
}
