/*
 * Defines a concrete material usable by curve, surface, feature and piping members. Compressive
 * strength carries a test kind. Tensile strength and elastic modulus each pair a calculation
 * choice with a specified value, and a separate FirstLoad set repeats strength, modulus and
 * tensile values. UsedByCompositeDecks links back from IIsmCompositeDeck.Concrete.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmConcrete : IIsmCurveMemberMaterial, IIsmMaterial, IIsmObject, IIsmPropertyHolder, IIsmSurfaceMemberMaterial, IIsmFeatureMaterial, IIsmPipingMemberMaterial
	{
		IsmConcreteCompressiveStrengthTest? CompressiveStrengthTest { get; set; }

		double? CompressiveStrength { get; set; }

		IsmConcretePropertyCalc? TensileStrengthCalc { get; set; }

		double? SpecifiedTensileStrength { get; set; }

		IsmConcretePropertyCalc? ElasticModulusCalc { get; set; }

		double? SpecifiedElasticModulus { get; set; }

		double? FirstLoadCompressiveStrength { get; set; }

		double? FirstLoadSpecifiedElasticModulus { get; set; }

		double? FirstLoadSpecifiedTensileStrength { get; set; }

		double? PoissonsRatio { get; set; }

		double? ThermalExpansionCoefficient { get; set; }

		double? UnitMass { get; set; }

		double? UnitMassForLoads { get; set; }

		IList<IIsmCompositeDeck> UsedByCompositeDecks { get; }
	}
}
