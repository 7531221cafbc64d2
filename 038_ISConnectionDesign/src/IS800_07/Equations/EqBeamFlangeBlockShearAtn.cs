using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	/// Net tension area: like the gross area, but each of the two strips loses half a hole diameter
	/// d_0.
	/// </summary>
	public class EqBeamFlangeBlockShearAtn : EqEquation {
		/// <summary>
		/// The templates repeat d_0/2.0 and the factor placement from Calc as text, so the log and
		/// the result must be changed together.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double e_1, double d_0, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8}*({9} - {10}/2.0)) = {7} * (2*{11}*({12} - {13}/2.0)) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(23),       // {6} = Atn
					TimesFactor.ToSmartString(),  // {7} = times factor
					Nomenclature.DisplayName(294),         // {8} = t
					Nomenclature.DisplayName(90),       // {9} = e_1
					Nomenclature.DisplayName(74),       // {10} = d_0
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {11} = t
					e_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {12} = e_1
					d_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {13} = d_0
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {14} = Result
					"", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = 2*{7}*({8} - {9}/2.0) = 2*{10}*({11} - {12}/2.0) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(23),       // {6} = Atn
					Nomenclature.DisplayName(294),         // {7} = t
					Nomenclature.DisplayName(90),       // {8} = e_1
					Nomenclature.DisplayName(74),       // {9} = d_0
					t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),       // {10} = t
					e_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {11} = e_1
					d_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"),     // {12} = d_0
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },     // {13} = Result
					"", EQuationPriority.Medium);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   t = t
		///   e_1 = e_1
		///   d_0 = d_0
		///
		/// </summary>
		public static double Calc(double TimesFactor, double t, double e_1, double d_0) {
			// t = 10 mm, e_1 = 40 mm and d_0 = 22 mm give 2 * 10 * (40 - 11) = 580 mm². If d_0 is
			// more than 2 * e_1, the area is negative, and nothing here rejects that.
			var Result = TimesFactor * (2 * t * (e_1 - d_0 / 2.0));
			if (IsLogginActive())
				WriteToLog(TimesFactor, t, e_1, d_0, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   t = t
		///   e_1 = e_1
		///   d_0 = d_0
		///
		/// </summary>
		public static double Calc(double t, double e_1, double d_0) {
			var Result = 2 * t * (e_1 - d_0 / 2.0);
			if (IsLogginActive())
				WriteToLog(Times1, t, e_1, d_0, Result);
			return Result;
		}
	}
}
