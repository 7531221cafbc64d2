using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Least angle between the haunch flange and the end plate, in degrees: the haunch flange is at most 45 degrees to the beam flange
	/// </summary>
	public class EqHaunchMinAngle : EqEquation
	{
		private static void WriteToLog(double Result)
		{
			AddEquationToLog(@"{6} = {5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("theta_min"), Result.ToSmartString(DataType.Angle, "{2}[", "]{2}") },
				@"BCSA-JSCMC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Least angle between the haunch flange and the end plate, in degrees: the haunch flange is at most 45 degrees to the beam flange
		/// </summary>
		public static double Calc()
		{
			double Result = 45.0;

			if (IsLogginActive())
				WriteToLog(Result);

			return Result;
		}
	}
}
