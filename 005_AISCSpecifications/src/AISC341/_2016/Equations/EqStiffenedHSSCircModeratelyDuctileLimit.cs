/*
 * Computes the round-HSS moderately ductile limit 0.062*E/(R_y*F_y) and, when logging is active,
 * reports it through the EqEquation log. It mirrors the highly ductile class line for line and
 * differs only in the coefficient and the lambda_md label. Both limits therefore scale with
 * E/(R_y*F_y), and their ratio stays 0.062/0.053 = 1.17.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// Moderately ductile width-to-thickness limit 0.062*E/(R_y*F_y), with no square root, for
    /// round HSS.
    /// </summary>
    public class EqStiffenedHSSCircModeratelyDuctileLimit : EqEquation
    {
        /// <summary>
        /// Same layout as the other limits. Index 6 names lambda_md, the moderately ductile symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double R_y, double F_y, double Result)
        {
            // The two branches differ only in whether the factor is printed. The else template
            // moves E, R_y and F_y down by one slot, since slot 7 no longer holds the factor.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // The bracket pair in slot 2 marks E and F_y as stresses in the substituted half,
                // while the symbolic half uses the display names in slots 8 to 10.
                AddEquationToLog("{6} = {7} * (0.062*({8}/({9}*{10}))) = {7} * (0.062*({11}/({12}*{13}))) = {5}{14}{5}",
                    new string[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_md), //6
                            TimesFactor.ToSmartString(), //7
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), //8
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y), //9
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), //10
                            E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //11
                            R_y.ToSmartString(), //12
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //13
                            Result.ToSmartString(), //14
                        },
                    "Seismic Manual Table D1.1",
                    EQuationPriority.Low);
            }
            else
            {
                // Filed at low priority with the Table D1.1 reference, as in the factored branch.
                AddEquationToLog("{6} = 0.062*({7}/({8}*{9})) = 0.062*({10}/({11}*{12})) = {5}{13}{5}",
                    new string[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_md), //6
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), //7
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y), //8
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), //9
                            E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //10
                            R_y.ToSmartString(), //11
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //12
                            Result.ToSmartString(), //13
                        },
                    "Seismic Manual Table D1.1",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: a factor of 0.9 with E = 29000 ksi, R_y = 1.1 and F_y = 50 ksi gives 0.9*32.69
        /// = 29.42.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double R_y, double F_y)
        {
            // If R_y*F_y is zero, the division gives infinity, or NaN when E is also zero. The
            // result is scaled only after the division.
            double Result = TimesFactor * (0.062 * (E / (R_y * F_y)));

            // The writer is called only after Result is fixed, so the logged value is exactly the
            // returned one.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, E, R_y, F_y, Result);
            }

            return Result;
        }

        /// <summary>
        /// Halving R_y*F_y doubles the limit. For example, F_y = 25 ksi with R_y = 1.1 gives
        /// 0.062*29000/27.5 = 65.38.
        /// </summary>
        public static double Calc(double E, double R_y, double F_y)
        {
            // Example: E = 29000 ksi, R_y = 1.1, F_y = 50 ksi gives 0.062*527.27 = 32.69, which is
            // looser than the highly ductile 27.95.
            double Result = 0.062 * (E / (R_y * F_y));

            if (IsLogginActive() == true)
            {
                WriteToLog(1.0, E, R_y, F_y, Result);
            }

            return Result;
        }
    }
}
