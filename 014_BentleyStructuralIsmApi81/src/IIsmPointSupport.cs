/*
 * Declares a point support placed at Location, with a local R/S/T axis frame. For each axis it has
 * a translation direction, translation and rotation stiffnesses, and fixed and fully fixed flags,
 * all nullable. The three translation directions also have Effective counterparts that return a
 * plain IsmFixityDirection rather than null.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPointSupport : IIsmSupportMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IIsmPoint3D Location{ get; set; }
		IIsmPoint3D RAxis{ get; }
		IIsmPoint3D SAxis{ get; }
		IIsmPoint3D TAxis{ get; }
		/// <summary>
		/// None of the axes has a setter, so R and S change only together through this call and T
		/// is never set directly.
		/// </summary>
		void SetRAxisSAxis(IIsmPoint3D rAxis, IIsmPoint3D sAxis);
		Nullable<IsmFixityDirection> RAxisTranslationDirection{ get; set; }
		Nullable<IsmFixityDirection> SAxisTranslationDirection{ get; set; }
		Nullable<IsmFixityDirection> TAxisTranslationDirection{ get; set; }
		/// <summary>
		/// These are non-nullable, so they can be read even while the matching nullable direction
		/// above is null.
		/// </summary>
		IsmFixityDirection EffectiveRAxisTranslationDirection{ get; }
		IsmFixityDirection EffectiveSAxisTranslationDirection{ get; }
		IsmFixityDirection EffectiveTAxisTranslationDirection{ get; }
		Nullable<double> RAxisTranslationStiffness{ get; set; }
		Nullable<double> SAxisTranslationStiffness{ get; set; }
		Nullable<double> TAxisTranslationStiffness{ get; set; }
		Nullable<double> RAxisRotationStiffness{ get; set; }
		Nullable<double> SAxisRotationStiffness{ get; set; }
		Nullable<double> TAxisRotationStiffness{ get; set; }
		Nullable<bool> RAxisTranslationFixed{ get; set; }
		Nullable<bool> SAxisTranslationFixed{ get; set; }
		Nullable<bool> TAxisTranslationFixed{ get; set; }
		Nullable<bool> RAxisRotationFixed{ get; set; }
		Nullable<bool> SAxisRotationFixed{ get; set; }
		Nullable<bool> TAxisRotationFixed{ get; set; }
		Nullable<bool> RAxisTranslationFullyFixed{ get; set; }
		Nullable<bool> SAxisTranslationFullyFixed{ get; set; }
		Nullable<bool> TAxisTranslationFullyFixed{ get; set; }
		Nullable<bool> RAxisRotationFullyFixed{ get; set; }
		Nullable<bool> SAxisRotationFullyFixed{ get; set; }
		Nullable<bool> TAxisRotationFullyFixed{ get; set; }
		/// <summary>
		/// Takes a single tolerance, matching the piping support's CopyShadowId.
		/// </summary>
		bool CopyShadowId(double tolerance);
	}
}
