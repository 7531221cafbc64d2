using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Required design force of the tension stiffener (second form): each row force is weighted by
    /// m_1s over the sum of m_1s and the spacing of that row.
    /// </summary>
    public class EqRequiredTensionStiffenerDesignForce2 : EqEquation

    {
        /// <summary>
        /// Logs the weighted sum; m_1s appears three times in the template, so its symbol and value
        /// indices are reused.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_1s, double F_riRd, double m_2L, double F_rjRd, double m_2U, double Result)
        {
            // The plain layout renumbers the indices from {7}, because the TimesFactor entry is
            // missing from its array.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * ({8}*({9}/({8} + {10}) + {11}/({8} + {12}))) = {7} * ({13}*({14}/({13} + {15}) + {16}/({13} + {17}))) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(121), TimesFactor.ToSmartString(), Nomenclature.DisplayName(216), Nomenclature.DisplayName(119), Nomenclature.DisplayName(218), Nomenclature.DisplayName(120), Nomenclature.DisplayName(219), m_1s.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), F_riRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), m_2L.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), F_rjRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), m_2U.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Force, lead: "{2}[", trail: "]{2}") }, 
                        "SCI P398 p.29", Priority: EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog
                    ("{6} = {7}*({8}/({7} + {9}) + {10}/({7} + {11})) = {12}*({13}/({12} + {14}) + {15}/({12} + {16})) = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(121), Nomenclature.DisplayName(216), Nomenclature.DisplayName(119), Nomenclature.DisplayName(218), Nomenclature.DisplayName(120), Nomenclature.DisplayName(219), m_1s.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), F_riRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), m_2L.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), F_rjRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), m_2U.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Force, lead: "{2}[", trail: "]{2}") }, 
                        "SCI P398 p.29", Priority: EQuationPriority.Low);

        }

        /// <summary>
        /// Calculates the required design force of the tension stiffener
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation)</param>        
        /// <param name="m_1s">horizontal spcing between column web stiffeners</param>
        /// <param name="F_riRd">design row resistance of tensile zone</param>
        /// <param name="m_2L">horizontal spacing from the stiffeners the lower row of the bolts</param>
        /// <param name="F_rjRd">design row resistance of compression zone</param>
        /// <param name="m_2U">horizontal spacing from the stiffeners the upper row of the bolts</param>
        /// <returns>Required design force of the tension stiffener</returns>
        public static double Calc(double TimesFactor, double m_1s, double F_riRd, double m_2L, double F_rjRd, double m_2U)
        {
            // Example: m_1s 50, F_riRd 200, m_2L 50, F_rjRd 150, m_2U 100 gives 50*(200/100 +
            // 150/150) = 150. A zero denominator gives infinity or NaN.
            var result = TimesFactor * (m_1s * (F_riRd / (m_1s + m_2L) + F_rjRd / (m_1s + m_2U)));
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, m_1s, F_riRd, m_2L, F_rjRd, m_2U, result);
            return result;
        }

        /// <summary>
        /// Calculates the required design force of the tension stiffener
        /// </summary>
        /// <param name="m_1s">horizontal spcing between column web stiffeners</param>
        /// <param name="F_riRd">design row resistance of tensile zone</param>
        /// <param name="m_2L">horizontal spacing from the stiffeners the lower row of the bolts</param>
        /// <param name="F_rjRd">design row resistance of compression zone</param>
        /// <param name="m_2U">horizontal spacing from the stiffeners the upper row of the bolts</param>
        /// <returns>Required design force of the tension stiffener</returns>
        public static double Calc(double m_1s, double F_riRd, double m_2L, double F_rjRd, double m_2U)
        {
            // Same weighted sum without scaling; the order of the two fractions does not change
            // the result.
            var result = m_1s * (F_riRd / (m_1s + m_2L) + F_rjRd / (m_1s + m_2U));
            if (EqEquation.IsLogginActive())
                WriteToLog(1, m_1s, F_riRd, m_2L, F_rjRd, m_2U, result);
            return result;
        }

    }
}
