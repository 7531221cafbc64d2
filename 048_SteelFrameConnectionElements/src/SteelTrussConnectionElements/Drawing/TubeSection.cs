/*
 * Base of the tube outlines: it holds the wall thickness and caches the outer and inner point
 * lists that derived classes compute.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace SteelTrussConnectionElements.Drawing
{
    public abstract class TubeSection
    {
        private IReadOnlyList<DPoint3d> m_outterPoints, m_innerPoints;

        public TubeSection(double thickness)
        {
            Thickness = thickness;
        }

        protected abstract IReadOnlyList<DPoint3d> CalculateOutterPoints();

        protected abstract IReadOnlyList<DPoint3d> CalculateInnerPoints();

        public IReadOnlyList<DPoint3d> OutterPoints
        {
            get
            {
                // Built on first read and reused after that. Because this does not happen in the
                // constructor, derived fields such as radius or height are already set when the
                // override runs.
                if (m_outterPoints == null)
                {
                    m_outterPoints = CalculateOutterPoints();
                }
                return m_outterPoints;
            }
        }

        public IReadOnlyList<DPoint3d> InnerPoints
        {
            get
            {
                if (m_innerPoints == null)
                {
                    m_innerPoints = CalculateInnerPoints();
                }
                return m_innerPoints;
            }
        }

        /// <summary>
        /// Set once by the constructor, which derived classes call with their wall thickness.
        /// </summary>
        public double Thickness { get; private set; }
        public abstract double Radius { get; }

        public abstract double MaxRadius { get; }

        public abstract double RadiusX { get; }
    }
}
