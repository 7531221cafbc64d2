using ConnectionDesignFramework.Design;
using General.Core;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Smallest permitted gap, the sum of the two thicknesses passed as t_bc and t_bt.
	/// </summary>
	public class EqRectangular_K_MinimumGap : EqEquation
	{
        #region Static Methods

        /// <summary>
        /// The plain template has no factor slot, so names sit at 7 and 8 and values at 9 and 10.
        /// Keep the array aligned when editing either string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_bc, double t_bt, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(67),
						TimesFactor.ToSmartString(DataType.__GENERIC),
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(162),
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(165),
						t_bc.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						t_bt.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
					}, "Table K3.2A", EQuationPriority.High);
					return;
				}
				AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]
				{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(67),
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(162),
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(165),
						t_bc.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						t_bt.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
				}, "Table K3.2A", EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation minimum gap between brace members (gMin) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation minimum gap between brace members (gMin).</returns>
		public static double Calc(double TimesFactor, double t_bc, double t_bt)
		{
			// Both thicknesses must share a unit, and the result is in that unit. Example: 6 + 8 =
			// 14, and a factor of 2 gives 28.
			double Result = TimesFactor * (t_bc + t_bt);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_bc, t_bt, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation minimum gap between brace members (gMin) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>AISC360-2016 equation minimum gap between brace members (gMin).</returns>
		public static double Calc(double t_bc, double t_bt)
		{
			return Calc(1, t_bc, t_bt);
		}

        #endregion
    }
}
