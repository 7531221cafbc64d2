using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	/// Ratio of b to the flange thickness t_f. The ratio has no unit, so the result is logged
	/// without a DataType.
	/// </summary>
	public class EqBeamFlangeSlendernessRatio : EqEquation {
		private static void WriteToLog(double TimesFactor, double b, double t_f, double Result) {
			// Both log forms pass "Table 2" as the reference text for the entry.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(55),  // {6} = BeamFlangeSlendernessRatio
					TimesFactor.ToSmartString(),  // {7} = times factor
					Nomenclature.DisplayName(33),      // {8} = w
					Nomenclature.DisplayName(306),    // {9} = t_f
					b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {10} = b
					t_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {11} = t_f
					Result.ToSmartString() },       // {12} = Result
					"Table 2", EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(55),  // {6} = BeamFlangeSlendernessRatio
					Nomenclature.DisplayName(33),      // {7} = w
					Nomenclature.DisplayName(306),    // {8} = t_f
					b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {9} = b
					t_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {10} = t_f
					Result.ToSmartString() },       // {11} = Result
					"Table 2", EQuationPriority.High);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   b = w
		///   t_f = t_f
		///
		/// </summary>
		public static double Calc(double TimesFactor, double b, double t_f) {
			// b = 100 mm and t_f = 10 mm give 10. A zero t_f does not throw: double division gives
			// infinity, or NaN when b is also zero.
			var Result = TimesFactor * (b / t_f);
			if (IsLogginActive())
				WriteToLog(TimesFactor, b, t_f, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   b = w
		///   t_f = t_f
		///
		/// </summary>
		public static double Calc(double b, double t_f) {
			var Result = b / t_f;
			if (IsLogginActive())
				WriteToLog(Times1, b, t_f, Result);
			return Result;
		}
	}
}
