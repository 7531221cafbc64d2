using System;
using ConnectionDesignFramework.Design;
using General.Core;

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
	/// Local bearing force on the supporting member
	/// </summary>
	public class EqLocalBearingForceOnTheSupportingMember : EqEquation
	{
		/*
		Scientific Publication. Access Type: Restricted
		Web opening treatment for steel column under bolted connections - Journal of Constructional Research
		http://dx.doi.org/10.1016/j.jcsr.2013.01.026
		free access from SCI: https://www.sciencedirect.com/science/article/pii/S0143974X13000311?via%3Dihub

		Page 370
		5.2.3.1 The local shear design resistance of the web panel of the supporting member

		<=> Two sided endplate connection with or without expanded section AND Two sided minimal connection with or without expanded section
		F_w_v_Rd3 = V_wp_Rd / (2.0d*n3)		n3 = number of bolt rows in compression
		*/
		/// <summary>
		/// Calculate LocalBearingForceOnTheSupportingMember of the supporting member
		/// </summary>
		/// <param name="V_Ed1" unittype="Force" />
		/// <param name="n_1" />
		/// <param name="V_Ed3" unittype="Force" />
		/// <param name="n_3" />
		/// <returns unittype="Force">CalcLocalBearingForceOnTheSupportingMembert</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double TimesFactor,double V_Ed1, int n_1, double V_Ed3, int n_3)
		{
			// Each shear is spread over twice its row count, and the two shares are added.
			// Example: V_Ed1=200 with n_1=2 gives 50, V_Ed3=120 with n_3=3 gives 20, so the total
			// is 70. Because 2.0d makes the division floating-point, a zero row count gives
			// infinity, or NaN when the shear is also zero, rather than an exception.
			var Result = TimesFactor*(V_Ed1 / (2.0d * n_1) + V_Ed3/(2.0d*n_3));
			if (IsLogginActive()) WriteToLog(TimesFactor, V_Ed1, n_1, V_Ed3, n_3,Result);
			return Result;
		}

		/// <summary>
		/// Calculate LocalBearingForceOnTheSupportingMember of the supporting member
		/// </summary>
		/// <param name="V_Ed1" unittype="Force" />
		/// <param name="n_1" />
		/// <param name="V_Ed3" unittype="Force" />
		/// <param name="n_3" />
		/// <returns unittype="Force">CalcLocalBearingForceOnTheSupportingMembert</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double V_Ed1, int n_1, double V_Ed3, int n_3)
		{
			var Result=V_Ed1 / (2.0d * n_1) + V_Ed3/(2.0d*n_3);
			// The int 1 converts to double 1.0, so the log takes its unscaled branch.
			if (IsLogginActive())WriteToLog(1, V_Ed1, n_1, V_Ed3, n_3, Result);
			return Result;
		}


		/// <summary>
		/// This writes the bolt-row share of shear with symbols and values. The row counts are
		/// printed as plain integers with no unit.
		/// </summary>
		static void WriteToLog(double TimesFactor,double V_Ed1,int n_1,double V_Ed3,int n_3,double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(@"{6} = {7} * ({8}/(2.0*{9}) + {10}/(2.0*{11})) = {7} * ({12}/(2.0*{13}) + {14}/(2.0*{15})) = {5}{16}{5}",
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
					Nomenclature.DisplayName(369),
					Nomenclature.DisplayName(492),
					Nomenclature.DisplayName(372),
					V_Ed1.ToSmartString(DataType.Force,"{2}[","]{2}"),
					Convert.ToString(n_1),
					V_Ed3.ToSmartString(DataType.Force,"{2}[","]{2}"),
					Convert.ToString(n_3),
					Result.ToSmartString(DataType.Force,"{2}[","]{2}") },
					"SCI P358 p.25",
					EQuationPriority.Medium);
				return;
			}
			// This is the unscaled template. Its values begin at {11} because the factor slot is
			// absent.
			AddEquationToLog(@"{6} = {7}/(2.0*{8}) + {9}/(2.0*{10}) = {11}/(2.0*{12}) + {13}/(2.0*{14}) = {5}{15}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(489),
				Nomenclature.DisplayName(490),
				Nomenclature.DisplayName(369),
				Nomenclature.DisplayName(492),
				Nomenclature.DisplayName(372),
				V_Ed1.ToSmartString(DataType.Force,"{2}[","]{2}"),
				Convert.ToString(n_1),
				V_Ed3.ToSmartString(DataType.Force,"{2}[","]{2}"),
				Convert.ToString(n_3),
				Result.ToSmartString(DataType.Force,"{2}[","]{2}") },
				"SCI P358 p.25",
				EQuationPriority.Medium);
		}
	}
}
