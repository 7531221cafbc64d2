using ConnectionDesignFramework.Design;
using General.Core;

/* ******************************************
Scientific Publication. Access Type: Restricted
Connections to Steel Members. Design of steel joints in accordance with Eurocode 3
SCI P398
Available on www.esdep.org
https://www.steel-sci.com/product-catalogue/connections-to-steel-members-design-of-steel-joints-in-accordance-with-eurocode-3.html

Page 32
12.1 Beam to column direct welded connection
The standard column profile has a fillet radius of r_c = 13mm, and there is no radius at the column web location. SCI P359
recommended for slight radii a compression stiffener width bc > 14*epsilon*t_s, where t_s is the stiffener thickness.
The required compression stiffener will have the following dimensions: t_s x w_c x h_s
Try to select a compression stiffener plate plus 5mm from the 14*epsilon*t_s value.
Since its width is greater than the column flange width, its full thickness 10mm is required, i.e. the width of the fillet weld attaching the stiffener
is 10mm.
epsilon = 0.92*sqrt(235.0d/f_y)
****************************************** */

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Calculate maximum compression stiffener width of a direct beam to column flange welded connection
	/// </summary>
	public class EqMaximumCompressionStiffenerWidth : EqEquation
	{
		/*
		Scientific Publication. Access Type: Restricted
		Connections to Steel Members. Design of steel joints in accordance with Eurocode 3
		SCI P398
		Available on www.esdep.org
		https://www.steel-sci.com/product-catalogue/connections-to-steel-members-design-of-steel-joints-in-accordance-with-eurocode-3.html

		Page 32
		12.1 Beam to column direct welded connection
		The standard column profile has a fillet radius of r_c = 13mm, and there is no radius at the column web location. SCI P359
		recommended for slight radii a compression stiffener width bc > 14*epsilon*t_s, where t_s is the stiffener thickness.
		The required compression stiffener will have the following dimensions: t_s x w_c x h_s
		Try to select a compression stiffener plate plus 5mm from the 14*epsilon*t_s value.
		Since its width is greater than the column flange width, its full thickness 10mm is required, i.e. the width of the fillet weld attaching the stiffener 
		is 10mm.
		
		epsilon = 0.92*sqrt(235.0d/f_y)
		*/

		/// <summary>
		/// Calculate maximum compression stiffener width
		/// </summary>
		/// <param name="epsilon" />
		/// <param name="t_s" unittype="ThicknessPlate" />
		/// <returns unittype="Length">MaximumCompressionStiffenerWidth</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double TimesFactor,double epsilon,double t_s)
		{
			// Epsilon is taken as given and is not derived from f_y here. Example: epsilon=0.92
			// and t_s=10 give 14*0.92*10 = 128.8. With TimesFactor=1.1 that becomes 141.68.
			var Result=TimesFactor*(14.0d*epsilon*t_s);
			if(IsLogginActive()) WriteToLog(TimesFactor,epsilon,t_s,Result);
			return Result;
		}

		/// <summary>
		/// Calculate maximum compression stiffener width
		/// </summary>
		/// <param name="epsilon" />
		/// <param name="t_s" unittype="ThicknessPlate" />
		/// <returns unittype="Length">MaximumCompressionStiffenerWidth</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double epsilon,double t_s)
		{
			// The result is in the unit of t_s, since epsilon is dimensionless.
			var Result=14.0d*epsilon*t_s;
			if(IsLogginActive()) WriteToLog(1.0d,epsilon,t_s,Result);
			return Result;
		}

		/// <summary>
		/// This is logged at high priority, so it is the only equation in this group marked as high
		/// priority.
		/// </summary>
		static void WriteToLog(double TimesFactor,double epsilon,double t_s,double Result)
		{ 
			if(MustApplyTimesFactor(TimesFactor))
			{
				// Epsilon is formatted without a data type because it carries no unit. t_s and the
				// result are printed as short lengths.
				AddEquationToLog(@"{6} = {7} * (14.0*{8}*{9}) = {7} * (14.0*{10}*{11}) = {5}{12}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(54),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(136),
					Nomenclature.DisplayName(465),
					epsilon.ToSmartString(),
					t_s.ToSmartString(DataType.LengthShort,"{2}[","]{2}"),
					Result.ToSmartString(DataType.LengthShort,"{2}[","]{2}") },
					"SCI P398 p.32",
					EQuationPriority.High);
				return;
			}
			AddEquationToLog(@"{6} = 14.0*{7}*{8} = 14.0*{9}*{10} = {5}{11}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(54),
				Nomenclature.DisplayName(136),
				Nomenclature.DisplayName(465),
				epsilon.ToSmartString(),
				t_s.ToSmartString(DataType.LengthShort,"{2}[","]{2}"),
				Result.ToSmartString(DataType.LengthShort,"{2}[","]{2}") },
				"SCI P398 p.32",
				EQuationPriority.High);
		}
	}
}
