/*
 * Evaluates (M_1p + 2·B_I·(d_prima + e_1prima + h·d_prima))/d_prima·(d − t), optionally multiplied
 * by a factor, and records the formula with its substituted values in the equation log when
 * logging is active. The two Calc overloads repeat the same expression, and the unscaled one logs
 * a factor of 1. A change to the formula must therefore be made in both overloads and in both log
 * templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqEPSpliceM4sThickPlate : EqEquation
	{
        /// <summary>
        /// h is formatted with no data type, unlike the length, force and moment inputs, so it
        /// appears in the log as a bare number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8} + 2*{9}*({10} + {11} + {12}*{10}))/{10})*({13} - {14})) = {7} * ((({15} + 2*{16}*({17} + {18} + {19}*{17}))/{17})*({20} - {21})) = {5}{22}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(37), TimesFactor.ToSmartString(),
				Nomenclature.DisplayName(38),Nomenclature.DisplayName(48),
				Nomenclature.DisplayName(23),Nomenclature.DisplayName(25),
				Nomenclature.DisplayName(49),Nomenclature.DisplayName(87),
				Nomenclature.DisplayName(75), 
                M_1p.ToSmartString(DataType.Moment, "{2}[","]{2}"), B_I.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), h.ToSmartString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (({7} + 2*{8}*({9} + {10} + {11}*{9}))/{9})*({12} - {13}) = (({14} + 2*{15}*({16} + {17} + {18}*{16}))/{16})*({19} - {20}) = {5}{21}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(37), 
				Nomenclature.DisplayName(38),Nomenclature.DisplayName(48),
				Nomenclature.DisplayName(23),Nomenclature.DisplayName(25),
				Nomenclature.DisplayName(49),Nomenclature.DisplayName(87),
				Nomenclature.DisplayName(75), 
                M_1p.ToSmartString(DataType.Moment, "{2}[","]{2}"), B_I.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), h.ToSmartString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
		}
        public static double Calc(double TimesFactor, double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t)
		{
            // C# evaluates / and * left to right, so the bracketed sum is divided by d_prima
            // before being multiplied by (d − t), as the log template shows. Example: M_1p = 1000,
            // B_I = 10, d_prima = 20, e_1prima = 30 and h = 0.5 give 2200/20 = 110, and with d − t
            // = 290 the result is 31,900. A d_prima of zero yields an infinite or NaN double
            // rather than an exception.
            double Result = TimesFactor * ((M_1p + 2 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima * (d - t));
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_1p, B_I, d_prima, e_1prima, h, d, t, Result);
			return Result;

		}
        public static double Calc(double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t)
        {
            double Result = ((M_1p + 2 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima * (d - t));
            if (IsLogginActive())
                WriteToLog(1, M_1p, B_I, d_prima, e_1prima, h, d, t, Result);
            return Result;
        }
	}
}
