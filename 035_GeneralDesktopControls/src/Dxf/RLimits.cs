/*
 * Accumulates an axis-aligned 3D bounding box: each Update widens the six min/max bounds to
 * include a point or another box, and Width and Height read the extents in x and y. A box built
 * through the constructor with its default argument starts empty, with minima at +infinity and
 * maxima at -infinity, so the first point sets both bounds.
 */
using System;
using XYZ = MathExtensions.XYZ;
using System.Linq;
using System.Windows;
using MathExtensions;

namespace General.DesktopControls.Dxf
{
    public struct RLimits
    {
        private double m_MinX;
        private double m_MinY;
        private double m_MinZ;

        private double m_MaxX;
        private double m_MaxY;
        private double m_MaxZ;

        /// <summary>
        /// Maxima get the negated value, so any later point wins both comparisons. For example,
        /// with initialValue 5, a point (1,1,1) makes every min and max 1. default(RLimits) instead
        /// has all six bounds at 0, so its box always includes the origin.
        /// </summary>
        public RLimits(double initialValue = double.PositiveInfinity)
        {
            m_MinX = initialValue;
            m_MinY = initialValue;
            m_MinZ = initialValue;
            m_MaxX = -initialValue;
            m_MaxY = -initialValue;
            m_MaxZ = -initialValue;
        }

        #region Methods

            /// <summary>
            /// Merges another box by its corners; an empty box with infinite bounds leaves this one
            /// unchanged.
            /// </summary>
            public void Update (RLimits value)
            {
                UpdateMax(value.Max);
                UpdateMin(value.Min);
            }

            public void Update(XYZ.xyz value)
            {
                UpdateMax(value);
                UpdateMin(value);
            }

            public void UpdateMax (XYZ.xyz value)
            {
                m_MaxX = Math.Max(m_MaxX, value.x);
                m_MaxY = Math.Max(m_MaxY, value.y);
                m_MaxZ = Math.Max(m_MaxZ, value.z);
            }

            public void UpdateMin (XYZ.xyz value)
            {
                m_MinX = Math.Min(m_MinX, value.x);
                m_MinY = Math.Min(m_MinY, value.y);
                m_MinZ = Math.Min(m_MinZ, value.z);
            }

        #endregion//Methods

        #region Properties

            public double Width
            {
                // Abs keeps the width non-negative; an empty box gives infinity.
                get { return Math.Abs(m_MinX  - m_MaxX); }
            }

            public double Height
            {
                get { return Math.Abs(m_MinY - m_MaxY); }
            }

            public XYZ.xyz Max
            {
                get { return new XYZ.xyz(m_MaxX, m_MaxY, m_MaxZ);  }
            }

            public XYZ.xyz Min
            {
                get { return new XYZ.xyz(m_MinX, m_MinY, m_MinZ);  }
            }

            public double MinX
            {
                get { return m_MinX; }
            }

            public double MinY
            {
                get { return m_MinY; }
            }

            public double MinZ
            {
                get { return m_MinZ; }
            }

            public double MaxX
            {
                get { return m_MaxX; }
            }

            public double MaxY
            {
                get { return m_MaxY; }
            }

            public double MaxZ
            {
                get { return m_MaxZ; }
            }

        #endregion//Properties
    }
}
