using ConnectionDesignFramework.Design;
using General.Core;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Ratio of branch width to chord width. Its symbol, 23, is the beta shown for
    /// EqRectangular_T_Y_LendMin's input. Symbols 5 and 4 are the same width symbols EqRect_Be
    /// uses.
    /// </summary>
    public class EqRectangular_T_Y_Beta : EqEquation
	{
        #region Static Methods

        private static void WriteToLog(double TimesFactor, double B_b, double B, double Result)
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
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(23),
                    TimesFactor.ToSmartString(DataType.__GENERIC),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(5),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                    B_b.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
                    B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.__GENERIC)
				}, string.Empty, EQuationPriority.High);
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
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(23),
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(5),
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                B_b.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
                B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.__GENERIC)
			}, string.Empty, EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equations defined for the beta connection limitation, from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Beta connection limitation.</returns>
		public static double Calc(double TimesFactor, double B_b, double B)
		{
			// Both widths must share a unit. Example: B_b = 150 and B = 200 give 0.75. B = 0 gives
			// Infinity or NaN. Nothing limits the result to 1 or below.
			double Result = TimesFactor * (B_b / B);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, B_b, B, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equations defined for the beta connection limitation, from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Beta connection limitation.</returns>
		public static double Calc(double B_b, double B)
		{
			return Calc(1, B_b, B);
		}

        #endregion
    }
}
