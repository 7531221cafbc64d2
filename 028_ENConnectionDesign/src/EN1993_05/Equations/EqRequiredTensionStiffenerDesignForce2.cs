#region Using

using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Determind design values of column web tension stiffener forces (formula O.8.AD.8)
    ///     Prufung der Bemessungswerte der Stutzensteg-Zuglaschenkräfte (Formel O.8.AD.8) EN 1993-1-8:2005+A1:2010
    /// </summary>
    public class EqRequiredTensionStiffenerDesignForce2 : EqEquation
    {
        #region Private methods

        /// <summary>
        /// m_1s occurs three times in the formula but appears once in the array. The template
        /// reuses its index ({8} and {13}) for every occurrence.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_1s, double F_riRd, double m_2L, double F_rjRd,
            double m_2U, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*({9}/({8} + {10}) + {11}/({8} + {12}))) = {7} * ({13}*({14}/({13} + {15}) + {16}/({13} + {17}))) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(168),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(332),
                        Nomenclature.DisplayName(165), Nomenclature.DisplayName(334), Nomenclature.DisplayName(167),
                        Nomenclature.DisplayName(335),
                        m_1s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        F_riRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        m_2L.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        F_rjRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        m_2U.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "SCI P398 p.29", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog(
                    "{6} = {7}*({8}/({7} + {9}) + {10}/({7} + {11})) = {12}*({13}/({12} + {14}) + {15}/({12} + {16})) = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(168),
                        Nomenclature.DisplayName(332),
                        Nomenclature.DisplayName(165), Nomenclature.DisplayName(334), Nomenclature.DisplayName(167),
                        Nomenclature.DisplayName(335),
                        m_1s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        F_riRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        m_2L.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        F_rjRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        m_2U.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "SCI P398 p.29", EQuationPriority.Medium);
        }

        #endregion

        #region Public functions

        /// <summary>
        ///     Determind design values of column web tension stiffener forces (formula O.8.AD.8)
        ///     Prufung der Bemessungswerte der Stutzensteg-Zuglaschenkräfte (Formel O.8.AD.8) EN 1993-1-8:2005+A1:2010
        /// </summary>
        /// <param name="m_1s">[mm] - Diameter of the bolt (Durchmesser der Schraube)</param>
        /// <param name="F_riRd">[kN] - Design resistance of tension stiffeners (Bemessungswiderstand der Zugsteifen)</param>
        /// <param name="m_2L">[mm] - Distance of the hole diameter (Abstand des Lochdurchmessers)</param>
        /// <param name="F_rjRd">[kN] - tension strength (Zugwiderstand)</param>
        /// <param name="m_2U">[mm] - Diameter of the bolt (Durchmesser der Schraube)</param>
        public static double Calc(double TimesFactor, double m_1s, double F_riRd, double m_2L, double F_rjRd,
            double m_2U)
        {
            // Each force is scaled by m_1s/(m_1s + m_2), which is a share between 0 and 1 when all
            // distances are positive. Example: m_1s = 40, m_2L = 60, m_2U = 40, F_riRd = 200000
            // and F_rjRd = 150000 give 40*(2000 + 1875) = 155000. A zero denominator gives
            // Infinity or NaN instead of throwing.
            var Result = TimesFactor * (m_1s * (F_riRd / (m_1s + m_2L) + F_rjRd / (m_1s + m_2U)));

            if (IsLogginActive()) WriteToLog(TimesFactor, m_1s, F_riRd, m_2L, F_rjRd, m_2U, Result);

            return Result;
        }


        /// <summary>
        ///     Determind design values of column web tension stiffener forces (formula O.8.AD.8)
        ///     Prufung der Bemessungswerte der Stutzensteg-Zuglaschenkräfte (Formel O.8.AD.8) EN 1993-1-8:2005+A1:2010
        /// </summary>
        /// <param name="m_1s">[mm] - Diameter of the bolt (Durchmesser der Schraube)</param>
        /// <param name="F_riRd">[kN] - Design resistance of tension stiffeners (Bemessungswiderstand der Zugsteifen)</param>
        /// <param name="m_2L">[mm] - Distance of the hole diameter (Abstand des Lochdurchmessers)</param>
        /// <param name="F_rjRd">[kN] - tension strength (Zugwiderstand)</param>
        /// <param name="m_2U">[mm] - Diameter of the bolt (Durchmesser der Schraube)</param>
        public static double Calc(double m_1s, double F_riRd, double m_2L, double F_rjRd, double m_2U)
        {
            // Same expression without a factor. Keep both overloads and both templates in step.
            var Result = m_1s * (F_riRd / (m_1s + m_2L) + F_rjRd / (m_1s + m_2U));

            // 1.0 routes through the shared writer, and MustApplyTimesFactor picks the template.
            if (IsLogginActive()) WriteToLog(1.0, m_1s, F_riRd, m_2L, F_rjRd, m_2U, Result);

            return Result;
        }

        #endregion
    }
}
