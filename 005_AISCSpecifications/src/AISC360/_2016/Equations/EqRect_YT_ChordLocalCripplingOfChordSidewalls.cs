/*
 * Computes a chord sidewall crippling strength as 1.6·t²·(1 + 3·l_b/(H − 3·t))·√(E·F_y)·Q_f
 * divided by SinDeg(theta), optionally scaled by TimesFactor. When logging is active, it also
 * writes the symbolic formula and the substituted values to the equation log. Both Calc overloads
 * compute the value first and then pass the finished result to WriteToLog, so logging never
 * changes what is returned.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRect_YT_ChordLocalCripplingOfChordSidewalls : EqEquation
	{
		/// <summary>
		/// Fills one numbered template from a string array: slots 0–5 are fixed markup tokens, then
		/// come the display names, then the formatted values. MustApplyTimesFactor only decides
		/// whether the factor and its multiplication appear in the logged text.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double l_b, double H, double E, double F_y, double Q_f, double theta, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var resultName = EquationNomenclatureAISC360Truss.DisplayName(116);
				var timesFactorText = General.Core.DoubleExtension.ToSmartString(TimesFactor, 0);
				var tName = EquationNomenclatureAISC360Truss.DisplayName(160);
				var l_bName = EquationNomenclatureAISC360Truss.DisplayName(86);
				var HName = EquationNomenclatureAISC360Truss.DisplayName(69);
				var EName = EquationNomenclatureAISC360Truss.DisplayName(46);
				var F_yName = EquationNomenclatureAISC360Truss.DisplayName(57);
				var Q_fName = EquationNomenclatureAISC360Truss.DisplayName(128);
				var thetaName = EquationNomenclatureAISC360Truss.DisplayName(174);
				// Dimensioned inputs and the result use the typed overload with bracket wrappers,
				// while the factor, Q_f and theta use the overload taking 0.
				var tText = General.Core.DoubleExtension.ToSmartString(t, (General.Core.DataType)8, "{2}[", "]{2}");
				var l_bText = General.Core.DoubleExtension.ToSmartString(l_b, (General.Core.DataType)8, "{2}[", "]{2}");
				var HText = General.Core.DoubleExtension.ToSmartString(H, (General.Core.DataType)8, "{2}[", "]{2}");
				var EText = General.Core.DoubleExtension.ToSmartString(E, (General.Core.DataType)34, "{2}[", "]{2}");
				var F_yText = General.Core.DoubleExtension.ToSmartString(F_y, (General.Core.DataType)34, "{2}[", "]{2}");
				var Q_fText = General.Core.DoubleExtension.ToSmartString(Q_f, 0);
				var thetaText = General.Core.DoubleExtension.ToSmartString(theta, 0);
				var resultText = General.Core.DoubleExtension.ToSmartString(Result, (General.Core.DataType)3, "{2}[", "]{2}");
				// The factor text takes slot 7, so every later slot here is one higher than in the
				// unfactored branch below.
				EqEquation.AddEquationToLog("{6} = {7} * (1.6*{8}{1}2{1}*(1 + (3*{9})/({10} - 3*{8}))*({11}*{12}){1}0.5{1}*{13}/SinDeg({14})) = {7} * (1.6*{15}{1}2{1}*(1 + (3*{16})/({17} - 3*{15}))*({18}*{19}){1}0.5{1}*{20}/SinDeg({21})) = {5}{22}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", resultName, timesFactorText, tName, l_bName, HName, EName, F_yName, Q_fName, thetaName, tText, l_bText, HText, EText, F_yText, Q_fText, thetaText, resultText}, "Eq. K2-10  (2010)", 0);
			}
			else
			{
				var resultName = EquationNomenclatureAISC360Truss.DisplayName(116);
				var tName = EquationNomenclatureAISC360Truss.DisplayName(160);
				var l_bName = EquationNomenclatureAISC360Truss.DisplayName(86);
				var HName = EquationNomenclatureAISC360Truss.DisplayName(69);
				var EName = EquationNomenclatureAISC360Truss.DisplayName(46);
				var F_yName = EquationNomenclatureAISC360Truss.DisplayName(57);
				var Q_fName = EquationNomenclatureAISC360Truss.DisplayName(128);
				var thetaName = EquationNomenclatureAISC360Truss.DisplayName(174);
				var tText = General.Core.DoubleExtension.ToSmartString(t, (General.Core.DataType)8, "{2}[", "]{2}");
				var l_bText = General.Core.DoubleExtension.ToSmartString(l_b, (General.Core.DataType)8, "{2}[", "]{2}");
				var HText = General.Core.DoubleExtension.ToSmartString(H, (General.Core.DataType)8, "{2}[", "]{2}");
				var EText = General.Core.DoubleExtension.ToSmartString(E, (General.Core.DataType)34, "{2}[", "]{2}");
				var F_yText = General.Core.DoubleExtension.ToSmartString(F_y, (General.Core.DataType)34, "{2}[", "]{2}");
				var Q_fText = General.Core.DoubleExtension.ToSmartString(Q_f, 0);
				var thetaText = General.Core.DoubleExtension.ToSmartString(theta, 0);
				var resultText = General.Core.DoubleExtension.ToSmartString(Result, (General.Core.DataType)3, "{2}[", "]{2}");
				EqEquation.AddEquationToLog("{6} = 1.6*{7}{1}2{1}*(1 + (3*{8})/({9} - 3*{7}))*({10}*{11}){1}0.5{1}*{12}/SinDeg({13}) = 1.6*{14}{1}2{1}*(1 + (3*{15})/({16} - 3*{14}))*({17}*{18}){1}0.5{1}*{19}/SinDeg({20}) = {5}{21}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", resultName, tName, l_bName, HName, EName, F_yName, Q_fName, thetaName, tText, l_bText, HText, EText, F_yText, Q_fText, thetaText, resultText}, "Eq. K2-10  (2010)", 0);
			}
		}
		/// <summary>
		/// Worked example: t = 0.5, l_b = 4, H = 8, E = 29000, F_y = 50, Q_f = 1 and SinDeg(theta)
		/// = 1 give 1 + 12/6.5 = 2.846 and 1.6·0.25 = 0.4. With √1450000 = 1204.16, the result is
		/// about 1370.9, before TimesFactor.
		/// </summary>
		public static double Calc(double TimesFactor, double t, double l_b, double H, double E, double F_y, double Q_f, double theta)
		{
			// With H equal to 3·t, or SinDeg(theta) equal to zero, double division gives infinity
			// or NaN rather than an exception. With H below 3·t, the l_b term turns negative.
			double MathReplace1 = TimesFactor * (1.6 * Math.Pow(t, 2) * (1 + 3 * l_b / (H - 3 * t)) * Math.Pow(E * F_y, 0.5) * Q_f / MathExtensions.MathEx.SinDeg(theta));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, l_b, H, E, F_y, Q_f, theta, MathReplace1);
			}
			return MathReplace1;
		}
		/// <summary>
		/// Same formula without a factor; it passes 1 to WriteToLog, so the log still goes through
		/// the factor check.
		/// </summary>
		public static double Calc(double t, double l_b, double H, double E, double F_y, double Q_f, double theta)
		{
			double MathReplace2 = 1.6 * Math.Pow(t, 2) * (1 + 3 * l_b / (H - 3 * t)) * Math.Pow(E * F_y, 0.5) * Q_f / MathExtensions.MathEx.SinDeg(theta);
			if (IsLogginActive())
			{
				WriteToLog(1, t, l_b, H, E, F_y, Q_f, theta, MathReplace2);
			}
			return MathReplace2;
		}
	}
}
