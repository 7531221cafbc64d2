/*
 * Computes a factored total torsion force for the right member under positive live-load torsion
 * and, when ReferencesStorage is enabled, records the calculation as report text. The DC1 torsion
 * is factored and divided by twice RightBeam.RightMemberA0Tub. The DC2, DW and live-load torsions
 * are factored together and divided by twice RightMemberA0TubN. The two parts are added, and each
 * dead-load term picks its factors by comparing its sign with the positive live-load torsion.
 */
#region Namespaces

using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements.Design;
using Structural = Bentley.Structural.Units;

#endregion

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Returns the sum of both area-scaled parts, and only reads m_loads and RightBeam.
        /// </summary>
        private double PosLLTotalTorsionForceTUBS_RightMember()
        {
            // The report text is built only when ReferencesStorage.Enabled is true, so with
            // recording off str stays empty and only the numbers are computed.
            string str = "";
            string strPart = "";
            double valTon = 0.0;

            // A product of zero or more means the DC1 torsion acts in the same sense as the live
            // load, or one of them is zero, so Eta and the maximum factor are used. For example,
            // Eta 1.0, factor 1.25 and a torsion of 100 give 125.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC1 >= 0)
            {
                valTon += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var valStr = m_loads.TorsionMomentDC1.FromDataType(DataType.MomentType).ToSmartString();
                    strPart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {valStr}";
                    str += strPart;
                }
            }
            else
            {
                // Opposite signs lower the dead-load effect, so the factor becomes 1/Eta times the
                // minimum factor.
                valTon += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var valStr = m_loads.TorsionMomentDC1.FromDataType(DataType.MomentType).ToSmartString();
                    strPart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {valStr}";
                    str += strPart;
                }
            }

            // If the area is zero or negative, the DC1 part is set to zero rather than divided.
            // Continuing the example, an area of 50 gives 125 / 100 = 1.25.
            if (RightBeam.RightMemberA0Tub > 0)
            {
                valTon = valTon / (2.0 * RightBeam.RightMemberA0Tub);
            }
            else
                valTon = 0.0;

            // The DC2, DW and live-load torsions share one sum because they are divided by a
            // different area, RightMemberA0TubN.
            double valTonll = 0.0;
            // DC2 and DW use the same sign test against the live load as DC1.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC2 >= 0)
            {
                valTonll = valTonll + m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var valStr = m_loads.TorsionMomentDC2.FromDataType(DataType.MomentType).ToSmartString();
                    strPart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {valStr}";
                    str += strPart;
                }
            }
            else
            {
                valTonll = valTonll + (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var valStr = m_loads.TorsionMomentDC2.FromDataType(DataType.MomentType).ToSmartString();
                    strPart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {valStr}";
                    str += strPart;
                }
            }

            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDW >= 0)
            {
                valTonll = valTonll + m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var valStr = m_loads.TorsionMomentDW.FromDataType(DataType.MomentType).ToSmartString();
                    strPart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {valStr}";
                    str += strPart;
                }
            }
            else
            {
                valTonll = valTonll + (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var valStr = m_loads.TorsionMomentDW.FromDataType(DataType.MomentType).ToSmartString();
                    strPart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {valStr}";
                    str += strPart;
                }
            }

            // The live-load torsion always takes Eta and the maximum live-load factor, with no
            // sign test.
            valTonll = valTonll + m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLPositive;

            if (ReferencesStorage.Enabled)
            {
                var valStr = m_loads.TorsionMomentLLPositive.FromDataType(DataType.MomentType).ToSmartString();
                strPart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {valStr}";
                str += strPart;
            }

            // Again, a zero or negative area gives this part a value of zero.
            if (RightBeam.RightMemberA0TubN > 0)
            {
                valTonll = valTonll / (2.0 * RightBeam.RightMemberA0TubN);
            }
            else
                valTonll = 0.0;

            // The result is a plain sum of the DC1 part and the combined DC2, DW and live-load
            // part.
            double val = valTon + valTonll;

            if (ReferencesStorage.Enabled)
            {
                var valStr = val.FromDataType(DataType.ForceType).ToSmartString();
                // The ~*B~ markers wrap the final value in the report equation, and the value is
                // shown as a force.
                ReferencesStorage.AddEquation($"Factored Total Fv under Positive LL for Right Member = {str} = {"~*B~"}{valStr}{"~*B~"}{"\n"}", "");
                ReferencesStorage.AddEquation(string.Format(""), "");
            }           
            return val;
        }
    }
}
