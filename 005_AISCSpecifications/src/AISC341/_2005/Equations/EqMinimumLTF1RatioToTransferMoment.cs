/*
 * Returns the smaller of the top and bottom L_TF1 values, with an optional multiplying factor, and
 * logs the substitution against FEMA-350 Eq. 3-44 when IsLogginActive() is true. The two-argument
 * Calc passes 1 as the factor to WriteToLog, so its template follows MustApplyTimesFactor(1).
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqMinimumLTF1RatioToTransferMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_TF1top, double L_TF1bot, double Result)
        {
            //Needs to be multiplied by a factor??
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The inputs and the result are formatted with no DataType, so they print as
                // unitless numbers in both templates.
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(404), //Ltf1rat
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(405), //Ltf1TOP
                    EquationNomenclatureAISC360.DisplayName(403), //Ltf1bot
                    L_TF1top.ToSmartString(),
                    L_TF1bot.ToSmartString(),
                    Result.ToSmartString(),
                    },
                "FEMA-350 Eq. 3-44",
                Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(404), //Ltf1rat
                    EquationNomenclatureAISC360.DisplayName(405), //Ltf1TOP
                    EquationNomenclatureAISC360.DisplayName(403), //Ltf1bot
                    L_TF1top.ToSmartString(),
                    L_TF1bot.ToSmartString(),
                    Result.ToSmartString(),
                    },
                "FEMA-350 Eq. 3-44",
                Priority: EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double L_TF1top, double L_TF1bot)
        {
            // For example, L_TF1top = 0.8 and L_TF1bot = 0.6 give 0.6, and TimesFactor = 2 gives
            // 1.2. Equal inputs return their shared value.
            double EqResult = TimesFactor * MathEx.Min(L_TF1top, L_TF1bot);

            if (IsLogginActive()) WriteToLog(TimesFactor, L_TF1top, L_TF1bot, EqResult);
            return EqResult;
        }
        public static double Calc(double L_TF1top, double L_TF1bot)
        {
            double EqResult = MathEx.Min( L_TF1top, L_TF1bot) ;

            if (IsLogginActive()) WriteToLog(1, L_TF1top, L_TF1bot, EqResult);
            return EqResult;
        }
    }
}
