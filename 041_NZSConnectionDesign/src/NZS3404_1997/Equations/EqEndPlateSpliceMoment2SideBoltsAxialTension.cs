/*
 * Computes a moment capacity for a two-side-bolted end plate splice under axial tension,
 * optionally scaled by TimesFactor. It takes a reduction factor phi_b times a combined bolt and
 * plate term, times the lever arm d - t. The bolt part is 4*n_t*(N_tf*a_p +
 * π*d_f³*f_yb/32)*d_prima, and the plate part is w_eq*(d_prima + 2*(e_1prima + a_p))*t_p²*f_pl.
 * Their sum is divided by 4*(a_p + e_1prima)*d_prima. Both Calc overloads evaluate the same
 * expression and call WriteToLog only when IsLogginActive() is true. The overload without
 * TimesFactor uses a factor of 1.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEndPlateSpliceMoment2SideBoltsAxialTension : EqEquation
	{
		/// <summary>
		/// Fills one of two templates with display symbols and then with formatted values, so the
		/// equation appears symbolically and numerically in one entry. Each placeholder index must
		/// line up with its array position. The exponents 3 and 2 are written literally between two
		/// copies of token {1} rather than passed as array entries.
		/// </summary>
		static void WriteToLog(double TimesFactor, 
							   double phi_b,
							   double n_t,
							   double N_tf,
							   double a_p,
							   double d_f,
							   double f_yb,
							   double d_prima,
							   double w_eq,
							   double e_1prima,
							   double t_p,
							   double f_pl,
							   double d,
							   double t,
							   double Result)
		{
			// Without the factor, the numeric values start at {20}. The factored template inserts
			// TimesFactor at {7}, so every later index is one higher, and its numeric half reuses
			// {7} instead of adding a second copy.
			if (!MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7}*(((4*{8}*({9}*{10} + (π*{11}{1}3{1}*{12})/32)*{13}) + ({14}*({13} + 2*({15} + {10}))*{16}{1}2{1}*{17}))/(4*({10} + {15})*{13}))*({18} - {19}) = {20}*(((4*{21}*({22}*{23} + (π*{24}{1}3{1}*{25})/32)*{26}) + ({27}*({26} + 2*({28} + {23}))*{29}{1}2{1}*{30}))/(4*({23} + {28})*{26}))*({31} - {32}) = {5}{33}{5}",
							 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							 NomenclatureEPSplice.DisplayName(27),      /*	{6}		Member-Plate Capacity	*/
							 NomenclatureEPSplice.DisplayName(19),      /*	{7}		phi_b	*/
							 NomenclatureEPSplice.DisplayName(20),      /*	{8}		n_t	*/
							 NomenclatureEPSplice.DisplayName(21),      /*	{9}		N_tf	*/
							 NomenclatureEPSplice.DisplayName(22),      /*	{10}	a_p	*/
							 NomenclatureEPSplice.DisplayName(84),      /*	{11}	d_f	*/
							 NomenclatureEPSplice.DisplayName(85),      /*	{12}	f_yb	*/
							 NomenclatureEPSplice.DisplayName(23),      /*	{13}	d_prima	*/
							 NomenclatureEPSplice.DisplayName(24),      /*	{14}	w_eq	*/
							 NomenclatureEPSplice.DisplayName(25),      /*	{15}	e_1prima	*/
							 NomenclatureEPSplice.DisplayName(72),      /*	{16}	t_p	*/
							 NomenclatureEPSplice.DisplayName(26),      /*	{17}	f_pl	*/
							 NomenclatureEPSplice.DisplayName(87),      /*	{18}	d	*/
							 NomenclatureEPSplice.DisplayName(75),      /*	{19}	t	*/
							 DoubleExtension.ToSmartString(phi_b, DataType.None),                          /*	{20}	[-]	*/
							 DoubleExtension.ToSmartString(n_t, DataType.None),                            /*	{21}	[-]	*/
							 DoubleExtension.ToSmartString(N_tf, DataType.Force, "{2}[", "]{2}"),          /*	{22}	[kN]	*/
							 DoubleExtension.ToSmartString(a_p, DataType.Length, "{2}[", "]{2}"),          /*	{23}	[mm]	*/
							 DoubleExtension.ToSmartString(d_f, DataType.Length, "{2}[", "]{2}"),          /*	{24}	[mm]	*/
							 DoubleExtension.ToSmartString(f_yb, DataType.Stress, "{2}[", "]{2}"),         /*	{25}	[MPa]	*/
							 DoubleExtension.ToSmartString(d_prima, DataType.Length, "{2}[", "]{2}"),      /*	{26}	[mm]	*/
							 DoubleExtension.ToSmartString(w_eq, DataType.Length, "{2}[", "]{2}"),         /*	{27}	[mm]	*/
							 DoubleExtension.ToSmartString(e_1prima, DataType.Length, "{2}[", "]{2}"),     /*	{28}	[mm]	*/
							 DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"),          /*	{29}	[mm]	*/
							 DoubleExtension.ToSmartString(f_pl, DataType.Stress, "{2}[", "]{2}"),         /*	{30}	[MPa]	*/
							 DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),            /*	{31}	[mm]	*/
							 DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),            /*	{32}	[mm]	*/
							 DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")        /*	{33}	[kNm]	*/
							 },
							 "ASI DG24 Sec. 4.11.3", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7} * ({8}*(((4*{9}*({10}*{11} + (π*{12}{1}3{1}*{13})/32)*{14}) + ({15}*({14} + 2*({16} + {11}))*{17}{1}2{1}*{18}))/(4*({11} + {16})*{14}))*({19} - {20})) = {7} * ({21}*(((4*{22}*({23}*{24} + (π*{25}{1}3{1}*{26})/32)*{27}) + ({28}*({27} + 2*({29} + {24}))*{30}{1}2{1}*{31}))/(4*({24} + {29})*{27}))*({32} - {33})) = {5}{34}{5}",
							 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							 NomenclatureEPSplice.DisplayName(27),      /*	{6}		Member-Plate Capacity	*/
							 DoubleExtension.ToSmartString(TimesFactor, DataType.None), /*	{7}		FLS Combination Factor	*/
							 NomenclatureEPSplice.DisplayName(19),      /*	{8}		phi_b	*/
							 NomenclatureEPSplice.DisplayName(20),      /*	{9}		n_t	*/
							 NomenclatureEPSplice.DisplayName(21),      /*	{10}	N_tf	*/
							 NomenclatureEPSplice.DisplayName(22),      /*	{11}	a_p	*/
							 NomenclatureEPSplice.DisplayName(84),      /*	{12}	d_f	*/
							 NomenclatureEPSplice.DisplayName(85),      /*	{13}	f_yb	*/
							 NomenclatureEPSplice.DisplayName(23),      /*	{14}	d_prima	*/
							 NomenclatureEPSplice.DisplayName(24),      /*	{15}	w_eq	*/
							 NomenclatureEPSplice.DisplayName(25),      /*	{16}	e_1prima	*/
							 NomenclatureEPSplice.DisplayName(72),      /*	{17}	t_p	*/
							 NomenclatureEPSplice.DisplayName(26),      /*	{18}	f_pl	*/
							 NomenclatureEPSplice.DisplayName(87),      /*	{19}	d	*/
							 NomenclatureEPSplice.DisplayName(75),      /*	{20}	t	*/
							 DoubleExtension.ToSmartString(phi_b, DataType.None),                          /*	{21}	[-]	*/
							 DoubleExtension.ToSmartString(n_t, DataType.None),                            /*	{22}	[-]	*/
							 DoubleExtension.ToSmartString(N_tf, DataType.Force, "{2}[", "]{2}"),          /*	{23}	[kN]	*/
							 DoubleExtension.ToSmartString(a_p, DataType.Length, "{2}[", "]{2}"),          /*	{24}	[mm]	*/
							 DoubleExtension.ToSmartString(d_f, DataType.Length, "{2}[", "]{2}"),          /*	{25}	[mm]	*/
							 DoubleExtension.ToSmartString(f_yb, DataType.Stress, "{2}[", "]{2}"),         /*	{26}	[MPa]	*/
							 DoubleExtension.ToSmartString(d_prima, DataType.Length, "{2}[", "]{2}"),      /*	{27}	[mm]	*/
							 DoubleExtension.ToSmartString(w_eq, DataType.Length, "{2}[", "]{2}"),         /*	{28}	[mm]	*/
							 DoubleExtension.ToSmartString(e_1prima, DataType.Length, "{2}[", "]{2}"),     /*	{29}	[mm]	*/
							 DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"),          /*	{30}	[mm]	*/
							 DoubleExtension.ToSmartString(f_pl, DataType.Stress, "{2}[", "]{2}"),         /*	{31}	[MPa]	*/
							 DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),            /*	{32}	[mm]	*/
							 DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),            /*	{33}	[mm]	*/
							 DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")        /*	{34}	[kNm]	*/
							 },
							 "ASI DG24 Sec. 4.11.3", EQuationPriority.Medium);
		}
		
		/// <summary>
		/// Preconditions: a_p + e_1prima and d_prima must be nonzero, because both divide the
		/// combined term. Since the arithmetic is double, zero gives infinity or NaN rather than an
		/// exception. If d equals t the lever arm is zero, and so is the result.
		/// </summary>
		public static double Calc(double TimesFactor,
								  double phi_b,
								  double n_t,
								  double N_tf,
								  double a_p,
								  double d_f,
								  double f_yb,
								  double d_prima,
								  double w_eq,
								  double e_1prima,
								  double t_p,
								  double f_pl,
								  double d,
								  double t)
		{
			#region Calculation
			
			// Example: phi_b 0.9, n_t 2, N_tf 100, a_p 30, d_f 20, f_yb 300, d_prima 10, w_eq 100,
			// e_1prima 40, t_p 16, f_pl 250, d 200, t 10. The bolt part is 4*2*(3000 +
			// 235619.4)*10 = 19089552 and the plate part is 100*150*256*250 = 960000000. Dividing
			// their sum by 4*70*10 = 2800 gives about 349675, and multiplying by 0.9 and by 190
			// gives about 59.79 million before TimesFactor.
			double Result = TimesFactor * (phi_b * ((4 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3) * f_yb / 32) * d_prima + w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl) / (4 * (a_p + e_1prima) * d_prima)) * (d - t));	
			
			#endregion

			#region Logging

			// Logging runs after the result is fixed, so it only reports the returned value and
			// never alters it.
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor,
						   phi_b,
						   n_t,
						   N_tf,
						   a_p,
						   d_f,
						   f_yb,
						   d_prima,
						   w_eq,
						   e_1prima,
						   t_p,
						   f_pl,
						   d,
						   t,
						   Result);
			}

			#endregion

			return Result;

		}
		/// <summary>
		/// Same expression without the outer factor. The formula is written out separately in each
		/// overload, so a change to one must be copied to the other.
		/// </summary>
		public static double Calc(double phi_b,
								  double n_t,
								  double N_tf,
								  double a_p,
								  double d_f,
								  double f_yb,
								  double d_prima,
								  double w_eq,
								  double e_1prima,
								  double t_p,
								  double f_pl,
								  double d,
								  double t)
		{

			#region Calculation

			// Because multiplying by 1 is exact in double arithmetic, this returns the same value
			// as the factored overload called with TimesFactor 1.
			double Result = phi_b * ((4 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3) * f_yb / 32) * d_prima + w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl) / (4 * (a_p + e_1prima) * d_prima)) * (d - t);	

			#endregion

			#region Logging

			if (IsLogginActive())
			{
				// Passing 1 leaves MustApplyTimesFactor to decide which of the two templates
				// WriteToLog uses.
				WriteToLog(1,
						   phi_b,
						   n_t,
						   N_tf,
						   a_p,
						   d_f,
						   f_yb,
						   d_prima,
						   w_eq,
						   e_1prima,
						   t_p,
						   f_pl,
						   d,
						   t,
						   Result);
			}

			#endregion

			// The returned value is the same whether or not logging ran.
			return Result;

		}
	}
}
