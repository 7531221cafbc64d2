/*
 * Computes an area as (a_e4 + (n_p - 1) * s_p) * t_web, optionally scaled by a multiplier. When
 * logging is active, it also records the substituted equation through the EqEquation base. Both
 * Calc overloads work out the result first and then pass their inputs and result to WriteToLog.
 * WriteToLog picks between a template that shows the multiplier and one that leaves it out, and
 * logs at low priority with an empty reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPBeamBlockShearAgv : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed marker strings that fill placeholders {0} to {5},
        /// so the symbols and values start at {6}. {5} wraps the result and {2} wraps unit
        /// brackets. MustApplyTimesFactor decides which of the two templates is written.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e4, double n_p, double s_p, double t_web, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(25), TimesFactor.ToSmartString(),
                            NomenclatureMembers.DisplayName(13),NomenclatureMembers.DisplayName(219),NomenclatureMembers.DisplayName(296),NomenclatureMembers.DisplayName(320),
                            a_e4.ToSmartString(DataType.Length,"{2}[","]{2}"),n_p.ToSmartString(), 
                            s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                            t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                            Result.ToSmartString(DataType.Area,"{2}[","]{2}"),
                          },
                "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                     new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(25), 
                             NomenclatureMembers.DisplayName(13),NomenclatureMembers.DisplayName(219),NomenclatureMembers.DisplayName(296),NomenclatureMembers.DisplayName(320),
                            a_e4.ToSmartString(DataType.Length,"{2}[","]{2}"),n_p.ToSmartString(), 
                            s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                            t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                            Result.ToSmartString(DataType.Area,"{2}[","]{2}"),
                          },
                "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double a_e4, double n_p, double s_p, double t_web)
        {
            // Example: a_e4 = 40, n_p = 3, s_p = 70, t_web = 10 gives (40 + 2 * 70) * 10 = 1800,
            // and TimesFactor 0.5 halves that to 900. With n_p = 1 the spacing term drops out,
            // leaving a_e4 * t_web. The inputs are not clamped, so n_p = 0 subtracts s_p from
            // a_e4.
            double Result = TimesFactor * ((a_e4 + ((n_p - 1) * s_p)) * t_web);
            if (IsLogginActive()) WriteToLog(TimesFactor, a_e4, n_p, s_p, t_web, Result);
            return Result;
        }
        public static double Calc(double a_e4, double n_p, double s_p, double t_web)
        {
            double Result = (a_e4 + ((n_p - 1) * s_p)) * t_web;
            // Passing 1.0 lets this overload reuse WriteToLog, where MustApplyTimesFactor chooses
            // the template.
            if (IsLogginActive()) WriteToLog(1.0, a_e4, n_p, s_p, t_web, Result);
            return Result;
        }
    }
}
