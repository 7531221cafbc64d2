/*
 * Checks a welded angle-type plate in a shear connection against AISC limit states, for a single
 * or a double connector, on the support side and on the beam or attached-plate side. Each private
 * Get method computes an available or required strength through the design code object from the
 * plate data, the current weld size, thickness and width, and the amplified loads. Each private
 * Report method hands one capacity getter, a required-strength getter, a report label and the
 * location to the designer. The public Report methods group these checks for the tension-and-shear
 * side or the shear-only side, and the Fill methods register the same report delegates in a
 * CapacityInfo. WeldedPlateInfo carries the fixed plate geometry, weld and material.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design.Angle
{
	public class WeldedPlateDesignAISC
	{
		readonly ConnectionDesigner m_designer;
		readonly DesignParametersAISC m_designParameters;
		readonly TDesignCodeAISC m_designCode;
		readonly SupportBeamDesignLoadsShearConnectionsAISC m_loads;
		readonly WeldedPlateInfo m_plate;
		readonly int m_location;
		/// <summary>
		/// WeldD and PlateThickness are seeded from the plate info in the constructor but stay
		/// settable, and every getter reads their current values. PlateWidth is not set by the
		/// constructor and stays 0 until a caller assigns it, yet weld lengths, centroid,
		/// eccentricities and block shear all read it.
		/// </summary>
		public int WeldD { get; set; }
		public double PlateThickness { get; set; }
		public double PlateWidth { get; set; }

		/// <summary>
		/// When true, the connector count becomes 2, the support side uses the double-angle weld
		/// formulas, and centroid and support eccentricity drop to zero.
		/// </summary>
		bool m_isDoubleConnector;
		Material m_attachedPlateMaterial;
		double m_attachedPlateThickness;
		double m_attachedPlateAvailableDepth;
		double m_attachedPlateSetBack;
		/// <summary>
		/// Only when this is true does the support-side required rupture strength consult
		/// HasOppositeConnectionOnWeb.
		/// </summary>
		bool m_considerWeldReduction;

		RCapacity ReportAngleSupportWeldCapacity ()
		{
			return m_designer.ReportCapacity (GetAngleSupportWeldCapacity, m_loads.AmplifiedForceMagnitude, LanguageReport.SupportWeldStrength, m_location);
		}

		RCapacity ReportAngleSupportShearYielding ()
		{
			return m_designer.ReportCapacity (GetAngleSupportShearYielding, m_loads.AmplifiedRup, LanguageReport.SupportShearYieldingOfPlate, m_location);
		}

		RCapacity ReportAngleSupportShearFlexuralYielding ()
		{
			return m_designer.ReportCapacity (GetAngleSupportShearFlexuralYielding, m_loads.AmplifiedRup, LanguageReport.ShearFlexuralYielding, m_location);
		}


		RCapacity ReportAngleBeamWeldCapacity ()
		{
			return m_designer.ReportCapacity (GetAngleBeamWeldCapacity, m_loads.AmplifiedForceMagnitude, LanguageReport.WeldStrength, m_location);
		}

		RCapacity ReportAngleBeamShearYielding ()
		{
			return m_designer.ReportCapacity (GetAngleBeamShearYielding, m_loads.AmplifiedRup, LanguageReport.ShearYieldingOfPlate, m_location);
		}

		RCapacity ReportAngleBeamTensileYielding ()
		{
			return m_designer.ReportCapacity (GetAngleBeamTensileYielding, m_loads.AmplifiedAxialTension, LanguageReport.TensileYielding, m_location);
		}

		RCapacity ReportSupportRuptureStrengthAtWelds ()
		{
			return m_designer.ReportCapacity (GetSupportRuptureStrengthAtWelds, GetSupportRuptureRequiredStrengthAtWelds, LanguageReport.SupportExecutionRupture, m_location);
		}

		RCapacity ReportBeamRuptureStrengthAtWelds ()
		{
			return m_designer.ReportCapacity (GetBeamRuptureStrengthAtWelds, GetBeamRuptureRequiredStrengthAtWelds, LanguageReport.ExecutionRupture, m_location);
		}

		RCapacity ReportBeamShearRupture ()
		{
			return m_designer.ReportCapacity (GetBeamShearRupture, m_loads.AmplifiedRup, LanguageReport.ShearRupture, m_location);
		}

		RCapacity ReportBeamShearYielding ()
		{
			return m_designer.ReportCapacity (GetBeamShearYielding, m_loads.AmplifiedRup, LanguageReport.ShearYielding, m_location);
		}

		RCapacity ReportBeamAxialBlockShear ()
		{
			return m_designer.ReportCapacity (GetBeamAxialBlockShear, m_loads.AmplifiedAxialTension, LanguageReport.BlockShear, m_location);
		}

		/// <summary>
		/// The lower bound comes from the thinnest plate thickness and the upper bound from the
		/// current PlateThickness. Changing PlateThickness therefore moves only the maximum.
		/// </summary>
		public IntegerCheckConstrains CheckWeldSize ()
		{
			return new IntegerCheckConstrains (WeldD,
				m_designCode.MinimumDofFilletWelds (m_plate.ThinnestPlateThickness),
				m_designCode.MaximumDofFilletWelds (PlateThickness));
		}

		SmallDimensionCheckConstrains CheckFilletWeldLengthAtSupport ()
		{
			return new SmallDimensionCheckConstrains (
				m_plate.Length,
				m_designCode.MinimumLengthForFilletWelds (WeldD));
		}

		SmallDimensionCheckConstrains CheckFilletWeldSizeToSupport ()
		{
			// For example, a width of 100 and a thickness of 10 give 90. That value, the plate
			// length and the thickness, passed twice, feed the ductility-based minimum weld size.
			var valueToCheck = PlateWidth - PlateThickness;
			return new SmallDimensionCheckConstrains (
				WeldD,
				m_designCode.GetDuctileMinimumWeldSizeToSupport (m_plate.Weld.Fexx, m_plate.MaterialFy, PlateThickness, valueToCheck, m_plate.Length, PlateThickness));
		}

		/// <summary>
		/// This count is the multiplier passed to the yielding, tensile and beam weld strength
		/// formulas.
		/// </summary>
		int GetConnectorNumber ()
		{
			if (!m_isDoubleConnector) {
				return 1;
			}
			return 2;
		}

		/// <summary>
		/// This is the x centroid of three line welds, measured from the side weld: a side weld of
		/// length l at x = 0, plus top and bottom welds of width w, each centred at w/2. That gives
		/// (w² + w²) / (2w + l) / 2 = w² / (2w + l). For example, w = 4 and l = 10 give 32 / 18 / 2
		/// ≈ 0.889. For double connectors both widths are 0, so the result is 0 whenever the length
		/// is nonzero.
		/// </summary>
		double GravityX ()
		{
			double w1 = m_isDoubleConnector ? 0 : PlateWidth;
			double w2 = m_isDoubleConnector ? 0 : PlateWidth;
			double l = m_plate.Length;
			return (Math.Pow (w1, 2) + Math.Pow (w2, 2)) / (w1 + w2 + l) / 2;
		}
		double SideWeldLength () { return m_plate.Length; }
		double TopWeldLength () { return PlateWidth; }
		double BottomWeldLength () { return PlateWidth; }

		/// <summary>
		/// Double connectors use a dedicated formula with no load angle or eccentricity. A single
		/// connector uses the weld-group method with the load angle and the support eccentricity.
		/// </summary>
		double? GetAngleSupportWeldCapacity ()
		{
			if (m_isDoubleConnector) {
				return m_designCode.DoubleAngleSupportWeldStrength(m_plate.Weld.Fexx, WeldD, m_plate.Length, PlateWidth);
			}

			return m_designCode.WeldGroupShear (
				m_plate.FilletArrangeType, WeldD, m_plate.Weld,
				SideWeldLength (), TopWeldLength (), BottomWeldLength (),
				m_loads.AmplifiedForceAngle (),
				GetSupportWeldEccentricity ());
		}

		double? GetAngleSupportShearYielding ()
		{
			return m_designCode.ShearYielding (m_plate.MaterialFy,
				PlateThickness, m_plate.Length, GetConnectorNumber());
		}

		double? GetAngleSupportShearFlexuralYielding ()
		{
			// Half the horizontal eccentricity is added here and subtracted again in the call
			// below, so the lever arm passed is PlateWidth − GravityX. For example, w = 4 and l =
			// 10 give 4 − 0.889 = 3.111. It is reported only for single connectors.
			var distance = PlateWidth - GravityX () + m_plate.HorizontalEccentricity / 2;
			return m_designCode.ShearFlexuralYielding (PlateThickness, m_plate.Length, m_plate.MaterialFy, distance - m_plate.HorizontalEccentricity/2, 1);
		}

		/// <summary>
		/// The eccentricity is zero for double connectors. Otherwise it is the width plus half the
		/// horizontal eccentricity, minus the weld group's x centroid as the design code computes
		/// it for the current load angle.
		/// </summary>
		double GetSupportWeldEccentricity ()
		{
			if (m_isDoubleConnector) {
				return 0;
			}
			return PlateWidth + m_plate.HorizontalEccentricity/2  - m_designCode.WeldGroupXGravCenter (
				m_plate.Weld.Fexx, WeldD, SideWeldLength (),
				TopWeldLength (), BottomWeldLength (), m_loads.AmplifiedForceAngle ());
		}


		/// <summary>
		/// Unlike the support side, the beam side always uses the weld-group method and passes the
		/// connector count.
		/// </summary>
		double? GetAngleBeamWeldCapacity ()
		{
			return m_designCode.WeldGroupShear (
				m_plate.FilletArrangeType, WeldD, m_plate.Weld,
				SideWeldLength (), TopWeldLength (), BottomWeldLength (),
				m_loads.AmplifiedForceAngle (),
				GetBeamWeldEccentricity (), GetConnectorNumber ());
		}

		/// <summary>
		/// Returns null when the amplified axial tension is zero. Otherwise the gross area is
		/// length × thickness (for example, 10 × 0.5 = 5), given together with the connector count.
		/// </summary>
		double? GetAngleBeamTensileYielding ()
		{
			if (m_loads.AmplifiedAxialTension ().IsZero()) {
				return null;
			}
			return m_designCode.TensileYielding (
				m_plate.MaterialFy, m_plate.Length*PlateThickness, GetConnectorNumber ());
		}

		double? GetAngleBeamShearYielding ()
		{
			return m_designCode.ShearYielding (m_plate.MaterialFy,
				PlateThickness, m_plate.Length, GetConnectorNumber ());
		}

		/// <summary>
		/// The beam-side arm is measured from the plate width alone, with no horizontal
		/// eccentricity term, unlike the support side.
		/// </summary>
		double GetBeamWeldEccentricity ()
		{
			return PlateWidth - m_designCode.WeldGroupXGravCenter (
				m_plate.Weld.Fexx, WeldD, SideWeldLength (),
				TopWeldLength (), BottomWeldLength (), m_loads.AmplifiedForceAngle ());
		}

		/// <summary>
		/// This uses the attached plate's Fu and thickness, which is the same computation as the
		/// support version further down. The two differ only in their required strength and report
		/// label.
		/// </summary>
		double? GetBeamRuptureStrengthAtWelds ()
		{
			return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds (
				m_attachedPlateMaterial.Fu, m_attachedPlateThickness);
		}

		double? GetBeamShearRupture ()
		{
			return null;
		}

		/// <summary>
		/// Uses the attached plate's yield strength and available depth, with no connector count
		/// argument.
		/// </summary>
		double? GetBeamShearYielding ()
		{
			return m_designCode.ShearYielding (m_attachedPlateMaterial.Fy,
				m_attachedPlateThickness, m_attachedPlateAvailableDepth);
		}

		double? GetBeamAxialBlockShear ()
		{
			// Returns null only for a negative amplified axial force. A zero force still gets a
			// block shear strength.
			if (m_loads.AmplifiedAxial () < MathEx.ZERO) {
				return null;
			}
			return m_designCode.AxialBlockShearTensionWeldedPlate (
				m_attachedPlateSetBack,
				m_attachedPlateThickness,
				PlateWidth,
				m_plate.Length,
				m_attachedPlateMaterial.Fu,
				m_attachedPlateMaterial.Fy);
		}

		double? GetSupportRuptureStrengthAtWelds ()
		{
			return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds (
				m_attachedPlateMaterial.Fu, m_attachedPlateThickness);
		}

		/// <summary>
		/// The required weld size is found for the force per connector: a double connector halves
		/// the magnitude, so 40 becomes 20. That size is then converted with the connector count
		/// and without the reduction flag.
		/// </summary>
		double GetBeamRuptureRequiredStrengthAtWelds ()
		{
			var weldSize = m_designCode.GetMinimumRequiredWeldSize (
				m_plate.Weld, m_plate.FilletArrangeType,
				SideWeldLength (), TopWeldLength (), BottomWeldLength (),
				m_loads.AmplifiedForceMagnitude () / (m_isDoubleConnector ? 2 : 1),
				m_loads.AmplifiedForceAngle (), GetBeamWeldEccentricity ());
			return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds (
				m_plate.Weld.Fexx, weldSize, GetConnectorNumber (), false);
		}

		/// <summary>
		/// The support side sizes the weld from the shear Rup rather than the full force magnitude,
		/// and converts with a count of 1.
		/// </summary>
		double GetSupportRuptureRequiredStrengthAtWelds ()
		{
			double weldSize;
			if (m_isDoubleConnector) {
                weldSize = m_designCode.GetDoubleAngleSupportRequiredMinimumWeldSize (
                    PlateWidth, m_plate.Length, m_plate.Weld.Fexx, m_loads.AmplifiedRup ());
			} else {
				weldSize = m_designCode.GetMinimumRequiredWeldSize (
					m_plate.Weld, m_plate.FilletArrangeType,
					SideWeldLength (), TopWeldLength (), BottomWeldLength (),
					m_loads.AmplifiedRup (),
					m_loads.AmplifiedForceAngle (), GetSupportWeldEccentricity ()
				    );
			}
			// The reduction applies only when the constructor enabled it and the design parameters
			// report an opposite connection on the web.
			var reduceWeldCapacity = false;
			if (m_considerWeldReduction) {
				reduceWeldCapacity = m_designParameters.HasOppositeConnectionOnWeb;
			}
			return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds (
				m_plate.Weld.Fexx, weldSize, 1, reduceWeldCapacity);
		}


		/// <summary>
		/// Copies every argument. PlateThickness and WeldD start from plateInfo, while PlateWidth
		/// is left for the caller.
		/// </summary>
		public WeldedPlateDesignAISC (
			ConnectionDesigner designer,
			DesignParametersAISC designParameters,
			TDesignCodeAISC designCode,
			SupportBeamDesignLoadsShearConnectionsAISC loads,
			WeldedPlateInfo plateInfo,
			bool doubleConnector,
			Material attachedPlateMaterial,
			double attachedPlateThickness,
			double attachedPlateAvailableDepth,
			double attachedPlateSetback,
			bool considerWeldReduction,
			int location)
		{
			m_designer = designer;
			m_designParameters = designParameters;
			m_designCode = designCode;
			m_loads = loads;
			m_plate = plateInfo;
			m_location = location;

			m_isDoubleConnector = doubleConnector;
			m_attachedPlateMaterial = attachedPlateMaterial;
			m_attachedPlateThickness = attachedPlateThickness;
			m_attachedPlateAvailableDepth = attachedPlateAvailableDepth;
			m_attachedPlateSetBack = attachedPlateSetback;
			m_considerWeldReduction = considerWeldReduction;
			PlateThickness = m_plate.Thickness;
			WeldD = plateInfo.WeldD;
		}

		/// <summary>
		/// The weld size limits are always checked. The side-weld length check runs only when
		/// checkSideWelds is set, and the ductile minimum size check only when ductilityApplies is
		/// set. Both size checks use the WeldSize label.
		/// </summary>
		public void ReportGeometryTensionShear (bool ductilityApplies, bool checkSideWelds)
		{
			m_designer.ReportCheck (LanguageReport.WeldSize, CheckWeldSize, IntDataType.None);
			if (checkSideWelds) {
				m_designer.ReportCheck (LanguageReport.WeldLength, CheckFilletWeldLengthAtSupport, DataType.Double);
			}
			if (ductilityApplies) {
				m_designer.ReportCheck (LanguageReport.WeldSize, CheckFilletWeldSizeToSupport, DataType.Double);
			}
		}

		public void ReportGeometryShearOnly ()
		{
			m_designer.ReportCheck (LanguageReport.WeldSize, CheckWeldSize, IntDataType.None);
		}

		/// <summary>
		/// Flexural yielding is skipped for double connectors, whose centroid and eccentricity are
		/// taken as zero.
		/// </summary>
		public void ReportCapacitiesTensionShear ()
		{
			ReportAngleSupportWeldCapacity ();
			ReportAngleSupportShearYielding ();
			if (!m_isDoubleConnector) {
				ReportAngleSupportShearFlexuralYielding ();
			}
		}

		public void ReportCapacitiesShearOnly ()
		{
			ReportAngleBeamWeldCapacity ();
			ReportAngleBeamShearYielding ();
			ReportAngleBeamTensileYielding ();
		}

		public void ReportCapacitiesShearOnlyAttachedPlate ()
		{
			ReportBeamRuptureStrengthAtWelds ();
			ReportBeamShearYielding ();
			ReportBeamShearRupture ();
			ReportBeamAxialBlockShear ();
		}

		public void ReportCapacitiesTensionShearAttachedPlate ()
		{
			ReportSupportRuptureStrengthAtWelds ();
		}

		/// <summary>
		/// Only registers the delegate, so the weld capacity is computed later, when CapacityInfo
		/// invokes it.
		/// </summary>
		public void FillCapacitiesShearOnly (CapacityInfo capacity)
		{
			capacity.AddCapacity (ReportAngleBeamWeldCapacity);
		}

		/// <summary>
		/// Registers the checks that depend on plate thickness, on both the angle and the attached
		/// plate, for later evaluation.
		/// </summary>
		public void FillCapacitiesShearOnlyThickness (CapacityInfo capacity)
		{
			capacity.AddCapacity (ReportAngleBeamShearYielding);
			capacity.AddCapacity (ReportBeamShearYielding);
			capacity.AddCapacity (ReportBeamShearRupture);
			capacity.AddCapacity (ReportBeamAxialBlockShear);
			capacity.AddCapacity (ReportAngleBeamTensileYielding);
		}

	}

	/// <summary>
	/// An immutable value holding plate thickness, weld, material and eccentricity. Its Width is
	/// stored but is not read by the designer class, which uses its own PlateWidth.
	/// </summary>
	public struct WeldedPlateInfo
	{
		readonly double m_thickness;
		readonly double m_thinnesPlateThickness;
		readonly int m_weldD;
		readonly double m_length;
		readonly double m_width;
		readonly Weld m_weld;
		readonly Material m_material;
		readonly double m_horizontalEccentricity;

		public WeldedPlateInfo (double thickness,
		                        double thinnestPlateThickness,
		                        int weldD,
		                        double length,
		                        double width,
		                        Weld weld,
		                        Material material,
		                        double horizontalEccentricity)
		{
			m_thickness = thickness;
			m_thinnesPlateThickness = thinnestPlateThickness;
			m_weldD = weldD;
			m_length = length;
			m_width = width;
			m_weld = weld;
			m_material = material;
			m_horizontalEccentricity = horizontalEccentricity;
		}

		public double MaterialFy { get { return m_material.Fy; }}
		public double Thickness { get { return m_thickness; } }
		public double Width { get { return m_width; } }
		public double ThinnestPlateThickness { get { return m_thinnesPlateThickness; } }
		public int WeldD { get { return m_weldD; } }
		public double Length { get { return m_length; } }
		public Weld Weld { get { return m_weld; } }
		/// <summary>
		/// Always Type7, whatever the constructor received, so every weld-group call uses this
		/// arrangement.
		/// </summary>
		public FilletArrangeType FilletArrangeType { get { return FilletArrangeType.Type7; } }
		public double HorizontalEccentricity { get { return m_horizontalEccentricity;} }
	}
}
