/*
 * Holds a haunch's section, material, depths, length and slope, and derives the angle of its
 * bottom flange. HSS_RECT sections report their bottom-flange thickness and width as the flange
 * values.
 */
using ConnectionDesignFramework.Database;
using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    public struct HaunchInfo
    {
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly double m_finalDepth;
        private readonly double m_slopeAngle;

        /// <summary>
        /// The rise is the depth change plus the member's vertical projection, and the run is its
        /// horizontal projection. For example, depths 600 to 300 over length 3000 at slope 0 give
        /// atan(300/3000) ≈ 5.71°.
        /// </summary>
        private double GetBottomFlangeAngle()
        {
            double y = InitialDepth - m_finalDepth + MemberLength * MathEx.SinDeg(m_slopeAngle);
            double x = MemberLength * MathEx.CosDeg(m_slopeAngle);

            return MathEx.RadToDeg(Math.Atan(y / x));
        }

        public HaunchInfo(Section section, Material material, double initialDepth, double finalDepth, double memberLength, double slopeAngle) :
            this()
        {
            m_section = section;
            m_material = material;
            InitialDepth = initialDepth;
            m_finalDepth = finalDepth;
            MemberLength = memberLength;
            m_slopeAngle = slopeAngle;
        }

        /// <summary>
        /// HSS_RECT sections take tfBot; every other shape uses tf.
        /// </summary>
        public double SectionTf
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return m_section.tfBot;
                return m_section.tf;
            }
        }

        public double SectionTw
        {
            get { return m_section.tw; }
        }

        public double SectionBf
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return m_section.bfBot;
                return m_section.bf;
            }
        }

        public double MaterialFy
        {
            get { return m_material.Fy; }
        }

        public double InitialDepth { get; private set; }
        public double MemberLength { get; private set; }

        /// <summary>
        /// Recomputed from the stored values on every read.
        /// </summary>
        public double BottomFlangeAngle
        {
            get { return GetBottomFlangeAngle(); }
        }
    }
}
