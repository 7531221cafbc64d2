/*
 * Declares read-only section properties, each a nullable double. They cover area and shear areas;
 * inertias, moduli and radii of gyration about the X/Y and U/V axes; torsion and warping
 * constants; shear center and plastic centroid; perimeters; and extreme distances from the
 * centroid.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmSectionProperties
	{
		Nullable<double> AngleXtoU{ get; }
		Nullable<double> Area{ get; }
		Nullable<double> ShearArea_X{ get; }
		Nullable<double> ShearArea_Y{ get; }
		Nullable<double> TanAngleXtoU{ get; }
		Nullable<double> MomentOfInertia_XX{ get; }
		Nullable<double> MomentOfInertia_YY{ get; }
		Nullable<double> ProductOfInertia_XY{ get; }
		Nullable<double> WarpingConstant{ get; }
		Nullable<double> PolarMomentOfInertia{ get; }
		/// <summary>
		/// The polar moment here and the polar radius of gyration further down each come in two
		/// forms, one plain and one about the shear center.
		/// </summary>
		Nullable<double> PolarMomentOfInertia_ShearCenter{ get; }
		Nullable<double> PolarRadiusOfGyration{ get; }
		Nullable<double> StiffnessTorsionConstant{ get; }
		Nullable<double> ShearCenter_X{ get; }
		Nullable<double> ShearCenter_Y{ get; }
		Nullable<double> RadiusOfGyration_XX{ get; }
		Nullable<double> RadiusOfGyration_YY{ get; }
		/// <summary>
		/// Each axis has moduli per side (MaxY, MinY) and also plain Max and Min values; the same
		/// pattern repeats for YY, UU and VV.
		/// </summary>
		Nullable<double> SectionModulus_XX_MaxY{ get; }
		Nullable<double> SectionModulus_XX_MinY{ get; }
		Nullable<double> SectionModulus_YY_MaxX{ get; }
		Nullable<double> SectionModulus_YY_MinX{ get; }
		Nullable<double> SectionModulus_XX_Max{ get; }
		Nullable<double> SectionModulus_XX_Min{ get; }
		Nullable<double> SectionModulus_YY_Max{ get; }
		Nullable<double> SectionModulus_YY_Min{ get; }
		Nullable<double> MomentOfInertia_UU{ get; }
		Nullable<double> MomentOfInertia_VV{ get; }
		Nullable<double> RadiusOfGyration_UU{ get; }
		Nullable<double> RadiusOfGyration_VV{ get; }
		Nullable<double> SectionModulus_UU_MaxV{ get; }
		Nullable<double> SectionModulus_UU_MinV{ get; }
		Nullable<double> SectionModulus_VV_MaxU{ get; }
		Nullable<double> SectionModulus_VV_MinU{ get; }
		Nullable<double> SectionModulus_UU_Max{ get; }
		Nullable<double> SectionModulus_UU_Min{ get; }
		Nullable<double> SectionModulus_VV_Max{ get; }
		Nullable<double> SectionModulus_VV_Min{ get; }
		Nullable<double> PolarSectionModulus{ get; }
		/// <summary>
		/// These give the distances from the centroid to the extremes along U and V, one value for
		/// each side.
		/// </summary>
		Nullable<double> MaxU_FromCentroid{ get; }
		Nullable<double> MinU_FromCentroid{ get; }
		Nullable<double> MaxV_FromCentroid{ get; }
		Nullable<double> MinV_FromCentroid{ get; }
		/// <summary>
		/// The plastic centroid and plastic moduli are kept apart from the elastic centroid and
		/// moduli declared above.
		/// </summary>
		Nullable<double> PlasticCentroid_X{ get; }
		Nullable<double> PlasticCentroid_Y{ get; }
		Nullable<double> PlasticSectionModulus_UU{ get; }
		Nullable<double> PlasticSectionModulus_VV{ get; }
		Nullable<double> PlasticSectionModulus_XX{ get; }
		Nullable<double> PlasticSectionModulus_YY{ get; }
		Nullable<double> ExternalPerimeter{ get; }
		Nullable<double> InternalPerimeter{ get; }
		Nullable<double> PolarRadiusOfGyration_ShearCenter{ get; }
		/// <summary>
		/// Torsion has two constants, this stress one and the stiffness one declared earlier, and
		/// they are read separately.
		/// </summary>
		Nullable<double> StressTorsionConstant{ get; }
	}
}
