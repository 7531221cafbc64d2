using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.EN1993_05.Design.WeldGroup
{
    /// <summary>
    /// A fillet weld group under forces and moments at its centroid, by the elastic method: each
    /// force spread evenly over the weld length, the in-plane moment over the polar moment, the
    /// out-of-plane moments over the second moments; the largest resultant force per unit length,
    /// at a corner of the group, against the simplified fillet resistance per unit length
    /// (EN 1993-1-8 4.5.3.3, independent of the force direction).
    /// </summary>
    internal class WeldGroupDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// The joint holds no parent part, so the correlation factor is the table's largest.
        /// </summary>
        private const double CorrelationFactorBetaW = 1.0;

        private readonly WeldGroupDesignLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly WeldGroupDesignInfo m_geometry;
        private readonly int m_location;

        public WeldGroupDesign(WeldGroupDesignLoads loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode,
            WeldGroupDesignInfo geometry, double weldSize, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_geometry = geometry;
            WeldSize = weldSize;
            m_location = location;
        }

        public double WeldSize { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return m_location; } }

        private double Iwx { get { return m_designCode.WeldGroupIwx(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A); } }
        private double Iwy { get { return m_designCode.WeldGroupIwy(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A); } }
        private double Iwp { get { return m_designCode.WeldGroupIwp(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A); } }

        /// <summary>
        /// The points, about the centroid, where the force per unit length is largest: linear in
        /// the position, it peaks at a corner of the rectangle that holds straight welds; over a
        /// circle, at a point of it.
        /// </summary>
        private IEnumerable<Tuple<double, double>> CriticalPoints()
        {
            return m_geometry.CriticalPoints(() =>
            {
                m_designCode.WeldGroupCentroid(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A, out double cx, out double cy);
                return Tuple.Create(cx, cy);
            });
        }

        private double GetResultantForcePerUnitLength()
        {
            double length = m_geometry.Length;
            double iwx = Iwx, iwy = Iwy, iwp = Iwp;
            double maximum = 0;
            foreach (var point in CriticalPoints())
            {
                double x = point.Item1, y = point.Item2;
                // An in-plane moment Mz turns each point about the centroid: (-Mz*y, Mz*x)/Iwp.
                double vx = m_designCode.WeldGroupDesignForceX(m_loads.Fx, length, m_loads.Mz, -y, iwp);
                double vy = m_designCode.WeldGroupDesignForceY(m_loads.Fy, length, m_loads.Mz, x, iwp);
                double vz = m_designCode.WeldGroupDesignForceZ(m_loads.Fz, length, m_loads.Mx, m_loads.My, x, y, iwx, iwy);
                maximum = Math.Max(maximum, m_designCode.WeldResultantDesignForcePerUnitLength(vx, vy, vz));
            }
            return maximum;
        }

        private double? GetWeldResistancePerUnitLength()
        {
            double fvwd = m_designCode.FilletWeldSimplifiesShearStrength(m_geometry.Weld.Fexx, CorrelationFactorBetaW);
            return m_designCode.FilletWeldResistancePerUnitLength(fvwd, m_designCode.FilletWeldEffectiveThroatThickness(WeldSize), 1.0);
        }

        internal RCapacity ReportWeldGroupCapacity()
        {
            return m_designer.ReportCapacity(GetWeldResistancePerUnitLength, GetResultantForcePerUnitLength, CapacityDescriptors.WeldCapacityPerUnitLength, m_location);
        }

        #region IDesignReport

        public void ReportGeometry()
        {
        }

        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Welds);
            try
            {
                ReportWeldGroupCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        #endregion

        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The least weld size of the code's list that carries every load.
        /// </summary>
        public void Optimize()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportWeldGroupCapacity);
            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => WeldSize = value, () => true, capacities, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }
    }
}
