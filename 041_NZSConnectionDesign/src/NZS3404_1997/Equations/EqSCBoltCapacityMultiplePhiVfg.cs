/*
 * Takes MathEx.Min of three capacities, phi_V_f, phi_V_ba and phi_V_bc, multiplies it by n_b, and
 * optionally scales the result by TimesFactor. It logs under "ASI DG6 Sec. B9, Design check 6".
 * DisplayName(13) and DisplayName(18) are the result symbols of EqSCBoltCapacityPhiVba and
 * EqSCBoltCapacityPhiVbc. The result symbol 21 and the inputs 22 and 23 match
 * EqSCBoltCapacityPhiVfg, so this is that equation with two more capacities added to the minimum.
 * Calc computes first, then WriteToLog runs only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCBoltCapacityMultiplePhiVfg : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi_V_f, double phi_V_ba, double phi_V_bc, double n_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the TimesFactor and is shared by both halves. The three capacities are
                // formatted as forces in the same order as the Min arguments in Calc, and n_b has
                // no unit.
                AddEquationToLog("{6} = {7} * (Min({8}, {9}, {10})*{11}) = {7} * (Min({12}, {13}, {14})*{15}) = {5}{16}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(21),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(22),
                    NomenclatureSeatedConnectors.DisplayName(13),
                    NomenclatureSeatedConnectors.DisplayName(18),
                    NomenclatureSeatedConnectors.DisplayName(23),
                    ToSmartString(phi_V_f, DataType.Force),
                    ToSmartString(phi_V_ba, DataType.Force),
                    ToSmartString(phi_V_bc, DataType.Force),
                    ToSmartString(n_b),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }
            else
            {
                // With no factor entry every index drops by one: symbols use {7} to {10} and
                // values use {11} to {14}.
                AddEquationToLog("{6} = Min({7}, {8}, {9})*{10} = Min({11}, {12}, {13})*{14} = {5}{15}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(21),
                    NomenclatureSeatedConnectors.DisplayName(22),
                    NomenclatureSeatedConnectors.DisplayName(13),
                    NomenclatureSeatedConnectors.DisplayName(18),
                    NomenclatureSeatedConnectors.DisplayName(23),
                    ToSmartString(phi_V_f, DataType.Force),
                    ToSmartString(phi_V_ba, DataType.Force),
                    ToSmartString(phi_V_bc, DataType.Force),
                    ToSmartString(n_b),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// The factor is applied after the minimum and the multiplication. TimesFactor 0.5 with
        /// capacities 100, 80 and 120 and n_b 4 gives 0.5 * 80 * 4 = 160.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_V_f, double phi_V_ba, double phi_V_bc, double n_b)
        {
            var result = TimesFactor * (MathEx.Min(phi_V_f, phi_V_ba, phi_V_bc) *n_b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_f, phi_V_ba, phi_V_bc, n_b, result);
            }

            return result;
        }

        /// <summary>
        /// The Min of 100, 80 and 120 is 80, and times n_b 4 that gives 320. An n_b of 0 gives 0
        /// whatever the capacities are.
        /// </summary>
        public static double Calc(double phi_V_f, double phi_V_ba, double phi_V_bc, double n_b)
        {
            var result = MathEx.Min(phi_V_f, phi_V_ba, phi_V_bc) * n_b;

            if (IsLogginActive())
            {
                // Logs TimesFactor 1 so that the shown values agree with this unscaled result.
                WriteToLog(1, phi_V_f, phi_V_ba, phi_V_bc, n_b, result);
            }

            return result;
        }
    }
}
