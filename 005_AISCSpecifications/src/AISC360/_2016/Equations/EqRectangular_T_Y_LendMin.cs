using ConnectionDesignFramework.Design;
using General.Core;
using System;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Minimum end length for T and Y joints, computed from the chord width B and beta.
	/// </summary>
	public class EqRectangular_T_Y_LendMin : EqEquation
	{
        #region Static Methods

        private static void WriteToLog(double TimesFactor, double B, double beta, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				// The exponent 0.5 is written into both templates between {1} tokens. Keep it in
				// step with the Math.Pow call.
				AddEquationToLog("{6} = {7} * ({8}*(1 - {9}){1}0.5{1}) = {7} * ({10}*(1 - {11}){1}0.5{1}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(97),
                    TimesFactor.ToSmartString(DataType.__GENERIC),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(23),
                    B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					beta.ToSmartString(DataType.__GENERIC),
					Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
				}, "Table K3.2A", EQuationPriority.High);
				return;
			}
			AddEquationToLog("{6} = {7}*(1 - {8}){1}0.5{1} = {9}*(1 - {10}){1}0.5{1} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(97),
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(23),
                B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
				beta.ToSmartString(DataType.__GENERIC),
				Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
			}, "Table K3.2A", EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation to determine the end clamp minimum length between legs for a T or Y connection, from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Length between legs.</returns>
		public static double Calc(double TimesFactor, double B, double beta)
		{
			// Example: B = 200 and beta = 0.75 give 200 * 0.5 = 100, and beta = 1 gives 0.
			// Math.Pow with a negative base and exponent 0.5 returns NaN, so any beta above 1
			// makes the result NaN, and the log then shows NaN too.
			double Result = TimesFactor * (B * Math.Pow(1.0 - beta, 0.5));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, B, beta, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation to determine the end clamp minimum length between legs for a T or Y connection, from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Length between legs.</returns>
		public static double Calc(double B, double beta)
		{
			return Calc(1, B, beta);
		}

        #endregion
    }
}
