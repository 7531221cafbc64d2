using System;
using System.Collections.Generic;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.WeldGroup
{
    /// <summary>
    /// A fillet weld group under forces and moments at its centroid, by the elastic method of the
    /// code's weld group equations: the design force per unit length at each critical point,
    /// v*x = Fx/Lw - Mz*y/Iwp, v*y = Fy/Lw + Mz*x/Iwp, v*z = Fz/Lw + Mx*y/Iwx - My*x/Iwy, their
    /// resultant against the fillet's design capacity per unit length phi*0.6*fuw*tt (NZS 3404 9.7.3.10).
    /// </summary>
    internal class WeldGroupDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        internal const int WeldGroupStrengthCapacity = LanguageReport.CapacityOfWeldGroup;
        private readonly WeldGroupDesignLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;
        private readonly WeldGroupDesignInfo m_geometry;
        private readonly int m_location;

        public WeldGroupDesign(WeldGroupDesignLoads designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
            WeldGroupDesignInfo weldGroupDesignInfo, double weldSize, int location)
        {
            m_loads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_geometry = weldGroupDesignInfo;
            WeldSize = weldSize;
            m_location = location;
        }

        public double WeldSize { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return m_location; } }

        /// <summary>
        /// The points, about the centroid, where the force per unit length is largest: it is linear
        /// in the position, so over straight welds it peaks at a corner of the rectangle that holds
        /// them; over a circle, at a point of it.
        /// </summary>
        private IEnumerable<Tuple<double, double>> CriticalPoints()
        {
            return m_geometry.CriticalPoints(() =>
            {
                m_designCode.WeldGroupCentroid(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A, out double cx, out double cy);
                return Tuple.Create(cx, cy);
            });
        }

        /// <summary>
        /// The largest resultant design force per unit length of the current load over the
        /// critical points.
        /// </summary>
        internal double GetResultantForcePerUnitLength()
        {
            double length = m_geometry.Length;
            double iwx = m_designCode.WeldGroupIwx(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A);
            double iwy = m_designCode.WeldGroupIwy(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A);
            double iwp = m_designCode.WeldGroupIwp(m_geometry.WeldGroupType, m_geometry.D, m_geometry.B, m_geometry.A);
            double maximum = 0;
            foreach (var point in CriticalPoints())
            {
                double x = point.Item1, y = point.Item2;
                double vx = m_designCode.WeldGroupDesignForceX(m_loads.Fx, length, m_loads.Mz, y, iwp);
                double vy = m_designCode.WeldGroupDesignForceY(m_loads.Fy, length, m_loads.Mz, x, iwp);
                double vz = m_designCode.WeldGroupDesignForceZ(m_loads.Fz, length, m_loads.Mx, m_loads.My, x, y, iwx, iwy);
                maximum = Math.Max(maximum, m_designCode.WeldResultantDesignForcePerUnitLength(vx, vy, vz));
            }
            return maximum;
        }

        internal double? GetWeldCapacityPerUnitLength()
        {
            return m_designCode.FilletWeldCapacityPerUnitLength(m_geometry.Weld.Fexx, WeldSize);
        }

        internal RCapacity ReportWeldGroupCapacity()
        {
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength, GetResultantForcePerUnitLength, WeldGroupStrengthCapacity, m_location);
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
            new DesignTemplate(m_designer, this, new global::NZSConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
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
