using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	///<summary>
	///  SlendernessRatio_b
	///  Table 2 
	///</summary>
	public class EqBeamWebSlendernessRatio : EqEquation {
		/// <summary>
		/// The ratio has no unit, so Result is logged with plain ToSmartString, and "Table 2" is
		/// passed as the reference text.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d, double t_w, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(87),  // {6} = BeamWebSlendernessRatio
					TimesFactor.ToSmartString(),  // {7} = times factor
					Nomenclature.DisplayName(72),      // {8} = d
					Nomenclature.DisplayName(323),    // {9} = t_w
					d.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {10} = d
					t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {11} = t_w
					Result.ToSmartString() },       // {12} = Result
					"Table 2", EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(87),  // {6} = BeamWebSlendernessRatio
					Nomenclature.DisplayName(72),      // {7} = d
					Nomenclature.DisplayName(323),    // {8} = t_w
					d.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {9} = d
					t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {10} = t_w
					Result.ToSmartString() },       // {11} = Result
					"Table 2", EQuationPriority.High);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   d = d
		///   t_w = t_w
		///
		/// </summary>
		public static double Calc(double TimesFactor, double d, double t_w) {
			// d = 300 mm and t_w = 6 mm give 50. A zero t_w gives infinity or NaN rather than an
			// exception.
			var Result = TimesFactor * (d / t_w);
			if (IsLogginActive())
				WriteToLog(TimesFactor, d, t_w, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   d = d
		///   t_w = t_w
		///
		/// </summary>
		public static double Calc(double d, double t_w) {
			// This is the same ratio with no factor, logged through Times1.
			var Result = d / t_w;
			if (IsLogginActive())
				WriteToLog(Times1, d, t_w, Result);
			return Result;
		}
	}
}
