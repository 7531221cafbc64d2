/*
 * Computes the centroid position of a tee made from a flange strip and a web strip, optionally
 * multiplied by a times factor, and logs the full expression with symbols and then with values.
 * The web depth is taken as h_b − d_n − t_f, and the centroid is the area-weighted mean of the two
 * strips' centres. Each Calc overload evaluates the same expression and calls the private
 * WriteToLog only while IsLogginActive() is true. All lengths, including the result, are formatted
 * with automatic units.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqCentroidOfTheTeeSection : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// The web-depth term (h_b − d_n − t_f) is written out in full each time it occurs, so the
        /// same three placeholders repeat within the template. The value half of the template
        /// reuses a parallel set starting at {13}, or at {12} without the factor. Token {1}
        /// brackets the exponent 2.0.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_b, double d_n, double t_f, double t_w, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8} - {9} - {10})*{11}*(({8} - {9} - {10})/2.0 + {10}) + {12}*{10}{1}2.0{1}/2.0)/(({8} - {9} - {10})*{11} + {12}*{10})) = {7} * ((({13} - {14} - {15})*{16}*(({13} - {14} - {15})/2.0 + {15}) + {17}*{15}{1}2.0{1}/2.0)/(({13} - {14} - {15})*{16} + {17}*{15})) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnCentroidOfTheTeeSection),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    Nomenclature.DisplayName(Symbol.EQnOverallDepthOfTheSection),
                    Nomenclature.DisplayName(Symbol.EQnRootRadiusOfSectionMember),
                    Nomenclature.DisplayName(Symbol.EQnTotalFlangeThicknessOfSectionMember),
                    Nomenclature.DisplayName(Symbol.EQnConnectingHeightOfSectionMember),
                    Nomenclature.DisplayName(Symbol.EQnContactFlangeWidthOfSectionMember),
                    DoubleExtension.ToSmartString(h_b, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_n, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t_f, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t_w, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(b, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.DecimalAuto, "{2}[", "]{2}")
                }, "SCI P358 p.18, p.121", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (({7} - {8} - {9})*{10}*(({7} - {8} - {9})/2.0 + {9}) + {11}*{9}{1}2.0{1}/2.0)/(({7} - {8} - {9})*{10} + {11}*{9}) = (({12} - {13} - {14})*{15}*(({12} - {13} - {14})/2.0 + {14}) + {16}*{14}{1}2.0{1}/2.0)/(({12} - {13} - {14})*{15} + {16}*{14}) = {5}{17}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnCentroidOfTheTeeSection),
                    Nomenclature.DisplayName(Symbol.EQnOverallDepthOfTheSection),
                    Nomenclature.DisplayName(Symbol.EQnRootRadiusOfSectionMember),
                    Nomenclature.DisplayName(Symbol.EQnTotalFlangeThicknessOfSectionMember),
                    Nomenclature.DisplayName(Symbol.EQnConnectingHeightOfSectionMember),
                    Nomenclature.DisplayName(Symbol.EQnContactFlangeWidthOfSectionMember),
                    DoubleExtension.ToSmartString(h_b, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_n, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t_f, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t_w, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(b, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.DecimalAuto, "{2}[", "]{2}")
                }, "SCI P358 p.18, p.121", EQuationPriority.Medium);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor, double h_b, double d_n, double t_f, double t_w, double b)
        {
            // With d = h_b − d_n − t_f, the web area d·t_w has its centre at d/2 + t_f, and the
            // flange area b·t_f has its centre at t_f/2. The result is therefore measured from the
            // outer flange face. Example: h_b 300, d_n 20, t_f 10, t_w 8 and b 150 give d = 270.
            // The numerator is 2160·145 + 7500 = 320700 and the denominator is 2160 + 1500 = 3660,
            // so the result is about 87.62. If the denominator is zero, the result is infinity or
            // NaN.
            double Result = TimesFactor * (((h_b - d_n - t_f) * t_w * ((h_b - d_n - t_f) / 2.0 + t_f) +
                b * Math.Pow(t_f, 2.0) / 2.0) / ((h_b - d_n - t_f) * t_w + b * t_f));
            if (IsLogginActive()) WriteToLog(TimesFactor, h_b, d_n, t_f, t_w, b, Result);
            return Result;
        }

        public static double Calc(double h_b, double d_n, double t_f, double t_w, double b)
        {
            double Result = (((h_b - d_n - t_f) * t_w * ((h_b - d_n - t_f) / 2.0 + t_f) +
                b * Math.Pow(t_f, 2.0) / 2.0) / ((h_b - d_n - t_f) * t_w + b * t_f));
            // The integer literal 1 is converted to double, so this call matches the 1.0 passed by
            // the other equations' factorless overloads.
            if (IsLogginActive()) WriteToLog(1, h_b, d_n, t_f, t_w, b, Result);
            return Result;
        }

        #endregion
        
    }
}
