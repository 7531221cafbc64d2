using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Calculate M from moment and bottom N from base plate design
	/// </summary>
	public class EqMaximumBendingMomentForBearing : EqEquation
	{
		/// <summary>
		/// Calculate M from moment and bottom N from base plate design
		/// </summary>
		/// <param name="M_EdM" unittype="Moment" />
		/// <param name="M_EdN" unittype="Moment" />
		/// <returns unittype="Moment">MaximumBendingMomentForBearing</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>
		public static double Calc(double TimesFactor,double M_EdM,double M_EdN)
		{ 
			// The comparison uses signed values, so a larger negative moment loses to a smaller
			// positive one. Example: M_EdM=-80 and M_EdN=50 give 50. With TimesFactor=1.1, 50
			// gives 55.
			var Result=TimesFactor*MathEx.Max(new double[] { M_EdM, M_EdN});
			if (IsLogginActive()) WriteToLog(TimesFactor, M_EdM, M_EdN,Result);
			return Result;
		}
		
		/// <summary>
		/// Calculate M from moment and bottom N from base plate design
		/// </summary>
		/// <param name="M_EdM" unittype="Moment" />
		/// <param name="M_EdN" unittype="Moment" />
		/// <returns unittype="Moment">MaximumBendingMomentForBearing</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>
		public static double Calc(double M_EdM,double M_EdN)
		{
			// This is the unscaled form. It logs with 1.0 so the report shows a plain max.
			var Result=MathEx.Max(new double[] { M_EdM, M_EdN});
			if (IsLogginActive()) WriteToLog(1.0d, M_EdM, M_EdN,Result);
			return Result;
		}
	
		/// <summary>
		/// The symbol names here come from NomenclatureBasePlate rather than Nomenclature, so the
		/// indices refer to that table.
		/// </summary>
		static void WriteToLog(double TimesFactor,double M_EdM,double M_EdN,double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(@"{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(102),
					TimesFactor.ToSmartString(),
					NomenclatureBasePlate.DisplayName(98),
					NomenclatureBasePlate.DisplayName(99),
					M_EdM.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					M_EdN.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
					"",
					EQuationPriority.Medium);
				return;
			}
			AddEquationToLog(@"{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(102),
				NomenclatureBasePlate.DisplayName(98),
				NomenclatureBasePlate.DisplayName(99),
				M_EdM.ToSmartString(DataType.Moment,"{2}[","]{2}"),
				M_EdN.ToSmartString(DataType.Moment,"{2}[","]{2}"),
				Result.ToSmartString(DataType.Moment,"{2}[","]{2}") },
				"",
				EQuationPriority.Medium);
		}
	}
}
