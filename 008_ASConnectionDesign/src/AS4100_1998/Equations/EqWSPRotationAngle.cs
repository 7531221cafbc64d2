/*
 * Computes a rotation value as V_xx·L²/(12·E·I), optionally multiplied by TimesFactor, and records
 * the worked equation under the reference "DG3 Sec. 10.8" when logging is active. Each Calc
 * overload computes the number first and only then hands that same number to WriteToLog, so the
 * log always shows the value returned. The overload without a multiplier passes 1.0 to WriteToLog.
 * MustApplyTimesFactor, inherited from EqEquation, then picks which of the two log templates is
 * used.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPRotationAngle : EqEquation
    {
        /// <summary>
        /// Array entries 0–5 fill placeholders {0}–{5}, so the first symbol name is {6}. {1} wraps
        /// each exponent, {5} wraps the final result, and {2} is the text ToSmartString places
        /// around each bracketed value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_xx, double L, double E, double I, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor fills {7} and is repeated in both the symbolic half and the
                // substituted half of the line. The result here uses the stored-value format, so
                // it carries no unit brackets.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/(12*{10}*{11})) = {7} * ({12}*{13}{1}2{1}/(12*{14}*{15})) = {5}{16}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(609),
					TimesFactor.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE),
					Nomenclature.DisplayName(637),
					Nomenclature.DisplayName(292),
					Nomenclature.DisplayName(164),
					Nomenclature.DisplayName(244),
					V_xx.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}"),
					L.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					E.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					I.ToSmartString(DataType.ATTRIBUTE_MT_I_LEN, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE)
				}, "DG3 Sec. 10.8", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}*{8}{1}2{1}/(12*{9}*{10}) = {11}*{12}{1}2{1}/(12*{13}*{14}) = {5}{15}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(609),
				Nomenclature.DisplayName(637),
				Nomenclature.DisplayName(292),
				Nomenclature.DisplayName(164),
				Nomenclature.DisplayName(244),
				V_xx.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}"),
				L.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				E.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				I.ToSmartString(DataType.ATTRIBUTE_MT_I_LEN, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE)
			}, "DG3 Sec. 10.8", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double V_xx, double L, double E, double I)
        {
            double num = TimesFactor * (V_xx * Math.Pow(L, 2.0) / (12.0 * E * I));
            if (IsLogginActive())
            {
                EqWSPRotationAngle.WriteToLog(TimesFactor, V_xx, L, E, I, num);
            }
            return num;
        }
        public static double Calc(double V_xx, double L, double E, double I)
        {
            double num = V_xx * Math.Pow(L, 2.0) / (12.0 * E * I);
            if (IsLogginActive())
            {
                EqWSPRotationAngle.WriteToLog(1.0, V_xx, L, E, I, num);
            }
            return num;
        }
    }
}
