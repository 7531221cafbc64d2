namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    ///  A Material that defines steel behaviors.
    /// </summary>
    public interface IIsmSteel : IIsmCurveMemberMaterial, IIsmSurfaceMemberMaterial, IIsmFeatureMaterial, IIsmPipingMemberMaterial
    {
        /// <summary>
        /// Yield stress.
        /// </summary>
        double? YieldStress
        { get; set; }

        /// <summary>
        /// Tensile strength.
        /// </summary>
        double? TensileStrength
        { get; set; }

        /// <summary>
        /// Elastic modulus.
        /// </summary>
        double? ElasticModulus
        { get; set; }

        /// <summary>
        /// Poisson's ratio.
        /// </summary>
        double? PoissonsRatio
        { get; set; }

        /// <summary>
        /// Thermal expansion coefficient.
        /// </summary>
        double? ThermalExpansionCoefficient
        { get; set; }
    }
}
