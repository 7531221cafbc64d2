/*
 * Computes a rectangular projected area A_Nc as (c_a1Left + c_a1Right) × (c_a2Top + c_a2Bot),
 * optionally scaled by TimesFactor, and logs it under "Fig. D.7" when logging is active. The four
 * distances are used exactly as passed, and this class applies no limit to any side. Both
 * overloads compute the product first and then pass the same inputs and result to WriteToLog.
 */
using CSAConnectionDesign;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorSingleTensionProjArea : EqEquation
    {
        /// <summary>
        /// In the factored form, the four distance symbols fill {8} to {11} and their length values
        /// fill {12} to {15}. The area result comes last, wrapped in the BOLD slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_a1Left, double c_a1Right, double c_a2Top, double c_a2Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + {9})*({10} + {11})) = {7} * (({12} + {13})*({14} + {15})) = {5}{16}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nc),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1_Left),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1_Right),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Bot),
                    c_a1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_a1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_a2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_a2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}") },
                    "Fig. D.7",
                    EQuationPriority.Low);
            }
            else
            {
                // The unfactored form has no {7} factor, so each later index is one lower than in
                // the factored form.
                AddEquationToLog("{6} = ({7} + {8})*({9} + {10}) = ({11} + {12})*({13} + {14}) = {5}{15}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nc),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1_Left),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1_Right),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Bot),
                    c_a1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_a1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_a2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_a2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}") },
                    "Fig. D.7",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double c_a1Left, double c_a1Right, double c_a2Top, double c_a2Bot)
        {
            // Example: 150 + 150 = 300 on one axis and 150 + 150 = 300 on the other give 90000,
            // and TimesFactor 2 gives 180000. No sign check is made, so a negative sum on one axis
            // gives a negative area.
            double result = TimesFactor * ((c_a1Left + c_a1Right) * (c_a2Top + c_a2Bot));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_a1Left, c_a1Right, c_a2Top, c_a2Bot, result);
            }

            return result;
        }

        public static double Calc(double c_a1Left, double c_a1Right, double c_a2Top, double c_a2Bot)
        {
            // Same product without the factor.
            double result = (c_a1Left + c_a1Right) * (c_a2Top + c_a2Bot);

            if (IsLogginActive())
            {
                // A factor of 1 selects the unfactored template in WriteToLog via
                // MustApplyTimesFactor.
                WriteToLog(1, c_a1Left, c_a1Right, c_a2Top, c_a2Bot, result);
            }

            return result;
        }
    }
}
