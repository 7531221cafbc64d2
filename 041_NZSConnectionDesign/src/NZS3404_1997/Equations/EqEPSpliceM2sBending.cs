/*
 * Computes a design moment from two summed terms divided by 4·e_1prima·d_prima and multiplied by
 * the lever arm (d − t), scaled by phi and optionally by TimesFactor, and records the substituted
 * equation in the calculation log. Both Calc overloads evaluate the same expression inline. Then,
 * only when IsLogginActive() holds, they hand every input plus the result to WriteToLog, which
 * picks one of two format strings. Nothing is stored between calls, and the logging helpers come
 * from the EqEquation base.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Every member is static, so the class is used only through its Calc overloads.
	/// </summary>
	public class EqEPSpliceM2sBending : EqEquation
	{
        /// <summary>
        /// Builds the log entry by index. Entries 0–5 of the array are fixed tokens that the format
        /// strings reference as {1}, {2} and {5}. Entries from 6 on are symbol names from
        /// NomenclatureEPSplice.DisplayName, followed by the formatted numbers. The symbolic and
        /// numeric halves of each format string must list the same terms in the same order, so
        /// adding or reordering an input means renumbering every later placeholder in both
        /// branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double n_t, double d_f, double f_yb, double d_prima, double t_p, double f_pl, double w_eq, double e_1prima, double d_h, double d, double t, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it sits at index {7} and is repeated
            // before both halves, which shifts every later index up by one compared with the else
            // branch; the unfactored overload passes 1 here.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*((({9}*(π*{10}{1}3{1}*{11}/8)*{12}) + {13}{1}2{1}*{14}*({15}*({12} + 2.0*{16}) + ({15} - {9}*{17})*{12}))/(4*{16}*{12}))*({18} - {19})) = {7} * ({20}*((({21}*(π*{22}{1}3{1}*{23}/8)*{24}) + {25}{1}2{1}*{26}*({27}*({24} + 2.0*{28}) + ({27} - {21}*{29})*{24}))/(4*{28}*{24}))*({30} - {31})) = {5}{32}{5}"
                               , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                , NomenclatureEPSplice.DisplayName(36)
                                , DoubleExtension.ToSmartString(TimesFactor)
                                , NomenclatureEPSplice.DisplayName(83)
                                , NomenclatureEPSplice.DisplayName(20)
                                , NomenclatureEPSplice.DisplayName(84)
                                , NomenclatureEPSplice.DisplayName(85)
                                , NomenclatureEPSplice.DisplayName(23)
                                , NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(26)
                                , NomenclatureEPSplice.DisplayName(24), NomenclatureEPSplice.DisplayName(25)
                                , NomenclatureEPSplice.DisplayName(86), NomenclatureEPSplice.DisplayName(87), NomenclatureEPSplice.DisplayName(75), DoubleExtension.ToSmartString(phi)
                                , DoubleExtension.ToSmartString(n_t), DoubleExtension.ToSmartString(d_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_yb, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_prima, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_p, DataType.Distance, "{2}[", "]{2}")
                                , DoubleExtension.ToSmartString(f_pl, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(w_eq, DataType.Distance, "{2}[", "]{2}")
                                , DoubleExtension.ToSmartString(e_1prima, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_h, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") }
                               , "ASI DG24 Sec. 4.11.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*((({8}*(π*{9}{1}3{1}*{10}/8)*{11}) + {12}{1}2{1}*{13}*({14}*({11} + 2.0*{15}) + ({14} - {8}*{16})*{11}))/(4*{15}*{11}))*({17} - {18}) = {19}*((({20}*(π*{21}{1}3{1}*{22}/8)*{23}) + {24}{1}2{1}*{25}*({26}*({23} + 2.0*{27}) + ({26} - {20}*{28})*{23}))/(4*{27}*{23}))*({29} - {30}) = {5}{31}{5}"
                               , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                , NomenclatureEPSplice.DisplayName(36)
                                , NomenclatureEPSplice.DisplayName(83)
                                , NomenclatureEPSplice.DisplayName(20)
                                , NomenclatureEPSplice.DisplayName(84)
                                , NomenclatureEPSplice.DisplayName(85)
                                , NomenclatureEPSplice.DisplayName(23)
                                , NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(26)
                                , NomenclatureEPSplice.DisplayName(24), NomenclatureEPSplice.DisplayName(25)
                                , NomenclatureEPSplice.DisplayName(86), NomenclatureEPSplice.DisplayName(87), NomenclatureEPSplice.DisplayName(75), DoubleExtension.ToSmartString(phi)
                                , DoubleExtension.ToSmartString(n_t), DoubleExtension.ToSmartString(d_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_yb, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_prima, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_p, DataType.Distance, "{2}[", "]{2}")
                                , DoubleExtension.ToSmartString(f_pl, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(w_eq, DataType.Distance, "{2}[", "]{2}")
                                , DoubleExtension.ToSmartString(e_1prima, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_h, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") }
                               , "ASI DG24 Sec. 4.11.5", EQuationPriority.High);
        }

        /// <summary>
        /// Evaluates TimesFactor·phi·[(n_t·(π·d_f³·f_yb/8)·d_prima + t_p²·f_pl·(w_eq·(d_prima +
        /// 2·e_1prima) + (w_eq − n_t·d_h)·d_prima)) / (4·e_1prima·d_prima)]·(d − t). Example in N
        /// and mm: phi 0.9, n_t 2, d_f 20, f_yb 800, d_prima 50, t_p 20, f_pl 300, w_eq 200,
        /// e_1prima 40, d_h 22, d 400 and t 20 give a bracket of 4,307,327,412/8,000 ≈ 538,416, so
        /// the result is 0.9·538,416·380 ≈ 1.841e8 N·mm.
        /// </summary>
        public static Double Calc(double TimesFactor,
                                  double phi,
                                  double n_t,
                                  double d_f,
                                  double f_yb,
                                  double d_prima,
                                  double t_p,
                                  double f_pl,
                                  double w_eq,
                                  double e_1prima,
                                  double d_h,
                                  double d,
                                  double t)
        {
            // No input is checked. A zero e_1prima or d_prima divides by zero and yields infinity
            // or NaN without an exception. When n_t·d_h exceeds w_eq, the (w_eq − n_t·d_h) term
            // turns negative and lowers the result, since it is not clamped.
            var Result = TimesFactor * (phi * ((n_t * (Math.PI * Math.Pow(d_f, 3) * f_yb / 8) * d_prima + Math.Pow(t_p, 2) * f_pl
                                                    * (w_eq * (d_prima + 2 * e_1prima) + (w_eq - n_t * d_h) * d_prima)) / (4 * e_1prima * d_prima)) * (d - t));
			
            // Logging runs after the value is fixed, so it does not change the returned number.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, n_t, d_f, f_yb, d_prima, t_p, f_pl, w_eq, e_1prima, d_h, d, t, Result);
						
						
            return Result;
        }

        /// <summary>
        /// Same expression without the factor. Keep it in step with the overload above, because the
        /// two are written out separately and share only WriteToLog.
        /// </summary>
        public static Double Calc(double phi,
                                  double n_t,
                                  double d_f,
                                  double f_yb,
                                  double d_prima,
                                  double t_p,
                                  double f_pl,
                                  double w_eq,
                                  double e_1prima,
                                  double d_h,
                                  double d,
                                  double t)
        {
            var Result = phi * ((n_t * (Math.PI * Math.Pow(d_f, 3) * f_yb / 8) * d_prima + Math.Pow(t_p, 2) * f_pl
                                                    * (w_eq * (d_prima + 2 * e_1prima) + (w_eq - n_t * d_h) * d_prima)) / (4 * e_1prima * d_prima)) * (d - t);
			
            if (IsLogginActive())
                WriteToLog(1, phi, n_t, d_f, f_yb, d_prima, t_p, f_pl, w_eq, e_1prima, d_h, d, t, Result);
						
						
            return Result;
        }
	}
	
}
