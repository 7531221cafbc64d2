/*
 * Computes a T-stub mode 1 tension resistance with backing plates as (4*M_pl1Rd + 2*M_bpRd)/m,
 * optionally multiplied by a factor. Each Calc overload computes the value, passes it with its
 * inputs to WriteToLog only while logging is active, and returns it unchanged. WriteToLog picks
 * the template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFTRdOfTstubPryingMode1Method1WithBackingPlates : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double M_pl1Rd, double M_bpRd, double m, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// With the factor at {7}, the three symbol names take {8} to {10} and their values
				// {11} to {13}. Adding an input means renumbering every later index in both
				// templates.
				EqEquation.AddEquationToLog("{6} = {7} * ((4*{8} + 2*{9})/{10}) = {7} * ((4*{11} + 2*{12})/{13}) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.TRd1),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.M_pl1Rd),
					NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.M_bpRd),
					NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.m),
					M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					M_bpRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "[EC3-8] Table 6.2", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = (4*{7} + 2*{8})/{9} = (4*{10} + 2*{11})/{12} = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.TRd1),
				NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.M_pl1Rd),
				NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.M_bpRd),
				NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.m),
				M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
				M_bpRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
				m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "[EC3-8] Table 6.2", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double M_pl1Rd, double M_bpRd, double m)
		{
			// Example: M_pl1Rd = 3, M_bpRd = 2 and m = 0.1 give (12 + 4)/0.1 = 160. The
			// backing-plate moment is weighted half as heavily as the flange moment.
			double result = TimesFactor * ((4.0 * M_pl1Rd + 2.0 * M_bpRd) / m);
			if (EqEquation.IsLogginActive())
			{
				EqFTRdOfTstubPryingMode1Method1WithBackingPlates.WriteToLog(TimesFactor, M_pl1Rd, M_bpRd, m, result);
			}
			return result;
		}

		public static double Calc(double M_pl1Rd, double M_bpRd, double m)
		{
			double result = (4.0 * M_pl1Rd + 2.0 * M_bpRd) / m;
			if (EqEquation.IsLogginActive())
			{
				// The fixed factor 1.0 matches the unscaled result computed just above.
				EqFTRdOfTstubPryingMode1Method1WithBackingPlates.WriteToLog(1.0, M_pl1Rd, M_bpRd, m, result);
			}
			return result;
		}
	}
}
