using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	/// Net shear area: each of the two gross shear lines loses n_2 - 1 full holes and one half
	/// hole.
	/// </summary>
	public class EqBeamFlangeBlockShearAvn : EqEquation {
		/// <summary>
		/// d_0 appears in two terms, so each template writes its value twice. Both uses must stay
		/// in step with the formula in Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double e_2, double p_2, double d_0, double n_2, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8}*({9} + ({10} - {11})*({12} - 1) - 0.5*{11})) = {7} * (2*{13}*({14} + ({15} - {16})*({17} - 1) - 0.5*{16})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(27),       // {6} = Avn
					TimesFactor.ToSmartString(),  // {7} = times factor
					Nomenclature.DisplayName(294),         // {8} = t
					Nomenclature.DisplayName(93),       // {9} = e_2
					Nomenclature.DisplayName(264),       // {10} = p_2
					Nomenclature.DisplayName(74),       // {11} = d_0
					Nomenclature.DisplayName(245),       // {12} = n_2
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {13} = t
					e_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {14} = e_2
					p_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {15} = p_2
					d_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {16} = d_0
					n_2.ToSmartString(),     // {17} = n_2
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {18} = Result
					"", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = 2*{7}*({8} + ({9} - {10})*({11} - 1) - 0.5*{10}) = 2*{12}*({13} + ({14} - {15})*({16} - 1) - 0.5*{15}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(27),       // {6} = Avn
					Nomenclature.DisplayName(294),         // {7} = t
					Nomenclature.DisplayName(93),       // {8} = e_2
					Nomenclature.DisplayName(264),       // {9} = p_2
					Nomenclature.DisplayName(74),       // {10} = d_0
					Nomenclature.DisplayName(245),       // {11} = n_2
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {12} = t
					e_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {13} = e_2
					p_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {14} = p_2
					d_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {15} = d_0
					n_2.ToSmartString(),     // {16} = n_2
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {17} = Result
					"", EQuationPriority.Medium);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   t = t
		///   e_2 = e_2
		///   p_2 = p_2
		///   d_0 = d_0
		///   n_2 = n_2
		///
		/// </summary>
		public static double Calc(double TimesFactor, double t, double e_2, double p_2, double d_0, double n_2) {
			// t = 10, e_2 = 40, p_2 = 60 and d_0 = 22 mm with n_2 = 3 give 2 * 10 * (40 + 38 * 2 -
			// 11) = 2100 mm². For any positive d_0 and n_2 of 1 or more, this stays below the
			// gross shear area.
			var Result = TimesFactor * (2 * t * (e_2 + (p_2 - d_0) * (n_2 - 1) - 0.5 * d_0));
			if (IsLogginActive())
				WriteToLog(TimesFactor, t, e_2, p_2, d_0, n_2, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   t = t
		///   e_2 = e_2
		///   p_2 = p_2
		///   d_0 = d_0
		///   n_2 = n_2
		///
		/// </summary>
		public static double Calc(double t, double e_2, double p_2, double d_0, double n_2) {
			var Result = 2 * t * (e_2 + (p_2 - d_0) * (n_2 - 1) - 0.5 * d_0);
			if (IsLogginActive())
				WriteToLog(Times1, t, e_2, p_2, d_0, n_2, Result);
			return Result;
		}
	}
}
