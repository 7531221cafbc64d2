/*
 * Adds three moment-over-length terms: (M_1p + M_2p)/d_prima, twice (M_5p + M_2p + M_b)/e_1prima,
 * and (M_3p + M_2p + 2·M_b)/(2·e_1prima). It multiplies the sum by (d − t), optionally multiplies
 * that by a factor, and logs the working when logging is active. The logged template mirrors the
 * code term by term, so its placeholders must stay aligned with the array. Symbol names fill {6}
 * onward, followed by the formatted values in the order of the method parameters.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqEPSpliceM4sThinPlate : EqEquation
	{
		/// <summary>
		/// M_2p appears in all three terms but is passed only once, so each template reuses its
		/// placeholder ({9} and {18} in the scaled form) instead of repeating it.
		/// </summary>
		static void WriteToLog(double TimesFactor, double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((({8} + {9})/{10}) + 2.0*(({11} + {9} + {12})/{13}) + (({14} + {9} + 2.0*{12})/(2*{13})))*({15} - {16})) = {7} * (((({17} + {18})/{19}) + 2.0*(({20} + {18} + {21})/{22}) + (({23} + {18} + 2.0*{21})/(2*{22})))*({24} - {25})) = {5}{26}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(56), TimesFactor.ToSmartString(),
				Nomenclature.DisplayName(38), Nomenclature.DisplayName(39), Nomenclature.DisplayName(23), Nomenclature.DisplayName(42), Nomenclature.DisplayName(55),
				Nomenclature.DisplayName(25), Nomenclature.DisplayName(40), Nomenclature.DisplayName(87),
				Nomenclature.DisplayName(75), 
                M_1p.ToSmartString(DataType.Moment, "{2}[","]{2}"), M_2p.ToSmartString(DataType.Moment, "{2}[","]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[","]{2}"), M_5p.ToSmartString(DataType.Moment, "{2}[","]{2}"), 
                M_b.ToSmartString(DataType.Moment, "{2}[","]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[","]{2}"), M_3p.ToSmartString(DataType.Moment, "{2}[","]{2}"), d.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                t.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Moment, "{2}[","]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ((({7} + {8})/{9}) + 2.0*(({10} + {8} + {11})/{12}) + (({13} + {8} + 2.0*{11})/(2*{12})))*({14} - {15}) = ((({16} + {17})/{18}) + 2.0*(({19} + {17} + {20})/{21}) + (({22} + {17} + 2.0*{20})/(2*{21})))*({23} - {24}) = {5}{25}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(56), 
				Nomenclature.DisplayName(38), Nomenclature.DisplayName(39), Nomenclature.DisplayName(23), Nomenclature.DisplayName(42), Nomenclature.DisplayName(55),
				Nomenclature.DisplayName(25), Nomenclature.DisplayName(40), Nomenclature.DisplayName(87),
				Nomenclature.DisplayName(75), 
                M_1p.ToSmartString(DataType.Moment, "{2}[","]{2}"), M_2p.ToSmartString(DataType.Moment, "{2}[","]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[","]{2}"), M_5p.ToSmartString(DataType.Moment, "{2}[","]{2}"), 
                M_b.ToSmartString(DataType.Moment, "{2}[","]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[","]{2}"), M_3p.ToSmartString(DataType.Moment, "{2}[","]{2}"), d.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                t.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Moment, "{2}[","]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
		}
		public static double Calc(double TimesFactor, double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t)
		{
            // Example: M_1p = M_2p = M_5p = M_3p = 10, M_b = 20, d_prima = 20 and e_1prima = 40
            // give 1 + 2·1 + 60/80 = 3.75. With d = 300 and t = 10 the result is 3.75·290 =
            // 1087.5. A zero d_prima or e_1prima yields an infinite or NaN double, not an
            // exception.
            double Result = TimesFactor * (((M_1p + M_2p) / d_prima + 2.0 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2.0 * M_b) / (2.0 * e_1prima)) * (d - t));
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_1p, M_2p, d_prima, M_5p, M_b, e_1prima, M_3p, d, t, Result);
			return Result;
		}
        public static double Calc(double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t)
        {
            // Same expression as the scaled overload; the factor of 1 is passed only to the log.
            double Result = (((M_1p + M_2p) / d_prima + 2.0 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2.0 * M_b) / (2.0 * e_1prima)) * (d - t));
            if (IsLogginActive())
                WriteToLog(1, M_1p, M_2p, d_prima, M_5p, M_b, e_1prima, M_3p, d, t, Result);
            return Result;
        }
	}
}
