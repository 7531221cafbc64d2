using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

using General.Core;

using MathExtensions;

using CoreEntities = General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBucklingModulusRatioBetaW : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double W_y, Double W_pl)
        {
            Double Result = TimesFactor * (W_y / W_pl);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, W_y, W_pl, Result);
            }

            return Result;
        }

        public static Double Calc(Double W_y, Double W_pl)
        {
            Double Result = W_y / W_pl;

            if (IsLogginActive())
            {
                WriteToLog(1, W_y, W_pl, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double W_y, Double W_pl, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("XWBuck"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("WyBeam"), Nomenclature.DisplayName("WplyBeam"), DoubleExtension.ToSmartString(W_y, DataType.SectionModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(W_pl, DataType.SectionModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("XWBuck"), Nomenclature.DisplayName("WyBeam"), Nomenclature.DisplayName("WplyBeam"), DoubleExtension.ToSmartString(W_y, DataType.SectionModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(W_pl, DataType.SectionModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
        }

        #endregion
    }
}
