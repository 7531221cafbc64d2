using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{

    // --------------------------------------
    public class EqReinfPlateEquivalentThickness : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="t_pr"> Thickness of the reinforcing plate </param>
        /// <param name="F_ypr"> Yield stress of the reinforcing plate </param>
        /// <param name="f_y"> Yield stress of the member </param>
        /// <param name="Result"> Resulting equivalent thickness </param>
        private static void WriteToLog(double TimesFactor, double t_pr, double F_ypr, double f_y, double Result)
        {

            // Result was already computed by Calc, so this choice affects only the printed text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Value slots {11} to {13} follow the same order as symbol slots {8} to {10}.
                // Reordering one list without the other misaligns the printed formula.
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_pr),
                        (TimesFactor).ToSmartString(DataType.none),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_pw), 
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.F_ypr),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.f_y),
                        (t_pr).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (F_ypr).ToSmartString(DataType.Stress2, "{2}[", "]{2}"),
                        (f_y).ToSmartString(DataType.Stress2, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            }
            else
            {
                // Same order as the factored form, with every index one lower because there is no
                // factor slot.
                AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_pr),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_pw),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.F_ypr),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.f_y),
                        (t_pr).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (F_ypr).ToSmartString(DataType.Stress2, "{2}[", "]{2}"),
                        (f_y).ToSmartString(DataType.Stress2, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Calculates the equivalent thickness of a reinforcing plate. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="t_pr"> Thickness of the reinforcing plate </param>
        /// <param name="F_ypr"> Yield stress of the reinforcing plate </param>
        /// <param name="f_y"> Yield stress of the member </param>
        /// <returns>Equivalent thickness of the reinforcing plate. </returns>
        public static double Calc(double TimesFactor, double t_pr, double F_ypr, double f_y)
        {

            // Plate thickness is scaled by the yield ratio of plate to member, so a weaker plate
            // counts as thinner: 10 × (250 / 350) ≈ 7.14. An f_y of zero does not throw with
            // doubles; it gives infinity or NaN, which then flows into every later check.
            double Result = TimesFactor * (t_pr * (F_ypr / f_y));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_pr, F_ypr, f_y, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Calculates the equivalent thickness of a reinforcing plate. </summary>
        /// <param name="t_pr"> Thickness of the reinforcing plate </param>
        /// <param name="F_ypr"> Yield stress of the reinforcing plate </param>
        /// <param name="f_y"> Yield stress of the member </param>
        /// <returns>Equivalent thickness of the reinforcing plate. </returns>
        public static double Calc(double t_pr, double F_ypr, double f_y)
        {
            // With equal yield stresses the ratio is exactly 1 and the result equals t_pr.
            double Result = t_pr * (F_ypr / f_y);
            if (IsLogginActive()) WriteToLog(1, t_pr, F_ypr, f_y, Result);
            return Result;
        } //---Calc

    } //---EqReinfPlateEquivalentThickness

} //---NS: ASConnectionDesign.AS4100_1998.Equations
