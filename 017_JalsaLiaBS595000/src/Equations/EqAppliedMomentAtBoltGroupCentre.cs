using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCSC p157 (Table 6.7) (Cl. 7.6.2)
	/// </summary>
	public class EqAppliedMomentAtBoltGroupCentre : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Writes F_v*(a + x). The array order must match the slot numbers: the symbols come first
		/// ({8}-{10}), then the formatted values ({11}-{13}), then the result ({14}).
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_v, double a, double x, double Result)
		{
			// The scaled branch shifts every slot up by one, because the factor takes {7}.
			// Reordering the array would put values against the wrong symbols.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The unit wrapping "{2}[", "]{2}" uses the ~Unit1~ token at index 2, so the array
				// must keep its first six entries.
				AddEquationToLog(
					@"{6} = {7} * ({8}*({9} + {10})) = {7} * ({11}*({12} + {13})) = {5}{14}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.M_c), 
						TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomenclature.F_v), Nomenclature.DisplayName(Nomenclature.a), 
						Nomenclature.DisplayName(Nomenclature.x), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), a.ToSmartString(DataType.Length, "{2}[", "]{2}"), x.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
						Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 
					@"BCSA-JSCSC p157", 
					EQuationPriority.Medium);
			}
			else
			{
				// Same formula without the factor. Here the symbols are {7}-{9} and the values are
				// {10}-{12}.
				AddEquationToLog(
					@"{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.M_c), 
						Nomenclature.DisplayName(Nomenclature.F_v), Nomenclature.DisplayName(Nomenclature.a), Nomenclature.DisplayName(Nomenclature.x),
						F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), a.ToSmartString(DataType.Length, "{2}[", "]{2}"), x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 
					@"BCSA-JSCSC p157",
					EQuationPriority.Medium);
			}
			}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BCSA-JSCSC p157 (Table 6.7) (Cl. 7.6.2) with multiply factor prior to make the calculation
		/// </summary>
		/// <param name="TimesFactor">factor: factor prior to do the unit operation (quantity x m !!![dimensionless])</param>
		/// <param name="F_v">shear design load per bolt (unit = [kN])</param>
		/// <param name="a">line of the "resultant shear force" from the bolt group centroid (unit = [mm])</param>
		/// <param name="x">normal distance from line of action of load to the connection interface (unit = [mm])</param>
		/// <returns>applied moment at bolt group centre (unit = [kNm])</returns>
		public static double Calc(double TimesFactor, double F_v, double a, double x)
		{
			// Calculation
			double Result = TimesFactor * (F_v * (a + x));

			// Test
			if (IsLogginActive())
				WriteToLog(TimesFactor, F_v, a, x, Result);

			// Ready
			return Result;
		}

		/// <summary>
		/// BCSA-JSCSC p157 (Table 6.7) (Cl. 7.6.2)
		/// </summary>
		/// <param name="F_v">shear design load per bolt (unit = [kN])</param>
		/// <param name="a">line of the "resultant shear force" from the bolt group centroid (unit = [mm])</param>
		/// <param name="x">normal distance from line of action of load to the connection interface (unit = [mm])</param>
		/// <returns>applied moment at bolt group centre (unit = [kNm])</returns>
		public static double Calc(double F_v, double a, double x)
		{
		// Calculation
			double Result = F_v * (a + x);

		// Test
			if (IsLogginActive())
				WriteToLog(1, F_v, a, x, Result);

		// Ready
			return Result;
		}

		#endregion
	}
}
