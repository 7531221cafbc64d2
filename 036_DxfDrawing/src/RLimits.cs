/*
 * An axis-aligned 3D bounding box that grows from points or from other boxes. Each update widens
 * the max corner with Math.Max and the min corner with Math.Min, per axis.
 */
using System;
using xyz = MathExtensions.XYZ.xyz;

namespace DxfDrawing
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
        /// With the default of +infinity, min starts at +infinity and max at -infinity, so the
        /// first point overwrites both corners; until then Width and Height are +infinity. An
        /// argument-less new RLimits() does not run this constructor. It yields the all-zero
        /// struct, a box that already contains the origin.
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

        /// <summary>
        /// Merging an empty box changes nothing, since its Max is -infinity and its Min +infinity.
        /// RLimits is a struct, so calling Update on a copy, such as a value returned by a
        /// property, leaves the original unchanged.
        /// </summary>
        public void Update(RLimits value)
        {
            UpdateMax(value.Max);
            UpdateMin(value.Min);
        }

        public void Update(xyz value)
        {
            UpdateMax(value);
            UpdateMin(value);
        }

        public void UpdateMax(xyz value)
        {
            m_MaxX = Math.Max(m_MaxX, value.x);
            m_MaxY = Math.Max(m_MaxY, value.y);
            m_MaxZ = Math.Max(m_MaxZ, value.z);
        }

        public void UpdateMin(xyz value)
        {
            m_MinX = Math.Min(m_MinX, value.x);
            m_MinY = Math.Min(m_MinY, value.y);
            m_MinZ = Math.Min(m_MinZ, value.z);
        }

        public double Width
        {
            get
            {
                return Math.Abs(m_MinX - m_MaxX);
            }
        }

        public double Height
        {
            get
            {
                return Math.Abs(m_MinY - m_MaxY);
            }
        }

        public xyz Max
        {
            get
            {
                return new xyz(m_MaxX, m_MaxY, m_MaxZ);
            }
        }

        public xyz Min
        {
            get
            {
                return new xyz(m_MinX, m_MinY, m_MinZ);
            }
        }

        public double MinX
        {
            get
            {
                return m_MinX;
            }
        }

        public double MinY
        {
            get
            {
                return m_MinY;
            }
        }

        public double MinZ
        {
            get
            {
                return m_MinZ;
            }
        }

        public double MaxX
        {
            get
            {
                return m_MaxX;
            }
        }

        public double MaxY
        {
            get
            {
                return m_MaxY;
            }
        }

        public double MaxZ
        {
            get
            {
                return m_MaxZ;
            }
        }
    }
}
