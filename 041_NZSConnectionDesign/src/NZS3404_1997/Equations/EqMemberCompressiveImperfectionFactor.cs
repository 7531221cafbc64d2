/*
 * Computes a factor that is zero for lambda at or below 13.5 and grows linearly above it,
 * max(0.00326*(lambda - 13.5), 0), optionally multiplied by a factor. Each Calc overload computes
 * the value first. When logging is active it then calls WriteToLog, which picks a formula text
 * with or without the multiplier.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using MathExtensions;
	using Bentley.Structural.Units;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberCompressiveImperfectionFactor. 
	/// </summary>
	public class EqMemberCompressiveImperfectionFactor : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="lambda">lambda.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double lambda, double Result)
		{
			// Only the log text depends on this branch. After the six style markers, {6} onward
			// hold the result symbol, the lambda symbol and the formatted values.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
				"{6} = {7} * (Max(0.00326*({8} - 13.5), 0)) = {7} * (Max(0.00326*({9} - 13.5), 0)) = {5}{10}{5}",
				new string[] {
				EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				NomenclatureMembers.DisplayName(183),
				TimesFactor.ToSmartString(0),
				NomenclatureMembers.DisplayName(329),
				lambda.ToSmartString(0),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = Max(0.00326*({7} - 13.5), 0) = Max(0.00326*({8} - 13.5), 0) = {5}{9}{5}",
				new string[] {
				EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				NomenclatureMembers.DisplayName(183),
				NomenclatureMembers.DisplayName(329),
				lambda.ToSmartString(0),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// a = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="lambda">lambda.</param>
		/// <returns>
		/// a
		/// </returns>
		static public double Calc(double TimesFactor, double lambda)
		{
			// The clamp to zero comes before the multiplier. Example: lambda = 113.5 gives
			// 0.00326*100 = 0.326, and any lambda at or below 13.5 gives 0 whatever TimesFactor
			// is.
			double result = TimesFactor * (MathEx.Max(0.00326 * (lambda - 13.5),0.0));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, lambda, result);
			}

			return result;
		}
		
		/// <summary>
		/// a = 
		/// </summary>
		/// <param name="lambda">lambda.</param>
		/// <returns>
		/// a
		/// </returns>
		static public double Calc(double lambda)
		{
			double result = (MathEx.Max(0.00326 * (lambda - 13.5),0.0));

			if (IsLogginActive())
			{
				// Logs with a multiplier of 1, which matches the unscaled result above.
				WriteToLog(1, lambda, result);
			}

			return result;
		}
	}
}
