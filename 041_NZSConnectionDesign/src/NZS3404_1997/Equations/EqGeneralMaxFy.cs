/*
 * Returns a fixed maximum yield stress of 460 MPa, converted into the program's unit system,
 * optionally scaled by a factor, and logs it. Both Calc overloads build the value from
 * GlobalUnitSystem constants and call WriteToLog only while IsLogginActive returns true.
 */
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqGeneralMaxFy : EqEquation
	{
		static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(@"{6} = {7} * (460 {2}[MPa]{2}) = {7} * (460 {2}[MPa]{2}) = {5}{8}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureTubular.DisplayName(92),
					TimesFactor.ToSmartString(DataType.cInt),
					Result.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
				}, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Medium);
				return;
			}

			// The plain template prints only the fixed 460 MPa text and never formats Result.
			AddEquationToLog(@"{6} = 460 {2}[MPa]{2}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureTubular.DisplayName(92),
			}, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor)
		{
			// Multiplying 460 by the N constant and dividing twice by the mm constant expresses
			// 460 N/mm² in whatever internal force and length units GlobalUnitSystem defines.
			var Result = TimesFactor * (460 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm);

			if(IsLogginActive()) WriteToLog(TimesFactor, Result);

			return Result;
		}

		public static double Calc()
		{
			// This overload has no factor and passes 1 to WriteToLog.
			var Result = 460 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
			
			if(IsLogginActive()) WriteToLog(1, Result);

			return Result;
		}
	}
}
