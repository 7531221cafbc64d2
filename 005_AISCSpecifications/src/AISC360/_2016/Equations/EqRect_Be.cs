/*
 * Computes the effective width of a rectangular branch as TimesFactor times the smaller of
 * (10·t/B)·(F_y·t)/(F_yb·t_b)·B_b and B_b, and writes the substituted equation to the log when
 * logging is active. The factored Calc does the arithmetic first, then passes every input and the
 * result to WriteToLog. The unfactored overload forwards with a factor of 1. WriteToLog uses
 * MustApplyTimesFactor to choose between a template that shows the factor and one that does not.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Synonim_EquationNomenclatureAISC360Truss = AISCSpecifications.EquationNomenclatureAISC360Truss;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRect_Be : EqEquation
	{
        #region Static Methods

        private static void WriteToLog(double TimesFactor, double t, double B, double F_y, double F_yb, double t_b, double B_b, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
			{
				// Slots {0}-{5} are the six marker strings at the head of the array, {6} is the
				// result symbol, {7} the factor, {8}-{13} the symbols, {14}-{19} the formatted
				// values and {20} the result. Reordering the array breaks this mapping.
				AddEquationToLog("{6} = {7} * (Min((10*{8}/{9})*({10}*{8})/({11}*{12})*{13}, {13})) = {7} * (Min((10*{14}/{15})*({16}*{14})/({17}*{18})*{19}, {19})) = {5}{20}{5}", new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
                        Synonim_EquationNomenclatureAISC360Truss.DisplayName(12),
                        TimesFactor.ToSmartString(DataType.__GENERIC),
                        Synonim_EquationNomenclatureAISC360Truss.DisplayName(160),
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                        Synonim_EquationNomenclatureAISC360Truss.DisplayName(57),
                        Synonim_EquationNomenclatureAISC360Truss.DisplayName(58),
						Synonim_EquationNomenclatureAISC360Truss.DisplayName(161),
                        Synonim_EquationNomenclatureAISC360Truss.DisplayName(5),
                        t.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						F_y.ToSmartString(DataType.__FORCE_STRESS, "{2}[", "]{2}"),
						F_yb.ToSmartString(DataType.__FORCE_STRESS, "{2}[", "]{2}"),
						t_b.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						B_b.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
					}, "Eq. K1-1", EQuationPriority.High);
				return;
			}
			// This template has no factor slot, so every index after {6} is one lower: the symbols
			// sit in {7}-{12} and the values in {13}-{18}.
			AddEquationToLog("{6} = Min((10*{7}/{8})*({9}*{7})/({10}*{11})*{12}, {12}) = Min((10*{13}/{14})*({15}*{13})/({16}*{17})*{18}, {18}) = {5}{19}{5}", new string[]
			{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(12),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(160),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(4),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(57),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(58),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(161),
                    Synonim_EquationNomenclatureAISC360Truss.DisplayName(5),
                    t.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					B.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					F_y.ToSmartString(DataType.__FORCE_STRESS, "{2}[", "]{2}"),
					F_yb.ToSmartString(DataType.__FORCE_STRESS, "{2}[", "]{2}"),
					t_b.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					B_b.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.__LENGTH_STEEL, "{2}[", "]{2}")
			}, "Eq. K1-1", EQuationPriority.High);
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation (Effective Width for a rectangular branch) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Effective width of branch (b_e).</returns>
		public static double Calc(double TimesFactor, double t, double B, double F_y, double F_yb, double t_b, double B_b)
		{
			// The factor is applied after the Min, so the B_b cap is scaled too. Example: t=0.375,
			// B=10, F_y=F_yb=50, t_b=0.25, B_b=6 gives 10·0.375/10 = 0.375 and
			// (50·0.375)/(50·0.25) = 1.5, so 0.375·1.5·6 = 3.375. That is below 6, so the result
			// is 3.375. B and F_yb·t_b are divisors and must be nonzero.
			double Result = TimesFactor * MathEx.Min( (10.0 * t / B)*(F_y * t) / (F_yb * t_b)*B_b , B_b);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, B, F_y, F_yb, t_b, B_b, Result);
			}

			return Result;
		}

		/// <summary>
		/// Calculates the AISC360-2016 equation (Effective Width for a rectangular branch) from the handbook <b>AISC Design Guide 24, Hollow Structural Section Connections, second edition</b>.
		/// </summary>
		/// <returns>Effective width of branch (b_e).</returns>
		public static double Calc(double t, double B, double F_y, double F_yb, double t_b, double B_b)
		{
			return Calc(1, t, B, F_y, F_yb, t_b, B_b);
		}

        #endregion
    }
}
