/*
 * Computes a T-stub tension resistance as 0.9·t_p²·(1 + delta·alphaCS)·N_bolts divided by 4·(b −
 * d/2 + t)/(F_yp·p), with an optional TimesFactor on the whole value. Because the divisor is
 * itself a quotient, F_yp and p in effect multiply the numerator. The expression therefore equals
 * 0.9·t_p²·(1 + delta·alphaCS)·N_bolts·F_yp·p / (4·(b − d/2 + t)). Each Calc logs all inputs and
 * the result only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSTensionResistanceTStub : EqEquation
	{
		/// <summary>
		/// Both layouts print the symbolic form and then the substituted form, in the same nested
		/// shape as Calc. delta, alphaCS and N_bolts use default formatting, the lengths use
		/// short-length formatting, F_yp uses stress formatting, and the result uses the ShearForce
		/// type.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double delta, double alphaCS, double N_bolts, double b, double d, double t, double F_yp, double p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * (0.9*({8}{1}2{1}*(1.0 + {9}*{10})*{11}/(4.0*({12} - ({13}/2.0) + {14})/({15}*{16})))) = {7} * (0.9*({17}{1}2{1}*(1.0 + {18}*{19})*{20}/(4.0*({21} - ({22}/2.0) + {23})/({24}*{25})))) = {5}{26}{5}",
                    new string[]
                    {
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(142), TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(43), EquationNomenclatureAISC360.DisplayName(127), EquationNomenclatureAISC360.DisplayName(116), EquationNomenclatureAISC360.DisplayName(114), EquationNomenclatureAISC360.DisplayName(69),
                        EquationNomenclatureAISC360.DisplayName(3), EquationNomenclatureAISC360.DisplayName(41), EquationNomenclatureAISC360.DisplayName(141), EquationNomenclatureAISC360.DisplayName(120),
                        t_p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), delta.ToSmartString(), alphaCS.ToSmartString(), N_bolts.ToSmartString(), b.ToSmartString(DataType.short_length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.short_length, "{2}[", "]{2}"), t.ToSmartString(DataType.short_length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}")
                    }, "AISC DG. 24 p.53", EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = 0.9*({7}{1}2{1}*(1.0 + {8}*{9})*{10}/(4.0*({11} - ({12}/2.0) + {13})/({14}*{15}))) = 0.9*({16}{1}2{1}*(1.0 + {17}*{18})*{19}/(4.0*({20} - ({21}/2.0) + {22})/({23}*{24}))) = {5}{25}{5}",
                    new string[]
                    {
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(142), 
                        EquationNomenclatureAISC360.DisplayName(43), EquationNomenclatureAISC360.DisplayName(127), EquationNomenclatureAISC360.DisplayName(116), EquationNomenclatureAISC360.DisplayName(114), EquationNomenclatureAISC360.DisplayName(69),
                        EquationNomenclatureAISC360.DisplayName(3), EquationNomenclatureAISC360.DisplayName(41), EquationNomenclatureAISC360.DisplayName(141), EquationNomenclatureAISC360.DisplayName(120),
                        t_p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), delta.ToSmartString(), alphaCS.ToSmartString(), N_bolts.ToSmartString(), b.ToSmartString(DataType.short_length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.short_length, "{2}[", "]{2}"), t.ToSmartString(DataType.short_length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}")
                    }, "AISC DG. 24 p.53", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double t_p, double delta, double alphaCS, double N_bolts, double b, double d, double t, double F_yp, double p)
		{
			// Example: t_p = 10, delta = 0.5, alphaCS = 1, N_bolts = 2, b = 40, d = 20, t = 5,
			// F_yp = 0.35, p = 60 and factor 1. Then b − d/2 + t = 35, the divisor is 140/21 ≈
			// 6.667, the numerator is 300, and the result is 0.9·45 = 40.5. If b − d/2 + t is
			// zero, the result is infinite. With a nonzero b − d/2 + t, a zero F_yp or p makes the
			// divisor infinite and the result zero.
			double result = TimesFactor * (0.9 * (System.Math.Pow(t_p, 2) * (1 + delta * alphaCS) * N_bolts / (4 * (b - d / 2 + t) / (F_yp * p))));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, delta, alphaCS, N_bolts, b, d, t, F_yp, p, result);
			}
			return result;
		}
		public static double Calc(double t_p, double delta, double alphaCS, double N_bolts, double b, double d, double t, double F_yp, double p)
		{
			// Unfactored form; it passes 1.0 to the logger.
			double result = 0.9 * (System.Math.Pow(t_p, 2) * (1 + delta * alphaCS) * N_bolts / (4 * (b - d / 2 + t) / (F_yp * p)));
			if (IsLogginActive())
			{
				WriteToLog(1.0, t_p, delta, alphaCS, N_bolts, b, d, t, F_yp, p, result);
			}
			return result;
		}
	}
}
