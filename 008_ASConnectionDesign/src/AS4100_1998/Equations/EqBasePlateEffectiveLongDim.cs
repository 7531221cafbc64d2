/*
 * Computes the square root of A_1req plus Delta_dim, optionally scaled by a factor, and logs the
 * formula with its substituted values when logging is active. The Calc overloads share WriteToLog,
 * and the two-argument one passes 1.0 as the factor. The formula lives both in Calc and, as text,
 * in the two log templates, so a change to one must be made in the others.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Effective Length of the base plate
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateEffectiveLongDim : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_1req, double Delta_dim, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template writes the square root as the power 1/2, with that exponent wrapped
                // in token {1}. The area is formatted with the Area data type and the other values
                // with Longitude.
                AddEquationToLog("{6} = {7} * (({8}){1}1/2{1} + {9}) = {7} * (({10}){1}1/2{1} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(46), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(3), NomenclatureBasePlate.DisplayName(50), ((double)A_1req).ToSmartString(DataType.Area, "{2}[", "]{2}"), ((double)Delta_dim).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "AISC DG1 Sec 3.1.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}){1}1/2{1} + {8} = ({9}){1}1/2{1} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(46), NomenclatureBasePlate.DisplayName(3), NomenclatureBasePlate.DisplayName(50), ((double)A_1req).ToSmartString(DataType.Area, "{2}[", "]{2}"), ((double)Delta_dim).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "AISC DG1 Sec 3.1.4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double A_1req, double Delta_dim)
        {
            // Example: A_1req = 40000 and Delta_dim = 62.5 give 200 + 62.5 = 262.5. A negative
            // A_1req makes Math.Sqrt return NaN rather than throw.
            double Result = TimesFactor * (Math.Sqrt(A_1req) + Delta_dim);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_1req, Delta_dim, Result);
            return Result;
        }
        public static double Calc(double A_1req, double Delta_dim)
        {
            double Result = Math.Sqrt(A_1req) + Delta_dim;
            if (IsLogginActive()) WriteToLog(1.0, A_1req, Delta_dim, Result);
            return Result;
        }
    }
}
