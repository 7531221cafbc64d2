/*
 * Computes a shear area as 2 × h × t, optionally scaled by TimesFactor, and records it under "Sec.
 * G5" at low priority when logging is active. The symbols come from
 * EquationNomenclatureHSSMitredKnee rather than from the EquationNomenclatureAISC360 set used by
 * most other equations in this folder.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05, Sec. G5 : Hollow Structural Section (HSS)—Effective Shear Area (inplane)
    /// </summary>
	public class EqMemberShearAreaRHS: EqEquation
	{
        /// <summary>
        /// HSS—Effective Shear Area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double t,double Result)
        {
            // h and t are formatted as lengths and the result as an area, which matches a product
            // of two lengths.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // EQ. G5 - 1
                AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A_w), //6
                DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.h),//8
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t) ,//9
                DoubleExtension.ToSmartString(h, DataType.LengthIn, "{2}[","]{2}"),//10
                DoubleExtension.ToSmartString(t, DataType.LengthIn, "{2}[","]{2}"),//11
                DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[","]{2}")},//12
                "Sec. G5", EQuationPriority.Low);                                    //Sec. G5
            }
            else
            {
                // Same entries as the factored template, each shifted down by one index because
                // the factor entry is left out.
                AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A_w),//6 
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.h),//7
                EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t),//8
                DoubleExtension.ToSmartString(h, DataType.LengthIn, "{2}[","]{2}"),//9
                DoubleExtension.ToSmartString(t, DataType.LengthIn, "{2}[","]{2}"),//10
                DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[","]{2}")},//11
                "Sec. G5", EQuationPriority.Low);                                                                                                            //Sec. G5
            }
        }

        public static double Calc(double TimesFactor, double h, double t)
		{			
			// Example: h 10 and t 0.5 give 2 × 10 × 0.5 = 10, and TimesFactor 0.9 makes that 9.
			// Zero or negative dimensions pass straight through to a zero or negative area.
			double Result = TimesFactor*((2* h)*t);
            if (IsLogginActive())
                WriteToLog(TimesFactor, h, t, Result);
            return Result;
		}

        /// <summary>
        /// Unfactored form that repeats the product instead of delegating, and passes 1 to
        /// WriteToLog as the factor.
        /// </summary>
        public static double Calc( double h, double t)
		{
            double Result = ((2 * h) * t);
			if (IsLogginActive())
                WriteToLog(1, h, t, Result);
            return Result;
		}
	}
}
