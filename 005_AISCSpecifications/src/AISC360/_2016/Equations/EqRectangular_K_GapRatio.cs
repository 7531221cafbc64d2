using ConnectionDesignFramework.Design;
using General.Core;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Ratio of gap to chord width. Symbol 66 in the log is the one EqRectangular_K_Gap uses for
	/// its result, so the report reads this as that gap over B.
	/// </summary>
	public class EqRectangular_K_GapRatio : EqEquation
	{
        #region Static Methods

        /// <summary>
        /// Both templates cite Table K3.2A. Only the factored one has a slot for the factor, at
        /// index 7.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double g, double B, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(84),
                    TimesFactor.ToSmartString(DataType.__GENERIC),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(66),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                    g.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.__GENERIC)
				}, "Table K3.2A", EQuationPriority.High);
				return;
			}
			AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(84),
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(66),
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                g.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.__GENERIC)
			}, "Table K3.2A", EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation gap to chord ratio (gBar) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation gap to chord ratio (gBar).</returns>
		public static double Calc(double TimesFactor, double g, double B)
		{
			// g and B must be in the same length unit, and the result has no unit. Example: g = 20
			// and B = 200 give 0.1. B = 0 gives Infinity or NaN, not an exception.
			double Result = TimesFactor * (g / B);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, g, B, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation gap to chord ratio (gBar) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation gap to chord ratio (gBar).</returns>
		public static double Calc(double g, double B)
		{
			return Calc(1, g, B);
		}

        #endregion
    }
}
