/*
 * Computes the reciprocal of the sum of two terms, L_tab/(E*I_tab) and L_lap/(2*E*I_lap),
 * optionally scaled by TimesFactor, and logs it as a DataType.Moment value. The tab and lap
 * inertias it takes are the values that EqBraceBucklingTabInertia and EqBraceBucklingLapInertia
 * label with the same Nomenclature entries. Its result's entry reappears as M_tab in
 * EqBraceBucklingTabDistributionFactor. Each Calc computes first and logs only when logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBraceBucklingTabNotionalMoment : EqEquation
    {
        /// <summary>
        /// Both format strings reuse the E placeholder in each denominator and keep the literal 2
        /// in the lap term, so the logged form mirrors the code. The factored branch shifts every
        /// index after {6} by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_tab, double E, double I_tab, double L_lap, double I_lap, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (1/({8}/({9}*{10}) + {11}/(2*{9}*{12}))) = {7} * (1/({13}/({14}*{15}) + {16}/(2*{14}*{17}))) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(360),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(315),
                        Nomenclature.DisplayName(111),
                        Nomenclature.DisplayName(254),
                        Nomenclature.DisplayName(304),
                        Nomenclature.DisplayName(250),
                        L_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        I_tab.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
                        L_lap.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        I_lap.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 1/({7}/({8}*{9}) + {10}/(2*{8}*{11})) = 1/({12}/({13}*{14}) + {15}/(2*{13}*{16})) = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(360),
                        Nomenclature.DisplayName(315),
                        Nomenclature.DisplayName(111),
                        Nomenclature.DisplayName(254),
                        Nomenclature.DisplayName(304),
                        Nomenclature.DisplayName(250),
                        L_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        I_tab.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
                        L_lap.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        I_lap.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double L_tab, double E, double I_tab, double L_lap, double I_lap)
        {
            // The lap term's denominator carries a factor 2, which halves that term's
            // contribution. Example: L_tab 10, E 1, I_tab 10, L_lap 20 and I_lap 10 give 10/10 = 1
            // plus 20/20 = 1, so 1/2 = 0.5. Under double arithmetic, a zero E*I_tab with a
            // positive L_tab makes that term infinite and the result 0. Zero lengths on both terms
            // make the sum 0 and the result infinite.
            var result = TimesFactor * (1 /( L_tab/ ( E*I_tab) + L_lap  /(2* E * I_lap)));
            
            if (IsLogginActive()) WriteToLog( TimesFactor, L_tab, E, I_tab, L_lap, I_lap, result);
            
            return result;
        }
        
        public static double Calc(double L_tab, double E, double I_tab, double L_lap, double I_lap)
        {
            // Same expression without scaling; the log call passes 1 as the factor.
            var result = 1 /( L_tab/ ( E*I_tab) + L_lap  /(2* E * I_lap));
            
            if (IsLogginActive()) WriteToLog(1,  L_tab, E, I_tab, L_lap, I_lap, result);
            
            return result;
        }
    }
}
