/*
 * Computes the projected concrete area of one anchor in tension as a width times a height. The
 * width is the left plus right distance, and the height is the top plus bottom distance. One
 * overload scales the area by TimesFactor. When logging is on, the equation is logged with
 * reference D.5.2.1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Projected concrete failure area A_Nc of a single anchor in tension: the product of the distances, each limited to 1.5h_ef, on both sides in both directions (ACI 318-08 D.5.2.1).
    /// </summary>
    public class EqAnchorSingleTensionProjectedArea : EqEquation
    {
        /// <summary>
        /// Literal tokens fill the style slots 0 to 5 here instead of EquationStyles names, and the
        /// result is formatted with DataType.Area rather than as a length.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double c_a1Left, double c_a1Right, double c_a2Top, double c_a2Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})*({10} + {11})) = {7} * (({12} + {13})*({14} + {15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "A_Nc", TimesFactor.ToSmartString(), "c_a1Left", "c_a1Right", "c_a2Top", "c_a2Bot", c_a1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} + {8})*({9} + {10}) = ({11} + {12})*({13} + {14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "A_Nc", "c_a1Left", "c_a1Right", "c_a2Top", "c_a2Bot", c_a1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double c_a1Left, double c_a1Right, double c_a2Top, double c_a2Bot)
        {
            // The four distances are multiplied as given; capping each at 1.5h_ef is left to the
            // caller. With h_ef = 100 mm and no nearby edges every distance is 150 mm, giving
            // 300*300 = 90000 mm². An edge 80 mm below instead gives 300*230 = 69000 mm².
            double Result = TimesFactor * ((c_a1Left + c_a1Right) * (c_a2Top + c_a2Bot));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c_a1Left, c_a1Right, c_a2Top, c_a2Bot, Result);
            return Result;
        }

        public static double Calc(double c_a1Left, double c_a1Right, double c_a2Top, double c_a2Bot)
        {
            // Zero distances on both sides in either direction make the area zero.
            double Result = (c_a1Left + c_a1Right) * (c_a2Top + c_a2Bot);
            if (IsLogginActive())
                WriteCalcToLog(1, c_a1Left, c_a1Right, c_a2Top, c_a2Bot, Result);
            return Result;
        }
    }
}
