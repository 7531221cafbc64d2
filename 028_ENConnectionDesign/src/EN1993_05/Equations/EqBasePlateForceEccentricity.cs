/*
 * Computes a base plate eccentricity by dividing a moment by an axial force, optionally scaled by
 * a factor, and records the working in the equation log. Each Calc overload computes the value
 * first. Only then, and only if IsLogginActive returns true, does it pass the inputs and the
 * result to WriteToLog, so logging never changes what is returned.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateForceEccentricity : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double TimesFactor, double M_Ed, double N_Ed, double Result)
		{
			// MustApplyTimesFactor picks the template. The factored template shows the factor as
			// {7}, which pushes every later value placeholder up by one index compared with the
			// plain template.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e),
						TimesFactor.ToSmartString(),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_Ed),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.N_Ed),
						M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
						N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"",
					EQuationPriority.Medium
					  );
			}
			else
			{
				AddEquationToLog(
					"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_Ed),
						NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.N_Ed),
						M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
						N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"",
					EQuationPriority.Medium
					  );

			}
		}

		#endregion //Private Methods

		#region Public Methods

		/// <summary>
		/// Example: M_Ed = 100 and N_Ed = 50 give 2, and TimesFactor 1.5 turns that into 3. A zero
		/// N_Ed is not checked, so double division yields an infinity or NaN instead of throwing.
		/// </summary>
		public static double Calc(double TimesFactor, double M_Ed, double N_Ed)
		{
			var Result = TimesFactor * (M_Ed / N_Ed);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, M_Ed, N_Ed, Result);
			}

			return Result;
		}
		/// <summary>
		/// Passes 1.0 as the factor, so MustApplyTimesFactor decides whether the log shows it.
		/// </summary>
		public static double Calc(double M_Ed, double N_Ed)
		{
			var Result = M_Ed / N_Ed;

			if (IsLogginActive())
			{
				WriteToLog(1.0, M_Ed, N_Ed, Result);
			}

			return Result;
		}

		#endregion //Public Methods
	}
}
