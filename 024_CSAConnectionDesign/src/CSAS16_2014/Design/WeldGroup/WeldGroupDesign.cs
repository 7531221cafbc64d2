using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    /// <summary>
    /// Capacity IDs of the weld group design, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum WeldGroupCapacity
    {
        WeldGroupStrength = 390
    }

    /// <summary>
    /// A fillet weld group under forces and moments at its centroid, by the elastic method: each
    /// force spread evenly over the weld length, the in-plane moment over the polar moment, the
    /// out-of-plane moments over the second moments (the code's weld group equations); the largest
    /// resultant force per unit length, at a corner of the group, against the fillet's factored
    /// resistance per unit length (taken along the weld, the least).
    /// </summary>
    internal class WeldGroupDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly WeldGroupDesignLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        private readonly DesignParametersCSA m_designParameters;
        private readonly WeldGroupDesignInfo m_geometry;
        private readonly int m_location;

        public WeldGroupDesign(WeldGroupDesignLoads loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
            DesignParametersCSA designParameters, WeldGroupDesignInfo geometry, double weldSize, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_geometry = geometry;
            WeldSize = weldSize;
            m_location = location;
        }

        public double WeldSize { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return m_location; } }

        #region Group properties

        private double Iwx { get { return m_designCode.WeldGroupIwx(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A); } }
        private double Iwy { get { return m_designCode.WeldGroupIwy(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A); } }
        private double Iwp { get { return m_designCode.WeldGroupIwp(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A); } }

        /// <summary>
        /// The points, about the centroid, where the force per unit length is largest: the force is
        /// linear in the position, so over straight welds it peaks at a corner of the rectangle
        /// that holds them; over a circle, at a point of it.
        /// </summary>
        private IEnumerable<Tuple<double, double>> CriticalPoints()
        {
            return m_geometry.CriticalPoints(() =>
            {
                m_designCode.WeldGroupCentroid(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A, out double cx, out double cy);
                return Tuple.Create(cx, cy);
            });
        }

        #endregion

        #region Capacities

        /// <summary>
        /// The largest resultant force per unit length of the current load over the critical
        /// points.
        /// </summary>
        private double GetResultantForcePerUnitLength()
        {
            double length = m_geometry.Length;
            double iwx = Iwx, iwy = Iwy, iwp = Iwp;
            double rpx = m_designCode.WeldGroupConcentricDesignForceX(m_loads.Pux(), length);
            double rpy = m_designCode.WeldGroupConcentricDesignForceY(m_loads.Puy(), length);
            double maximum = 0;
            foreach (var point in CriticalPoints())
            {
                double x = point.Item1, y = point.Item2;
                // An in-plane moment Muz turns each point about the centroid: (-Muz*y, Muz*x)/Iwp.
                double rx = m_designCode.WeldGroupDesignForceX(rpx, m_designCode.WeldGroupMomentDesignForceX(m_loads.Muz(), -y, iwp));
                double ry = m_designCode.WeldGroupDesignForceY(rpy, m_designCode.WeldGroupMomentDesignForceY(m_loads.Muz(), x, iwp));
                double rz = m_designCode.WeldGroupDesignForceZ(m_loads.Puz(), length, m_loads.Mux(), y, iwx, m_loads.Muy(), x, iwy);
                maximum = Math.Max(maximum, m_designCode.WeldGroupResultantForcePerUnitLength(rx, ry, rz));
            }
            return maximum;
        }

        private double? GetWeldCapacityPerUnitLength()
        {
            return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(WeldSize, m_geometry.Weld.Fexx, 0);
        }

        internal RCapacity ReportWeldGroupCapacity()
        {
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength, GetResultantForcePerUnitLength, (int)WeldGroupCapacity.WeldGroupStrength, m_location);
        }

        #endregion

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
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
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
