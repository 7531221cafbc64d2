using System;
using MathExtensions;
using MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// T Section class encapsulation.
    /// </summary>
    public class SectionT : Section
    {
        // Handler of the section is taken from outside with the event OnGetSectionTData.
        private GetSectionTDataDelegate FOnGetSectionTNewData;

        // Sections internal data.
        private double m_D;     // Depth.
        private double m_tw;    // Web thickness.
        private double m_bf;    // Flange width.
        private double m_tf;    // Flange thickness.
        private double m_k;     // k value.
        private double m_k1;    // k1 value.
        /// <summary>
        /// Derived value that is valid only after ValidateCalculatedData has run.
        /// </summary>
        private double m_cg;    // Center of gravity offset from half depth.

        /// <summary>
        /// With no handler, every dimension is zero and the centroid divisor becomes zero.
        /// </summary>
        void POnGetSectionTNewData(object Sender, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy,
            out double Zxx, out double Zyy, out double Rz)
        {
            if (FOnGetSectionTNewData != null)
            {
                // Writes the dimension fields directly, so each fetch refreshes them.
                FOnGetSectionTNewData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz, out m_D, out m_tw, out m_bf, out m_tf, out m_k, out m_k1);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                m_D = 0.0;
                m_tw = 0.0;
                m_bf = 0.0;
                m_tf = 0.0;
                m_k = 0.0;
                m_k1 = 0.0;
            }
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.T;
        }

        protected override xyz[][] GetBorder()
        {
            return null;
        }

        protected override double GetBf()
        {
            ValidateData();
            return m_bf;
        }

        protected override double GetD()
        {
            ValidateData();
            return m_D;
        }

        protected override double GetDepth()
        {
            return GetD();
        }

        protected override double GetTf()
        {
            ValidateData();
            return m_tf;
        }

        protected override double GetTw()
        {
            ValidateData();
            return m_tw;
        }

        protected override double GetK()
        {
            ValidateData();
            return m_k;
        }

        protected override double GetK1()
        {
            ValidateData();
            return m_k1;
        }

        protected override double GetCg()
        {
            ValidateData();
            return m_cg;
        }

        /// <summary>
        /// Calls ValidateData so the fields are loaded before they are read.
        /// </summary>
        protected override double GetThickestElement()
        {
            ValidateData();
            return Math.Max(m_tw, m_tf);
        }

        protected override double GetWidth()
        {
            return GetBf();
        }

        public SectionT(int DataBaseIndex, int TableIndex, int ID, string Name,
            GetSectionTDataDelegate OnGetSectionTData)
            : base(DataBaseIndex, TableIndex, ID, Name)
        {
            FOnGetSectionTNewData = OnGetSectionTData;
            AssignOnGetSectionData(POnGetSectionTNewData);
        }

        /// <summary>
        /// Event handler to manage user queries to internal T section information.
        /// </summary>
        public GetSectionTDataDelegate OnGetSectionTData
        {
            get { return FOnGetSectionTNewData; }
            set { FOnGetSectionTNewData = value; }
        }

        /// <summary>
        /// Process query to generate calculations.
        /// </summary>
        public override void ValidateCalculatedData()
        {
            // Load database data and calculate base data.
            base.ValidateCalculatedData();
            double divisor = (m_bf * m_tf) + (m_D * m_tw);
            m_cg = m_D / 2.0 - ((m_bf * m_tf * m_tf / 2.0) + (m_D * m_tw * (m_D / 2.0))) / divisor;
        }
    }
}
