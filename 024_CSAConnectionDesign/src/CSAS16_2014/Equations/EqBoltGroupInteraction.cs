/*
 * Evaluates a bolt-group interaction value, the squared shear ratio Vr/Vc plus the squared moment
 * ratio Mr/Mc, optionally scaled by a factor. Calc computes the value and then, only while logging
 * is active, WriteToLog formats a substituted equation at high priority. Forces are formatted as
 * forces and moments as moments, while the result is formatted without a data type because it is a
 * ratio. The four-argument overload forwards with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltGroupInteraction : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Vr, double Vc, double Mr, double Mc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In both templates the literal 2 sits between {1} markers, and ToSmartString
                // wraps each number in {2}[ … ]{2}.
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Interaction),
                        TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vf), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vc),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mf), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mc),
                        Vr.ToSmartString(DataType.Force, "{2}[", "]{2}"), Vc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Mr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Mc.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString() }, "AISC Eq. 10-5", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Interaction),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vf), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vc),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mf), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mc),
                        Vr.ToSmartString(DataType.Force, "{2}[", "]{2}"), Vc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Mr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Mc.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString() }, "AISC Eq. 10-5", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double Vr, double Vc, double Mr, double Mc)
        {
            // Example: Vr = 50, Vc = 100, Mr = 30, Mc = 60 give 0.25 + 0.25 = 0.5. If Vc or Mc is
            // zero, double division gives infinity, or NaN when the numerator is zero too, and
            // that value is returned and logged as is. Squaring drops the sign of each ratio.
            var Result = TimesFactor * (Math.Pow(Vr / Vc, 2) + Math.Pow(Mr / Mc, 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Vr, Vc, Mr, Mc, Result);
            }
            return Result;
        }

        /// <summary>
        /// A factor of 1 returns the plain sum of squares.
        /// </summary>
        public static double Calc(double Vr, double Vc, double Mr, double Mc) { return Calc(1, Vr, Vc, Mr, Mc); }
    }
}
