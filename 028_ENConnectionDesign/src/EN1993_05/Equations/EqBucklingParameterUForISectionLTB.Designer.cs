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
    public class EqBucklingParameterUForISectionLTB : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double W_pl, Double g, Double A, Double I_z, Double I_w)
        {
            Double Result = TimesFactor * Math.Pow(((W_pl * g / A) * Math.Pow(I_z / I_w, 0.5)), 0.5);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, W_pl, g, A, I_z, I_w, Result);
            }

            return Result;
        }

        public static Double Calc(Double W_pl, Double g, Double A, Double I_z, Double I_w)
        {
            Double Result = Math.Pow(((W_pl * g / A) * Math.Pow(I_z / I_w, 0.5)), 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1, W_pl, g, A, I_z, I_w, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double W_pl, Double g, Double A, Double I_z, Double I_w, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9}/{10}*({11}/{12}){1}0.5{1}){1}0.5{1}) = {7} * (({13}*{14}/{15}*({16}/{17}){1}0.5{1}){1}0.5{1}) = {5}{18}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Beta"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("WplyBeam"), Nomenclature.DisplayName("g"), Nomenclature.DisplayName("Aya"), Nomenclature.DisplayName("Iz"), Nomenclature.DisplayName("Iw"), DoubleExtension.ToSmartString(W_pl, DataType.SectionModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(g), DoubleExtension.ToSmartString(A, DataType.SectionArea, "{2}[", "]{2}"), DoubleExtension.ToSmartString(I_z, DataType.InertiaSecondMoment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(I_w, DataType.InertiaWarping, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}/{9}*({10}/{11}){1}0.5{1}){1}0.5{1} = ({12}*{13}/{14}*({15}/{16}){1}0.5{1}){1}0.5{1} = {5}{17}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Beta"), Nomenclature.DisplayName("WplyBeam"), Nomenclature.DisplayName("g"), Nomenclature.DisplayName("Aya"), Nomenclature.DisplayName("Iz"), Nomenclature.DisplayName("Iw"), DoubleExtension.ToSmartString(W_pl, DataType.SectionModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(g), DoubleExtension.ToSmartString(A, DataType.SectionArea, "{2}[", "]{2}"), DoubleExtension.ToSmartString(I_z, DataType.InertiaSecondMoment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(I_w, DataType.InertiaWarping, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
        }

        #endregion
    }
}
