using ConnectionDesignFramework.Design;
using General.Core;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Constant upper limit of 35 on the wall slenderness of a rectangular branch in tension. The
	/// only input is the scale factor.
	/// </summary>
	public class EqRectBranchTensionMaxWallSlenderness : EqEquation
	{
        #region Static Methods

        private static void WriteToLog(double TimesFactor, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (35) = {7} * (35) = {5}{8}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(139),
                    TimesFactor.ToSmartString(DataType.__GENERIC),
                    Result.ToSmartString(DataType.__GENERIC)
				}, "Table K3.2A", EQuationPriority.High);
				return;
			}
			// The plain template writes the literal 35 and never shows Result, so its array has
			// only seven entries. If the constant in Calc changes, this text must change as well.
			AddEquationToLog("{6} = 35", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
                Synonim_EquationNomenclatureAISC360Truss.DisplayName(139),
            }, "Table K3.2A", EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 limit (Maximum wall slenderness of a rectangular branch in tension) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Maximum wall slenderness for rectangular branch.</returns>
		public static double Calc(double TimesFactor)
		{
			// Example: a factor of 1 gives 35, and 0.9 gives 31.5.
			double Result = TimesFactor * 35;

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 limit (Maximum wall slenderness of a rectangular branch in tension) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Maximum wall slenderness for rectangular branch.</returns>
		public static double Calc()
		{
			return Calc(1);
		}

        #endregion
    }
}
