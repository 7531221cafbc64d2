/*
 * Builds AISC 360 design objects for the braces of a gusset connection, one for each connector
 * kind (claw angles, splice plates, directly bolted ends, fillet-welded ends) and one for the
 * brace member itself. Each Create…Report override pulls the load for the brace position and
 * gathers geometry from the connector, the brace, the gusset plate and any adjacent column or beam
 * connector. Shape-dependent helpers turn section properties into the thickness, depth, width,
 * area and orientation values the designers expect. Every factory hands the designer the same
 * shared designer, optimizer and design code. Every connector factory also subscribes an
 * AfterOptimization handler that writes the chosen sizes back into the connector.
 */
namespace AISCConnectionDesign.AISC360.Design
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using General.Data;

	using MathExtensions;
	using MathExtensions.XYZ;

	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Definitions.Connectors;
	using SteelFrameConnectionElements.Members;
	using SteelFrameConnectionElements.Optimization;
	using SteelFrameConnectionElements.Plates;

	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFramework.Joint;

	using AISCConnectionDesign.AISC360.Design.Branch;
	using AISCConnectionDesign.AISC360.Design.ClawAngles;
	using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
	using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
	using AISCConnectionDesign.AISC360.Design.SplicePlates;
	using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;



	
	public class GussetBracesDesignAISC : GussetBracesDesign
	{
		#region Fields
		/// <summary>
		/// Shared connection designer; every design object this class creates receives this same
		/// instance.
		/// </summary>
		private readonly ConnectionDesigner m_designer;
		/// <summary>
		/// Shared optimizer, passed unchanged to every design object built here.
		/// </summary>
		private readonly SteelFrameConnectionOptimizer m_optimizer;

		/// <summary>
		/// AISC design code object given to all five designer types created by this class.
		/// </summary>
		private readonly global::AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC m_designCode;

		/// <summary>
		/// Design parameters passed to the claw angle, splice plate, directly bolted and branch
		/// designers; the fillet-weld designer is built without them.
		/// </summary>
		private readonly DesignParametersAISC m_designParameters;

		/// <summary>
		/// Callback asked by GetGussetConfiguration whether the beam or column connector position
		/// next to a brace holds a K connector.
		/// </summary>
		private readonly TOnGetBooleanForIndex m_onIsKConnector;

		/// <summary>
		/// Braces keyed by quadrant; lookups here supply rotation, slope, gusset vertexes,
		/// dispersion lengths and the adjacent column and beam connectors.
		/// </summary>
		private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
		#endregion Fields

		#region Constructors
		public GussetBracesDesignAISC(
			global::AISCConnectionDesign.Loads.IGussetDesignLoadsAISC Loads,
			ConnectionDesigner Designer,
			SteelFrameConnectionOptimizer Optimizer,
			global::AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC DesignCodeAISC,
			EnumDictionary<BracePosition, TBraceDXF> Braces,
			TOnGetBooleanForIndex OnIsKConnector,
			DesignParametersAISC DesignParameters,
			JointType jointType)
		:
			base(
				Loads,
				Designer,
				Optimizer,
				Braces,
				DesignParameters,
				jointType)
		{
			// The same objects also go to the base constructor; local copies are kept because the
			// factories below read them directly.
			this.m_designer = Designer;
			this.m_optimizer = Optimizer;

			this.m_designCode = DesignCodeAISC;

			this.m_designParameters = DesignParameters;

			this.m_braces = Braces;

			this.m_onIsKConnector = OnIsKConnector;

			// Runs after every field is assigned, so anything it calls on this instance sees the
			// designer, optimizer, code, parameters and braces already set.
			this.CreateObjects();
		}
		#endregion Constructors

		#region Methods
		#region Protected Members
		/// <summary>
		/// Returns the thickness of the element that lies against the gusset. For round-plate
		/// connectors it depends on the end connection type, for round-bar connectors it is the
		/// plate, and otherwise it is chosen by brace section shape.
		/// </summary>
		protected double GetBraceAttachedPlateThickness(
			TConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
			{
				switch ((connector as BoltedRoundPlateConnector).ConnectionType)
				{
					// Slotted-plate ends use the tee stem. A rolled tee takes the stem from its
					// section web tw, while a built-up tee takes the stem plate thickness.
					case HollowSectionEndConnectionType.DirectSlottedPlateWeld:
                        switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                        {
                            case EndTeeConnectorType.Rolled:
                                return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                            case EndTeeConnectorType.Builtup:
                                return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                            default:
                                // Any tee type other than rolled or built-up stops the calculation
                                // here instead of returning a wrong thickness.
                                throw new ArgumentException("Unknown tee connector type");
                        }
					// Both cap-plate variants read the stem plate thickness directly, with no
					// rolled or built-up split.
					case HollowSectionEndConnectionType.FlangeCapPlateWeld:
					case HollowSectionEndConnectionType.FlangeCapPlatesBolted:
						return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
					// Connection types that weld an end plate to the brace use that end plate's
					// thickness.
					case HollowSectionEndConnectionType.DirectPlateWeld:
					case HollowSectionEndConnectionType.TeeNutPlateWeld:
					case HollowSectionEndConnectionType.GusetCleatAssembly:
						return (connector as BoltedRoundPlateConnector).EndPlateThickness;
					// With a direct weld, no plate is involved and the brace's own wall thickness
					// is used.
					case HollowSectionEndConnectionType.DirectWeld:
						return (connector as BoltedRoundPlateConnector).BraceThickness;
					default:
						// Connection types not listed above, Welded among them, throw here.
						throw new ArgumentException("Connection type should be slotted or tee");
				}
			}
			else if (connector is BoltedPlateRoundBarConnector)
			{
				// A round-bar connector is accepted only on a solid brace section; any other shape
				// throws.
				if (connector.BeamPlate.Section.Shape == SectionShapes.Solid)
				{
					return (connector as BoltedPlateRoundBarConnector).PlateThickness;
				}
				else
				{
					throw new ArgumentException("Brace section not allowed for this connector");
				}
			}
			else
			{
				// For other connectors, hollow and double-symmetric braces give their wall
				// thickness BeamSectionT, and I, C and double-C braces give their web thickness.
				switch (connector.BeamPlate.Section.Shape)
				{
					case SectionShapes.HSS_RECT:
					case SectionShapes.HSS_CIRC:
					case SectionShapes.SquarePipeShape:
					case SectionShapes.DoubleSymmetricShape:
						return connector.BeamSectionT;
					// For a single angle the attached leg thickness is its thickness T.
					case SectionShapes.L:
						return connector.BeamPlate.Section.T;
					case SectionShapes.I:
					case SectionShapes.C:
					case SectionShapes.DoubleCShape:
						return connector.BeamSectionTw;
					default:
						// A Solid brace reaches this branch only without a round-bar connector,
						// and it throws.
						throw new ArgumentException("Brace section shape not allowed");
				}
			}
		}

		/// <summary>
		/// Returns the thickness of the part that stands out from the gusset. That is the flange tf
		/// for I, C and double-C shapes, the wall T for hollow shapes, and the full diameter d for
		/// solid bars. Unlisted shapes throw.
		/// </summary>
		protected double GetBraceOutstandingLegThickness(
			TConnector connector)
		{
			switch (connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
					return connector.BeamPlate.Section.tf;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					return connector.BeamSectionT;
				// The outstanding leg of a single angle has the same thickness T.
				case SectionShapes.L:
					return connector.BeamSectionT;
				case SectionShapes.Solid:
					return connector.BeamPlate.Section.d;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// I, C and double-C shapes always count as I-shaped. An angle counts only when its
		/// rotation is about 0 or 180 degrees; for example, an angle at 90 maps to VerticalUp and
		/// returns false.
		/// </summary>
		protected bool IsIShapedSection(
			SectionShapes shape,
			double rotation)
		{
			switch (shape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
					return true;
				case SectionShapes.L:
					var binfo = GetBraceRtotation(rotation);
					return binfo == BraceRotationAngle.HorizontalRightUp || binfo == BraceRotationAngle.HorizontalLeftUp;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gives the flange thickness for angles (T), I, C and I2C; every other shape gets 0
		/// instead of throwing.
		/// </summary>
		protected double GetBraceSectionFlangeThickness(
			Section section)
		{
			switch (section.Shape)
			{
				case SectionShapes.L:
					return section.T;
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.I2C:
					return section.tf;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Gives the web thickness for the same shapes as the flange helper, with angles again
		/// using T and every other shape 0.
		/// </summary>
		protected double GetBraceSectionWebThickness(
			Section section)
		{
			switch (section.Shape)
			{
				case SectionShapes.L:
					return section.T;
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.I2C:
					return section.tw;
				default:
					return 0; 
			}
		}

		/// <summary>
		/// Only I, L and C return the section's k value.
		/// </summary>
		protected double GetBraceSectionK(
			Section section)
		{
			switch (section.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.L:
                case SectionShapes.C:
                    return section.k;
				default:
					return 0; // k it is not used in this caseand so can be entered as zero.
			}
		}

		protected double GetDoubleSectionCorrectionFactorForThickness(
			SectionShapes shape)
		{
			switch (shape)
			{
				case SectionShapes.I2C:
				case SectionShapes.I:
					return 2;
				default:
					return 1;
			}
		}

		protected double GetDoubleSectionCorrectionFactorForWidth(
			SectionShapes shape)
		{
			switch (shape)
			{
				case SectionShapes.I:
					return 2;
				default:
					return 1;
			}
		}

		/// <summary>
		/// Classifies a rotation in degrees by approximate equality against exactly 0, 90, 180 and
		/// 270. Any other value, such as 45, or 360, which is not folded back to 0, gives
		/// ArbitraryRotation.
		/// </summary>
		protected BraceRotationAngle GetBraceRtotation(
			double rotation)
		{
			if (rotation.IsApproximatelyEqual(0))
			{
				return BraceRotationAngle.HorizontalRightUp;
			}
			else if (rotation.IsApproximatelyEqual(90))
			{
				return BraceRotationAngle.VerticalUp;
			}
			else if (rotation.IsApproximatelyEqual(180))
			{
				return BraceRotationAngle.HorizontalLeftUp;
			}
			else if (rotation.IsApproximatelyEqual(270))
			{
				return BraceRotationAngle.VerticalDown;
            }
			else
			{
				return BraceRotationAngle.ArbitraryRotation;
			}
		}

		/// <summary>
		/// Asks the brace for three dispersion lengths and wraps them unchanged for the gusset
		/// geometry info.
		/// </summary>
		protected global::AISCConnectionDesign.AISC360.Design.Branch.GussetDispersionWidthInfo CreateGussetDispersionLengths(
			BracePosition index)
		{
			double l1, l2, l3;
            // Fills l1, l2 and l3 through out parameters, so the method returns all three without
            // a wrapper.
            m_braces[index].CalculateWithmoreLengths(out l1, out l2, out l3);
            return new global::AISCConnectionDesign.AISC360.Design.Branch.GussetDispersionWidthInfo(
                l1, l2, l3);
        }

		protected double GetSupporttp(
			TBrace brace)
		{
			if (brace.ConnectorToColumn == null)
			{
				return 0;
			}
			else
			{
				switch (brace.ConnectorToColumn.SupportPlate.Section.Shape)
				{
					case SectionShapes.I:
                        if (brace.ConnectorToColumn.SupportPositionType == JointType.T_Joint)
                        {
                            return brace.ConnectorToColumn.SupportPlate.Section.tw;
                        }
                        else
                        {
                            return 0;
                        }
					case SectionShapes.HSS_RECT:
					case SectionShapes.HSS_CIRC:
						return 2 * (brace.ConnectorToColumn.SupportPlate.Section.T);
					default:
						return 0;
				}
			}
		}

		protected double GetBeamtp(
			TBrace brace)
		{
			// Returns 0 when there is no beam connector or its support plate has no section;
			// otherwise it returns the beam web thickness.
			return brace.ConnectorToBeam == null || brace.ConnectorToBeam.SupportPlate.Section == null ? 0 : brace.ConnectorToBeam.SupportPlate.Section.tw;
		}

		/// <summary>
		/// Only a round-plate connector whose beam connection type is TWeld asks the connector for
		/// its maximum rows; every other connector is limited to one row.
		/// </summary>
		protected int GetBoltedPlateMaxBoltRows(
			TDirectlyBoltedConnector connector)
		{
			if (connector is BoltedRoundPlateConnector && (connector as BoltedRoundPlateConnector).BeamConnectionType == ConnectionTypes.TWeld)
			    return connector.GetMaxRows();

			return 1;
		}

		/// <summary>
		/// The connected length is defined only for round-plate connectors; every other connector
		/// gives 0.
		/// </summary>
		protected double GetBoltedPlateMemberConnectedLength(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
				return (connector as BoltedRoundPlateConnector).MemberConnectedLength;
            return 0;
        }

		/// <summary>
		/// Returns the weld of a round-plate or round-bar connector, or null for any other
		/// connector, which callers check before reading Fexx.
		/// </summary>
		protected Weld GetBoltedPlateWeld(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
				return (connector as BoltedRoundPlateConnector).Weld;
			else if (connector is BoltedPlateRoundBarConnector)
				return (connector as BoltedPlateRoundBarConnector).Weld;
			return null;
		}

		/// <summary>
		/// Converts the connector's weld size into the integer D used by the designers. A null
		/// result, for other connector kinds, tells the designer there is no such weld to size.
		/// </summary>
		protected int? GetBoltedPlateWeldD(
			TDirectlyBoltedConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
				return WeldTools.WeldSizeToWeldD((connector as BoltedRoundPlateConnector).WeldSize);
			else if (connector is BoltedPlateRoundBarConnector)
				return WeldTools.WeldSizeToWeldD((connector as BoltedPlateRoundBarConnector).WeldSize);
            return null;
		}

		/// <summary>
		/// Only round-plate connectors have a tee stem-to-flange weld; null otherwise.
		/// </summary>
		protected int? GetTeeStemToFlangeWeldD(
			TDirectlyBoltedConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
				return WeldTools.WeldSizeToWeldD((connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize);
            return null;

        }

        /// <summary>
        /// Returns the slotted plate weld length for round-plate connectors, the plate weld length
        /// for round-bar connectors, and null for anything else.
        /// </summary>
        protected double? GetBoltedPlateWeldLength(
			TDirectlyBoltedConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
				return (connector as BoltedRoundPlateConnector).SlottedPlateWeldLength;
			else if (connector is BoltedPlateRoundBarConnector)
				return (connector as BoltedPlateRoundBarConnector).WeldLength;
			return null;
		}

		protected bool IsWeldedMember(
			TConnector connector)
		{
			if (connector == null)
				return false;

			if (connector.SupportPlate.Section == null)
				return false;

			switch (connector.SupportPlate.Section.Shape)
			{
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
				case SectionShapes.SquarePipeShape:
				case SectionShapes.L:
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
				case SectionShapes.DoubleSymmetricShape:
                case SectionShapes.Solid:
                    return false;
				case SectionShapes.I:
					return connector.SupportPlate.Section.r < DesignTolerances.Length;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Returns the depth of the brace piece lying across the gusset. Rectangular-type hollow
		/// sections pick a or b by whether the long side is over the gusset, so at rotation 0, a is
		/// used. Round-plate and round-bar connectors use their bolted plate width.
		/// </summary>
		protected double GetBraceAttachedPlateDepth(
			TDirectlyConnector connector,
			double braceRotation)
		{
			switch (connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					// Long side over the gusset, at rotation 0 or 180, gives a; any other rotation
					// gives b.
					return IsLongSideOfBraceOverGusset(braceRotation) ?
						connector.BeamPlate.Section.a : connector.BeamPlate.Section.b;
				case SectionShapes.HSS_CIRC:
					if (connector is BoltedRoundPlateConnector)
					{
						return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;
					}
					else
					{
						return connector.BeamPlate.Section.d;
					}
				case SectionShapes.HSS_RECT:
					if (connector is BoltedRoundPlateConnector)
						return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;

					return IsLongSideOfBraceOverGusset(braceRotation) ?
						connector.BeamPlate.Section.a : connector.BeamPlate.Section.b;
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
					return connector.BeamSectionD;
				case SectionShapes.L:
					return connector.BeamPlate.Section.b;
				case SectionShapes.Solid:
                    var connS = (connector as BoltedPlateRoundBarConnector);
                    // A solid section without a round-bar connector uses its diameter d.
                    if (connS != null)
                        return connS.BoltedPlateWidth;
                    else
                        return connector.BeamPlate.Section.d;
                case SectionShapes.I:
					return connector.BeamPlate.Section.d;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// The order of checks matters. Both column and beam connectors give Corner. A beam
		/// connector alone gives K. Otherwise the callback is asked about the adjacent beam and
		/// column positions, and a true answer gives K. For example, a brace with only a column
		/// connector and both callback answers false gives Y.
		/// </summary>
		protected GussetConfiguration GetGussetConfiguration(
			BracePosition index)
		{
			if (m_braces[index].ConnectorToColumn != null && m_braces[index].ConnectorToBeam != null)
			{
				return GussetConfiguration.Corner;
			}
			else if (m_braces[index].ConnectorToBeam != null)
			{
				return GussetConfiguration.K;
			}
			else if (m_onIsKConnector(GetConnectorToBeamIndex(index)) || m_onIsKConnector(GetConnectorToColumnIndex(index)))
			{
				return GussetConfiguration.K;
			}

			return GussetConfiguration.Y;
		}

		/// <summary>
		/// Mirrors the gusset outline into the upper-right quadrant by flipping x and y signs. For
		/// example, an UpperLeft vertex (-3, 2, 0) becomes (3, 2, 0). z is kept, and a new array is
		/// returned, so the brace's own vertexes are not changed.
		/// </summary>
		protected xyz[] GetConvertedVertexesToUpperRightReference(
			BracePosition index)
		{
			double xFactor, yFactor;
			switch (index)
			{
				case BracePosition.UpperRight:
					xFactor = 1;
					yFactor = 1;
					break;
				case BracePosition.LowerRight:
					xFactor = 1;
					yFactor = -1;
					break;
				case BracePosition.UpperLeft:
					xFactor = -1;
					yFactor = 1;
					break;
				case BracePosition.LowerLeft:
					xFactor = -1;
					yFactor = -1;
					break;
				default:
					// BracePosition values other than the four quadrants have no mirror factors
					// and throw.
					throw new ArgumentException();
			}

			var vertexes = new List<xyz>();
			foreach (var vertex in m_braces[index].GussetPlate.Vertexes)
			{
				vertexes.Add(new xyz(xFactor * vertex.x, yFactor * vertex.y, vertex.z));
			}
			return vertexes.ToArray();
		}

		/// <summary>
		/// Returns null for anything that is not a round-plate connector, so designers can tell
		/// there is no hollow-section end type.
		/// </summary>
		protected HollowSectionEndConnectionType? GetBoltedPlateConnectionType(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
				return (connector as BoltedRoundPlateConnector).ConnectionType;
			return null;
		}

		/// <summary>
		/// A tee type is returned only for the three tee-based end types. Every other type, and
		/// every non-round-plate connector, gives null.
		/// </summary>
		protected EndTeeConnectorType? GetBoltedPlateTeeConnectorType(
			TDirectlyConnector connector)
		{
			var roundPlateConnector = connector as BoltedRoundPlateConnector;
			if (roundPlateConnector != null)
			{
				switch (roundPlateConnector.ConnectionType)
				{
					case HollowSectionEndConnectionType.DirectSlottedPlateWeld:
					case HollowSectionEndConnectionType.FlangeCapPlateWeld:
					case HollowSectionEndConnectionType.FlangeCapPlatesBolted:
						return roundPlateConnector.TeeConnectorType;
					default:
						return null;
				}
			}
			return null;
		}

		/// <summary>
		/// A connector counts as a rolled tee only when it is a slotted-plate end and its tee type
		/// is Rolled; cap-plate ends with rolled tees do not count.
		/// </summary>
		protected bool IsRolledSectionTeeConnector(
			BoltedRoundPlateConnector connector)
		{
			return connector.ConnectionType == HollowSectionEndConnectionType.DirectSlottedPlateWeld &&
				connector.TeeConnectorType == EndTeeConnectorType.Rolled;
		}

		/// <summary>
		/// Depth comes from the rolled tee section; built-up tees and other connectors give null.
		/// </summary>
		protected double? GetEndTeeConnectorRolledSectionDepth(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
			{
				if (IsRolledSectionTeeConnector(connector as BoltedRoundPlateConnector))
					return (connector as BoltedRoundPlateConnector).TeeSection.d;
				return null;
			}
			return null;
		}

		/// <summary>
		/// A rolled tee gives its flange width bf. Any other round-plate connector falls back to
		/// the built-up tee plate's transverse width, so only non-round-plate connectors give null.
		/// </summary>
		protected double? GetEndTeeConnectorCapPlateTransversalWidth(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
			{
				if (IsRolledSectionTeeConnector(connector as BoltedRoundPlateConnector))
					return (connector as BoltedRoundPlateConnector).TeeSection.bf;
				return (connector as BoltedRoundPlateConnector).BoltedTeePlateTransversalWidth;
			}
			return null;
		}

		/// <summary>
		/// k is read only from a rolled tee section; null otherwise.
		/// </summary>
		protected double? GetEndTeeConnectorRolledSectionK(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
			{
				if (IsRolledSectionTeeConnector(connector as BoltedRoundPlateConnector))
					return (connector as BoltedRoundPlateConnector).TeeSection.k;
				return null;
			}
			return null;
		}

		/// <summary>
		/// Like the width helper, a rolled tee gives its flange tf and other round-plate connectors
		/// fall back to the built-up flange plate thickness.
		/// </summary>
		protected double? GetEndTeeConnectorCapPlateThickness(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
			{
				if (IsRolledSectionTeeConnector(connector as BoltedRoundPlateConnector))
					return (connector as BoltedRoundPlateConnector).TeeSection.tf;
				return (connector as BoltedRoundPlateConnector).TeeFlangePlateThickness;
			}
			return null;
		}

		/// <summary>
		/// Stem thickness from the rolled tee's web tw, or null when there is no rolled tee.
		/// </summary>
		protected double? GetEndTeeConnectorRolledSectionStemThickness(
			TDirectlyConnector connector)
		{
			if (connector is BoltedRoundPlateConnector)
			{
				if (IsRolledSectionTeeConnector(connector as BoltedRoundPlateConnector))
					return (connector as BoltedRoundPlateConnector).TeeSection.tw;
				return null;
			}
			return null;
		}

		/// <summary>
		/// Gives +1 for rotations within MathEx.ZERO of 0 or 90, -1 for 180 or 270, and +1 for any
		/// other rotation. CreateDirectlyBoltedReport passes it with the section centroid.
		/// </summary>
		protected double GetCentroidPositionFactor(
			double rotation)
		{
			if (Math.Abs(rotation - 0) < MathEx.ZERO || Math.Abs(rotation - 90) < MathEx.ZERO)
			{
				return 1;
			}
			else if (Math.Abs(rotation - 180) < MathEx.ZERO || Math.Abs(rotation - 270) < MathEx.ZERO)
			{
				return -1;
			}

			return 1;
		}

		protected double GetBraceSectionDepth(
			TDirectlyConnector connector,
			double braceRotation)
		{
			switch (connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.HSS_RECT:
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					return IsLongSideOfBraceOverGusset(braceRotation) ?
						connector.BeamPlate.Section.a : connector.BeamPlate.Section.b;
				case SectionShapes.HSS_CIRC:
				case SectionShapes.Solid:
					return connector.BeamPlate.Section.d;
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
					return connector.BeamSectionD;
				case SectionShapes.L:
					return connector.BeamPlate.Section.b;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Pairs with GetBraceSectionDepth and swaps the a/b choice, so a brace at rotation 0 has
		/// depth a and width b.
		/// </summary>
		protected double GetBraceSectionWidth(
			TDirectlyConnector connector,
			double braceRotation)
		{
			switch (connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.HSS_RECT:
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					return IsLongSideOfBraceOverGusset(braceRotation) ?
						connector.BeamPlate.Section.b : connector.BeamPlate.Section.a;
				case SectionShapes.HSS_CIRC:
				case SectionShapes.Solid:
					return connector.BeamPlate.Section.d;
				case SectionShapes.I:
				case SectionShapes.C:
					return connector.BeamPlate.Section.bf;
				case SectionShapes.DoubleCShape:
					// A double channel spans two flanges plus the gusset plate between them. For
					// example, bf = 3 and tp = 0.5 give 3 + 3 + 0.5 = 6.5.
					return 2 * connector.BeamPlate.Section.bf + connector.SupportPlate.tp;
				case SectionShapes.L:
					return connector.BeamPlate.Section.a;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		protected double GetBraceSectionArea(
			TDirectlyBoltedConnector connector,
			double braceRotation)
		{
			switch (connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.SquarePipeShape:
					if (IsLongSideOfBraceOverGusset(braceRotation))
					{
						return connector.BeamSectionArea;
					}
					else
					{
						return (2 * connector.BeamPlate.Section.b - connector.BeamSectionT) * connector.BeamSectionT;
					}
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
				case SectionShapes.L:
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
				case SectionShapes.DoubleSymmetricShape:
				case SectionShapes.Solid:
					return connector.BeamSectionArea;
				case SectionShapes.I:
                    return GetBraceDirectlyISectionArea(connector.BeamPlate.Section);
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Removes from the gross area the four flange outstands beyond the web. For example, bf =
		/// 8, tw = 0.5 and tf = 0.75 give aG = 2 × (0.75 × 7.5 / 2) = 5.625.
		/// </summary>
		private double GetBraceDirectlyISectionArea(
			Section braceSection)
		{
			if (braceSection.Shape != SectionShapes.I) throw new ArgumentException();
			var aG = 2 * (braceSection.tf * (braceSection.bf - braceSection.tw) / 2);
			return braceSection.Area - aG;
		}

		/// <summary>
		/// For a single angle the thickness T of the leg over the gusset is used.
		/// </summary>
		protected double GetBraceSectionThickness(
			TDirectlyBoltedConnector connector,
			double braceRotation)
		{
			// I, C and double-C shapes give their web tw, hollow shapes their wall T, and solid
			// bars their diameter d.
			switch (connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
					return connector.BeamPlate.Section.tw;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					return connector.BeamPlate.Section.T;
				case SectionShapes.Solid:
					return connector.BeamPlate.Section.d;
				case SectionShapes.L:
					return connector.BeamPlate.Section.T;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Returns the width available for bolts across the attached plate, or null when a hollow
		/// or solid section has no matching plate connector. Square and double-symmetric shapes
		/// subtract one wall T from the side over the gusset. Channels subtract 1.5 tf from the
		/// depth, and angles use leg b.
		/// </summary>
		protected double? GetBraceAttachedPlateAvailableTransaversalBoltingLength(
			TDirectlyBoltedConnector connector,
			double braceRotation)
		{
			switch (connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					return IsLongSideOfBraceOverGusset(braceRotation) ?
						connector.BeamPlate.Section.a - connector.BeamSectionT : connector.BeamPlate.Section.b - connector.BeamSectionT;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					if (connector is BoltedRoundPlateConnector)
						return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;
					return null;
				case SectionShapes.Solid:
					if (connector is BoltedPlateRoundBarConnector)
						return (connector as BoltedPlateRoundBarConnector).BoltedPlateWidth;
					return null;
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
					return connector.BeamSectionD - 1.5 * connector.BeamPlate.Section.tf;
				case SectionShapes.L:
					return connector.BeamPlate.Section.b;
				default:
					throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Turns the brace's slope into an angle measured counter-clockwise from +x for its
        /// quadrant. For a slope of 40 this gives UpperRight 40, UpperLeft 140, LowerLeft 220 and
        /// LowerRight 320.
        /// </summary>
        protected double GetTotalBraceSlopeAngle(BracePosition index)
        {
            switch (index)
            {
                case BracePosition.UpperRight:
                    return m_braces[index].SlopeAngle;

                case BracePosition.UpperLeft:
                    return 180 - m_braces[index].SlopeAngle;

                case BracePosition.LowerLeft:
                    return 180 + m_braces[index].SlopeAngle;

                case BracePosition.LowerRight:
                    return 360 - m_braces[index].SlopeAngle;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Builds the claw angle designer from the brace's flange load. It fills in bolt, angle,
        /// gusset-side and brace-side data, plus the angle section and column count the optimizer
        /// may change.
        /// </summary>
        protected override object CreateClawAngleReport(
			BracePosition Index,
			TClawAngleConnector Connector)
		{
			var designer = new ClawAngleDesign(
				this.GetFlangeLoad(Index),
				m_designer,
				this.m_optimizer,
				this.m_designCode,
				this.m_designParameters,
				new BoltsClawAngleDesignInfo(
					Connector.Bolt.Diameter,
					Connector.Bolt.Area,
					Connector.Bolt.PitchOfThread,
					Connector.Bolt.IsPreStressed,
					Connector.Bolt.MinimumPretension,
					Connector.Bolt.Grade,
					Connector.Bolt.Threads,
					Connector.Bolt.SlipClass,
					Connector.SpaH, // SpH
					Connector.SpaH, // SpV
					Connector.Gage),
				new ClawAngleDesignInfo(
					Connector.AngleBeam.Material,
					Connector.AngleBeam.HoleType,
					GetClawAngleSlotDirectionBraceSide(Connector),
					Connector.AngleBeam.LeH, // LeH
					Connector.AngleSupport.LeV, // LeV
					Connector.AngleBeam.Section.Shape,
					Connector.LongSideOverGusset),
				new GussetClawAngleDesignInfo(
					Connector.SupportPlate.Material,
					Connector.SupportPlate.HoleType,
					GetGussetSlotDirection(Connector),
					Connector.SupportPlate.tp,
					Connector.SupportPlate.LeH),
				new BraceClawAngleDesignInfo(
					Connector.BeamPlate.Material,
					Connector.BeamPlate.HoleType,
					GetBraceSlotDirection(Connector),
					Connector.BeamPlate.Section.Shape,
					Connector.BeamPlate.Section.Depth,
					Connector.BeamPlate.Section.tf,
					Connector.BeamPlate.Section.bf,
					Connector.BeamPlate.Section.Area,
					Connector.BeamPlate.LeH,
					Connector.BeamPlate.Setback),
				new ClawAngleOptimizableDesignInfo(
				    Connector.AngleBeam.Section,
                    Connector.AngleBeam.ncol),
                Connector.Location);

            // After optimization, both the beam-side and support-side angles get the chosen
            // section and longitudinal bolt count, so the two angles stay matched.
            designer.AfterOptimization += () =>
                {
                    Connector.AngleBeam.Section = designer.AngleSection;
                    Connector.AngleSupport.Section = designer.AngleSection;
                    Connector.AngleBeam.ncol = designer.BoltsRowsLongitudinally;
                    Connector.AngleSupport.ncol = designer.BoltsRowsLongitudinally;
                };

            return designer;
		}

		/// <summary>
		/// Builds the splice plate designer from the brace's web load, with bolt, plate, gusset and
		/// brace data and the rows, columns and plate thickness to optimize.
		/// </summary>
		protected override object CreateSplicePlateReport(
			BracePosition Index,
			TSplicePlateConnector Connector)
		{
			var designer = new SplicePlates.SplicePlatesDesign(
				this.GetWebLoad(Index),
				m_designer,
				this.m_optimizer,
				m_designCode,
				m_designParameters,
				new BoltsSplicePlateDesignInfo(
					Connector.Bolt.Diameter,
					Connector.Bolt.Area,
					Connector.Bolt.PitchOfThread,
					Connector.Bolt.IsPreStressed,
					Connector.Bolt.MinimumPretension,
					Connector.Bolt.Grade,
					Connector.Bolt.Threads,
					Connector.Bolt.SlipClass,
					Connector.SpaH,
					Connector.SpaV),
				new SplicePlateDesignInfo(
					Connector.Material,
					Connector.HoleType,
					GetSplicePlateSlotDirection(Connector),
					Connector.LeH,
					Connector.LeV,
					Connector.Eccentricity,
					Connector.DoubleConnector),
				new GussetSplicePlateDesignInfo(
					Connector.SupportPlate.Material,
					Connector.SupportPlate.HoleType,
					GetGussetSlotDirection(Connector),
					Connector.SupportPlate.tp,
					Connector.SupportPlate.LeH),
				new BraceSplicePlateDesignInfo(
					Connector.BeamPlate.Material,
					Connector.BeamPlate.HoleType,
					GetBraceSlotDirection(Connector),
					Connector.BeamPlate.Section.Shape,
					Connector.BeamPlate.Section.d,
					Connector.BeamPlate.Section.tw,
					Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.tfTop : Connector.BeamPlate.Section.tf,
					this.GetSplicePlateBraceBottomFlangeThickness(Connector),
					Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.kTop : Connector.BeamPlate.Section.k,
					this.GetSplicePlateBraceBottomK(Connector),
					Connector.BeamPlate.Section.Area,
					Connector.BeamPlate.LeH,
					Connector.BeamPlate.Setback,
					this.IsWeldedMember(Connector)),
				new SplicePlateOptimizableDesignInfo(
				    Connector.BoltsNRow,
				    Connector.BoltsNCol,
                    Connector.SplicePlate.tp),
				Connector.Location);

		    // Writes the optimized plate thickness and bolt row counts back into the connector
		    // once optimization finishes.
		    designer.AfterOptimization += () =>
		        {
		            Connector.SplicePlate.tp = designer.PlateThickness;
                    Connector.BoltsNRow = designer.BoltsRowsTransversely;
                    Connector.BoltsNCol = designer.BoltsRowsLongitudinally;
                };

		    return designer;
		}

        protected double? GetSplicePlateBraceBottomFlangeThickness(
            TSplicePlateConnector connector)
        {
            return connector.BeamPlate.Section.Shape == SectionShapes.I ? connector.BeamPlate.Section.tfBot : null;
        }

        protected double? GetSplicePlateBraceBottomK(
            TSplicePlateConnector connector)
        {
            return connector.BeamPlate.Section.Shape == SectionShapes.I ? connector.BeamPlate.Section.kBot : null;
        }

        /// <summary>
        /// Builds the directly bolted designer from the brace's web load. It then adds, where they
        /// apply, tee cap data, weld data, cover plate data and adjacent member data, and
        /// subscribes a write-back handler.
        /// </summary>
        protected override object CreateDirectlyBoltedReport(
			BracePosition Index,
			TDirectlyBoltedConnector Connector)
		{
			// The brace's rotation drives the depth, width, thickness and area helpers, and the
			// gusset vertexes are mirrored to the upper-right quadrant first.
			var designer = new DirectlyBoltedDesignAISC(
				this.GetWebLoad(Index),
				m_designer,
				m_optimizer,
				m_designCode,
				m_designParameters,
				new DirectlyBoltedAttachedPlateInfo(
					GetBraceTabPlateMaterial(Connector, Index),
					Connector.BeamPlate.HoleType,
					GetBraceTabSlotDirection(Connector),
					Connector.BeamPlate.LeH,
					Connector.BeamPlate.LeV,
					GetBoltedPlateConnectionType(Connector),
					Connector.GetMaxRows()),
				new DirectlyBoltedBraceInfo(
					Connector.BeamPlate.Material,
					GetBraceSectionDepth(Connector, m_braces[Index].Rotation),
					GetBraceSectionWidth(Connector, m_braces[Index].Rotation),
					GetBraceSectionThickness(Connector, m_braces[Index].Rotation),
					GetBraceSectionArea(Connector, m_braces[Index].Rotation),
					m_braces[Index].SlopeAngle,
					Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).ConnectedMemberSetback : 0.0,
					Connector.BeamPlate.Section.Shape),
				new DirectlyBoltedGussetPlateInfo(
					Connector.SupportPlate.Material,
					Connector.SupportPlate.HoleType,
					GetGussetSlotDirection(Connector),
					Connector.SupportPlate.tp,
					Connector.SupportPlate.LeH,
					Connector.SupportPlate.LeV,
					GetConvertedVertexesToUpperRightReference(Index)),
				new BoltGroupBraceDesignInfo(
					Connector.Bolt,
					Connector.SpaH,
					Connector.SpaV),
				new DirectlyBoltedOptimizableDesignInfo(
					Connector.BoltsNCol,
					Connector.BoltsNRow,
					this.GetBraceAttachedPlateThickness(Connector),
					GetEndTeeConnectorCapPlateThickness(Connector)),
				new HollowBraceOptimizableWeldParameters(
				    GetBoltedPlateWeldD(Connector),
                    GetTeeStemToFlangeWeldD(Connector),
                    GetBoltedPlateWeldLength(Connector)),
				Connector.Location,
				m_braces[Index].SlopeAngle,
				GetGussetConfiguration(Index));

			// Tee cap data is added only for hollow braces with a tee-based end. There .Value
			// cannot fail, because round-plate connectors always give a cap width and thickness
			// and the three tee types always give a tee type.
			switch (Connector.BeamPlate.Section.Shape)
			{
				case SectionShapes.HSS_CIRC:
				case SectionShapes.HSS_RECT:
					var type = GetBoltedPlateConnectionType(Connector);
					if (type != null)
					{
						switch (type.Value)
						{
							case HollowSectionEndConnectionType.DirectSlottedPlateWeld:
							case HollowSectionEndConnectionType.FlangeCapPlateWeld:
							case HollowSectionEndConnectionType.FlangeCapPlatesBolted:
								designer.AssignTeeCapInfo(
									new TeeCapPlateInfo(
										Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial : null,
                                        GetEndTeeConnectorCapPlateTransversalWidth(Connector).Value,
                                        GetEndTeeConnectorCapPlateThickness(Connector).Value),
									GetEndTeeConnectorRolledSectionDepth(Connector),
									GetEndTeeConnectorRolledSectionStemThickness(Connector),
									GetEndTeeConnectorRolledSectionK(Connector),
									GetBoltedPlateTeeConnectorType(Connector).Value);
								break;
						}
					}
					break;
			}

			// Weld data is added for every round-plate end type except DirectWeld. A missing weld
			// is passed as Fexx 0.
			if (Connector is BoltedRoundPlateConnector)
			{
				var type = GetBoltedPlateConnectionType(Connector);
				if (type != null)
				{
					switch (type.Value)
					{
						// in these cases a weld needs to be done
						case HollowSectionEndConnectionType.DirectSlottedPlateWeld:
						case HollowSectionEndConnectionType.DirectPlateWeld:
						case HollowSectionEndConnectionType.FlangeCapPlateWeld:
						case HollowSectionEndConnectionType.TeeNutPlateWeld:
						case HollowSectionEndConnectionType.FlangeCapPlatesBolted:
						case HollowSectionEndConnectionType.GusetCleatAssembly:
							designer.AssignWeldsInfo(
								new DirectlyBoltedWeldsInfo(
							    GetBoltedPlateWeld(Connector) != null ? GetBoltedPlateWeld(Connector).Fexx : 0,
									Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndConnectorBraceWeldClearance : 0,
                                    Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldType : (WeldTypeDraw)(-1)));
                            break;
					}
				}
			}

			// Round-bar connectors always get weld data, using their weld clearance and the Joint3
			// weld type.
			if (Connector is BoltedPlateRoundBarConnector)
			{
				designer.AssignWeldsInfo(
					new DirectlyBoltedWeldsInfo(
					    GetBoltedPlateWeld(Connector) != null ? GetBoltedPlateWeld(Connector).Fexx : 0,
						Connector is BoltedPlateRoundBarConnector ? (Connector as BoltedPlateRoundBarConnector).WeldClearance : 0,
                        WeldTypeDraw.Joint3));
			}

			// Cover plate data is added only for gusset cleat assemblies and bolted cap plates.
			if (Connector is BoltedRoundPlateConnector)
			{
                var type = GetBoltedPlateConnectionType(Connector);
                if (type != null)
                {
                    switch (type.Value)
                    {
                        case HollowSectionEndConnectionType.GusetCleatAssembly:
						case HollowSectionEndConnectionType.FlangeCapPlatesBolted:
			                designer.AssignCoverPlateInfo(
				                Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesThickness : 0,
				                Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fy : 0,
				                Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fu : 0,
				                Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.E : 0,
				                Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesSpliceGap : 0,
				                (PlateComponentType)(Connector is BoltedRoundPlateConnector ? (int)(Connector as BoltedRoundPlateConnector).CoverPlateComponentType : 0));
                            break;
                    }
                }
            }

			// Adjacent column and beam data is added for every connector type. Missing connectors
			// give null materials, zero thickness and a false welded flag.
			designer.AssignGussetCleatAssemblySpecialInfo(
				new AdjacentMembersDesignInfo(
					m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.Material : null,
					m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.Material : null, 
					m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.tp : 0,
					m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.tp : 0,
                    m_braces[Index].ConnectorToColumn != null ? IsWeldedMember(m_braces[Index].ConnectorToColumn as TDirectlyBoltedConnector) : false,
                    m_braces[Index].ConnectorToBeam != null ? IsWeldedMember(m_braces[Index].ConnectorToBeam as TDirectlyBoltedConnector) : false),
				m_braces[Index].UnbracedLength,
				m_braces[Index].CenterLastPoint,
				m_braces[Index].ConnectorToBeam != null,
                m_braces[Index].SectionCG,
                GetCentroidPositionFactor(m_braces[Index].Rotation));

		    // The designer keeps no reference to the connector, so this handler copies the
		    // optimized bolt rows, plate thicknesses and weld sizes back after optimization.
		    designer.AfterOptimization += () =>
		        {
		            Connector.BoltsNRow = designer.BoltsRowsTransversely;
                    Connector.BoltsNCol = designer.BoltsRowsLongitudinally;

                    if (Connector is BoltedRoundPlateConnector)
                    {
                        switch ((Connector as BoltedRoundPlateConnector).ConnectionType)
                        {
                            // For tee-based ends, the optimized tab thickness becomes the tee
                            // stem. The cap thickness and stem-to-cap weld change only when the
                            // designer produced values for them.
                            case HollowSectionEndConnectionType.DirectSlottedPlateWeld:
                            case HollowSectionEndConnectionType.FlangeCapPlateWeld:
                            case HollowSectionEndConnectionType.FlangeCapPlatesBolted:
                                (Connector as BoltedRoundPlateConnector).TeeStemPlateThickness = designer.TabPlateThickness;
                                if (designer.TeeCapPlateThickness != null)
                                    (Connector as BoltedRoundPlateConnector).TeeFlangePlateThickness = (double)designer.TeeCapPlateThickness;
                                if (designer.TeeStemToCapPlateWeldD != null)
                                    (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize = WeldTools.WeldDToWeldSize((int)designer.TeeStemToCapPlateWeldD);
                                break;
                            // End-plate types store the optimized tab thickness as the end plate
                            // thickness.
                            case HollowSectionEndConnectionType.DirectPlateWeld:
                            case HollowSectionEndConnectionType.TeeNutPlateWeld:
                            case HollowSectionEndConnectionType.GusetCleatAssembly:
                                (Connector as BoltedRoundPlateConnector).EndPlateThickness = designer.TabPlateThickness;
                                break;
                            // A direct weld has no plate to resize, so only the weld values below
                            // are written.
                            case HollowSectionEndConnectionType.DirectWeld:
                                break;
                            // End types with no branch, Welded among them, throw inside the
                            // handler when optimization completes.
                            default:
                                throw new ArgumentException("Connection type should be slotted or tee");
                        }
                        // The weld D from the designer is converted back to a weld size before it
                        // is stored.
                        if (designer.ConnectorToBraceWeldD != null)
                            (Connector as BoltedRoundPlateConnector).WeldSize = WeldTools.WeldDToWeldSize((int)designer.ConnectorToBraceWeldD);
                        if (designer.SlottedBraceFilletWeldLength != null)
                            (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength = (double)designer.SlottedBraceFilletWeldLength;
                    }
                    if (Connector is BoltedPlateRoundBarConnector)
                    {
                        (Connector as BoltedPlateRoundBarConnector).PlateThickness = designer.TabPlateThickness;
                        // Round-bar connectors receive the same weld size and weld length updates
                        // as round-plate connectors.
                        if (designer.ConnectorToBraceWeldD != null)
                            (Connector as BoltedPlateRoundBarConnector).WeldSize = WeldTools.WeldDToWeldSize((int)designer.ConnectorToBraceWeldD);
                        if (designer.SlottedBraceFilletWeldLength != null)
                            (Connector as BoltedPlateRoundBarConnector).WeldLength = (double)designer.SlottedBraceFilletWeldLength;
                    }
                };

            // Braces of type TDirectBraceT set the flag that makes the designer neglect inner
            // block shear.
            designer.NegglectInnerBlockShear = GetBrace(Index) is TDirectBraceT;

			return designer;
		}

		/// <summary>
		/// Builds the fillet-weld designer from the brace's web load. It uses the gusset material
		/// and thickness, the brace plate data, and the heel and toe weld lengths, which are the
		/// values to optimize.
		/// </summary>
		protected override object CreateFilletWeldReport(
			BracePosition Index,
			TFilletWeldConnector Connector)
		{
			var designer = new DirectlyWeldedBranchDesign(
				this.GetWebLoad(Index), 
				m_designer,
                m_optimizer,
				m_designCode,
				new GussetDWBranchDesignInfo(
					Connector.SupportPlate.Material,
					Connector.SupportPlate.tp),
				new WeldedBranchDesignInfo(
					Connector.BeamPlate.Material,
					this.GetBraceAttachedPlateThickness(Connector),
					this.GetBraceAttachedPlateDepth(Connector, Connector.RotationAngle),
					Connector.HeelWeldL,
					Connector.ToeWeldL,
					Connector.s,
					Connector.BeamPlate.Section.Shape,
					0,
					Connector.WeldSize,
					Connector.Weld.Fexx,
					Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.r < DesignTolerances.Length : false),
				new WeldedBraceOptimizableDesignInfo(
				    Connector.HeelWeldL,
                    Connector.ToeWeldL),
				Connector.Location);

		    // Copies the optimized heel and toe weld lengths back into the connector.
		    designer.AfterOptimization += () =>
		        {
		            Connector.HeelWeldL = designer.HeelWeldLength;
                    Connector.ToeWeldL = designer.ToeWeldLength;
                };

			return designer;
		}

		/// <summary>
		/// Gives the brace dimension lying in the gusset plane. An angle uses a when horizontal (0
		/// or 180) and b when vertical (90 or 270). Any other angle rotation, or an unlisted shape,
		/// throws.
		/// </summary>
		protected double GetSectionInPlaneDepth(
			TBrace brace)
		{
			switch (brace.SectionShape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.DoubleCShape:
					return brace.Section.d;
				case SectionShapes.HSS_CIRC:
				case SectionShapes.Solid:
					return brace.Section.d;
				case SectionShapes.L:
					var angleInfo = GetBraceRtotation(brace.Rotation);
					switch (angleInfo)
					{
						case BraceRotationAngle.HorizontalRightUp:
						case BraceRotationAngle.HorizontalLeftUp:
							return brace.Section.a;
						case BraceRotationAngle.VerticalDown:
						case BraceRotationAngle.VerticalUp:
							return brace.Section.b;
						default:
							throw new ArgumentException();
					}
				case SectionShapes.HSS_RECT:
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					// Rectangular-type hollow sections use SectionDepth when the long side is over
					// the gusset, otherwise SectionWidth.
					return IsLongSideOfBraceOverGusset(brace.Rotation) ? brace.SectionDepth : brace.SectionWidth;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Gives the brace dimension across the gusset plane. Double channels give two flange
		/// widths, and angles swap a and b relative to the in-plane depth.
		/// </summary>
		protected double GetSectionOutOfPlaneWidth(
			TBrace brace)
		{
			switch (brace.SectionShape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
					return brace.Section.bf;
				case SectionShapes.DoubleCShape:
					return 2 * brace.Section.bf;
				case SectionShapes.HSS_CIRC:
				case SectionShapes.Solid:
					return brace.Section.d;
				case SectionShapes.L:
					var angleInfo = GetBraceRtotation(brace.Rotation);
					switch (angleInfo)
					{
						case BraceRotationAngle.HorizontalRightUp:
						case BraceRotationAngle.HorizontalLeftUp:
							return brace.Section.b;
						case BraceRotationAngle.VerticalUp:
						case BraceRotationAngle.VerticalDown:
							return brace.Section.a;
						default:
							throw new ArgumentException();
					}
				case SectionShapes.HSS_RECT:
				case SectionShapes.SquarePipeShape:
				case SectionShapes.DoubleSymmetricShape:
					// The long-side test gives the width opposite to the in-plane depth, and the
					// shape factor scales it.
					return GetDoubleSectionCorrectionFactorForWidth(brace.SectionShape) *
						(IsLongSideOfBraceOverGusset(brace.Rotation) ? brace.SectionWidth : brace.SectionDepth);
				default:
					throw new ArgumentException();
			}

		}

		/// <summary>
		/// Builds the branch (brace member) designer from the brace load and from brace, gusset and
		/// adjacent chord data. It then adds the extra data for the connector kind in use: claw
		/// angles, splice plates, directly bolted, fillet welded or round plate.
		/// </summary>
		protected override object CreateBraceReport(
			BracePosition Index,
			TBrace Brace,
			TConnector Connector)
		{
			var report = new BranchDesign(
			    this.GetBracesLoad(Index),
				m_designer,
                m_optimizer,
				m_designCode,
				m_designParameters,
				new BranchGeometryInfo(
					Brace.Material,
					this.GetSectionInPlaneDepth(Brace),
					this.GetSectionOutOfPlaneWidth(Brace),
					GetDoubleSectionCorrectionFactorForThickness(Brace.SectionShape) * GetBraceAttachedPlateThickness(Connector),
					Brace.SectionArea,
					Brace.SectionShape,
					GetBraceRtotation(Brace.Rotation),
					GetBraceSectionFlangeThickness(Brace.Section),
					GetBraceSectionWebThickness(Brace.Section),
					GetBraceSectionK(Brace.Section)),
				new GussetGeometryInfo(
					Brace.GussetPlate.Material,
					Brace.GussetPlate.tp,
					CreateGussetDispersionLengths(Index)),
				new AdjacentChordDesignInfo(
					Brace.ConnectorToColumn != null ? Brace.ConnectorToColumn.SupportPlate.Material : null,
					Brace.ConnectorToBeam != null ? Brace.ConnectorToBeam.SupportPlate.Material : null,
					this.GetSupporttp(Brace),
					GetBeamtp(Brace),
					Brace.ConnectorToColumn != null ? IsWeldedMember(Brace.ConnectorToColumn as TDirectlyBoltedConnector) : false,
                    Brace.ConnectorToBeam != null ? IsWeldedMember(Brace.ConnectorToBeam as TDirectlyBoltedConnector) : false),
				Brace.UnbracedLength,
				0,
				0,
				Connector is TDirectlyBoltedConnector,
				GetGussetConfiguration(Index),
                Brace.Location);

		    // A clawed or spliced brace gets flange data when it uses claw angles and web data
		    // when it uses splice plates; it may get both.
		    if (Brace is TClawedSplicedBrace)
		    {
		        if ((Brace as TClawedSplicedBrace).WithClawAngles)
		            report.AssignClawedMemberFlangeAdditionalInfo(
		                new ClawedMemberAdditionalFlangeInfo(
		                    (Brace as TClawedSplicedBrace).ClawAngles.AngleBeam.ncol,
		                    (Brace as TClawedSplicedBrace).ClawAngles.AngleBeam.nrow,
		                    (Brace as TClawedSplicedBrace).ClawAngles.BeamPlate.Section.tf,
		                    (Brace as TClawedSplicedBrace).ClawAngles.BeamPlate.Section.bf,
		                    (Brace as TClawedSplicedBrace).ClawAngles.Bolt.Diameter,
		                    (Brace as TClawedSplicedBrace).ClawAngles.SpaH, // SpH
		                    (Brace as TClawedSplicedBrace).ClawAngles.BeamPlate.HoleType,
		                    (Brace as TClawedSplicedBrace).ClawAngles.BeamPlate.VertSlot,
		                    (Brace as TClawedSplicedBrace).ClawAngles.Section.Shape,
		                    (Brace as TClawedSplicedBrace).ClawAngles.LeH,
		                    (Brace as TClawedSplicedBrace).ClawAngles.LeV,
                            (Brace as TClawedSplicedBrace).ClawAngles.LongSideOverGusset ? (Connector as TClawAngleConnector).AngleBeam.Section.a : (Connector as TClawAngleConnector).AngleBeam.Section.b,
                            (Brace as TClawedSplicedBrace).ClawAngles.LongSideOverGusset ? (Connector as TClawAngleConnector).AngleBeam.Section.b : (Connector as TClawAngleConnector).AngleBeam.Section.a,
		                    (Brace as TClawedSplicedBrace).ClawAngles.Gage));
		        if ((Brace as TClawedSplicedBrace).WithSplicePlates)
		            report.AssignClawedMemberWebAdditionalInfo(
		                new ClawedMemberAdditionalWebInfo(
		                    (Brace as TClawedSplicedBrace).SplicePlates.BoltsNRow,
		                    (Brace as TClawedSplicedBrace).SplicePlates.BoltsNCol,
                            (Brace as TClawedSplicedBrace).SplicePlates.BeamPlate.Section.tw,
		                    (Brace as TClawedSplicedBrace).SplicePlates.Bolt.Diameter,
		                    (Brace as TClawedSplicedBrace).SplicePlates.SpaH,
		                    (Brace as TClawedSplicedBrace).SplicePlates.SpaV,
		                    (Brace as TClawedSplicedBrace).SplicePlates.BeamPlate.HoleType,
		                    (Brace as TClawedSplicedBrace).SplicePlates.BeamPlate.VertSlot,
		                    (Brace as TClawedSplicedBrace).SplicePlates.LeH,
		                    (Brace as TClawedSplicedBrace).SplicePlates.LeV));
            }

		    // Directly bolted connectors add bolt layout, attached and outstanding thicknesses,
		    // spacing, edge distance and hole data.
		    var directlyConnector = Connector as TDirectlyBoltedConnector;
            if (directlyConnector != null)
            report.AssignDirectlyBoltedAdditionalInfo(
				new DirectlyBoltedMemberAdditionalInfo(
                    directlyConnector.BoltsNCol,
					directlyConnector.BoltsNRow,
                    directlyConnector.Bolt.Diameter,
					GetBraceAttachedPlateThickness(directlyConnector),
                    GetBraceOutstandingLegThickness(directlyConnector),
					directlyConnector.SpaH,
					directlyConnector.LeH,
					directlyConnector.BeamPlate.HoleType,
					GetBraceTabSlotDirection(directlyConnector)));

		    // Fillet-welded connectors add heel and toe weld lengths, the weld size and the
		    // outstanding leg thickness.
		    var filletWeldConnector = Connector as TFilletWeldConnector;
            if (filletWeldConnector != null)
                report.AssignDirectlyWeldedAdditionalInfo(
                    new DirectlyWeldedMemberAdditionalInfo(
                        filletWeldConnector.HeelWeldL,
                        filletWeldConnector.ToeWeldL,
                        filletWeldConnector.s,
                        GetBraceOutstandingLegThickness(filletWeldConnector)));

		    // Round-plate connectors also add hollow-section bolted data: end type, end plate
		    // thickness and slotted weld length.
		    if (Connector is BoltedRoundPlateConnector)
		    {
		        report.AssignHollowBoltedMemberAdditionalInfo(
		            new HollowBoltedMemberAdditionalInfo(
		                (Connector as BoltedRoundPlateConnector).BoltsNRow,
		                (Connector as BoltedRoundPlateConnector).BoltsNCol,
		                (Connector as BoltedRoundPlateConnector).ConnectionType,
		                (Connector as BoltedRoundPlateConnector).EndPlateThickness,
		                (Connector as BoltedRoundPlateConnector).Bolt.Diameter,
		                (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength,
		                (Connector as BoltedRoundPlateConnector).SpaH,
		                (Connector as BoltedRoundPlateConnector).LeH,
		                (Connector as BoltedRoundPlateConnector).BeamPlate.HoleType,
		                (Connector as BoltedRoundPlateConnector).BeamPlate.VertSlot));
		    }


            return report;
		}

        /// <summary>
        /// Maps the brace quadrant to its beam connector position. The fallback after the switch is
        /// UpperRightBeam.
        /// </summary>
        private SteelFrameConnectionElements.ConnectorPosition GetConnectorToBeamIndex(BracePosition BraceIndex)
        {
            // Each quadrant maps to the beam connector position on the same side and level.
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam;
                case BracePosition.UpperLeft:
                    return SteelFrameConnectionElements.ConnectorPosition.UpperLeftBeam;
                case BracePosition.LowerLeft:
                    return SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam;
                case BracePosition.LowerRight:
                    return SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam;
            }
            return SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam;
        }

        /// <summary>
        /// Maps the brace quadrant to its column connector position. The fallback after the switch
        /// is UpperRightColumn.
        /// </summary>
        private SteelFrameConnectionElements.ConnectorPosition GetConnectorToColumnIndex(BracePosition BraceIndex)
        {
            // Each quadrant maps to the column connector position on the same side and level.
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn;
                case BracePosition.UpperLeft:
                    return SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn;
                case BracePosition.LowerLeft:
                    return SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn;
                case BracePosition.LowerRight:
                    return SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn;
            }
            return SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn;
        }

        /// <summary>
        /// The long side of the brace section counts as over the gusset only at rotations within
        /// MathEx.ZERO of 0 or 180. A brace at 90 or 270 has its short side over the gusset.
        /// </summary>
        protected bool IsLongSideOfBraceOverGusset(double braceRotation)
        {
            return Math.Abs(braceRotation - 0) < MathEx.ZERO || Math.Abs(braceRotation - 180) < MathEx.ZERO;
        }

        /// <summary>
        /// Returns the material of the plate bolted to the gusset. Tee-based ends use the tee
        /// material, end-plate types use the end plate material, a welded end uses the brace's own
        /// material, and round bars use their plate material. Other connectors fall back to the
        /// beam plate material.
        /// </summary>
        protected Material GetBraceTabPlateMaterial(TDirectlyConnector connector, BracePosition braceIndex)
		{
			if (connector is BoltedRoundPlateConnector)
			{
				switch ((connector as BoltedRoundPlateConnector).ConnectionType)
				{
					case HollowSectionEndConnectionType.DirectSlottedPlateWeld:
					case HollowSectionEndConnectionType.FlangeCapPlateWeld:
					case HollowSectionEndConnectionType.FlangeCapPlatesBolted:
						return (connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial;
					case HollowSectionEndConnectionType.DirectPlateWeld:
					case HollowSectionEndConnectionType.TeeNutPlateWeld:
					case HollowSectionEndConnectionType.GusetCleatAssembly:
						return (connector as BoltedRoundPlateConnector).EndPlateMaterial;
					case HollowSectionEndConnectionType.Welded:
						return GetBrace(braceIndex).Material;
					default:
						// Round-plate end types not listed, DirectWeld among them, throw here.
						throw new ArgumentException("Connection type should be slotted or tee");
				}
			}
			else if (connector is BoltedPlateRoundBarConnector)
			{
				return (connector as BoltedPlateRoundBarConnector).PlateMaterial;
			}

			return connector.BeamPlate.Material;
		}

		/// <summary>
		/// Each slot-direction helper returns the VertSlot of one plate passed through Tranposed;
		/// this one reads the brace tab plate.
		/// </summary>
		protected SlotDirection GetBraceTabSlotDirection(
            TDirectlyConnector Connector)
		{
			return Connector.BeamPlate.VertSlot.Tranposed();
		}

		protected SlotDirection GetGussetSlotDirection(
			TDirectlyConnector Connector)
		{
			// Gusset side of a directly bolted connector.
			return Connector.SupportPlate.VertSlot.Tranposed();
		}

		protected SlotDirection GetClawAngleSlotDirectionBraceSide(
			TClawAngleConnector Connector)
		{
			// Brace-side leg of the claw angles.
			return Connector.AngleBeam.VertSlot.Tranposed();
		}

		protected SlotDirection GetClawAngleSlotDirectionGussetSide(
			TClawAngleConnector Connector)
		{
			// Gusset-side leg of the claw angles.
			return Connector.AngleSupport.VertSlot.Tranposed();
		}

		protected SlotDirection GetGussetSlotDirection(
			TClawAngleConnector Connector)
		{
			// Gusset plate under a claw angle connector.
			return Connector.SupportPlate.VertSlot.Tranposed();
		}

		protected SlotDirection GetBraceSlotDirection(
			TClawAngleConnector Connector)
		{
			// Brace plate under a claw angle connector.
			return Connector.BeamPlate.VertSlot.Tranposed();
		}

		protected SlotDirection GetSplicePlateSlotDirection(
			TSplicePlateConnector Connector)
		{
			// Splice plate of a splice plate connector.
			return Connector.SplicePlate.VertSlot.Tranposed();
		}

		protected SlotDirection GetGussetSlotDirection(
			TSplicePlateConnector Connector)
		{
			// Gusset plate under a splice plate connector.
			return Connector.SupportPlate.VertSlot.Tranposed();
		}

		protected SlotDirection GetBraceSlotDirection(
			TSplicePlateConnector Connector)
		{
			// Brace plate under a splice plate connector.
			return Connector.BeamPlate.VertSlot.Tranposed();
		}
		#endregion Protected Members
		#endregion Methods
	}
}
