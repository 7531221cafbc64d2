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
    public class EqBucklingParameterGForISectionLTB : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double I_z, Double I_y)
        {
            Double Result = TimesFactor * Math.Pow(1 - I_z / I_y, 0.5);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, I_z, I_y, Result);
            }

            return Result;
        }

        public static Double Calc(Double I_z, Double I_y)
        {
            Double Result = Math.Pow(1 - I_z / I_y, 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1, I_z, I_y, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double I_z, Double I_y, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1 - {8}/{9}){1}0.5{1}) = {7} * ((1 - {10}/{11}){1}0.5{1}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("g"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("Iz"), Nomenclature.DisplayName("Iy"), DoubleExtension.ToSmartString(I_z, DataType.InertiaSecondMoment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(I_y, DataType.InertiaSecondMoment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (1 - {7}/{8}){1}0.5{1} = (1 - {9}/{10}){1}0.5{1} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("g"), Nomenclature.DisplayName("Iz"), Nomenclature.DisplayName("Iy"), DoubleExtension.ToSmartString(I_z, DataType.InertiaSecondMoment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(I_y, DataType.InertiaSecondMoment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
        }

        #endregion
    }
}
