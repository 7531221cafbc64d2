/*
 * Subtracts both clearances from the web height to give the tallest allowed web splice plate, and
 * logs the arithmetic through a private WriteToLog when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Largest web splice plate height: the web height less the top and bottom clearances,
    /// L_max = D - c_top - c_bot.
    /// </summary>
    public class EqMaxPlateHeight : EqEquation
    {
        /// <summary>
        /// Unlike most equations here, this formats the inputs as well as the result as dimensions
        /// before passing them to the log.
        /// </summary>
        private static void WriteToLog(double D, double c_top, double c_bot, double Result)
        {
            AddEquationToLog("L_max = D - c_top - c_bot = {6} - {7} - {8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    D.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                    c_top.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                    c_bot.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") });
        }

        public static double Calc(double D, double c_top, double c_bot)
        {
            // Nothing clamps the result. D = 48, c_top = 3 and c_bot = 3 give 42, but clearances
            // that sum past D give a negative height.
            double height = D - c_top - c_bot;
            if (IsLogginActive())
                WriteToLog(D, c_top, c_bot, height);
            return height;
        }
    }
}
