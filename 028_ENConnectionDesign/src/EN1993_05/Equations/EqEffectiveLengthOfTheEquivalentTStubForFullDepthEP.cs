/*
 * Adds up the effective length of a full-depth end-plate T-stub: the top length l_efft, n_1 - 1
 * pitches of p_1, and the bottom length l_effb, optionally scaled by TimesFactor. The two Calc
 * overloads compute the value, log it through WriteToLog when IsLogginActive() is true, and return
 * it; the plain overload logs with a factor of 1.0. System is imported for Convert.ToString, which
 * prints the integer n_1 in the log without the dimension formatting used for the lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEffectiveLengthOfTheEquivalentTStubForFullDepthEP : EqEquation
    {
		static void WriteToLog(double TimesFactor, double l_efft, int n_1, double p_1, double l_effb, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + ({9} - 1.0)*{10} + {11}) = {7} * ({12} + ({13} - 1.0)*{14} + {15}) = {5}{16}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leff), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.leftt), Nomenclature.DisplayName(Symbol.n), Nomenclature.DisplayName(Symbol.p1), Nomenclature.DisplayName(Symbol.leffb), l_efft.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Convert.ToString(n_1), p_1.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), l_effb.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
			else
                AddEquationToLog("{6} = {7} + ({8} - 1.0)*{9} + {10} = {11} + ({12} - 1.0)*{13} + {14} = {5}{15}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leff), Nomenclature.DisplayName(Symbol.leftt), Nomenclature.DisplayName(Symbol.n), Nomenclature.DisplayName(Symbol.p1), Nomenclature.DisplayName(Symbol.leffb), l_efft.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Convert.ToString(n_1), p_1.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), l_effb.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
		}

        public static double Calc(double TimesFactor, double l_efft, int n_1, double p_1, double l_effb)
        {
            // Writing n_1 - 1.0 turns the int into a double before the multiply. Example:
            // l_efft=95, n_1=3, p_1=70, l_effb=85 gives 95 + 2*70 + 85 = 320. With n_1=1 the pitch
            // term drops out, and with n_1=0 one pitch is subtracted.
            double Result = TimesFactor * (l_efft + (n_1 - 1.0) * p_1 + l_effb);

			if (IsLogginActive()) WriteToLog(TimesFactor, l_efft, n_1, p_1, l_effb, Result);

			return Result;
        }

        public static double Calc(double l_efft, int n_1, double p_1, double l_effb)
        {
            double Result = l_efft + (n_1 - 1.0) * p_1 + l_effb;

			if (IsLogginActive()) WriteToLog(1.0, l_efft, n_1, p_1, l_effb, Result);

			return Result;
		}
	}
}
