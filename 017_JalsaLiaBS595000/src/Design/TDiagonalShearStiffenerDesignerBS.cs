/*
 * Checks a diagonal shear stiffener in a column web panel. It reports weld-size geometry checks
 * and compares the stiffener's tension and compression capacities with the panel shear that
 * exceeds the unreinforced web's capacity. That excess shear is resolved along the diagonal and
 * routed to either the tension or the compression demand, depending on the sign pattern of the
 * flange forces, so the other demand is zero. UnreinforcedColumnWebPanelShearCapacity must be
 * assigned before any capacity report, because the demand reads it through .Value.
 */
using General.Core;
using System;
using JalsaLia.BS5950_00.Loads;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;
using JalsaLia.BS5950_00.DesignCode;
using SteelFrameConnectionElements.Definitions.Connectors;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using MathExtensions;
using JalsaLia.LanguageStrings;

namespace JalsaLia.BS5950_00.Design
{
    public class TDiagonalShearStiffenerDesignerBS
    {
        readonly TDesignCodeBS m_designCode;
        readonly SupportBeamDesignLoadsMomentConnectionsBS m_loads;
        readonly RDiagonalStiffenersInfo m_diagonalShearStiffenerInfo;
        readonly DesignParametersBS m_designParameters;

        /// <summary>
        /// Cosine of (90° minus the slope angle), which is the sine of the slope: a 60° slope gives
        /// cos 30° ≈ 0.866. Shear beyond the web's capacity is divided by this to get the force
        /// along the diagonal.
        /// </summary>
        readonly double m_cosSlopeAngle;

        /// <summary>
        /// Stays null until set through the property, and GetSuperfluousShearForce reads .Value,
        /// which throws InvalidOperationException while it is null.
        /// </summary>
        double? m_unreinforcedColumnWebPanelShearCapacity;

        readonly ConnectionDesigner m_designer;

        protected RCapacity ReportDiagonalStiffenerTensionCapacity()
        {
            // The capacity and demand getters are passed as delegates, together with the
            // descriptor and location 0, so the values are evaluated inside the report call.
            return m_designer.ReportCapacity(GetDiagonalStiffenerTensionCapacity, GetSuperfluousShearForceInTension, CapacityDescriptors.DiagonalStiffenerTension, GetLocation());
        }

        protected RCapacity ReportDiagonalStiffenerCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetDiagonalStiffenerCompressionCapacity, GetSuperfluousShearForceInCompression, CapacityDescriptors.DiagonalStiffenerCompression, GetLocation());
        }

        double GetStiffenerGrossArea()
        {
            // Two plates of Thickness by Width: 10 × 100 gives 2 × 10 × 100 = 2000.
            return 2.0 * m_diagonalShearStiffenerInfo.Thickness * m_diagonalShearStiffenerInfo.Width;
        }

        double GetStiffenerInertiaYY()
        {
           // Treats the two plates as one section of depth 2·Width across the thickness: for 10 ×
           // 100 this is 10 × 200³ / 12 ≈ 6.67e6.
           return m_diagonalShearStiffenerInfo.Thickness * Math.Pow(2.0 * m_diagonalShearStiffenerInfo.Width, 3.0) / 12.0;
        }

        double GetSuperfluousShearForce()
        {
            // Takes the panel shear magnitude minus the unreinforced capacity, floored at
            // MathEx.ZERO so an adequate web gives no demand, then resolves it along the diagonal.
            // For example, |−500| − 300 = 200, and 200 / cos 45° (≈ 0.707) gives about 283.
            return Math.Max(Math.Abs(m_loads.PanelZoneShear()) - m_unreinforcedColumnWebPanelShearCapacity.Value, MathEx.ZERO) / m_cosSlopeAngle;
        }

        SmallDimensionCheckConstrains CheckWeldsToColumnFlange()
        {
            // Compares the weld size with 0.7 times the plate thickness and passes null for the
            // third bound.
            return new SmallDimensionCheckConstrains(m_diagonalShearStiffenerInfo.WeldSize, 0.7 * m_diagonalShearStiffenerInfo.Thickness, null);
        }

        SmallDimensionCheckConstrains CheckWeldsToColumnWeb()
        {
            // The 6 mm and 8 mm bounds are multiplied by the global millimetre unit so they are in
            // the same units as WeldSize.
            return new SmallDimensionCheckConstrains(m_diagonalShearStiffenerInfo.WeldSize, 6.0 * GlobalUnitSystem.Length.mm, 8.0 * GlobalUnitSystem.Length.mm);
        }

        protected int GetLocation()
        {
            return 0;
        }

        bool IsPanelShearForceCompressDiagonalStiffeners()
        {
            if (m_designParameters.HasOppositeConnection)
            {
                // With an opposite connection, the stiffener counts as compressed when the top
                // force exceeds the top-left force or the bottom-left force exceeds the bottom
                // force. Without one, it counts as compressed when the bottom force is negative or
                // the top force is positive.
                return (m_loads.PufTop() - m_loads.PufTopLeft() > MathEx.ZERO || m_loads.PufBottomLeft() - m_loads.PufBottom() > MathEx.ZERO);
            }          
            return (m_loads.PufBottom() < MathEx.ZERO || m_loads.PufTop() > MathEx.ZERO);
        }

        protected double GetSuperfluousShearForceInTension()
        {
            double lForceInTension = 0.0;
            // The tension and compression getters use the same predicate with opposite outcomes,
            // so the excess shear lands in exactly one of the two demands.
            if (!IsPanelShearForceCompressDiagonalStiffeners())
            {
                lForceInTension = GetSuperfluousShearForce();
            }
            return lForceInTension;
        }

        protected double GetSuperfluousShearForceInCompression()
        {
            double lForceInCompression = 0.0;
            if (IsPanelShearForceCompressDiagonalStiffeners())
            {
                lForceInCompression = GetSuperfluousShearForce();
            }
            return lForceInCompression;
        }

        protected double? GetDiagonalStiffenerTensionCapacity()
        {
            // Gross area times yield strength: 2000 × 275 = 550000 in the same unit system.
            return GetStiffenerGrossArea() * m_diagonalShearStiffenerInfo.MaterialFy;
        }

        protected double? GetDiagonalStiffenerCompressionCapacity()
        {
            // Buckling capacity comes from the design code, using the stiffener's length with the
            // area and inertia computed above.
            return  m_designCode.GetPlateBucklingCapacity(m_diagonalShearStiffenerInfo.Thickness, m_diagonalShearStiffenerInfo.Length, GetStiffenerGrossArea(), GetStiffenerInertiaYY(), m_diagonalShearStiffenerInfo.MaterialFy, m_diagonalShearStiffenerInfo.MaterialE);
        }

        public TDiagonalShearStiffenerDesignerBS(SupportBeamDesignLoadsMomentConnectionsBS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS, DesignParametersBS DesignParameters, RDiagonalStiffenersInfo diagonalShearStiffenerInfo)
        {
            m_designCode = designCodeBS;
            m_designParameters = DesignParameters;
            m_loads = loads;

            m_diagonalShearStiffenerInfo = diagonalShearStiffenerInfo;

            // The slope angle is in degrees and is converted to radians before Math.Cos.
            m_cosSlopeAngle = Math.Cos((90.0 - diagonalShearStiffenerInfo.SlopeAngle) * (Math.PI / 180.0));

            m_designer = designer;
        }

        public void ReportGeometryDiagonalStiffener()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DiagonalStiffeners);
            // The finally block keeps ReportEnd paired with ReportBegin even if a check throws.
            try
            {
                m_designer.ReportCheck(LanguageReport.SupportFlangeWeldSize, CheckWeldsToColumnFlange, DataType.Length);
                m_designer.ReportCheck(LanguageReport.SupportWebWeldSize, CheckWeldsToColumnWeb, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportDiagonalStiffenersCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DiagonalStiffeners);

            try
            {
                ReportDiagonalStiffenerTensionCapacity();
                ReportDiagonalStiffenerCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public double SlopeAngle
        {
            get
            {
                return m_diagonalShearStiffenerInfo.SlopeAngle;
            }
        }

        public double? DiagonalTensionCapacity
        {
            get
            {
                // Recomputed on each read; no value is cached.
                return GetDiagonalStiffenerTensionCapacity();
            }
        }

        public double? DiagonalCompressionCapacity
        {
            get
            {
                return GetDiagonalStiffenerCompressionCapacity();
            }
        }

        public double? UnreinforcedColumnWebPanelShearCapacity
        {
            get
            {
                return m_unreinforcedColumnWebPanelShearCapacity;
            }
            set
            {
                m_unreinforcedColumnWebPanelShearCapacity = value;
            }
        }
    }
}
