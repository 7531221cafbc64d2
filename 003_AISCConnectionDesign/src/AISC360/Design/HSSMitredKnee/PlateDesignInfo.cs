using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.HSSMitredKnee
{
    /// <summary>
    /// Structure containing design information about a plate
    /// </summary>
    internal struct PlateDesignInfo
    {
        #region Fields
        /// <summary>
        /// Stored as given; this struct does not check it against the plate type.
        /// </summary>
        private readonly bool m_hasStiffenerPlate;
        private readonly Material m_material;
        private readonly PlateComponentType m_plateType;
        #endregion
        #region Constructor

        /// <summary> 
        /// Constructor. 
        /// </summary> 
        /// <param name="material">Material of the plate</param>
        /// <param name="plateType">Type of plate</param>
        /// <param name="hasStiffenerPlate">Flag indicating if plate has stiffener</param>
        public PlateDesignInfo(Material material, PlateComponentType plateType, bool hasStiffenerPlate)
        {
            m_material = material;
            m_plateType = plateType;
            m_hasStiffenerPlate = hasStiffenerPlate;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Type of plate
        /// </summary>
        public PlateComponentType PlateType
        {
            get { return m_plateType; }
        }

        /// <summary>
        /// Plate's Fyn value 
        /// </summary>
        public double Fyn
        {
            // Yield strength of the plate material, named Fyn to keep it apart from the member's
            // Fy in the same checks.
            get { return m_material.Fy; }
        }

        /// <summary>
        /// Plate's Fun value 
        /// </summary>
        public double Fun
        {
            // Tensile strength of the plate material, named Fun to keep it apart from the member's
            // Fu.
            get { return m_material.Fu; }
        }

        /// <summary>
        /// Check if plates has stiffener
        /// </summary>
        public bool HasStiffenerPlate
        {
            get { return m_hasStiffenerPlate; }
        }

        #endregion
    }
}
