using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	/// Gross shear area along two lines, each the end distance e_2 plus n_2 - 1 pitches p_2, times
	/// thickness t.
	/// </summary>
	public class EqBeamFlangeBlockShearAvg : EqEquation {
		/// <summary>
		/// n_2 is a count, so it is logged with no DataType, while the distances use
		/// DataType.Distance.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double e_2, double p_2, double n_2, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8}*({9} + {10}*({11} - 1))) = {7} * (2*{12}*({13} + {14}*({15} - 1))) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(26),       // {6} = Avg
					TimesFactor.ToSmartString(),  // {7} = times factor
					Nomenclature.DisplayName(294),         // {8} = t
					Nomenclature.DisplayName(93),       // {9} = e_2
					Nomenclature.DisplayName(264),       // {10} = p_2
					Nomenclature.DisplayName(245),       // {11} = n_2
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {12} = t
					e_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {13} = e_2
					p_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {14} = p_2
					n_2.ToSmartString(),     // {15} = n_2
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {16} = Result
					"", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = 2*{7}*({8} + {9}*({10} - 1)) = 2*{11}*({12} + {13}*({14} - 1)) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(26),       // {6} = Avg
					Nomenclature.DisplayName(294),         // {7} = t
					Nomenclature.DisplayName(93),       // {8} = e_2
					Nomenclature.DisplayName(264),       // {9} = p_2
					Nomenclature.DisplayName(245),       // {10} = n_2
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {11} = t
					e_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {12} = e_2
					p_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {13} = p_2
					n_2.ToSmartString(),     // {14} = n_2
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {15} = Result
					"", EQuationPriority.Medium);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   t = t
		///   e_2 = e_2
		///   p_2 = p_2
		///   n_2 = n_2
		///
		/// </summary>
		public static double Calc(double TimesFactor, double t, double e_2, double p_2, double n_2) {
			// t = 10 mm, e_2 = 40 mm, p_2 = 60 mm and n_2 = 3 give 2 * 10 * (40 + 60 * 2) = 3200
			// mm². With n_2 = 1 only e_2 remains, and n_2 = 0 subtracts one pitch. Because n_2 is
			// a double, a fractional count is not rejected.
			var Result = TimesFactor * (2 * t * (e_2 + p_2 * (n_2 - 1)));
			if (IsLogginActive())
				WriteToLog(TimesFactor, t, e_2, p_2, n_2, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   t = t
		///   e_2 = e_2
		///   p_2 = p_2
		///   n_2 = n_2
		///
		/// </summary>
		public static double Calc(double t, double e_2, double p_2, double n_2) {
			var Result = 2 * t * (e_2 + p_2 * (n_2 - 1));
			if (IsLogginActive())
				WriteToLog(Times1, t, e_2, p_2, n_2, Result);
			return Result;
		}
	}
}
