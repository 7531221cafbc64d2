/*
 * Bundles an I-shaped section with a material's yield strength and elastic modulus into one value,
 * so that design routines can pass them around together. The constructor stores all three inputs.
 * Each property then either returns one of the two stored material numbers or forwards to a member
 * of the stored section. Most forward to the member of the same name; D and d1 are the exceptions
 * and map to the section's d and T. All fields are readonly and no property has a setter.
 */
using General.DataRepository;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    /// <summary>
    /// Contains variables of column zone that need to pass to others functions
    /// </summary>
    public struct ColumnZoneDesignInfo
    {
        /// <summary>
        /// I section information
        /// </summary>
        private readonly SectionIInfo m_supportI;
        /// <summary>
        /// Fy of material
        /// </summary>
        private readonly double m_materialFy;
        /// <summary>
        /// E of material
        /// </summary>
        private readonly double m_materialE;
        /// <summary>
        /// Constructs the object
        /// </summary>
        /// <param name="section">Section</param>
        /// <param name="materialFy">Fy of material</param>
        /// <param name="materialE">E of material</param>
        public ColumnZoneDesignInfo(SectionIInfo section, double materialFy, double materialE)
        {
            // Inputs are stored as given with no validation, so out-of-range or missing values
            // only show up when a caller reads a property.
            m_supportI = section;
            m_materialFy = materialFy;
            m_materialE = materialE;
        }
        /// <summary>
        /// Get section shape
        /// </summary>
        public SectionShapes Shape
        {
            get
            {
                return m_supportI.Shape;
            }
        }
        /// <summary>
        /// Fy
        /// </summary>
        public double Fy
        {
            get
            {
                // The material values come from the constructor arguments, not from the section,
                // so they can differ from any material the section itself carries.
                return m_materialFy;
            }
        }
        /// <summary>
        /// Modulus of elasticity
        /// </summary>
        public double E
        {
            get
            {
                return m_materialE;
            }
        }
        /// <summary>
        /// From here down, each geometric property reads the stored section on every call rather
        /// than caching a copy at construction.
        /// </summary>
        public double Area
        {
            get
            {
                return m_supportI.Area;
            }
        }
        public double tw
        {
            get
            {
                return m_supportI.tw;
            }
        }
        public double bfTop
        {
            get
            {
                return m_supportI.bfTop;
            }
        }
        public double bfBot
        {
            get
            {
                return m_supportI.bfBot;
            }
        }
        public double tfTop
        {
            get
            {
                return m_supportI.tfTop;
            }
        }
        public double tfBot
        {
            get
            {
                return m_supportI.tfBot;
            }
        }
        public double kTop
        {
            get
            {
                return m_supportI.kTop;
            }
        }
        public double kBot
        {
            get
            {
                return m_supportI.kBot;
            }
        }
        public double k1
        {
            get
            {
                return m_supportI.k1;
            }
        }
        public double D
        {
            get
            {
                // Upper-case D forwards to the section's lower-case d.
                return m_supportI.d;
            }
        }
        public double d1
        {
            get
            {
                // Despite its name, d1 returns the section's T, not its d; use D for d.
                return m_supportI.T;
            }
        }
        
        public bool IsBuiltUp
        {
            get
            {
                return m_supportI.IsBuiltUp;
            }
        }
    }
}
