using ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.BasePlate;
using MathExtensions.XYZ;
using MathExtensions;
using Bentley.Structural;
namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// Structure data of design for concrete support. the ConcreteSupportGeometry class is used.
    /// </summary>
    public struct BaseDesignInfo
    {
        #region Atributos
        /// <summary>
        /// Material, grout and geometry are stored once by the constructors; the struct has no
        /// setters.
        /// </summary>
        private readonly Material m_material;
        private readonly bool m_hasGrouting;
        private readonly double m_groutingThickness;
        private readonly ConcreteSupportGeometry m_concreteGeometry;

        #endregion

        /// <summary>
        /// Constructor de datos del concreto de soporte
        /// </summary>
        /// <param name="material"></param>
        /// <param name="hasGrouting"></param>
        /// <param name="groutingThickness"></param>
        /// <param name="concreteGeometry"></param>
        public BaseDesignInfo(Material material, bool hasGrouting, double groutingThickness, ConcreteSupportGeometry concreteGeometry)
        {
            m_material = material;
            m_hasGrouting = hasGrouting;
            m_groutingThickness = groutingThickness;
            m_concreteGeometry = concreteGeometry;
        }

        /// <summary>
        /// Constructor para copiar la model base actual
        /// </summary>
        /// <param name="concreteBase"></param>
        public BaseDesignInfo(BaseDesignInfo concreteBase)
        {
            m_material = concreteBase.m_material;
            m_hasGrouting = concreteBase.m_hasGrouting;
            m_groutingThickness = concreteBase.m_groutingThickness;
            // The geometry is built again from the source geometry, not shared, so the two structs
            // each hold their own geometry object.
            m_concreteGeometry = new ConcreteSupportGeometry(concreteBase.m_concreteGeometry);
        }


        /// <summary>
        /// Propiedades de la resistencia 
        /// </summary>
        public double fc => m_material.Fc;

        /// <summary>
        /// Espesor total del concreto de soporte
        /// </summary>
        public double Thickness => m_concreteGeometry.Thickness;

        /// <summary>
        /// True si presenta grouting
        /// </summary>
        public bool HasGrouting => m_hasGrouting;

        /// <summary>
        /// Espesor del grouting
        /// </summary>
        public double GroutingThickness => m_hasGrouting ? m_groutingThickness : 0.0;

        /// <summary>
        /// Presencia de pedestal
        /// </summary>
        public bool IsPedestal => m_concreteGeometry.WithPedestal;

        /// <summary>
        /// Dimensión del concreto en la dirección longitudinal
        /// </summary>
        public double LongitudinalDim => m_concreteGeometry.LongitudinalDim;

        /// <summary>
        /// Dimension del concreto en la direccion transversal
        /// </summary>
        public double TransversalDim => m_concreteGeometry.TransversalDim;

        /// <summary>
        /// Dimension longitudinal del grouting
        /// </summary>
        /// <returns></returns>
        public double GroutLongitudinalDim => m_concreteGeometry.LongitudinalDim + 50 * GlobalUnitSystem.Length.Millimeter;

        /// <summary>
        /// Dimension transversal del grouting
        /// </summary>
        /// <returns></returns>
        public double GroutTransversalDim => m_concreteGeometry.TransversalDim + 50 * GlobalUnitSystem.Length.Millimeter;

        /// <summary>
        /// Offset longitudinal del concreto
        /// </summary>
        public double LongitudinalOffsetOnSupport => m_concreteGeometry.LongitudinalOffset;

        /// <summary>
        /// Offset transversal del concreto
        /// </summary>
        public double TransversalOffsetOnSupport => m_concreteGeometry.TransversalOffset;

        /// <summary>
        /// Dimension longitudinal efectiva del concreto
        /// </summary>
        public double EffectiveLongDim => m_concreteGeometry.EffectiveLength;

        /// <summary>
        /// Coordenadas del concreto
        /// </summary>
        public xyz[] Coordinates => m_concreteGeometry.Coordinates;

    }
}
