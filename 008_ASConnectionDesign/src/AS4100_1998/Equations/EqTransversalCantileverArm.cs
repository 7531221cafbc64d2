/*
 * Returns a_2 as a length, either unchanged or multiplied by TimesFactor. Each Calc overload
 * computes the value first. When IsLogginActive() is true, it then passes the inputs and the
 * result to WriteToLog, which records the step against DG7 Sec 9.2.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransversalCantileverArm : EqEquation
	{
		#region Log Methods

		/// <summary>
		/// The first six array entries are fixed tokens that placeholders {0} to {5} refer to, and
		/// {5} brackets the printed result. The same NomenclatureBasePlate.DisplayName(5) entry
		/// names both the left side and the a_2 term.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double a_2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(5), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(5), a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
					, "DG7 Sec 9.2"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} = {5}{9}{5}"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(5), NomenclatureBasePlate.DisplayName(5), a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
				   , "DG7 Sec 9.2"
				   , EQuationPriority.Low);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double a_2)
		{
			// For example, TimesFactor = 2 and a_2 = 40 give 80.
			double Result = TimesFactor * a_2;
			if (IsLogginActive()) WriteToLog(TimesFactor, a_2, Result);
			return Result;
		}
		public static double Calc(double a_2)
		{
			double Result = a_2;
			// The result is logged with a factor of 1.0 because no scaling was applied.
			if (IsLogginActive()) WriteToLog(1.0, a_2, Result);
			return Result;
		}
		#endregion
	}
}
