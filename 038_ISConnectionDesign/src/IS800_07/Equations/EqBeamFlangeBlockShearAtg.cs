using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	/// Gross tension area of a flange block-shear path, taken over two strips of width e_1 and
	/// thickness t.
	/// </summary>
	public class EqBeamFlangeBlockShearAtg : EqEquation {
		/// <summary>
		/// The literal 2 in both templates is plain text, so any change to the formula in Calc
		/// needs the same change here.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double e_1, double t, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(22),  // {6} = Atg
					TimesFactor.ToSmartString(),  // {7} = times factor
					Nomenclature.DisplayName(90),  // {8} = e_1
					Nomenclature.DisplayName(294),    // {9} = t
					e_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {10} = e_1
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {11} = t
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {12} = Result
					"", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(22),  // {6} = Atg
					Nomenclature.DisplayName(90),  // {7} = e_1
					Nomenclature.DisplayName(294),    // {8} = t
					e_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {9} = e_1
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {10} = t
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {11} = Result
					"", EQuationPriority.Medium);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   e_1 = e_1
		///   t = t
		///
		/// </summary>
		public static double Calc(double TimesFactor, double e_1, double t) {
			// e_1 = 40 mm and t = 10 mm give 2 * 40 * 10 = 800 mm²; a factor scales that whole
			// area.
			var Result = TimesFactor * (2 * e_1 * t);
			if (IsLogginActive())
				WriteToLog(TimesFactor, e_1, t, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   e_1 = e_1
		///   t = t
		///
		/// </summary>
		public static double Calc(double e_1, double t) {
			var Result = 2 * e_1 * t;
			if (IsLogginActive())
				WriteToLog(Times1, e_1, t, Result);
			return Result;
		}
	}
}
