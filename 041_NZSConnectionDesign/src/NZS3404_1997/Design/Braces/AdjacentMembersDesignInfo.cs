/*
 * Holds the yield stress, thickness and built-up flags of the support and the beam beside a brace
 * connection, fixed when the struct is built. The getters turn a missing material or beam
 * thickness into zero instead of failing or returning null.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design.Braces
{
    /// <summary>
    /// A default instance has null materials and a null beam thickness, so its Fyn and thickness
    /// getters all read 0.
    /// </summary>
    internal struct AdjacentMembersDesignInfo
    {
        private readonly Material m_supportMaterial;
        private readonly Material m_beamMaterial;
        private readonly double m_supportThickness;
        private readonly double? m_beamThickness;
        private readonly bool m_supportIsBuiltUp;
        private readonly bool m_beamIsBuiltUp;

        public AdjacentMembersDesignInfo(Material supportMaterial, Material beamMaterial,
            double supportThickness, double? beamThickness,
            bool supportIsBuiltUp, bool beamIsBuiltUp)
        {
            m_supportMaterial = supportMaterial;
            m_beamMaterial = beamMaterial;
            m_supportThickness = supportThickness;
            m_beamThickness = beamThickness;
            m_supportIsBuiltUp = supportIsBuiltUp;
            m_beamIsBuiltUp = beamIsBuiltUp;
        }

        public double SupportMaterialFyn
        {
            get
            {
                // A null support material reads as a yield stress of 0, so callers get a number
                // they can compare without checking for null.
                if (m_supportMaterial == null)
                    return 0;
                return m_supportMaterial.Fy;
            }
        }

        /// <summary>
        /// The return type is nullable, but both branches give a number: a null beam material gives
        /// 0, otherwise the material's Fy.
        /// </summary>
        public double? BeamMaterialFyn
        {
            get
            {
                if (m_beamMaterial == null)
                    return 0;
                return m_beamMaterial.Fy;
            }
        }

        public double SupportThickness
        {
            get { return m_supportThickness; }
        }

        /// <summary>
        /// A null beam thickness is turned into 0, so this getter never returns null even though
        /// its type allows it.
        /// </summary>
        public double? BeamThickness
        {
            get
            {
                if (m_beamThickness == null)
                    return 0;
                return m_beamThickness;
            }
        }

        public bool SupportIsBuiltUp
        {
            get { return m_supportIsBuiltUp; }
        }

        public bool BeamIsBuiltUp
        {
            get { return m_beamIsBuiltUp; }
        }
    }
}
