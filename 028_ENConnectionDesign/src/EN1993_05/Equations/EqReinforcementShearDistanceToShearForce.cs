/*
 * Computes a length as the plain sum Cover + t_grout + t, optionally scaled by TimesFactor, and
 * logs it at low priority when logging is active. Its result carries the same
 * NomenclatureFasteners label (123) that EqReinforcementShearDesignTension uses for z, so by label
 * the sum matches that equation's z input.
 */
using System.ComponentModel;

using ConnectionDesignFramework.Design;

using General.Core;

using static General.Core.DoubleExtension;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqReinforcementShearDistanceToShearForce : EqEquation
    {
        /// <summary>
        /// Uses the same name-then-value layout as the other writers, with each value formatted as
        /// a length and the factor shown only when MustApplyTimesFactor asks for it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Cover, double t_grout, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(123), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(120), NomenclatureFasteners.DisplayName(105), NomenclatureFasteners.DisplayName(104),
                    Cover.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(123), NomenclatureFasteners.DisplayName(120), NomenclatureFasteners.DisplayName(105), NomenclatureFasteners.DisplayName(104),
                    Cover.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double Cover, double t_grout, double t)
        {
            // Example: Cover = 30, t_grout = 20, t = 15 gives 65, and with TimesFactor = 2 it
            // gives 130. A zero input simply drops out of the sum, and no input is checked for
            // sign.
            double returnValue = TimesFactor * (Cover + t_grout + t);

            if (IsLogginActive()) { WriteToLog(TimesFactor, Cover, t_grout, t, returnValue); }

            return returnValue;
        }

        public static double Calc(double Cover, double t_grout, double t)
        {
            double returnValue = Cover + t_grout + t;

            if (IsLogginActive()) { WriteToLog(1, Cover, t_grout, t, returnValue); }

            return returnValue;
        }
    }
}
