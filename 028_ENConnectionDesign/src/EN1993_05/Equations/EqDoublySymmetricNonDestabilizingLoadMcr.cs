/*
 * Computes C_1·π²·E·I_z/L² multiplied by the square root of (I_w/I_z + L²·G·J/(π²·E·I_z)),
 * optionally scaled by a times factor. Each Calc overload evaluates the expression, then checks
 * whether logging is active. If it is, the overload passes every input and the result to
 * WriteToLog, which picks one of two templates and formats each value with its own data type. The
 * overload without a factor logs with a factor of 1.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDoublySymmetricNonDestabilizingLoadMcr : EqEquation
    {
		private static void WriteToLog(double TimesFactor,double C_1,double E,double I_z,double L,double I_w,double G,double J,double Result)
		{
			// The two templates differ only by the leading multiplier, which shifts every later
			// placeholder index up by one. When editing, keep each string array in the same order
			// as the placeholders of its template.
			if (MustApplyTimesFactor(TimesFactor)) {
				AddEquationToLog("{6} = {7} * ({8}*(π{1}2{1}*{9}*{10})/{11}{1}2{1}*({12}/{10} + ({11}{1}2{1}*{13}*{14})/(π{1}2{1}*{9}*{10})){1}0.5{1}) = {7} * ({15}*(π{1}2{1}*{16}*{17})/{18}{1}2{1}*({19}/{17} + ({18}{1}2{1}*{20}*{21})/(π{1}2{1}*{16}*{17})){1}0.5{1}) = {5}{22}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(343), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(82), Nomenclature.DisplayName(111), Nomenclature.DisplayName(260), Nomenclature.DisplayName(288), Nomenclature.DisplayName(255), Nomenclature.DisplayName(208), Nomenclature.DisplayName(266), C_1.ToSmartString(0), E.ToSmartString((DataType)34, "{2}[", "]{2}"), I_z.ToSmartString((DataType)25, "{2}[", "]{2}"), L.ToSmartString((DataType)8, "{2}[", "]{2}"), I_w.ToSmartString((DataType)19, "{2}[", "]{2}"), G.ToSmartString((DataType)34, "{2}[", "]{2}"), J.ToSmartString((DataType)25, "{2}[", "]{2}"), Result.ToSmartString((DataType)9, "{2}[", "]{2}")}, 7, EQuationPriority.High);
			} else {
				AddEquationToLog("{6} = {7}*(π{1}2{1}*{8}*{9})/{10}{1}2{1}*({11}/{9} + ({10}{1}2{1}*{12}*{13})/(π{1}2{1}*{8}*{9})){1}0.5{1} = {14}*(π{1}2{1}*{15}*{16})/{17}{1}2{1}*({18}/{16} + ({17}{1}2{1}*{19}*{20})/(π{1}2{1}*{15}*{16})){1}0.5{1} = {5}{21}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(343), Nomenclature.DisplayName(82), Nomenclature.DisplayName(111), Nomenclature.DisplayName(260), Nomenclature.DisplayName(288), Nomenclature.DisplayName(255), Nomenclature.DisplayName(208), Nomenclature.DisplayName(266), C_1.ToSmartString(0), E.ToSmartString((DataType)34, "{2}[", "]{2}"), I_z.ToSmartString((DataType)25, "{2}[", "]{2}"), L.ToSmartString((DataType)8, "{2}[", "]{2}"), I_w.ToSmartString((DataType)19, "{2}[", "]{2}"), G.ToSmartString((DataType)34, "{2}[", "]{2}"), J.ToSmartString((DataType)25, "{2}[", "]{2}"), Result.ToSmartString((DataType)9, "{2}[", "]{2}")}, 7, EQuationPriority.High);
			};
		}
#pragma warning disable 0109

        public new static double Calc(double TimesFactor, double C_1, double E, double I_z, double L, double I_w, double G, double J)
        {
            // π²·E·I_z appears twice, as the leading term and inside the root. Example: C_1 1,
            // π²·E·I_z/L² of 1000, I_w/I_z of 4 and G·J of 5000 give 1000·√(4 + 5000/1000) = 3000,
            // which is then multiplied by the factor.
            double result = TimesFactor * (C_1 * (Math.Pow(Math.PI, 2) * E * I_z) / Math.Pow(L, 2) * Math.Pow(I_w / I_z + Math.Pow(L, 2) * G * J / (Math.Pow(Math.PI, 2) * E * I_z), 0.5));
			if (IsLogginActive()) WriteToLog(TimesFactor,C_1,E,I_z,L,I_w,G,J,result);
			return result;
        }

        public new static double Calc(double C_1, double E, double I_z, double L, double I_w, double G, double J)
        {
            // A negative sum under the root makes Math.Pow return NaN. A zero L or I_z gives
            // infinity or NaN rather than an exception.
            double result = C_1 * (Math.Pow(Math.PI, 2) * E * I_z) / Math.Pow(L, 2) * Math.Pow(I_w / I_z + Math.Pow(L, 2) * G * J / (Math.Pow(Math.PI, 2) * E * I_z), 0.5);
			// Passes 1 as the factor, so the template is whichever one MustApplyTimesFactor
			// selects for 1.
			if (IsLogginActive()) WriteToLog(1,C_1,E,I_z,L,I_w,G,J,result);
			return result;
        }
    }
}
