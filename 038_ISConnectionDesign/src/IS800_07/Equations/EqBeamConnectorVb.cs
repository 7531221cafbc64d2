using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	///  Equation for determining Vertical force on Beam
	/// </summary>
	public class EqBeamConnectorVb : EqEquation {
		/// <summary>
		/// MustApplyTimesFactor picks the log form, and the factored one puts the factor outside
		/// the brackets as Calc does. The six marker strings fill slots {0} to {5}, so the symbols
		/// start at {6}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(34),  // {6} = Vb
					TimesFactor.ToSmartString(),  // {7} = times factor
					NomenclatureBracingLoads.DisplayName(25),     // {8} = N
					NomenclatureBracingLoads.DisplayName(27), // {9} = sin(theta)
					N.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {10} = N
					sintheta.ToSmartString(), // {11} = sin(theta)
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, // {12} = Result
					4, EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(34),  // {6} = Vb
					NomenclatureBracingLoads.DisplayName(25),     // {7} = N
					NomenclatureBracingLoads.DisplayName(27), // {8} = sin(theta)
					N.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {9} = N
					sintheta.ToSmartString(), // {10} = sin(theta)
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, // {11} = Result
					4, EQuationPriority.High);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   N = N
		///   sintheta = sin(theta)
		///
		/// </summary>
		public static double Calc(double TimesFactor, double N, double sintheta) {
			// The factor scales the whole product: N = 100 kN, sin(theta) = 0.6 and a factor of
			// 1.5 give 1.5 * 60 = 90 kN.
			var Result = TimesFactor * (N * sintheta);
			// The result does not depend on logging; only the log write is skipped.
			if (IsLogginActive())
				WriteToLog(TimesFactor, N, sintheta, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   N = N
		///   sintheta = sin(theta)
		///
		/// </summary>
		public static double Calc(double N, double sintheta) {
			var Result = N * sintheta;
			if (IsLogginActive())
				WriteToLog(Times1, N, sintheta, Result);
			return Result;
		}
	}
}
