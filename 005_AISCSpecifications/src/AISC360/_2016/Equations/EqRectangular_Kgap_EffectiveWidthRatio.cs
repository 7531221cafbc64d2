/*
 * Computes a dimensionless width ratio: the sum of four lengths divided by four times a fifth
 * length, optionally multiplied by a factor. When equation logging is active, it writes the
 * working as a high-priority line cited as "Eq. K3-16". Calc does the arithmetic and then passes
 * every input and the result to WriteToLog. WriteToLog chooses between a template that shows the
 * factor and one that leaves it out. Because the return value is fixed before logging runs, the
 * log only reports it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_Kgap_EffectiveWidthRatio : EqEquation
    {
        /// <summary>
        /// Both templates list the five display symbols first and then the five lengths in the same
        /// order. The length arguments must therefore stay aligned with their symbols.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_bc, double H_bc, double B_bt, double H_bt, double B, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this branch TimesFactor sits at index 7, which moves every later entry up by
                // one compared with the plain template. Adding or removing an entry means
                // renumbering the placeholders. Each length is formatted as a length with entry 2
                // around it. The result is printed with no unit, because a ratio of lengths has
                // none.
                AddEquationToLog
                (
                    "{6} = {7} * ((({8} + {9}) + ({10} + {11}))/(4*{12})) = {7} * ((({13} + {14}) + ({15} + {16}))/(4*{17})) = {5}{18}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_e), //6
                    TimesFactor.ToSmartString(),

                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b), //8
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.h_c), //9
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B1), //10
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B2), //11
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B), //12
                    B_bc.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                    H_bc.ToSmartString(DataType.Length, "{2}[", "]{2}"), //14
                    B_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), //15
                    H_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), //16
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"), //17
                    Result.ToSmartString()
                    },

                    Reference: "Eq. K3-16",
                    Priority: EQuationPriority.High
                );
            }
            else
            {
                // Same layout without the factor: symbols are at indexes 7 to 11, lengths at 12 to
                // 16, and the result at 17.
                AddEquationToLog
                (
                    "{6} = (({7} + {8}) + ({9} + {10}))/(4*{11}) = (({12} + {13}) + ({14} + {15}))/(4*{16}) = {5}{17}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_e), //6

                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b), //7
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.h_c), //8
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B1), //9
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B2), //10
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B), //11
                    B_bc.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                    H_bc.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                    B_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), //14
                    H_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), //15
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"), //16
                    Result.ToSmartString()
                    },

                    Reference: "Eq. K3-16",
                    Priority: EQuationPriority.High
                );
            }
        }


        public static double Calc(double TimesFactor, double B_bc, double H_bc, double B_bt, double H_bt, double B)
        {
            // Example: lengths 100, 150, 100 and 150 with B = 250 give 500 / 1000 = 0.5, which is
            // then multiplied by the factor. B is not checked for zero. With doubles, division by
            // zero yields infinity or NaN rather than throwing.
            var result = TimesFactor * ((B_bc + H_bc + (B_bt + H_bt)) / (4 * B));
            if (IsLogginActive()) WriteToLog(TimesFactor, B_bc, H_bc, B_bt, H_bt, B, result);
            return result;
        }

        public static double Calc(double B_bc, double H_bc, double B_bt, double H_bt, double B)
        {
            // Same formula with no scaling. It logs with a factor of 1, so the factor check can
            // select the plain template.
            var result = ((B_bc + H_bc + (B_bt + H_bt)) / (4 * B));
            if (IsLogginActive()) WriteToLog(1, B_bc, H_bc, B_bt, H_bt, B, result);
            return result;
        }
    }
}
