/*
 * Computes a minimum edge distance as 1.75 times d_b, optionally scaled by a multiplier, and
 * writes the worked equation to the equation log when logging is active. Both Calc overloads
 * compute the value first and then hand it to WriteToLog, so the logged result is always the
 * returned one.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998
{
    namespace Equations
    {
        public class EqMinEdgeDistanceSheared : EqEquation
        {
            #region WriteToLog
            /// <summary>
            /// The first six array entries fill placeholders {0} to {5}, so the named values start
            /// at {6}. The multiplier form is printed only when MustApplyTimesFactor accepts
            /// TimesFactor.
            /// </summary>
            static private void WriteToLog(double TimesFactor, double d_b, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                    EqEquation.AddEquationToLog("{6} = {7} * (1.75*{8}) = {7} * (1.75*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(nom.d_2), TimesFactor.ToSmartString(DataType.Factor), Nomenclature.DisplayName(nom.d_b), d_b.ToSmartString(), Result.ToSmartString() }, "Cl. 9.6.2", EQuationPriority.High);
                else
                    EqEquation.AddEquationToLog("{6} = 1.75*{7} = 1.75*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(nom.d_2), Nomenclature.DisplayName(nom.d_b), d_b.ToSmartString(), Result.ToSmartString() }, "Cl. 9.6.2", EQuationPriority.High);
            }
            #endregion

            /// <summary>
            /// Example: TimesFactor 1.2 and d_b 20 give 1.2 * 35 = 42.
            /// </summary>
            public static double Calc(double TimesFactor, double d_b)
            {
                double Result = TimesFactor * (1.75 * d_b);

                if (IsLogginActive()) WriteToLog(TimesFactor, d_b, Result);

                return Result;
            }

            /// <summary>
            /// Passes 1 to the log writer, and the MustApplyTimesFactor check there picks which
            /// form is printed. Example: d_b 20 gives 35.
            /// </summary>
            public static double Calc(double d_b)
            {
                double Result = 1.75 * d_b;

                if (IsLogginActive()) WriteToLog(1, d_b, Result);

                return Result;
            }
        }
    }
}
