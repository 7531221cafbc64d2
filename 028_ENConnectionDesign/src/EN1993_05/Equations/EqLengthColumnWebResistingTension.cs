using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

/* ******************************************
Scientific Publication. Access Type: Restricted
Connections to Steel Members. Design of steel joints in accordance with Eurocode 3
SCI P398
Available on www.esdep.org
https://www.steel-sci.com/product-catalogue/connections-to-steel-members-design-of-steel-joints-in-accordance-with-eurocode-3.html

Page 47
* Effective width if flange of beam is adjacent to a web (not applicable in this method!)
tfbfc = tfb + tfc = Thickness of flanges of supported beam and supporting column, respectively
s   = 2.0d*s_f + s_w
sw  = 2.0d*r
ld = tfbfc + s + 5.0d*(r + tfc)
ld = tfbfc + 2.0d*s_f + 5.0d*(r + tfc)

[!] The following effective lengths areenough to resist the column web tension
<=> ld.min
	Icw tension as a shear of the web panel according to EN 1003-1
	Column flange in bending
	Extended end plate in bending
	Supported beam web in compression/failure of the column web in compression
<=> ld.max
	Column web in tension
* Rolled member I or H:
	ld.min
<=> not(* Rolled member I or H):
	ld.max
****************************************** */

namespace ENConnectionDesign.EN1993_05.Equations
{

	/// <summary>
	/// Calculate Effective length of Column Web in tension
	/// </summary>
	public class EqLengthColumnWebResistingTension : EqEquation
	{
		/// <summary>Condition: the column is a rolled I or H member</summary>
		/// <param name="IsRolledMemberIorH" />
		/// <returns />
		public static bool Condition(bool IsRolledMemberIorH)
		{
			// * Rolled member I or H:
			//	ld.min
			// not(* Rolled member I or H):
			//	ld.max
			var Result = IsRolledMemberIorH;
			// The result is the input itself. This method exists so that the rolled I/H decision
			// is written into the report next to the length it chooses.
			if(IsLogginActive()) WriteConditionToLog(IsRolledMemberIorH,Result);
			return Result;
		}

		/// <summary>Calc length Column Web Resisting Tension</summary>
		/// <param name="t_fb" unittype="ThicknessBean"></param>
		/// <param name="s_f" unittype="Length"></param>
		/// <param name="r" unittype="FilletRadius"></param>
		/// <param name="t_fc" unittype="ThicknessColumn"></param>
		/// <returns unittype="Length"></returns>
		public static double CalcTrue(double t_fb, double s_f, double r, double t_fc)
		{
			// Every input must be in one length unit, and the result comes back in that unit.
			// Nothing is checked for zero or negative values. Example: t_fb=10, s_f=8, r=15,
			// t_fc=12 gives 10 + 16 + 5*(27) = 161.
			var Result=t_fb + 2.0d * s_f + 5.0d * (r + t_fc);
			// Passing 1.0 makes the log writer take its unscaled branch, so the report shows the
			// plain formula without a "1 *" prefix.
			if(IsLogginActive()) WriteCalcTrueToLog(1.0d, t_fb,s_f,r,t_fc,Result);
			return Result;
		}

		/// <summary>Calc length Column Web Resisting Tension</summary>
		/// <param name="t_fb" unittype="ThicknessBean"></param>
		/// <param name="s_f" unittype="Length"></param>
		/// <param name="r" unittype="FilletRadius"></param>
		/// <param name="t_fc" unittype="ThicknessColumn"></param>
		/// <returns unittype="Length"></returns>
		public static double CalcTrue(double TimesFactor,double t_fb, double s_f, double r, double t_fc)
		{
			// The factor scales the whole sum, not each term. With the example above and
			// TimesFactor=1.1, the result is 1.1*161 = 177.1.
			var Result = TimesFactor*(t_fb + 2.0d * s_f + 5.0d * (r + t_fc));
			if(IsLogginActive()) WriteCalcTrueToLog(TimesFactor,t_fb,s_f,r,t_fc,Result);
			return Result;
		}

		/// <summary>Calc length Column Web Resisting Tension</summary>
		/// <param name="t_fb" unittype="ThicknessBean"></param>
		/// <param name="s_f" unittype="Length"></param>
		/// <param name="s_w" unittype="Length"></param>
		/// <param name="t_fc" unittype="ThicknessColumn"></param>
		/// <returns unittype="Length"></returns>
		public static double CalcFalse(double t_fb, double s_f, double s_w, double t_fc)
		{
			// This has the same shape as CalcTrue, but s_w takes the place of r inside the 5x
			// term. Example: t_fb=10, s_f=8, s_w=6, t_fc=12 gives 10 + 16 + 5*(18) = 116.
			var Result = t_fb + 2.0d * s_f + 5.0d * (s_w + t_fc);
			if(IsLogginActive()) WriteCalcFalseToLog(1.0d,t_fb,s_f,s_w,t_fc,Result);
			return Result;
		}

		/// <summary>Calc length Column Web Resisting Tension</summary>
		/// <param name="t_fb" unittype="ThicknessBean"></param>
		/// <param name="s_f" unittype="Length"></param>
		/// <param name="s_w" unittype="Length"></param>
		/// <param name="t_fc" unittype="ThicknessColumn"></param>
		/// <returns unittype="Length"></returns>
		public static double CalcFalse(double TimesFactor,double t_fb, double s_f, double s_w, double t_fc)
		{
			// The factor multiplies the full bracket. With TimesFactor=1.1 the example gives
			// 127.6.
			var Result = TimesFactor*(t_fb + 2.0d * s_f + 5.0d * (s_w + t_fc));
			if(IsLogginActive()) WriteCalcFalseToLog(TimesFactor,t_fb,s_f,s_w,t_fc,Result);
			return Result;
		}

		/// <summary>
		/// This writes the rolled I/H decision and its outcome to the report. It carries no source
		/// reference.
		/// </summary>
		static void WriteConditionToLog(bool IsRolledMemberIorH,bool Result)
		{
			// The first six array entries are formatting tokens shared by every template here, so
			// the real values start at index 6. Each placeholder number must match its position in
			// the array.
			AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(263),
				IsRolledMemberIorH.ToString(),
				Convert.ToString(Result) },
				"",
				EQuationPriority.Medium);
		}

		/// <summary>
		/// This writes the fillet-radius form of the length, with symbols first and then values.
		/// Both rows follow the order of the terms in CalcTrue.
		/// </summary>
		static void WriteCalcTrueToLog(double TimesFactor,double t_fb,double s_f,double r,double t_fc,double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// In the scaled form the factor sits at {7} and is printed twice. Every later
				// index therefore shifts up by one compared with the unscaled template, and the
				// two arrays must stay in step with their own strings.
				AddEquationToLog(@"{6} = {7} * ({8} + 2*{9} + 5*({10} + {11})) = {7} * ({12} + 2*{13} + 5*({14} + {15})) = {5}{16}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(45),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(450),
					Nomenclature.DisplayName(432),
					Nomenclature.DisplayName(417),
					Nomenclature.DisplayName(451),
					t_fb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					s_f.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					r.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					t_fc.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
					"SCI P398 p.47",
					EQuationPriority.Medium);
				// This return stops the unscaled line from being written as well, so each call
				// adds exactly one equation.
				return;
			}
			AddEquationToLog(@"{6} = {7} + 2*{8} + 5*({9} + {10}) = {11} + 2*{12} + 5*({13} + {14}) = {5}{15}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(45),
				Nomenclature.DisplayName(450),
				Nomenclature.DisplayName(432),
				Nomenclature.DisplayName(417),
				Nomenclature.DisplayName(451),
				t_fb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				s_f.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				r.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				t_fc.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
				"SCI P398 p.47",
				EQuationPriority.Medium);

		}
		/// <summary>
		/// This writes the s_w form. It differs from the fillet-radius writer only in the symbol
		/// for the fourth term and in the value passed there.
		/// </summary>
		static void WriteCalcFalseToLog(double TimesFactor,double t_fb,double s_f,double s_w,double t_fc,double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// The indices shift by one for the factor here too, so a term added later must be
				// added to both branches.
				AddEquationToLog(@"{6} = {7} * ({8} + 2*{9} + 5*({10} + {11})) = {7} * ({12} + 2*{13} + 5*({14} + {15})) = {5}{16}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(45),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(450),
					Nomenclature.DisplayName(432),
					Nomenclature.DisplayName(434),
					Nomenclature.DisplayName(451),
					t_fb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					s_f.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					s_w.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					t_fc.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
					"SCI P398 p.47",
					EQuationPriority.Medium);
				return;
			}
			AddEquationToLog(@"{6} = {7} + 2*{8} + 5*({9} + {10}) = {11} + 2*{12} + 5*({13} + {14}) = {5}{15}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(45),
				Nomenclature.DisplayName(450),
				Nomenclature.DisplayName(432),
				Nomenclature.DisplayName(434),
				Nomenclature.DisplayName(451),
				t_fb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				s_f.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				s_w.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				t_fc.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
				"SCI P398 p.47",
				EQuationPriority.Medium);
		}
	}
}
