/*
 * Computes a force capacity from a bearing length b_sc, flange thickness t_fc, a term c_t, web
 * thickness t_wc and yield stress f_ycw, with an optional overall multiplier. Each Calc overload
 * evaluates 0.90 * (b_sc + 5.0 * t_fc * c_t) * t_wc * 1.25 * f_ycw, scales it when a factor is
 * given, and passes the inputs and result to WriteToLog only while EqEquation.IsLogginActive() is
 * true. The logged text gives the formula twice, first with symbol names and then with the
 * formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange : EqEquation
	{
		/// <summary>
		/// Index 6 is the result name, and the symbols and values follow in parameter order, so
		/// adding an input needs an entry in both halves of the array and renumbered placeholders
		/// in the format string.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (0.90*({8} + 5.0*{9}*{10})*{11}*1.25*{12}) = {7} * (0.90*({13} + 5.0*{14}*{15})*{16}*1.25*{17}) = {5}{18}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_LocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange),
					TimesFactor.ToSmartString(DataType.Unitless),
					Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_BearingLengthOnFlange),
					Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_ColumnFlangeThickness),
					Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_ColumnOutstandLength),
					Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_ColumnWebThickness),
					Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_YieldStressOfWebElement),
					b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "DG. 11 pag. 24", EQuationPriority.Medium);
				return;
			}
			// The unscaled layout has no factor entry, so every placeholder from {7} on is one
			// lower than in the scaled layout above.
			EqEquation.AddEquationToLog("{6} = 0.90*({7} + 5.0*{8}*{9})*{10}*1.25*{11} = 0.90*({12} + 5.0*{13}*{14})*{15}*1.25*{16} = {5}{17}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_LocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange),
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_BearingLengthOnFlange),
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_ColumnFlangeThickness),
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_ColumnOutstandLength),
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_ColumnWebThickness),
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_YieldStressOfWebElement),
				b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "DG. 11 pag. 24", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw)
		{
			// Example: b_sc = 10, t_fc = 12, c_t = 1, t_wc = 8 and f_ycw = 300 give 10 + 60 = 70,
			// then 0.9 * 70 = 63, * 8 = 504, * 1.25 = 630, * 300 = 189,000.
			double num = TimesFactor * (0.9 * (b_sc + 5.0 * t_fc * c_t) * t_wc * 1.25 * f_ycw);
			if (EqEquation.IsLogginActive())
			{
				EqLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.WriteToLog(TimesFactor, b_sc, t_fc, c_t, t_wc, f_ycw, num);
			}
			return num;
		}

		/// <summary>
		/// Same expression without the multiplier; 1.0 is passed to WriteToLog as the factor.
		/// </summary>
		public static double Calc(double b_sc, double t_fc, double c_t, double t_wc, double f_ycw)
		{
			double num = 0.9 * (b_sc + 5.0 * t_fc * c_t) * t_wc * 1.25 * f_ycw;
			if (EqEquation.IsLogginActive())
			{
				EqLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.WriteToLog(1.0, b_sc, t_fc, c_t, t_wc, f_ycw, num);
			}
			return num;
		}
	}
}
