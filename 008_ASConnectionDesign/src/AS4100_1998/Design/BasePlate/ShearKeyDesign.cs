/*
 * Checks a shear lug under a base plate and writes the results to the designer's report. The
 * constructor stores the loads, lug geometry, edge distances, grout and concrete data and the lug
 * weld. Report then opens a design capacity paragraph and runs five checks in a fixed order:
 * concrete bearing, bearing near a free edge, lug bending, lug shear and weld. Each check hands
 * the designer a resistance method and GetShear as the load, with its own report code and the
 * location. Resistances are computed by DesignCodeAS methods from the stored values.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using ASConnectionDesign.AS4100_1998.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    internal class ShearKeyDesign
    {
        readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        readonly ShearLugDesignInfo m_shearLug;
        readonly DesignCodeAS       m_designCode;
        readonly double              m_groutingThickness;
        readonly int                 m_location;

        readonly BasePlateAxis       m_designAxis;
        readonly WeldDesignInfo      m_shearLugWeld;
        readonly double              m_BasePlateThickness;
        readonly double              m_supportConcreteThickness;
        readonly double              m_supportConcreteFc;

        readonly ShearLugEdgeDistancesInfo m_edgeDistances;
        //Compute the Fy of the shear lug
        private double GetShearLugFy() { return m_designCode.MinimumYieldStressConnectors(m_shearLug.Thickness, m_shearLug.Material.Fy, m_shearLug.PlateComponentType); }

        /// <summary>
        /// Takes the smaller of the edge distance chosen by the sign of the shear and the edge
        /// distance less half the lug width; with LeftEdgeDistance 300, lug width 200 and a chosen
        /// distance of 150, the result is min(150, 200) = 150.
        /// </summary>
        private double GetLeftEdgeDistanceForBearing()
        {
            //Projection of the shear lug that is not supported by the base plate (Base plate cantilever)
            double Cantilever = m_edgeDistances.LeftEdgeDistance - m_shearLug.Width / 2;
            return Math.Min(GetLongitudinalEdgeDistanceForBearing(), Cantilever);
        }

        /// <summary>
        /// A positive longitudinal shear picks the bottom edge distance; zero or negative shear
        /// picks the top one, with MathEx.IsGreaterThan making the comparison to zero.
        /// </summary>
        private double GetLongitudinalEdgeDistanceForBearing()
        {
            if (MathEx.IsGreaterThan(m_loads.Shear, 0.0))
                return m_edgeDistances.BotEdgeDistance;
            else
                return m_edgeDistances.TopEdgeDistance;
        }

        /// <summary>
        /// Same sign rule applied to transversal shear: a positive value uses the right edge
        /// distance, and zero or negative uses the left.
        /// </summary>
        private double GetTransversalEdgeDistanceForBearing()
        {
            if (MathEx.IsGreaterThan(m_loads.TransversalShear, 0.0))
                return m_edgeDistances.RigthEdgeDistance;
            else
                return m_edgeDistances.LeftEdgeDistance;
        }

        private double GetRigthEdgeDistanceForBearing()
        {
            //Projection of the shear lug that is not supported by the base plate (Base plate cantilever)
            double Cantilever = m_edgeDistances.RigthEdgeDistance - m_shearLug.Width / 2;
            return Math.Min(GetLongitudinalEdgeDistanceForBearing(), Cantilever);
        }

        /// <summary>
        /// The concrete below the lug tip (support thickness minus lug depth) is compared with the
        /// edge distance from the longitudinal rule, and the smaller governs; a thickness of 600
        /// and a depth of 150 give 450, so an edge distance of 300 would govern.
        /// </summary>
        private double GetTransversalDepthForBearing()
        {
            double Cantilever_1 = m_supportConcreteThickness - m_shearLug.Depth;
            double Cantilever_2 = GetLongitudinalEdgeDistanceForBearing();
            return Math.Min(Cantilever_1, Cantilever_2);
        }

        private double GetLongitudinalDepthForBearing()
        {
            double Cantilever_1 = m_supportConcreteThickness - m_shearLug.Depth;
            double Cantilever_2 = GetTransversalEdgeDistanceForBearing();
            return Math.Min(Cantilever_1, Cantilever_2);
        }

        private double GetShear() { return m_loads.Shear; }

        private double GetTransversalShear() { return m_loads.TransversalShear; }

        private double? GetTransversalShearKeyBearingResistance()
        {
            return m_designCode.ShearKeyBearingCapacity(
                m_supportConcreteFc,
                m_groutingThickness,
                m_shearLug.Depth,
                m_shearLug.Width);
        }

        /// <summary>
        /// Combines both side distances and the supported depth with the concrete strength, grout
        /// thickness and lug size to get the free-edge bearing capacity.
        /// </summary>
        private double? GetTransversalFreeEdgeBearingResistance()
        {
            double LeftEdgeDistance = GetLeftEdgeDistanceForBearing();
            double RigthEdgeDistance = GetRigthEdgeDistanceForBearing();
            double TransversalSupportedLength = GetTransversalDepthForBearing();

            return m_designCode.ShearKeyFreeEdgeBearingCapacity(
                m_supportConcreteFc,
                LeftEdgeDistance,
                RigthEdgeDistance,
                m_groutingThickness,
                m_shearLug.Depth,
                m_shearLug.Width,
                TransversalSupportedLength);
        }
        private double? GetTransversalShearKeyBendingResistance()
        {
            return m_designCode.ShearKeyBendingCapacity(
                GetShearLugFy(),
                m_shearLug.Width,
                m_shearLug.Depth,
                m_shearLug.Thickness,
                m_groutingThickness);
        }

        private double? GetTransversalShearKeyShearCapacity()
        {
            return m_designCode.ShearKeyShearCapacity(
                GetShearLugFy(),
                m_shearLug.Width,
                m_shearLug.Thickness);

        }
        /// <summary>
        /// Only a fillet weld gets a capacity: the capacity per unit length from the weld's Fu and
        /// size is passed to ShearKeyWeldCapacity with the lug dimensions and grout thickness, and
        /// any other weld type returns null.
        /// </summary>
        private double? GetTransversalWeldCapacity()
        {
            if (m_shearLugWeld.WeldType == WeldTypeDraw.Fillet)
            {
                var WeldPerLength = m_designCode.FilletWeldCapacityPerUnitLength(
                    m_shearLugWeld.Fu, m_shearLugWeld.Size);
                return m_designCode.ShearKeyWeldCapacity(WeldPerLength,
                m_shearLug.Width,
                m_shearLug.Depth,
                m_shearLug.Thickness,
                m_groutingThickness);

            }
            else
                return null;
        }

        /// <summary>
        /// Each Report method passes the resistance and load methods themselves, not their values,
        /// together with that check's report code and the location.
        /// </summary>
        private RCapacity ReportTransversalBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTransversalShearKeyBearingResistance, GetShear, 81, m_location);
        }

        private RCapacity ReportTransversalFreeEdgeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTransversalFreeEdgeBearingResistance, GetShear, 83, m_location);
        }

        private RCapacity ReportTransversalShearKeyBendingCapacity()
        {
            return m_designer.ReportCapacity(GetTransversalShearKeyBendingResistance, GetShear, 85, m_location);
        }

        private RCapacity ReportTransversalShearKeyShearCapacity()
        {
            return m_designer.ReportCapacity(GetTransversalShearKeyShearCapacity, GetShear, 87, m_location);
        }

        private RCapacity ReportTransversalShearKeyWeldCapacity()
        {
            return m_designer.ReportCapacity(GetTransversalWeldCapacity, GetShear, 89, m_location);
        }

        public ShearKeyDesign(DesignConnectorBasePlateUniaxialLoads loads,
        ConnectionDesignFramework.Design.ConnectionDesigner designer,
        DesignCodeAS designCode,
        BasePlateAxis designAxis,
        ShearLugDesignInfo shearLug,
        ShearLugEdgeDistancesInfo edgeDistances,
        double groutingThickness,
        double basePlateThickness,
        double supportConcreteThickness,
        double supportConcreteFck,
        WeldDesignInfo shearLugWeld,
        int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_designAxis = designAxis;
            m_shearLug = shearLug;
            m_edgeDistances = edgeDistances;
            m_groutingThickness = groutingThickness;
            m_BasePlateThickness = basePlateThickness;
            m_shearLugWeld = shearLugWeld;
            m_supportConcreteThickness = supportConcreteThickness;
            m_supportConcreteFc = supportConcreteFck;
            m_location = location;
        }


        /// <summary>
        /// ReportEnd is in a finally block, so the paragraph opened by ReportBegin is closed even
        /// when a check throws; any checks after the one that throws are skipped.
        /// </summary>
        public void Report(string reportTitle)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, reportTitle);

            try
            {
                ReportTransversalBearingCapacity();
                ReportTransversalFreeEdgeBearingCapacity();
                ReportTransversalShearKeyBendingCapacity();
                ReportTransversalShearKeyShearCapacity();
                ReportTransversalShearKeyWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
