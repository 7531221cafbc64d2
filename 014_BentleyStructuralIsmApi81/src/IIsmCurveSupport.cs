/*
 * Models a support along a 3D curve with a settable T axis. Translation along R, S and T each has
 * a nullable direction, a non-null Effective direction, a stiffness, and fixed and fully fixed
 * flags. Rotation has a stiffness and those flags only about R.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCurveSupport : IIsmSupportMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IIsmPoint3D TAxis { get; set; }

		IIsmCurve3D Location { get; set; }

		IsmFixityDirection? RAxisTranslationDirection { get; set; }

		IsmFixityDirection? SAxisTranslationDirection { get; set; }

		IsmFixityDirection? TAxisTranslationDirection { get; set; }

		/// <summary>
		/// The Effective directions are plain IsmFixityDirection while the settable ones are
		/// nullable, so a reader of these always gets an enum value.
		/// </summary>
		IsmFixityDirection EffectiveRAxisTranslationDirection { get; }

		IsmFixityDirection EffectiveSAxisTranslationDirection { get; }

		IsmFixityDirection EffectiveTAxisTranslationDirection { get; }

		double? RAxisTranslationStiffness { get; set; }

		double? SAxisTranslationStiffness { get; set; }

		double? TAxisTranslationStiffness { get; set; }
		
		double? RAxisRotationStiffness { get; set; }

		bool? RAxisTranslationFixed { get; set; }

		bool? SAxisTranslationFixed { get; set; }

		bool? TAxisTranslationFixed { get; set; }

		bool? RAxisRotationFixed { get; set; }

		bool? RAxisTranslationFullyFixed { get; set; }

		bool? SAxisTranslationFullyFixed { get; set; }

		bool? TAxisTranslationFullyFixed { get; set; }

		bool? RAxisRotationFullyFixed { get; set; }

		void PutInStandardForm();

		bool CopyShadowId(double tolerance);
	}
}
