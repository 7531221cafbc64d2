/*
 * Computes the resultant of two perpendicular shear components, the square root of the sum of
 * their squares, optionally scaled by a multiplier, and writes the working to the equation log.
 * Both Calc overloads compute the value first and call WriteToLog only when IsLogginActive is
 * true, so logging never changes what is returned. WriteToLog uses MustApplyTimesFactor to choose
 * between a template that shows the multiplier and one that does not.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearResultantLoad : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double V_x, double V_y, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots {0} to {5} hold six fixed tokens, so the result symbol sits at {6}. The
                // early return keeps the plain template below from also being logged.
                AddEquationToLog("{6} = {7} * ((({8}){1}2.0{1} + ({9}){1}2.0{1}){1}1/2{1}) = {7} * ((({10}){1}2.0{1} + ({11}){1}2.0{1}){1}1/2{1}) = {5}{12}{5}",
                new string[13] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(96),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureBasePlate.DisplayName(97),
                    NomenclatureBasePlate.DisplayName(98),
                    V_x.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_y.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                        , "", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = (({7}){1}2.0{1} + ({8}){1}2.0{1}){1}1/2{1} = (({9}){1}2.0{1} + ({10}){1}2.0{1}){1}1/2{1} = {5}{11}{5}",
                new string[12] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(96),
                    NomenclatureBasePlate.DisplayName(97),
                    NomenclatureBasePlate.DisplayName(98),
                    V_x.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_y.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                    , "", EQuationPriority.High);

        }

        /* Calc()

         */

        public static double Calc(
                double TimesFactor,
                double V_x,
                double V_y)
        {
            // Example: V_x = 3, V_y = 4 and TimesFactor = 1.5 give sqrt(9 + 16) = 5, then 7.5.
            // Squaring drops the sign of each component.
            double Result = TimesFactor * System.Math.Sqrt(System.Math.Pow(V_x, 2.0) + System.Math.Pow(V_y, 2.0));

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, V_x, V_y, Result);

            return Result;
        }

        public static double Calc(
                double V_x,
                double V_y)
        {
            // Unscaled form. It passes 1 to WriteToLog, so the template chosen still depends on
            // MustApplyTimesFactor(1).
            double Result = System.Math.Sqrt(System.Math.Pow(V_x, 2.0) + System.Math.Pow(V_y, 2.0));

            // write to log

             if (IsLogginActive())
                WriteToLog(1, V_x, V_y, Result);

             return Result;
        }
    }
}
