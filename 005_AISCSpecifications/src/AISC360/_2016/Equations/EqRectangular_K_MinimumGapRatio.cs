using ConnectionDesignFramework.Design;
using General.Core;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Minimum gap ratio, which depends only on the effective width ratio beta_eff. The result has
	/// no unit.
	/// </summary>
	public class EqRectangular_K_MinimumGapRatio : EqEquation
	{
        #region Static Methods

        private static void WriteToLog(double TimesFactor, double beta_eff, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				// The constants 0.5 and 1 are typed into both report strings. If the formula
				// changes, change them there too.
				AddEquationToLog("{6} = {7} * (0.5*(1 - {8})) = {7} * (0.5*(1 - {9})) = {5}{10}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(85),
                    TimesFactor.ToSmartString(DataType.__GENERIC),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(24),
					beta_eff.ToSmartString(DataType.__GENERIC),
					Result.ToSmartString(DataType.__GENERIC)
				}, "Table K3.2A", EQuationPriority.High);
				return;
			}
			AddEquationToLog("{6} = 0.5*(1 - {7}) = 0.5*(1 - {8}) = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(85),
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(24),
				beta_eff.ToSmartString(DataType.__GENERIC),
				Result.ToSmartString(DataType.__GENERIC)
			}, "Table K3.2A", EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation minimum gap to chord ratio (gMinBar) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation minimum gap to chord ratio (gMinBar).</returns>
		public static double Calc(double TimesFactor, double beta_eff)
		{
			// Example: beta_eff = 0.6 gives 0.5 * 0.4 = 0.2. beta_eff = 1 gives 0, and any value
			// above 1 gives a negative result that is not clamped.
			double Result = TimesFactor * (0.5 * (1.0 - beta_eff));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, beta_eff, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation minimum gap to chord ratio (gMinBar) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation minimum gap to chord ratio (gMinBar).</returns>
		public static double Calc(double beta_eff)
		{
			return Calc(1, beta_eff);
		}

        #endregion
    }
}
