using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Column flange yielding parameter for an unstiffened column with eight bolts per flange.
    /// Unlike the stiffened form, its trailing term is g/2, not g.
    /// </summary>
    public class EqBEP8BoltsPerFlangeUnstiffenedColumnFlangeYielding : EqEquation
    {
        #region Methods
        #region Private
        /// <summary>
        /// The report text shows the bracket multiplied by 2/g and then g/2 added, term for term as
        /// Calc computes it. Names run from {6} (or {7} with the factor) in the order they appear
        /// in the formula, which is not the parameter order.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double b_c,
        double h_1,
        double s,
        double h_4,
        double g,
        double p_b,
        double c,
        double h_2,
        double h_3,
        double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({13} + {14}/2 + {10}) +" +
                    " {15}*({13}/2 + {14}/4) + {16}*({13}/2 + {14}/2) + {11}*({10})) + {12}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{19})) +" +
                    " 2/{21}*({18}*({22} + {23}/2 + {19}) + {24}*({22}/2 + {23}/4) + {25}*({22}/2 + {23}/2) +" +
                    " {20}*({19})) + {21}/2) = {5}" +
                    "{26}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(54), TimesFactor.ToSmartString(), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(47), NomenclatureColumnPanel.DisplayName(53), NomenclatureColumnPanel.DisplayName(56), NomenclatureColumnPanel.DisplayName(55), NomenclatureColumnPanel.DisplayName(45), NomenclatureColumnPanel.DisplayName(46),
                    b_c.ToSmartString(), h_1.ToSmartString(), s.ToSmartString(), h_4.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), c.ToSmartString(), h_2.ToSmartString(), h_3.ToSmartString(), Result.ToSmartString() }, "MCSA Table 6.3", EQuationPriority.Low);
            }
            else
            {
                 EqEquation.AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({12} + {13}/2 + {9})" +
                    " + {14}*({12}/2 + {13}/4) + {15}*({12}/2 + {13}/2) + {10}*({9})) + {11}/2 = {16}/2*({17}*(1/{18}) + {19}" +
                    "*(1/{18})) + 2/{20}*({17}*({21} + {22}/2 + {18}) + {23}*({21}/2 + {22}/4) + {24}*({21}/2 + {22}/2) + {19}*" +
                    "({18})) + {20}/2 = {5}" +
                    "{25}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(54), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(47), NomenclatureColumnPanel.DisplayName(53), NomenclatureColumnPanel.DisplayName(56), NomenclatureColumnPanel.DisplayName(55), NomenclatureColumnPanel.DisplayName(45), NomenclatureColumnPanel.DisplayName(46),
                    b_c.ToSmartString(), h_1.ToSmartString(), s.ToSmartString(), h_4.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), c.ToSmartString(), h_2.ToSmartString(), h_3.ToSmartString(), Result.ToSmartString() }, "MCSA Table 6.3", EQuationPriority.Low);
            }
        }
        #endregion
        #region Public

        /// <summary>
        /// Arguments come in the order b_c, h_1, s, h_4, g, p_b, c, h_2, h_3. This differs from the
        /// stiffened class, and positional callers must follow it. TimesFactor scales the whole
        /// sum.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double b_c,
        double h_1,
        double s,
        double h_4,
        double g,
        double p_b,
        double c,
        double h_2,
        double h_3)

        {
            // With doubles, g = 0 gives Infinity, not an exception.
            // Example: b_c=200, h_1=400, s=50, h_4=150, g=100, p_b=80, c=20, h_2=300, h_3=250
            // gives 100*(8+3)=1100 plus 2/100*(56000+13500+12500+7500)=1790 plus 50, for 2940.
            var Result =
                 TimesFactor * (b_c / 2 * (h_1 * (1 / s) + h_4 * (1 / s))
                + 2 / g * (h_1 * (p_b + c / 2 + s) + h_2 * (p_b / 2 + c / 4) + h_3 * (p_b / 2 + c / 2) + h_4 * s) + g / 2);
            if (IsLogginActive()) //to save running iins each time conditon used
                WriteToLog(TimesFactor, b_c, h_1, s, h_4, g, p_b, c, h_2, h_3, Result);
            return Result;
        }

        public static double Calc(
            double b_c,
        double h_1,
        double s,
        double h_4,
        double g,
        double p_b,
        double c,
        double h_2,
        double h_3)
        {
            var Result = b_c / 2 * (h_1 * (1 / s) + h_4 * (1 / s))
                + 2 / g * (h_1 * (p_b + c / 2 + s) + h_2 * (p_b / 2 + c / 4) + h_3 * (p_b / 2 + c / 2) + h_4 * s) + g / 2;
            if (IsLogginActive()) //to save running iins each time conditon used
                WriteToLog(1, b_c, h_1, s, h_4, g, p_b, c, h_2, h_3, Result);
            return Result;
        }
        #endregion
        #endregion
    }
}
