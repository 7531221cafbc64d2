using System;
using ConnectionDesignFramework.Database;
using static MathExtensions.MathEx;


namespace SteelFrameConnectionElements.Drawing
{
    public struct RDrawingHaunchData
    {
        private readonly Section m_section;
        /// <summary>
        /// Unlike the other fields this one is not readonly, but only the constructor assigns it.
        /// </summary>
        private RDrawingTaperedData m_taperData;
        private readonly double m_weldSize;


        private double GetBf()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.T:
                    return m_section.bfBot;

                case SectionShapes.I:
                    return m_section.bf;

                default:
                    return 0;
            }
        }

        private bool GetDividedFlange()
        {
            return (m_section.Shape == SectionShapes.I) && (m_section.k1 == m_section.tf);
        }

        /// <summary>
        /// Same shape rule as the width. A zero result for other shapes also removes the floor on
        /// the final depth below.
        /// </summary>
        private double GetTf()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.T:
                    return m_section.tfBot;

                case SectionShapes.I:
                    return m_section.tf;

                default:
                    return 0;
            }
        }

        private double GetTw()
        {
            return m_section.tw;
        }

        private double GetK()
        {
            return m_section.k;
        }

        private double GetK1()
        {
            return m_section.k1;
        }

        private double GetTaperBotFlangeSlopeAngle()
        {
            return m_taperData.SlopeAngleBottomFlange;
        }

        /// <summary>
        /// Floors the taper's final depth at tf / cos(bottom flange slope angle, in degrees). With
        /// tf = 1 and a 60 degree slope the floor is 2, so a final depth of 1.5 becomes 2. For a
        /// shape other than T or I, tf is 0 and the taper depth passes through unchanged.
        /// </summary>
        private double GetTaperFinalDepth()
        {
            return Math.Max(m_taperData.FinalDepth, Sectiontf / CosDeg(TaperBotFlangeSlopeAngle));
        }

        private double GetTaperInitialDepth()
        {
            return m_taperData.InitialDepth;
        }

        private double GetTaperMemberLength()
        {
            return m_taperData.MemberLength;
        }

        private double GetTaperTopFlangeSlopeAngle()
        {
            return m_taperData.SlopeAngleTopFlange;
        }

        #region "Constructor"

        public RDrawingHaunchData(Section Section, double WeldSize, RDrawingTaperedData TaperData)
        {
            m_section = Section;
            m_weldSize = WeldSize;
            m_taperData = TaperData;
        }

        #endregion

        #region "Public properties"

        public Section Section
        {
            get { return m_section; }
        }

        public double TaperTopFlangeSlopeAngle
        {
            get { return GetTaperTopFlangeSlopeAngle(); }
        }

        public double TaperBotFlangeSlopeAngle
        {
            get { return GetTaperBotFlangeSlopeAngle(); }
        }

        public double TaperInitialDepth
        {
            get { return GetTaperInitialDepth(); }
        }

        public double TaperFinalDepth
        {
            get { return GetTaperFinalDepth(); }
        }

        public double TaperMemberLength
        {
            get { return GetTaperMemberLength(); }
        }

        public double SectionBf
        {
            get { return GetBf(); }
        }

        public double Sectiontf
        {
            get { return GetTf(); }
        }

        public double Sectiontw
        {
            get { return GetTw(); }
        }

        public double Sectionk
        {
            get { return GetK(); }
        }

        public double Sectionk1
        {
            get { return GetK1(); }
        }

        public double WeldSize
        {
            get { return m_weldSize; }
        }

        public bool DividedFlange
        {
            get { return GetDividedFlange(); }
        }

        #endregion

    }
}
