using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design; 
using System; 

namespace ISConnectionDesign.IS800_07.Design.SeatingAngle
{
    /// <summary>
    /// Source of all Supported Member Information
    /// </summary>
    internal struct SupportDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private Section m_section;

        private readonly bool m_seatAngleBolted;
        private readonly bool m_auxAngleBolted;

        #region Constructor

        public SupportDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition, bool seatAngleBolted, bool auxAngleBolted)
        {
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
            m_seatAngleBolted = seatAngleBolted;
            m_auxAngleBolted = auxAngleBolted;
        }

        #endregion

        #region Private Helpers

        private double GetBfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfTop;
                case SectionShapes.C:
                    return m_section.b;
                case SectionShapes.HSS_CIRC:
                    return m_section.d;
                default:
                    return m_section.Depth;
            }
        }

        private double GetBfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfBot;
                case SectionShapes.C:
                    return m_section.b;
                case SectionShapes.HSS_CIRC:
                    return m_section.d;
                default:
                    return m_section.Depth;
            }
        }

        /// <summary>
        /// Channels and circular hollow sections report the wall thickness T as flange thickness;
        /// unlisted shapes give 0.
        /// </summary>
        private double GetTfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfTop;
                case SectionShapes.C:
                    return m_section.T;
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        private double GetTfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfBot;
                case SectionShapes.C:
                    return m_section.T;
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Unlisted shapes give a web thickness of 0 rather than throwing.
        /// </summary>
        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tw;
                case SectionShapes.C:
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// C and circular hollow sections take k as 1.5 times T, so T = 8 gives k = 12; unlisted
        /// shapes give 0.
        /// </summary>
        private double GetKTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kTop;
                case SectionShapes.C:
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        private double GetKBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kBot;
                case SectionShapes.C:
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        #endregion

        #region Public Parameters

        public double Depth => m_section.Depth;

        /// <summary>
        /// C and circular hollow sections return Width, not the b or d that GetBfTop would give;
        /// all other shapes use the top flange, so the top flange is treated as the connected one.
        /// </summary>
        public double ConnectedFlangeWidth
        {
            get
            {
                if (Shape == SectionShapes.C || Shape == SectionShapes.HSS_CIRC)
                    return m_section.Width;
                else
                    return GetBfTop();
            }
        }

        /// <summary>
        /// Uses T for C and circular hollow sections, otherwise the top flange thickness, which is
        /// 0 for unlisted shapes.
        /// </summary>
        public double ConnectedFlangeThickness
        {
            get
            {
                if (Shape == SectionShapes.C || Shape == SectionShapes.HSS_CIRC)
                    return m_section.T;
                else
                    return GetTfTop();
            }
        }

        public double Tw => GetTw();

        public double KTop => GetKTop();

        public SectionShapes Shape => m_section.Shape;

        public double Fyn => m_material.Fy;

        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.C || Shape == SectionShapes.HSS_CIRC)
                    return m_section.Depth;
                else if (Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                else
                    throw new ArgumentException("Only HSS or I Sections allowed");
            }
        }

        public bool IsAuxAngleBolted => m_auxAngleBolted;

        public bool IsSeatAngleBolted => m_seatAngleBolted;
        #endregion
    }
}
