/*
 * Plate, member and gusset limit-state checks for this partial SpecificationAISC class, covering
 * slenderness, yield-line parameters, tension and shear yielding and rupture, block shear, flexure
 * with shear, and compression buckling. Most methods forward their arguments to a static Eq*
 * class, often in a different order, and add one of the instance's resistance factors
 * (PhiShearYielding, PhiTensionYielding, PhiShearTensionRupture, PhiBlockShearRupture,
 * PhiCompressionBuckling, PhiV). The composite methods follow one pattern: first build an area or
 * section property (gross, net, effective, radius of gyration, plastic modulus), then pass it to a
 * strength equation. Several checks delegate to the shared m_specificationChanges field, so their
 * results depend on whatever object that field holds. The enum-based dispatchers return 0 for
 * unhandled cases rather than throwing.
 */
using AISCSpecifications.AISC360._2005.Equations;
using System;
namespace AISCSpecifications.AISC360
{
	public partial class SpecificationAISC : SpecificationBase
	{
		#region GetMemberWebSlendernessRatio
		/// <summary>
		/// Picks a slenderness equation from the section shape. I, C and I2C all share the I-shape
		/// equation built from d, k and tw. Rectangular HSS uses reduced widths, and circular HSS
		/// uses d and t. Any other shape yields 0.
		/// </summary>
		public double GetMemberWebSlendernessRatio(SectionShapes sectionShape, double bf, double tf, double d, double tw, double b, double t, double k, double a)
		{
			switch (sectionShape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.I2C:
					return EqIWebSlendernessRatio.Calc(d, k, tw);
				case SectionShapes.HSS_RECT:
					// Both side widths are reduced by three wall thicknesses before the call. For
					// example, b = 8 and t = 0.25 give 8 − 0.75 = 7.25, and the same reduction is
					// applied to a.
					return EqHSSRectWebSlendernessRatio.Calc(b - 3 * t, t, a - 3 * t);
				case SectionShapes.HSS_CIRC:
					return EqHSSCircWebSlendernessRatio.Calc(d, t);
				default:
					// Unsupported shapes return 0 instead of throwing, so a caller cannot tell
					// "not applicable" from a real ratio of zero.
					return 0;
			}
		}
		#endregion

		#region Yield Line Mechanism Parameters
		/// <summary>
		/// Routes to a yield-line routine by bolt layout. Only the four-bolt routine receives h0
		/// and the Stiffened flag. Only the eight-bolt routine receives SpaV and h2–h4. Any
		/// configuration other than the three listed returns 0.
		/// </summary>
		public double ExtendedEndPlateYieldLineMechanismParameter(double Width, double SpaH, double SpaV, double Pfo, double Pfi, double Lev, double h0, double h1, double h2, double h3, double h4, EEPSeismicBoltConfiguration BoltConfiguration, bool Stiffened)
		{
			switch (BoltConfiguration)
			{
				// Bolts4ES has no body and falls through, so it is computed exactly like Bolts4E.
				case EEPSeismicBoltConfiguration.Bolts4ES:

				case EEPSeismicBoltConfiguration.Bolts4E:
					return this.EEP4YieldLineMechanismParameter(Width, SpaH, Pfo, Pfi, Lev, h0, h1, Stiffened);

				case EEPSeismicBoltConfiguration.Bolts8ES:
					return this.EEP8StiifenedYieldLineMechanismParameter(Width, SpaH, SpaV, Pfo, Pfi, Lev, h1, h2, h3, h4);

				default:
					return 0;
			}
		}

		/// <summary>
		/// Column-side counterpart of the dispatcher above, with the same fall-through and the same
		/// zero default. IsColumnEnd and ColumnStiffenerThickness are forwarded to both routines,
		/// while SpaV and h2–h4 reach only the eight-bolt one.
		/// </summary>
		public double ExtendedEndPlateColumnYieldLineMechanismParameter(double SupportSectionBf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double Lev, bool IsColumnEnd, EEPSeismicBoltConfiguration BoltConfiguration, double ColumnStiffenerThickness)
		{
			switch (BoltConfiguration)
			{
				case EEPSeismicBoltConfiguration.Bolts4ES:

				case EEPSeismicBoltConfiguration.Bolts4E:
					return this.EEP4YieldLineColumnMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, Pfo, Pfi, h0, h1, Lev, IsColumnEnd, ColumnStiffenerThickness);

				case EEPSeismicBoltConfiguration.Bolts8ES:
					return this.EEP8YieldLineColumnMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h1, h2, h3, h4, Lev, IsColumnEnd, ColumnStiffenerThickness);

				default:
					return 0;
			}
		}
		#endregion

		#region GetFlangesBearingLength

		/// <summary>
		/// Gets the length of the web of the column located between the p.o and p.i curves of the fillet
		/// </summary>
		/// <param name="WeldType">Type of connection between columns and connection plate</param>
		/// <param name="Tf">plate thickness</param>
		/// <param name="WeldSize">Weld size</param>
		/// <returns>length of the web of the column located between the p.o and p.i curves of the fillet</returns>
		public double GetFlangesBearingLength(WeldType WeldType, double Tf, double WeldSize)
		{
			//L_{c1};
			switch (WeldType)
			{
				// For a plate welded on both sides, a weld leg is added on each face. For example,
				// Tf = 0.75 with WeldSize = 0.3125 gives 0.75 + 0.625 = 1.375.
				case WeldType.WeldedBothSides:
					return Tf + 2 * WeldSize;
				case WeldType.WeldedElbow:
				// Elbow and leg welds share one branch and return the thickness alone. Any other
				// weld type returns 0.
				case WeldType.WeldedLeg:
					return Tf;
				default:
					return 0;
			}
		}
		#endregion

		#region Plate Calculations

		#region GetGrossArea

		/// <summary>
		/// Shared gross-area helper. YieldingStress, ShearYielding, VonMissesPlateFlexuralYielding,
		/// PlateCompressiveStrength and BeamFlexuralCapacity (with bf as length and tf as
		/// thickness) all build their areas through it.
		/// </summary>
		public double GetGrossArea(double Length, double tp)
		{
			return EqGrossArea.Calc(Length, tp);
		}
		#endregion

		#region GetTeeFlangeGrossArea

		/// <summary>
		/// Gross area used by TeeFlangeShearYielding in place of the plain plate area.
		/// </summary>
		public double GetTeeFlangeGrossArea(double Length, double tp)
		{
			return EqTeeFlangeGrossArea.Calc(Length, tp);
		}
		#endregion

		#region GetPlateRadiousOfGirationAboutMinorAxis

		/// <summary>
		/// Minor-axis radius of gyration depends only on thickness here. PlateCompressiveStrength
		/// calls the same equation directly.
		/// </summary>
		public double GetPlateRadiousOfGirationAboutMinorAxis(double tp)
		{
			return EqRadiousOfGiration.Calc(tp);
		}
		#endregion

		#region GetInnerFlangePlateWidth

		public double GetInnerFlangePlateWidth(double b, double k1)
		{
			return EqInnerPlateWidthForBeamSplice.Calc(b, k1);
		}
		#endregion

		#region GetGrossAreaOfOuterAndInnerPlates
		public double GetGrossAreaOfOuterAndInnerPlates(double bouter, double binner, double tp)
		{
			// The equation takes the outer width and thickness before the inner width, so the
			// arguments are reordered here.
			return EqGrossAreaOfInnerAndOuterPlates.Calc(bouter, tp, binner);
		}
		#endregion

		#region GetDistanceFromOuterPlateGravityCenterToTheFurthestEdgeOfTheInnerPlate
		public double GetDistanceFromOuterPlateGravityCenterToTheFurthestEdgeOfTheInnerPlate(double tp, double tf)
		{
			return EqDistanceFromGravityCenterOfTheOuterPlateToTheFurthestEdgeOfTheInnerPlate.Calc(tp, tf);
		}
		#endregion

		#region GetGravityCenterOfTheInnerPlate
		public double GetGravityCenterOfTheInnerPlate(double tp)
		{
			return EqGravityCenterOfTheInnerPlate.Calc(tp);
		}
		#endregion

		#region GetGravityCenterOfTheInnerAndOuterPlates

		public double GetGravityCenterOfTheInnerAndOuterPlates(double y1, double y2, double b, double binner, double tp, double ag)
		{
			// The arguments are reordered to match the equation: y1 and tp come first, then the
			// outer width b, y2, binner and the total area ag.
			return EqGravityCenterOfTheInnerAndOuterPlates.Calc(y1, tp, b, y2, binner, ag);
		}
		#endregion

		#region GetMomentOfIntertiaOfTheInnerAndOuterPlates

		public double GetMomentOfIntertiaOfTheInnerAndOuterPlates(double tp, double OuterWidth, double InnerWidth, double yg, double y1, double y2)
		{
			// The arguments pass through in the same order; yg is expected to be the combined
			// gravity centre that the caller obtained elsewhere.
			return EqMomentOfIntertiaOfTheInnerAndOuterPlates.Calc(tp, OuterWidth, InnerWidth, yg, y1, y2);
		}
		#endregion

		#region GetRadiousOfGirationOfTheInnerAndOuterPlates

		public double GetRadiousOfGirationOfTheInnerAndOuterPlates(double Iyg, double Ag)
		{
			// Combines a moment of inertia and an area into a radius of gyration. Ag must be
			// non-zero for a finite result.
			return EqRadiousOfGirationOfTheInnerAndOuterPlates.Calc(Iyg, Ag);
		}
		#endregion

		#region GetAdditionOfPlatesDesignStrength

		public double GetAdditionOfPlatesDesignStrength(double PhiRn1, double PhiRn2)
		{
			return EqCapacityPlatesSum.Calc(PhiRn1, PhiRn2);
		}
		#endregion

		#region GetTensionGrossAreaForInnerPlateDueBlockShear
		public double GetTensionGrossAreaForInnerPlateDueBlockShear(double Leh, double InnerWidth, double tp)
		{
			// Tension gross area for the inner plate's block shear path, built from the edge
			// distance Leh, the inner plate width and the thickness.
			return EqAgtForInnerPlate.Calc(Leh, InnerWidth, tp);
		}
		#endregion

		#region YieldingStress

		public double YieldingStress(double Fy, double tp, double Length)
		{
			// The gross area is built first, from Length × thickness via GetGrossArea, and then
			// passed to the stress equation.
			double Ag = GetGrossArea(Length, tp);

			// Unlike ShearYielding, no resistance factor or connector count is passed here.
			return EqYieldingStress.Calc(Fy, Ag);
		}
		#endregion

		#region ShearYielding

		/// <summary>
		/// The gross area comes from GetGrossArea, and ConnectorNumber and PhiShearYielding are
		/// passed into the shear-yielding equation.
		/// </summary>
		public double ShearYielding(double Fy, double tp, double Length, double ConnectorNumber)
		{
			double Ag = GetGrossArea(Length, tp);

			return EqShearYielding.Calc(ConnectorNumber, this.PhiShearYielding, Fy, Ag);
		}
		#endregion

		#region TeeFlangeShearYielding

		/// <summary>
		/// Same computation as ShearYielding, but the area comes from the tee-flange gross-area
		/// equation.
		/// </summary>
		public double TeeFlangeShearYielding(double Fy, double tp, double Length, double ConnectorNumber)
		{
			double Ag = GetTeeFlangeGrossArea(Length, tp);

			return EqShearYielding.Calc(ConnectorNumber, this.PhiShearYielding, Fy, Ag);
		}
		#endregion

		#region EEPShearYielding
		/// <summary>
		/// Virtual so that a derived specification can replace it. It uses the separate
		/// PhiEEPShearYielding factor rather than PhiShearYielding.
		/// </summary>
		public virtual double EEPShearYielding(double MaterialFy, double Width, double Thickness)
		{
			return EqEEPlateShearYielding.Calc(PhiEEPShearYielding, MaterialFy, Width, Thickness);
		}

		#endregion

		#region EEPShearRupture
		public virtual double EEPShearRupture(double diameter, double MaterialFu, double bp, double tp, HoleTypes HoleType, SlotDirection VertSlot)
		{
			// The local named Ae holds the hole-based reduction from GetAreaReduction (third flag
			// true), not an effective area. It is combined with bp and tp into a net area on the
			// next line.
			double Ae = GetAreaReduction(diameter, HoleType, true, VertSlot);

			return EqEEPlateShearRupture.Calc(PhiShearTensionRupture, MaterialFu, GetEEPlateNetArea(bp, Ae, tp));
		}
		#endregion

		#region ExtendedEndPlateMomentConnectionPlate

		/// <summary>
		/// Maximum plate moment from bolt spacing, hole size, thickness, plate yield stress and
		/// bolt count.
		/// </summary>
		public double EEPMaxMomentConnectionPlate(double s, double Hd, double tp, double Fyp, int Nbolts)
		{
			return EqEEPMaxMomentConnectionPlate.Calc(s, Hd, tp, Fyp, Nbolts);
		}
		#endregion

		#region EEPMaxMomentAtFlangeTip

		public double EEPMaxMomentAtFlangeTip(double Rut, double cdist, double Mu2, int Nbolts)
		{
			// The bolt count moves to the second position when forwarded.
			return EqEEPMaxMomentAtFlangeTip.Calc(Rut, Nbolts, cdist, Mu2);
		}
		#endregion


		#region ShearRupture

		public double ShearRupture(double Fu, double tp, double Length, double ConnectorNumber)
		{
			// The net shear area is taken from Length and tp only, with no hole size passed in.
			// PhiShearTensionRupture is then applied.
			double Anv = EqNetAreaSubjectToShear.Calc(Length, tp);

			return EqShearRupture.Calc(ConnectorNumber, this.PhiShearTensionRupture, Fu, Anv);
		}
		#endregion

		#region ShearEffectiveLength

		/// <summary>
		/// Chooses which dimension carries the shear. Transverse (Longitudinal false) uses L with
		/// nrow holes, and longitudinal uses b with ncol holes. Both branches compute the same hole
		/// reduction.
		/// </summary>
		public double ShearEffectiveLength(double Diameter, HoleTypes holeType, SlotDirection vertSlot, double L, double b, int ncol, int nrow, bool Longitudinal)
		{
			if (!Longitudinal)
				return GetShearEffectiveLength(L, GetAreaReduction(Diameter, holeType, true, vertSlot), nrow);
			else
				return GetShearEffectiveLength(b, GetAreaReduction(Diameter, holeType, true, vertSlot), ncol);
		}
		#endregion

		#endregion

		#region Tension Yielding

		#region MemberTensileYielding

		public double MemberTensileYielding(double MaterialFy, double GrossArea)
		{
			// Member version with no connector multiplier.
			return EqMemberTensileYielding.Calc(PhiTensionYielding, MaterialFy, GrossArea);
		}
		#endregion

		#region StiffenerMemberTensileYielding

		public double StiffenerMemberTensileYielding(double MaterialFy, double GrossArea, MomentFrameType MomentFrameType)
		{
			// The resistance factor is chosen by frame type, and the equation itself is supplied
			// by m_specificationChanges.
			return m_specificationChanges.StiffenerTensileYielding(PhiFrameTypeTensionYielding(MomentFrameType), MaterialFy, GrossArea);
		}
		#endregion

		#region TensileYielding

		/// <summary>
		/// Gets the resistance for tensile yielding of the axial member in the gross section
		/// </summary>
		/// <param name="Fy">Yield stress</param>
		/// <param name="GrossArea">Nominal cross-sectional area of the member</param>
		/// <param name="ConnectorNumber">Number of connectors</param>
		/// <returns>Tensile yielding of the axial member in the gross section</returns>
		public double TensileYielding(double Fy, double GrossArea, double ConnectorNumber)
		{
			// Gross-section yielding scaled by ConnectorNumber, with PhiTensionYielding applied.
			return EqTensileYielding.Calc(ConnectorNumber, PhiTensionYielding, Fy, GrossArea);
		}
		#endregion

		#region TensileYieldingPerUnitLength

		public double TensileYieldingPerUnitLength(double Fy, double tp, MomentFrameType MomentFrameType)
		{
			// Per-unit-length form that uses only Fy and thickness, with the frame-type resistance
			// factor applied.
			return EqTensileYieldingPerUnitaryLength.Calc(PhiFrameTypeTensionYielding(MomentFrameType), Fy, tp);
		}
		#endregion

		#endregion

		#region Tension Rupture

		#region MemberITensileRupture

		/// <summary>
		/// Effective net area rupture for a section, with the calculation path chosen by connection
		/// type. A bolted connection gets a hole-reduced net area times a shear lag factor; any
		/// other connection uses the equation's non-bolted branch on the section area. The result
		/// goes through TensileRupture with one connector.
		/// </summary>
		public double MemberITensileRupture(SectionShapes shape, ConnectionTypes connectionType, double diameter, HoleTypes holeType, SlotDirection slotDirection, double sectionArea, double tf, double tw, double bf, double d, double spaV, double Fu, int nrow, int ncol, bool ConnectedOnFlanges)
		{
			// Starts at 0, but both branches below assign it before use.
			double Ae = 0;
			// Despite the name, U holds the section area. It is used as the gross area in the
			// net-area equation and as the last argument to ShearLagFactorMin.
			double U = sectionArea;
			// Holes are deducted through the flange thickness when the connection is on the
			// flanges, and through the web thickness otherwise.
			double tDirection = ConnectedOnFlanges ? tf : tw;
			// The centroid distance for the case-2 shear lag factor is measured along the matching
			// direction: Y for flange connections, X for web connections.
			double yDirection = ConnectedOnFlanges ? SectionCentroidY(tf, bf, tw, d) : SectionCentroidX(tf, tf, bf, bf, tw, d);

			if (EqElementEffectiveNetArea.Condition(connectionType == ConnectionTypes.Bolted))
			{
				// Deducts nrow holes of the shared hole reduction (third flag true) through the
				// thickness chosen above.
				double An = EqSectionNetArea.Calc(U, nrow, tDirection, GetAreaReduction(diameter, holeType, true, slotDirection));

				double U1 = m_specificationChanges.ShearLagFactorMin(d, tf, tw, U);
				double U2 = 0;

				// Only multi-column layouts have a connection length. For example, ncol = 3 and
				// spaV = 3 give l = 6, and the larger of U1 and the case-2 factor is kept. With
				// one column the length would be 0, so U1 is used alone.
				if (ncol > 1)
					U2 = Math.Max(U1, GetCase2ShearLagFactor(yDirection, (ncol - 1) * spaV));
				else
					U2 = U1;

				Ae = EqBoltedSectionEffectiveNetArea.Calc(U2, An);

			}
			else
			{
				Ae = EqElementEffectiveNetArea.CalcFalse(U);
			}

			// Connector number is fixed at 1 because the section's effective area is already
			// complete.
			return TensileRupture(Fu, Ae, 1);
		}
		#endregion

		#region MemberITensileRuptureCopedBolted
		/// <summary>
		/// The caller supplies both the net area and the shear lag factor, so no hole or shear lag
		/// calculation happens here.
		/// </summary>
		public double MemberITensileRuptureCopedBolted(double NetArea, double ShearLagFactor, double Fu)
		{
			double Ae = EqBoltedSectionEffectiveNetArea.Calc(ShearLagFactor, NetArea);

			return TensileRupture(Fu, Ae, 1);
		}
		#endregion

		#region TensileRupture

		/// <summary>
		/// Core rupture check that the member and slotted variants call. It applies
		/// PhiShearTensionRupture and scales by ConnectorNumber.
		/// </summary>
		public double TensileRupture(double Fu, double EffectiveArea, double ConnectorNumber)
		{
			return EqTensileRupture.Calc(ConnectorNumber, this.PhiShearTensionRupture, Fu, EffectiveArea);
		}

		public double TensileRupture(ConnectionTypes connectionType, HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double LengthPlate, int nrow, double ConnectorNumber)
		{
			// Passes false as the final flag to TensileRuptureBase; the bracing variant below
			// differs only by passing true.
			return TensileRuptureBase(connectionType, holeType, vertSlot, Fu, tp, boltDiameter, LengthPlate, nrow, ConnectorNumber, false);
		}

		public double TensileRuptureBracingConnection(ConnectionTypes connectionType, HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double LengthPlate, int nrow, double ConnectorNumber)
		{
			return TensileRuptureBase(connectionType, holeType, vertSlot, Fu, tp, boltDiameter, LengthPlate, nrow, ConnectorNumber, true);
		}
		#endregion

		#region SlottedTensileRupture

		public double SlottedTensileRupture(SectionShapes shape, double slottedLength, double memberArea, double memberThickness, double sectionDiameter, double sectionDepth, double sectionWidth, double Fu, double tp, double connectorNumber)
		{
			double Ae = 0;
			// Deducts two slot widths, each being the plate thickness plus 0.0625 in converted to
			// the current length unit, through the member wall thickness. For example, area 5, tp
			// 0.5 and wall 0.25 give 5 − 2 × 0.5625 × 0.25 = 4.71875.
			double An = memberArea - 2 * (tp + 0.0625 * Bentley.Structural.Units.GlobalUnitSystem.Length.In) * memberThickness;
			// The shear lag factor depends on the shape and on the slot length.
			double U = GetSlottedUShearLagFactor(shape, sectionDiameter, sectionDepth, sectionWidth, slottedLength);
			Ae = An * U;

			return TensileRupture(Fu, Ae, connectorNumber);
		}
		#endregion

		#endregion

		#region Flexure With Shear

		#region ShearFlexuralRuptureAtBeamI

		/// <summary>
		/// Gets the Design Shear Strength at Ultimate Design Load
		/// </summary>
		/// <param name="Znet">Plastic Net area of a cross section</param>
		/// <param name="Fu">Specified minimum tensile strength</param>
		/// <param name="eccentricity">Eccentricity of the bearing force</param>
		/// <param name="ConnectorNumber">Number of connectors per bolt line</param>
		/// <returns>Design Shear Strength at Ultimate Design Load</returns>
		public double ShearFlexuralRuptureAtBeamI(double Znet, double Fu, double eccentricity, double ConnectorNumber)
		{
			// Uses PhiV and passes the arguments in the equation's order, with the connector count
			// first.
			return EqShearFlexuralRupture.Calc(ConnectorNumber, this.PhiV, Fu, Znet, eccentricity);
		}
		#endregion

		#region ShearFlexuralRuptureAtPlate

		public double ShearFlexuralRuptureAtPlate(ConnectionTypes connectionType, double Fu, double sectionModulus, double eccentricity, double ConnectorNumber)
		{
			// Only bolted connections are handled. Any other connection type throws
			// ArgumentException with the message text shown.
			if (connectionType == ConnectionTypes.Bolted)
			{
				// For bolted plates the formula comes from m_specificationChanges, not from a
				// fixed equation class.
				return m_specificationChanges.ShearFlexuralRuptureAtPlate(ConnectorNumber, this.PhiV, Fu, sectionModulus, eccentricity);
			}
			else
				throw new ArgumentException("Member shape must be I");
		}
		#endregion

		#region ShearFlexuralRupture

		public double ShearFlexuralRupture(double Fu, double eccentricity, double ConnectorNumber, double Znet)
		{
			// Same equation as ShearFlexuralRuptureAtBeamI; only the parameter order of this
			// method differs.
			return EqShearFlexuralRupture.Calc(ConnectorNumber, this.PhiV, Fu, Znet, eccentricity);
		}
		#endregion

		#region ShearFlexuralYielding

		/// <summary>
		/// Gets the Design Shear Strength at Ultimate Design Load for tension yielding and shear rupture of the connection plate elements
		/// </summary>
		/// <param name="tp">Plate thickness</param>
		/// <param name="L">Plate dimension perpendicular to the bearing surface of the connected member</param>
		/// <param name="Fy">Specified minimum yield stress</param>
		/// <param name="ConnectorNumber">Number of connectors per bolt line, maximum 2 bolts per section</param>
		/// <returns>Design Shear Strength at Ultimate Design Load for tension yielding</returns>
		public double ShearFlexuralYielding(double tp, double L, double Fy, double eccentricity, double ConnectorNumber)
		{
			// Builds the plastic section modulus from tp and L, then applies PhiTensionYielding
			// with the eccentricity.
			return EqShearFlexuralYielding.Calc(ConnectorNumber, this.PhiTensionYielding, Fy, PlasticSectionModulus(tp, L), eccentricity);
		}
		#endregion

		#region BeamFlexuralYielding

		public double BeamFlexuralYielding(double Snet, double fy, double dc1, double dc2, double eccentricity)
		{
			// Only Snet, fy and the eccentricity reach the equation, together with
			// PhiTensionYielding.
			return EqBeamFlexuralYielding.Calc(this.PhiTensionYielding, fy, Snet, eccentricity);
		}
		#endregion

		#region SummationOfForcesOnPlateElement

		/// <summary>
		/// The steps must run in this order. The gross area gives the average shear stress, that
		/// stress reduces the critical stress, and the critical stress is multiplied by the plastic
		/// section modulus of the same length and thickness.
		/// </summary>
		public double VonMissesPlateFlexuralYielding(double tp, double length, double Fy, double ShearLoad)
		{
			//Gross Area
			double Ag = GetGrossArea(length, tp);

			//average stress for shear considering one line of bolts = 1
			double faver = EqAverageStress.Calc(ShearLoad, Ag);

			// The average shear stress enters alongside PhiTensionYielding and Fy, so a higher
			// shear load changes the stress available for flexure.
			double fcr = EqCriticalStress.Calc(this.PhiTensionYielding, Fy, faver);

			return EqVonMissesPlateFlexuralYielding.Calc(fcr, PlasticSectionModulus(tp, length));

		}
		#endregion

		#endregion

		#region Strength

		//r: rupture

		#region Bolt Group Interaction
		public double BoltGroupInteraction(double Vr, double Vc, double Mr, double Mc)
		{
			// Bolt-group interaction is delegated entirely to m_specificationChanges.
			return m_specificationChanges.BoltGroupInteraction(Vr, Vc, Mr, Mc);
		}
		#endregion

		#region GetSectionNetArea

		public double GetSectionNetArea(double Ag, double tp, double Lh, int HolesNumber)
		{
			// The equation expects the hole count before the thickness and the hole length, so the
			// arguments are reordered.
			return EqSectionNetArea.Calc(Ag, HolesNumber, tp, Lh);
		}
		#endregion

		#region TensionGrossArea

		public double TensionGrossArea(double g, double b, double tp)
		{
			return EqTensionGrossArea.Calc(g, b, tp);
		}
		#endregion

		#region TensionNetArea

		public double TensionNetArea(double Agt, double Lh, double tp)
		{
			return EqNetTensionArea.Calc(Agt, Lh, tp);
		}
		#endregion

		#region ShearGrossArea

		public double ShearGrossArea(double L, double SpaV, double tp, int n, int nc)
		{
			// The column count nc moves to the front when forwarded.
			return EqShearGrossArea.Calc(nc, L, n, SpaV, tp);
		}
		#endregion

		#region ShearNetArea

		public double ShearNetArea(double Agv, double Lh, double tp, int n, int nc)
		{
			// Starts from the gross shear area Agv and deducts holes using nc, n and Lh.
			return EqNetShearArea.Calc(Agv, nc, n, Lh, tp);
		}
		#endregion

		#region TensionGrossAreaBeamFlangeBlockShear

		public double TensionGrossAreaBeamFlangeBlockShear(double b, double g, double tp)
		{
			return EqTensionGrossAreaBeamFlangeBlockShear.Calc(b, g, tp);
		}
		#endregion

		#region GussetShearGrossAreaIBrace

		public double GussetShearGrossAreaIBrace(double Leh, double spa, double tp, int ncol)
		{
			// Gross shear area for an I-brace gusset built from the edge distance, spacing and
			// column count. The T-brace form below has the same signature but a different
			// equation.
			return EqBlockShearInGussetIBraceAGV.Calc(Leh, spa, ncol, tp);
		}
		#endregion

		#region GussetShearGrossAreaTBrace

		public double GussetShearGrossAreaTBrace(double Leh, double spa, double tp, int ncol)
		{
			return EqBlockShearInGussetTBraceAGV.Calc(Leh, spa, ncol, tp);
		}
		#endregion

		#region GussetShearNetAreaIBrace

		public double GussetShearNetAreaIBrace(double Agv, double dh, double tp, int ncol)
		{
			// Net shear area derived from the gross area Agv, with ncol holes of size dh deducted.
			return EqBlockShearInGussetIBraceANV.Calc(Agv, dh, ncol, tp);
		}
		#endregion

		#region GussetShearNetAreaTBrace

		public double GussetShearNetAreaTBrace(double Agv, double dh, double tp, int ncol)
		{
			return EqBlockShearInGussetTBraceANV.Calc(Agv, dh, ncol, tp);
		}
		#endregion

		#region GussetTensionNetAreaIBrace

		public double GussetTensionNetAreaIBrace(double d, double Lovg, double Lev, double dh, double tp)
		{
			// Net tension area for an I-brace gusset, built from depth, gusset overhang, edge
			// distance, hole size and thickness.
			return EqBlockShearInGussetIBraceANT.Calc(d, Lovg, Lev, dh, tp);
		}
		#endregion



		//-------------------------------------------------------

		#region BlockShearGussetConnectedClawLength

		public double BlockShearGussetConnectedClawLength(double spa, double Leh, int ncol)
		{
			// The column count moves to the front when forwarded. The splice-length method below
			// passes arguments the same way.
			return EqBlockShearGussetConnectedClawLength.Calc(ncol, spa, Leh);
		}
		#endregion

		#region BlockShearGussetConnectedSpliceLength

		public double BlockShearGussetConnectedSpliceLength(double spa, double Leh, int ncol)
		{
			return EqBlockShearGussetConnectedSpliceLength.Calc(ncol, spa, Leh);
		}
		#endregion

		#region BlockShearGussetNetClawLength
		public double BlockShearGussetNetClawLength(double Lcgv, double dh, int ncol)
		{
			// Net claw length is derived from the gross claw length Lcgv by deducting ncol holes
			// of size dh.
			return EqBlockShearGussetNetClawLength.Calc(Lcgv, ncol, dh);
		}
		#endregion

		#region BlockShearGussetNetSpliceLength
		public double BlockShearGussetNetSpliceLength(double Lsgv, double dh, int ncol)
		{
			return EqBlockShearGussetNetSpliceLength.Calc(Lsgv, ncol, dh);
		}
		#endregion

		#region BlockShearGussetNetTensionLengthIBrace
		public double BlockShearGussetNetTensionLengthIBrace(double d, double Lovg, double Lev, double dhc, double dhs, int nrow)
		{
			// Takes separate hole sizes for the claw (dhc) and the splice (dhs) side, applied with
			// the row count.
			return EqBlockShearGussetNetTensionLengthIBrace.Calc(d, Lovg, Lev, dhc, nrow, dhs);
		}
		#endregion

		#region BlockShearGussetNetTensionLengthTBrace
		public double BlockShearGussetNetTensionLengthTBrace(double d, double spa, double Lovg, double Lev, double dhc, double dhs, int nrow)
		{
			// The T-brace form also takes the bolt spacing, which the I-brace form does not.
			return EqBlockShearGussetNetTensionLengthTBrace.Calc(d, spa, Lovg, Lev, dhc, nrow, dhs);
		}
		#endregion

		#region BlockShearGussetTotalAxialAgv

		public double BlockShearGussetTotalAxialAgv(double Lcgv, double tp)
		{
			// Each of these three total-axial areas multiplies a length produced by the claw,
			// splice or tension-length methods above by the thickness.
			return EqBlockShearGussetTotalAxialAgv.Calc(Lcgv, tp);
		}
		#endregion

		#region BlockShearGussetTotalAxialAnv

		public double BlockShearGussetTotalAxialAnv(double Lcnv, double tp)
		{
			return EqBlockShearGussetTotalAxialAnv.Calc(Lcnv, tp);
		}
		#endregion

		#region BlockShearGussetTotalAxialAnt

		public double BlockShearGussetTotalAxialAnt(double Lnt, double tp)
		{
			return EqBlockShearGussetTotalAxialAnt.Calc(Lnt, tp);
		}
		#endregion


		#region GussetEdgeBeamAxialStressOnWeld

		public double GussetEdgeBeamAxialStressOnWeld(double Vb, double tp, double L)
		{
			// Each of these four weld-stress helpers takes one force component together with the
			// plate thickness and the weld length L.
			return EqGussetEdgeBeamAxialStressOnWeld.Calc(Vb, tp, L);
		}
		#endregion

		#region GussetEdgeBeamShearStressOnWeld

		public double GussetEdgeBeamShearStressOnWeld(double Hb, double tp, double L)
		{
			return EqGussetEdgeBeamShearStressOnWeld.Calc(Hb, tp, L);
		}
		#endregion

		#region GussetEdgeColumnAxialStressOnWeld

		public double GussetEdgeColumnAxialStressOnWeld(double Hc, double tp, double L)
		{
			return EqGussetEdgeColumnAxialStressOnWeld.Calc(Hc, tp, L);
		}
		#endregion

		#region GussetEdgeColumnShearStressOnWeld

		public double GussetEdgeColumnShearStressOnWeld(double Vc, double tp, double L)
		{
			return EqGussetEdgeColumnShearStressOnWeld.Calc(Vc, tp, L);
		}
		#endregion

		#endregion

		#region Yielding

		#region TensionYieldingDesignStrength

		/// <summary>
		/// Gets the Design In-plane Yield Strength of the Gusset Using Top Triangle
		/// </summary>
		/// <param name="Fy">Yield stress of connection plate material</param>
		/// <returns>Design In-plane Yield Strength of the Gusset Using Top Triangle</returns>
		public double TensionYieldingDesignStrength(double Fy)
		{
			// Returns a per-unit design stress from Fy and PhiTensionYielding. No area or length
			// is involved.
			return EqTensionYieldingDesignStrength.Calc(PhiTensionYielding, Fy);
		}
		#endregion

		#region ShearYieldingDesignStrength

		/// <summary>
		/// Design shear yield strength of the gusset
		/// </summary>
		/// <param name="Fy">Yield stress of connection plate material</param>
		/// <returns>Design shear yield strength of the gusset</returns>
		public double ShearYieldingDesignStrength(double Fy)
		{
			// Shear counterpart that uses PhiShearYielding.
			return EqShearYieldingDesignStrength.Calc(this.PhiShearYielding, Fy);
		}
		#endregion

		#endregion

		#region Shear Lag

		public double GetCase2ShearLagFactor(double x, double l)
		{
			// MemberITensileRupture calls this with the centroid distance and the connection
			// length (ncol − 1) × spaV.
			return EqCase2ShearLagFactor.Calc(x, l);
		}
		#endregion

		#region Welded

		public double ShearGrossAreaWeldedPlate(double L, double tp)
		{
			// Welded plates have no hole deductions, so each area uses only the length and the
			// thickness.
			return EqShearGrossAreaWeldedPlate.Calc(L, tp);
		}

		public double TensionNetAreaWeldedPlate(double L, double tp)
		{
			return EqTensionNetAreaWeldedPlate.Calc(L, tp);
		}
		#endregion

		#region Block Shear Limit States

		#region MinimumBlockShearRupture

		/// <summary>
		/// Gets the Block Shear Rupture State for Minimum value between inside and outside blocks
		/// </summary>
		/// <param name="RnIn">Inside block value</param>
		/// <param name="RnOut">Outside block value</param>
		/// <returns>The Block Shear Rupture State for Minimum value between inside and outside blocks</returns>
		public double MinimumBlockShearRupture(double RnIn, double RnOut)
		{
			// The two block results must be computed first, with BlockShearRuptureInSide and
			// BlockShearRuptureOutSide.
			return EqMinimumBlockShearRupture.Calc(RnIn, RnOut);
		}
		#endregion

		#region BlockShearRuptureOutSide

		public double BlockShearRuptureOutSide(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy, int ConnectorNumber)
		{
			// The argument order matches the inside variant below; only the equation class
			// differs.
			return EqBlockShearRuptureOutside.Calc(ConnectorNumber, this.PhiBlockShearRupture, Fu, Anv, ubs, Ant, Fy, Agv);
		}
		#endregion

		#region BlockShearRuptureInSide

		public double BlockShearRuptureInSide(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy, int ConnectorNumber)
		{
			return EqBlockShearRuptureInside.Calc(ConnectorNumber, this.PhiBlockShearRupture, Fu, Anv, ubs, Ant, Fy, Agv);
		}
		#endregion

		#region BlockShearRupture

		#region BlockShearRuptureGeneral

		public double BlockShearRupture(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy, double ConnectorNumber)
		{
			// General form with a connector multiplier and PhiBlockShearRupture.
			return EqBlockShearRupture.Calc(ConnectorNumber, this.PhiBlockShearRupture, Fu, Anv, ubs, Ant, Fy, Agv);
		}

		public double BlockShearRupture(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy)
		{
			// Overload with the connector count fixed at 1, used by the welded axial block-shear
			// methods.
			return BlockShearRupture(Ant, Agv, Anv, ubs, Fu, Fy, 1);
		}
		#endregion

		/// <summary>
		/// Calculates parameters to block shear rupture
		/// </summary>
		/// <param name="nCol">Number of Columns</param>
		/// <param name="nRow">Number of Rows</param>
		/// <param name="tp">Thickness</param>
		/// <param name="leH">Distance from the Bolt to edge in H direction</param>
		/// <param name="leV">Distance from the Bolt to edge in V direction</param>
		/// <param name="spaV">Spacing between bolts into Vertical Direction</param>
		/// <param name="spaH">Spacing between bolts into Horizontal Direction</param>
		/// <param name="boltDiameter">Diameter of the bolts</param>
		/// <param name="holeType"> Type of the bolt hole </param>
		/// <param name="Ant">Net Area subject to tension</param>
		/// <param name="Agv">Gross Area subject to shear</param>
		/// <param name="Anv">Net Area subject to shear</param>
		/// <param name="ubs">Tension stress factor</param>
		public void CalculateBlockShearRuptureParameters(int nCol, int nRow, double tp,
														 double leH, double leV, double spaV, double spaH, double boltDiameter,
														HoleTypes holeType, SlotDirection vertSlot, out double Ant, out double Agv, out double Anv, out double ubs)
		{
			// Hole dimensions differ by direction: the flag passed to GetNominalHoleDimension is
			// false for the horizontal size and true for the vertical size, so slotted holes can
			// give different Dh and Dv.
			double Dh = EqHorizontalHoleDimension.Calc(GetNominalHoleDimension(boltDiameter, holeType, false, vertSlot));
			// Dv is used only in the net shear area below, and Dh only in the net tension area.
			double Dv = EqVerticalHoleDimension.Calc(GetNominalHoleDimension(boltDiameter, holeType, true, vertSlot));

			//Net Area Subject to Tension
			Ant = EqTensionNetArea.Calc(leH, nCol, spaH, Dh, tp);

			//Gross Area of the Block Shear Rupture Path Parallel To The Tension Stress
			Agv = EqShearGrossArea.Calc(leV, nRow, spaV, tp);

			//Net Area of the Block Shear Rupture Parallel To The Tension Stress
			Anv = EqShearNetArea.Calc(leV, nRow, spaV, Dv, tp);

			//Tension Stress Factor
			ubs = GetTensionStressFactor(nCol == 1);
		}

		#region CalculateAxialBlockShearRuptureParameters
		/// <summary>
		/// Calculates parameters needed to calculate rupture for axial block shear
		/// </summary>
		/// <param name="diameter">Bolt diameter</param>
		/// <param name="holeType">Type of the bolt hole</param>
		/// <param name="vertSlot">Vert slot</param>
		/// <param name="leH">Distance from the Bolt to edge in H direction</param>
		/// <param name="spaH">Spacing between bolts into Horizontal Direction</param>
		/// <param name="spaV">Spacing between bolts into Vertical Direction</param>
		/// <param name="tp">Thickness</param>
		/// <param name="nrow">Number of rows</param>
		/// <param name="ncol">Number of columns</param>
		/// <param name="Ant">Net Area subject to tension</param>
		/// <param name="Agv">Gross Area subject to shear</param>
		/// <param name="Anv">Net Area subject to shear</param>
		/// <param name="ubs">Tension stress factor</param>
		public void CalculateAxialBlockShearRuptureParameters(double diameter, HoleTypes holeType, SlotDirection vertSlot,
															double leH, double spaH, double spaV, double tp, int nrow, int ncol,
															out double Ant, out double Agv, out double Anv, out double ubs)
		{
			// Passes false as the final flag to the shared routine; the bracing variant below
			// differs only by passing true.
			CalculateAxialBlockShearParameters(diameter, holeType, vertSlot, leH, spaH, spaV, tp, nrow, ncol, false, out Ant, out Agv, out Anv, out ubs);
		}

		public void CalculateAxialBlockShearRuptureParametersBracingConnections(double diameter, HoleTypes holeType, SlotDirection slotDirection,
																				double longDistToEdge, double longSpacing, double transvSpacing,
																				double tp, int nrow, int ncol,
																				out double Ant, out double Agv, out double Anv, out double ubs)
		{
			// The arguments are positional, so longDistToEdge, longSpacing and transvSpacing land
			// in the leH, spaH and spaV slots of the shared routine.
			CalculateAxialBlockShearParameters(diameter, holeType, slotDirection, longDistToEdge, longSpacing, transvSpacing, tp, nrow, ncol, true, out Ant, out Agv, out Anv, out ubs);
		}
		#endregion


		#region ShearGrossAreaForAxialBlockShear

		public double ShearGrossAreaForAxialBlockShear(double L, int nc, double g, double tp, int connectorNumber)
		{
			// Uses the equation's CalcFalse branch, with the connector number as its first
			// argument.
			return EqShearGrossAreaAxialBlockShear.CalcFalse(connectorNumber, L, nc, g, tp);
		}
		#endregion

		#region ShearNetAreaForAxialBlockShear

		public double ShearNetAreaForAxialBlockShear(double L, int nc, double g, double tp, double dhh, int connectorNumber)
		{
			// Like the gross-area version, but also takes the hole size dhh.
			return EqShearNetAreaAxialBlockShear.CalcFalse(connectorNumber, L, nc, g, dhh, tp);
		}
		#endregion

		#region  TensionNetAreaForAxialBlockShear

		public double TensionNetAreaForAxialBlockShear(double L, double spaH, double dhh, double tp, int nc)
		{
			// Reuses the same net-tension equation as CalculateBlockShearRuptureParameters, with L
			// passed as the edge distance.
			return EqTensionNetArea.Calc(L, nc, spaH, dhh, tp);
		}
		#endregion

		#region TensionNetAreaForAxialCentralBlockShear

		public double TensionNetAreaForAxialCentralBlockShear(double spaV, double dhv, double tp, int nrow)
		{
			// The central-block form counts holes along the rows, using the vertical spacing and
			// hole size.
			return EqTensionNetAreaAxialBlockShear.Calc(spaV, dhv, nrow, tp);
		}
		#endregion

		#region AxialBlockShearTension

		public double AxialBlockShearTension(double setback, double tp, double b, double l, double Fu, double Fy)
		{
			// The shear path is built from b and the setback. The net shear area is derived from
			// Agv alone, and the tension area from l and tp.
			double Agv = EqWeldedClipAngleAxAgv.Calc(b, setback, tp);
			double Anv = EqWeldedClipAngleAxAnv.Calc(Agv);
			double Ant = EqWeldedClipAngleAxAnt.Calc(l, tp);

			// Uses a tension stress factor of 1 and the one-connector BlockShearRupture overload.
			return BlockShearRupture(Ant, Agv, Anv, 1, Fu, Fy);
		}
		#endregion

		#region AxialBlockShearTensionWeldedPlate

		/// <summary>
		/// Same steps and equations as AxialBlockShearTension, under a separate name.
		/// </summary>
		public double AxialBlockShearTensionWeldedPlate(double setback, double tp, double b, double l, double Fu, double Fy)
		{
			double Agv = EqWeldedClipAngleAxAgv.Calc(b, setback, tp);
			double Anv = EqWeldedClipAngleAxAnv.Calc(Agv);
			double Ant = EqWeldedClipAngleAxAnt.Calc(l, tp);

			return BlockShearRupture(Ant, Agv, Anv, 1, Fu, Fy);
		}
		#endregion

		#endregion

		#endregion

		#region Buckling

		#region PlateCompressiveStrengthBase
		public double PlateCompressiveStrengthBase(double Fy, double E, double Lc, double K, double rg, double Ag, int ConnectorNumber)
		{
			// The condition on K·Lc against rg decides whether buckling is considered at all.
			if (EqElementsCompressionStrength.Condition(K, Lc, rg))
			{
				// In the buckling branch, the elastic critical stress Fe feeds the critical
				// buckling stress, which replaces Fy in the strength equation.
				double Fe = ElasticCriticalStress(E, K, Lc, rg);
				double Fcr = CriticalStressBuckling(Fy, Fe, 1);

				return EqElementsCompressionStrength.CalcTrue(ConnectorNumber, this.PhiCompressionBuckling, Fcr, Ag);
			}
			else
			{
				// The other branch uses Fy directly, so there is no buckling reduction.
				return EqElementsCompressionStrength.CalcFalse(ConnectorNumber, this.PhiCompressionBuckling, Fy, Ag);
			}
		}

		public double PlateCompressiveStrengthBase(double Fy, double E, double Lc, double rg, double Ag, int ConnectorNumber = 1)
		{
			// Fixes the effective length factor K at 0.65. ConnectorNumber defaults to 1.
			return PlateCompressiveStrengthBase(Fy, E, Lc, 0.65, rg, Ag, ConnectorNumber);
		}
		#endregion

		#region PlateCompressiveStrength

		/// <summary>
		/// Thickness gives rg and OverriddenLengthPlate × Tp gives Ag. The overload with K = 0.65
		/// is then called.
		/// </summary>
		public double PlateCompressiveStrength(double Tp, double Fy, double E, double Lc, double OverriddenLengthPlate, int ConnectorNumber)
		{
			double rg = EqRadiousOfGiration.Calc(Tp);

			double Ag = GetGrossArea(OverriddenLengthPlate, Tp);

			return PlateCompressiveStrengthBase(Fy, E, Lc, rg, Ag, ConnectorNumber);
		}

		public double PlateSimpleCompressiveStrength(double MaterialFy, double GrossArea)
		{
			// Overload of CalcFalse with no connector count: yield-based compression on the given
			// gross area.
			return EqElementsCompressionStrength.CalcFalse(PhiCompressionBuckling, MaterialFy, GrossArea);
		}
		#endregion

		#endregion

		#region BeamFlexuralCapacity

		/// <summary>
		/// Flange flexural capacity. The gross area is bf × tf via GetGrossArea; a bolted flange
		/// deducts ncol holes for the effective area, otherwise the gross area is used. A factor
		/// chosen from Fy and Fu then decides between a rupture-based result (Fu, Ae, Sxx, Ag) and
		/// a yield-based result (Fy, Zxx).
		/// </summary>
		public double BeamFlexuralCapacity(ConnectionTypes connectionType, double diameter, HoleTypes holeType, SlotDirection VertSlot, double bf, double tf, double Fy, double Fu, double Sxx, double Zxx, int ncol)
		{
			double Ae;
			double FlexuralFactor;

			double GrossArea = GetGrossArea(bf, tf);

			if (connectionType == ConnectionTypes.Bolted)
				Ae = GetNetArea(ncol, bf, GetAreaReduction(diameter, holeType, true, VertSlot), tf);
			else
				Ae = GrossArea;

			// The flexural factor has two fixed branches, selected by comparing Fy and Fu in the
			// equation's condition.
			if (EqBeamFlexuralFactor.Condition(Fy, Fu))
				FlexuralFactor = EqBeamFlexuralFactor.CalcTrue();
			else
				FlexuralFactor = EqBeamFlexuralFactor.CalcFalse();

			// The condition compares the rupture capacity of Ae against the yield capacity of the
			// gross area, using the factor, and decides which strength formula applies.
			if (EqBeamFlexuralStrength.Condition(Fu, Ae, FlexuralFactor, Fy, GrossArea))
				return EqBeamFlexuralStrength.CalcTrue(PhiTensionYielding, Fu, Ae, Sxx, GrossArea);
			else
				return EqBeamFlexuralStrength.CalcFalse(PhiTensionYielding, Fy, Zxx);
		}

		#endregion

		#region CompressiveStrengthMemberBase
		public double FlexuralBuckling(double Fcr, double K, double L, double r, double Area, double Q, double ConnectorNumber)
		{
			// The result is computed from the caller-supplied Fcr, Area, ConnectorNumber and
			// PhiCompressionBuckling.
			return EqBeamFlexuralStrengthWithoutSlenderElements.Calc(ConnectorNumber, PhiCompressionBuckling, Fcr, Area);
		}
		#endregion

		#region DesignBucklingStress
		public double DesignBucklingStress(SectionShapes sectionShape, double d, double tw, double copedDc1, double copedDc2, double copedCt, double copedCb, double materialE, double Fy)
		{
			// Fully delegated to m_specificationChanges, which receives the section shape, the
			// cope dimensions, E and Fy.
			return m_specificationChanges.DesignBucklingStress(sectionShape, d, tw, copedDc1, copedDc2, copedCt, copedCb, materialE, Fy);
		}
		#endregion
	}
}
