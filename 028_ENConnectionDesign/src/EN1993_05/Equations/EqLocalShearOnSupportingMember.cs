using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

/* ******************************************
Scientific Publication. Access Type: Restricted
Web opening treatment for steel column under bolted connections - Journal of Constructional Research
http://dx.doi.org/10.1016/j.jcsr.2013.01.026
free access from SCI: https://www.sciencedirect.com/science/article/pii/S0143974X13000311?via%3Dihub
Page 370
5.2.3.1 The local shear design resistance of the web panel of the supporting member
For connections assumed to be rigid:	F_w_v_Rd1 = min(F_w_v_Rd1, F_w_v_Rd2)
F_w_v_Rd1 = V_wp_Rd / (2.0d*n1)
F_w_v_Rd2 = V_wp_Rd / (2.0d*n2)
V_wp_Rd = min(V_wp_Rd1, V_wp_Rd2)
V_wp_Rd1 = (0.9*f_ycw*A_vc)/(sqrt(3.0d)*gama_M0)
V_wp_Rd2 = (0.9*f_ycw*b_eff_c_wc*t_wc)/(sqrt(3.0d)*gama_M0)

<=> One sided extended end plate connection with or without expanded section OR One sided
minimal connection with or without expanded section
F_w_v_Rd1 = V_wp_Rd / (2.0d*n1)
n1 = number of bolt rows in compression

<=> Two sided endplate connection with or without expanded section AND Two sided minimal
connection with or without expanded section
F_w_v_Rd3 = V_wp_Rd / (2.0d*n3)
n3 = number of bolt rows in compression
For connections assumed to be semi-rigid: F_w_v_Rd = V_Ed
****************************************** */

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Local shear on supporting member
	/// </summary>
	public class EqLocalShearOnSupportingMember : EqEquation
	{
		/*
		Scientific Publication. Access Type: Restricted
		Web opening treatment for steel column under bolted connections - Journal of Constructional Research
		http://dx.doi.org/10.1016/j.jcsr.2013.01.026
		free access from SCI: https://www.sciencedirect.com/science/article/pii/S0143974X13000311?via%3Dihub

		Page 370
		5.2.3.1 The local shear design resistance of the web panel of the supporting member

		<=> Two sided extended end plate connection with or without expanded section AND Two sided minimal connection with or without expanded section
		F_w_v_Rd3 = V_wp_Rd / (2.0d*n3)		n3 = number of bolt rows in compression
		*/


		/// <summary>
		/// Condition: the supporting member has an opposite connection
		/// </summary>
		/// <param name="HasOppositeConnection" />
		/// <returns />
		public static bool Condition(bool HasOppositeConnection)
		{
			// The result passes straight through. It is written to the report so that the choice
			// between the CalcTrue and CalcFalse forms can be traced.
			var Result = HasOppositeConnection;
			if(IsLogginActive()) WriteConditionToLog(HasOppositeConnection,Result);
			return Result;
		}

		/// <summary>
		/// Calculate LocalShearOnSupportingMember of the supporting member
		/// </summary>
		/// <param name="V_Ed1" unittype="Force" />
		/// <param name="V_Ed3" unittype="Force" />
		/// <returns unittype="Force">CalcLocalShearOnSupportingMember</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>
		public static double CalcTrue(double V_Ed1, double V_Ed3)
		{

			// With an opposite connection, half of each side's shear is added together. Example:
			// V_Ed1=200 and V_Ed3=120 give 100 + 60 = 160.
			var Result=V_Ed1 / 2.0d + V_Ed3/2.0d;
			if(IsLogginActive()) WriteCalcTrueToLog(1.0d,V_Ed1, V_Ed3 ,Result);
			return Result;
		}		
		
		/// <summary>
		/// Calculate LocalShearOnSupportingMember of the supporting member
		/// </summary>
		/// <param name="V_Ed1" unittype="Force" />
		/// <param name="V_Ed3" unittype="Force" />
		/// <returns unittype="Force">CalcLocalShearOnSupportingMember</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>
		public static double CalcTrue(double TimesFactor,double V_Ed1, double V_Ed3)
		{

			// The factor scales the combined value. TimesFactor=1.2 on the example gives 192.
			var Result=TimesFactor*(V_Ed1 / 2.0d + V_Ed3/2.0d);
			if(IsLogginActive()) WriteCalcTrueToLog(TimesFactor,V_Ed1, V_Ed3 ,Result);
			return Result;
		}

		/// <summary>
		/// Calculate LocalShearOnSupportingMember of the supporting member
		/// </summary>
		/// <param name="V_Ed" unittype="Force" />
		/// <returns unittype="Force">CalcLocalShearOnSupportingMember</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double CalcFalse(double V_Ed)
		{
			// Only one shear is halved here. Example: V_Ed=200 gives 100.
			var Result=V_Ed / 2.0d;
			if(IsLogginActive()) WriteCalcFalseToLog(1.0d,V_Ed,Result);
			return Result;
		}
		
		/// <summary>
		/// Calculate LocalShearOnSupportingMember of the supporting member
		/// </summary>
		/// <param name="V_Ed" unittype="Force" />
		/// <returns unittype="Force">CalcLocalShearOnSupportingMember</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double CalcFalse(double TimesFactor,double V_Ed)
		{
			// This evaluates as (TimesFactor*V_Ed)/2, which equals TimesFactor*(V_Ed/2) apart from
			// rounding. Example: 1.2*200/2 = 120.
			var Result=TimesFactor*V_Ed / 2.0d;
			if(IsLogginActive()) WriteCalcFalseToLog(TimesFactor,V_Ed,Result);
			return Result;
		}

		/// <summary>
		/// This records the opposite-connection decision without a source reference.
		/// </summary>
		static void WriteConditionToLog(bool HasOppositeConnection,bool Result)
		{
			AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(245),
				HasOppositeConnection.ToString(),
				Convert.ToString(Result) },
				"",
				EQuationPriority.Medium);
		}

		/// <summary>
		/// The two-shear writer lists symbols for V_Ed1 and V_Ed3 and then their values, in the
		/// same order as CalcTrue.
		/// </summary>
		static void WriteCalcTrueToLog(double TimesFactor,double V_Ed1,double V_Ed3,double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// The factor occupies {7} in both halves of the line, so all later value slots
				// move up by one.
				AddEquationToLog(@"{6} = {7} * ({8}/2.0 + {9}/2.0) = {7} * ({10}/2.0 + {11}/2.0) = {5}{12}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(489),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(490),
					Nomenclature.DisplayName(492),
					V_Ed1.ToSmartString(DataType.Force,"{2}[","]{2}"),
					V_Ed3.ToSmartString(DataType.Force,"{2}[","]{2}"),
					Result.ToSmartString(DataType.Force,"{2}[","]{2}") },
					"SCI P358 p.25",
					EQuationPriority.Medium);
				return;
			}
			AddEquationToLog(@"{6} = {7}/2.0 + {8}/2.0 = {9}/2.0 + {10}/2.0 = {5}{11}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(489),
				Nomenclature.DisplayName(490),
				Nomenclature.DisplayName(492),
				V_Ed1.ToSmartString(DataType.Force,"{2}[","]{2}"),
				V_Ed3.ToSmartString(DataType.Force,"{2}[","]{2}"),
				Result.ToSmartString(DataType.Force,"{2}[","]{2}") },
				"SCI P358 p.25",
				EQuationPriority.Medium);

		}
		/// <summary>
		/// The single-shear writer mirrors CalcFalse. Its scaled and unscaled arrays differ only by
		/// the factor entry.
		/// </summary>
		static void WriteCalcFalseToLog(double TimesFactor,double V_Ed,double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(@"{6} = {7} * ({8}/2.0) = {7} * ({9}/2.0) = {5}{10}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(489),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(489),
					V_Ed.ToSmartString(DataType.Force,"{2}[","]{2}"),
					Result.ToSmartString(DataType.Force,"{2}[","]{2}") },
					"SCI P358 p.25",
					EQuationPriority.Medium);
				return;
			}
			AddEquationToLog(@"{6} = {7}/2.0 = {8}/2.0 = {5}{9}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(489),
				Nomenclature.DisplayName(489),
				V_Ed.ToSmartString(DataType.Force,"{2}[","]{2}"),
				Result.ToSmartString(DataType.Force,"{2}[","]{2}") },
				"SCI P358 p.25",
				EQuationPriority.Medium);
		}
	}
}
