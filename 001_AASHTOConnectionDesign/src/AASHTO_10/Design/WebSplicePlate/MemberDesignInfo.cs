/*
 * Holds the geometry and material data of one spliced member and derives the section properties
 * that the web splice plate design uses. The constructor stores the inputs and switches to
 * plate-girder mode when the design parameters ask for plate girders. It then seeds every
 * Composite property from the bare steel section and calls CalculateCompositeSectionProperties
 * with factor 1. Many geometric and material getters branch on IsPlateGirderSection: in that mode
 * they compute from the PG plate dimensions and plate materials, otherwise they read the section
 * and material records. The composite values are settable state that later calls overwrite, while
 * the tub areas are recomputed from the design parameters on every read.
 */
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
	partial struct MemberDesignInfo
	{
		private readonly ConnectionDesignFramework.Database.Section m_section;
		private readonly ConnectionDesignFramework.Database.Material m_material;
		private readonly SteelFrameConnectionElements.HoleTypes m_holeType;
		private readonly SteelFrameConnectionElements.SlotDirection m_slotDirection;
		private readonly double m_DistanceTopBeam;
		private readonly double m_gap;
		private readonly ConnectionDesignFramework.Joint.DesignParametersAASHTO m_designParameters;
		private readonly AASHTODesignCode m_designCodeType;

		/// <summary>
		/// Initializes Member Info
		/// </summary>
		public MemberDesignInfo(ConnectionDesignFramework.Database.Section section, ConnectionDesignFramework.Database.Material material, ConnectionDesignFramework.Database.Material materialTopPlate, ConnectionDesignFramework.Database.Material materialBotPlate, 
			ConnectionDesignFramework.Database.Material materialWebPlate, SteelFrameConnectionElements.HoleTypes holeType, SteelFrameConnectionElements.SlotDirection vertSlot, double distanceTopGirder, double Gap,
			ConnectionDesignFramework.Joint.DesignParametersAASHTO designParameters, SteelFrameConnectionElements.BuiltUpIFlangePosition flangePosition, AASHTODesignCode designCodeType)
			: this()
		{
			// The this() initializer zero-fills every field and auto-property first, so the body
			// may assign properties and read computed getters before all fields are set; for
			// rolled sections the PG properties stay at zero or null.
			m_section = section;
			m_material = material;
			m_holeType = holeType;
			m_slotDirection = vertSlot;
			m_DistanceTopBeam = distanceTopGirder;
			m_gap = Gap;
			m_designParameters = designParameters;
			m_designCodeType = designCodeType;

			// The flag is set before anything below reads Area, CGy or Ixx, because those getters
			// switch on it; setting it later would seed the composite values from the
			// rolled-section record instead.
			if (designParameters.SpliceMemberType == SpliceMembersType.PlateGirders)
			{
				IsPlateGirderSection = true;
				PGTopFlangeWidth = m_section.bfTop;
				PGTopFlangeTh = m_section.tfTop;
				PGBotFlangeWidth = m_section.bfBot;
				PGBotFlangeTh = m_section.tfBot;
				// Clear web depth between the flanges, e.g. Depth 60 with tfTop 1 and tfBot 1.5
				// gives 57.5.
				PGWebPlateDepth = m_section.Depth - m_section.tfTop - m_section.tfBot;
				PGWebPlateTh = m_section.tw;
				PGTopFlangeMaterial = materialTopPlate;
				PGBotFlangeMaterial = materialBotPlate;
				PGWebPlateMaterial = materialWebPlate;
			}

			// Seeds the composite values with the bare steel values, because
			// CalculateCompositeSectionProperties leaves them untouched when the member is
			// composite but neither of its branches runs; the slab-top modulus starts equal to the
			// top-flange-top modulus.
			CompositeArea = Area;
			CompositeCG = CGy;
			CompositeIxx = Ixx;
			CompositeSxxSlabTop = SxxTopFlangeTop;
			CompositeSxxTopFlangeTop = SxxTopFlangeTop;
			CompositeSxxMidFlangeThicknessTop = SxxMidFlangeThicknessTop;
			CompositeSxxTopWeb = SxxTopWeb;
			CompositeSxxBotWeb = SxxBotWeb;
			CompositeSxxMidFlangeThicknessBottom = SxxMidFlangeThicknessBottom;
			CompositeSxxBotFlangeBottom = SxxBotFlangeBottom;

			CalculateCompositeSectionProperties(1.0);
		}

		public ConnectionDesignFramework.Joint.DesignParametersAASHTO Parameters => m_designParameters;
		
		/// <summary>
		/// Recomputes the Composite properties by transforming the deck concrete, or only the deck
		/// rebar when includeSteelRebarOnly is set, into an equivalent steel area and combining it
		/// with the steel section by the parallel-axis rule; factor further divides the transformed
		/// area.
		/// </summary>
		public void CalculateCompositeSectionProperties(double factor, bool includeSteelRebarOnly = false)
		{
			if (Parameters.IsCompositeSection)
			{
				// The rebar path needs a positive rebar modulus; otherwise the call falls through
				// to the concrete path even when includeSteelRebarOnly is true.
				if (includeSteelRebarOnly && Parameters.DeckRebarMaterial.E > 0)
				{
					// A zero or negative factor is treated as 1 here, while the concrete path
					// instead skips the update entirely.
					if (factor <= 0)
					{
						factor = 1;
					}

					// Modular ratio of member steel to rebar, so steelArea is the rebar area
					// divided by factor times that ratio.
					var n = m_material.E / Parameters.DeckRebarMaterial.E;
					var steelArea = Parameters.DeckRebarArea / (factor * n);

					CompositeArea = Area + steelArea;
					// The rebar sits at DeckRebarPosition minus tf on the negative side of the
					// origin used by CGy, so its moment is subtracted and the combined centroid
					// moves toward the deck.
					CompositeCG = (Area * CGy - steelArea * (Parameters.DeckRebarPosition - tf)) / CompositeArea;
					// Own inertia of the rebar is neglected; only its transfer term about the new
					// centroid is added, with CompositeCG plus the rebar offset as the distance.
					CompositeIxx = Ixx + Area * (CGy - CompositeCG) * (CGy - CompositeCG) + steelArea * (CompositeCG + (Parameters.DeckRebarPosition - tf)) * (CompositeCG + (Parameters.DeckRebarPosition - tf));
					// Top-side moduli are forced negative and bottom-side moduli positive,
					// matching the sign convention of the bare SxxTopFlangeTop and
					// SxxBotFlangeBottom getters; the slab top is measured through the full deck
					// thickness even in this rebar-only case.
					CompositeSxxSlabTop = -Math.Abs(CompositeIxx / (CompositeCG + Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness));
					CompositeSxxTopFlangeTop = -Math.Abs(CompositeIxx / CompositeCG);
					CompositeSxxMidFlangeThicknessTop = -Math.Abs(CompositeIxx / (CompositeCG - tf / 2));
					CompositeSxxTopWeb = -Math.Abs(CompositeIxx / (CompositeCG - tf));
					CompositeSxxBotWeb = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt));
					CompositeSxxMidFlangeThicknessBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt / 2));
					CompositeSxxBotFlangeBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG));
				}
				else if (factor > 0 && Parameters.DeckConcreteMaterial.E > 0)
				{
					// Modular ratio of member steel to deck concrete; the deck width is divided by
					// factor times this ratio to get the transformed width.
					var n = m_material.E / Parameters.DeckConcreteMaterial.E;

					// Example: width 96, thickness 8, n 8 and factor 1 add 96 * 8 / 8 = 96 to the
					// steel area; factor 3 would add 32 instead.
					CompositeArea = Area + Parameters.DeckConcreteWidth * Parameters.DeckConcreteThickness / (factor * n);
					// The deck centroid lies HaunchThickness minus tf plus half the deck thickness
					// on the negative side of the origin, hence the subtracted moment.
					CompositeCG = (Area * CGy - Parameters.DeckConcreteWidth / (factor * n) * Parameters.DeckConcreteThickness * (Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness / 2)) / CompositeArea;
					// Adds the steel transfer term, the transformed deck own inertia width times
					// thickness cubed over 12, and the deck transfer term about the new centroid.
					CompositeIxx = Ixx + Area * (CGy - CompositeCG) * (CGy - CompositeCG) + Parameters.DeckConcreteWidth / (factor * n) * Parameters.DeckConcreteThickness * Parameters.DeckConcreteThickness * Parameters.DeckConcreteThickness / 12 + 
						Parameters.DeckConcreteWidth / (factor * n) * Parameters.DeckConcreteThickness * (Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness / 2 + CompositeCG) * (Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness / 2 + CompositeCG);
					CompositeSxxSlabTop = -Math.Abs(CompositeIxx / (CompositeCG + Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness));
					CompositeSxxTopFlangeTop = -Math.Abs(CompositeIxx / CompositeCG);
					CompositeSxxMidFlangeThicknessTop = -Math.Abs(CompositeIxx / (CompositeCG - tf / 2));
					CompositeSxxTopWeb = -Math.Abs(CompositeIxx / (CompositeCG - tf));
					CompositeSxxBotWeb = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt));
					CompositeSxxMidFlangeThicknessBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt / 2));
					CompositeSxxBotFlangeBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG));
				}
			}
			else
			{
				// Non-composite members reuse the bare steel values; only the two mid-flange
				// moduli are rebuilt here with the sign applied through Math.Abs.
				CompositeArea = Area;
				CompositeCG = CGy;
				CompositeIxx = Ixx;
				CompositeSxxMidFlangeThicknessTop = -Math.Abs(Ixx / (CGy - tf / 2));
				CompositeSxxMidFlangeThicknessBottom = Math.Abs(Ixx / (Depth - CGy - bt / 2));
				CompositeSxxSlabTop = SxxTopFlangeTop;
				CompositeSxxTopFlangeTop = SxxTopFlangeTop;
				CompositeSxxTopWeb = SxxTopWeb;
				CompositeSxxBotWeb = SxxBotWeb;
				CompositeSxxBotFlangeBottom = SxxBotFlangeBottom;
			}
		}

		public double CompositeArea { get; set; }

		public double CompositeCG { get; set; }
		public double CompositeIxx { get; set; }

		public double CompositeSxxTopFlangeTop { get; set; }

		public double CompositeSxxMidFlangeThicknessTop { get; set; }

		public double CompositeSxxTopWeb { get; set; }
		public double CompositeSxxBotWeb { get; set; }
		public double CompositeSxxMidFlangeThicknessBottom { get; set; }

		public double CompositeSxxBotFlangeBottom { get; set; }

		public double CompositeSxxSlabTop { get; set; }
		public bool IsPlateGirderSection { get; set; }
		public double PGTopFlangeWidth { get; set; }
		public double PGTopFlangeTh { get; set; }
		public double PGBotFlangeWidth { get; set; }
		public double PGBotFlangeTh { get; set; }
		public double PGWebPlateDepth { get; set; }
		public double PGWebPlateTh { get; set; }

		public ConnectionDesignFramework.Database.Material PGTopFlangeMaterial { get; set; }
		public ConnectionDesignFramework.Database.Material PGBotFlangeMaterial { get; set; }
		public ConnectionDesignFramework.Database.Material PGWebPlateMaterial { get; set; }


		/// <summary>
		/// Read from the section record even in plate-girder mode, unlike most neighbouring
		/// getters.
		/// </summary>
		public double bf => m_section.bf;
		public double tw
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGWebPlateTh;
				}

				return m_section.tw;
			}
		}

		public double K
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return 0;
				}
				return m_section.k;
			}
		}
		
		public double Area
		{
			get
			{
				if (IsPlateGirderSection)
				{
					// Sum of three rectangles, e.g. 16 x 1 + 57.5 x 0.5 + 18 x 1.5 = 16 + 28.75 +
					// 27 = 71.75.
					return PGTopFlangeWidth * PGTopFlangeTh + PGWebPlateDepth * PGWebPlateTh + PGBotFlangeWidth * PGBotFlangeTh;
				}
				return m_section.Area;
			}
		}

		public double CGy
		{
			get
			{
				if (IsPlateGirderSection)
				{
					// Centroid measured down from the top of the top flange: each plate area times
					// the depth to its own mid-thickness, divided by Area.
					return (PGTopFlangeWidth * PGTopFlangeTh * PGTopFlangeTh / 2 + PGWebPlateDepth * PGWebPlateTh * (PGTopFlangeTh + PGWebPlateDepth / 2) + PGBotFlangeWidth * PGBotFlangeTh * (Depth - PGBotFlangeTh / 2)) / Area;
				}

				// Rolled sections also get an idealized three-rectangle centroid built from BfTop,
				// tf, ClearDepth, tw, BfBot and bt, not a value read from the section record.
				return (BfTop * tf * tf / 2 + ClearDepth * tw * (tf + ClearDepth / 2) + BfBot * bt * (Depth - bt / 2)) / Area; 
			}
		}

		public double CGx
		{
			get
			{
				if (IsPlateGirderSection)
				{
					// Plate-girder plates are all taken as centred on one vertical axis, so the
					// horizontal centroid offset is zero.
					return 0; 
				}
				return m_section.cgx;
			}
		}

		public double Ixx
		{
			get
			{
				if (IsPlateGirderSection)
				{
					// Each plate adds its own bh³/12 plus area times the square of its
					// mid-thickness distance from CGy.
					return PGTopFlangeWidth * Math.Pow(PGTopFlangeTh, 3) / 12 + PGTopFlangeWidth * PGTopFlangeTh * (CGy - PGTopFlangeTh / 2) * (CGy - PGTopFlangeTh / 2) + 
						   PGBotFlangeWidth * Math.Pow(PGBotFlangeTh, 3) / 12 + PGBotFlangeWidth * PGBotFlangeTh * (Depth - PGBotFlangeTh / 2 - CGy) * (Depth - PGBotFlangeTh / 2 - CGy) + 
						   PGWebPlateTh * Math.Pow(PGWebPlateDepth, 3) / 12 + PGWebPlateTh * PGWebPlateDepth * (CGy - PGTopFlangeTh - PGWebPlateDepth / 2) * (CGy - PGTopFlangeTh - PGWebPlateDepth / 2);
				}

				return m_section.Ixx;
			}
		}

		public double Zxx
		{
			get
			{
				if (IsPlateGirderSection)
				{
					// No plastic modulus is computed for plate girders, so zero is returned; Zyy
					// does the same.
					return 0; 
				}
				return m_section.Zxx;
			}
		}


		public double Sxx
		{
			get
			{
				if (IsPlateGirderSection)
				{
                    // Returns the smaller of the top and bottom elastic moduli, i.e. the one taken
                    // at the fibre farther from the centroid.
                    return Math.Min(Ixx / CGy, Ixx / (Depth - CGy));
                }
				return m_section.Sxx;
			}
		}

		/// <summary>
		/// Moduli for fibres above the centroid are negated so that top and bottom values carry
		/// opposite signs.
		/// </summary>
		public double SxxTopFlangeTop => -(Ixx / CGy);

		public double SxxMidFlangeThicknessTop => -(Ixx / (CGy - tf / 2));

		public double SxxTopWeb => -(Ixx / (CGy - tf));

		public double SxxBotWeb => Ixx / (Depth - CGy - bt);

		public double SxxMidFlangeThicknessBottom => Ixx / (Depth - CGy - bt / 2);

		public double SxxBotFlangeBottom => Ixx / (Depth - CGy);

		public double Iyy
		{
			get
			{
				if (IsPlateGirderSection)
				{
					// Weak-axis inertia of the three plates about their shared vertical
					// centreline, each plate as thickness times width cubed over 12.
					return (PGTopFlangeTh * Math.Pow(PGTopFlangeWidth, 3) + PGBotFlangeTh * Math.Pow(PGBotFlangeWidth, 3) + PGWebPlateDepth * Math.Pow(PGWebPlateTh, 3)) / 12;
				}

				return m_section.Iyy;
			}
		}

		public double Zyy
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return 0; 
				}
				return m_section.Zyy;
			}
		}

		public double Syy => Iyy / Math.Max(BfTop, BfBot);

		public double fynPGTop
		{
			get
			{
				if (IsPlateGirderSection)
				{
					// In plate-girder mode each plate draws its strength and modulus from its own
					// material; otherwise all nine plate getters fall back to the member material.
					return PGTopFlangeMaterial.Fy;
				}

				return m_material.Fy;
			}
		}

		public double funPGTop
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGTopFlangeMaterial.Fu;
				}
				return m_material.Fu;
			}
		}

		public double EPGTop
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGTopFlangeMaterial.E;
				}
				return m_material.E;
			}
		}

		public double fynPGBot
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGBotFlangeMaterial.Fy;
				}
				return m_material.Fy;
			}
		}

		public double funPGBot
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGBotFlangeMaterial.Fu;
				}
				return m_material.Fu;
			}
		}
		public double EPGBot
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGBotFlangeMaterial.E;
				}
				return m_material.E;
			}
		}

		public double fynPGweb
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGWebPlateMaterial.Fy;
				}
				return m_material.Fy;
			}
		}

		public double funPGWeb
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGWebPlateMaterial.Fu;
				}
				return m_material.Fu;
			}
		}
		public double EPGWeb
		{
			get
			{
				if (IsPlateGirderSection)
				{
					return PGWebPlateMaterial.E;
				}
				return m_material.E;
			}
		}
		/// <summary>
		/// Always the member material, whatever the plate-girder flag.
		/// </summary>
		public double fyn => m_material.Fy;
		public double fun => m_material.Fu;
		public double E => m_material.E;
		public SteelFrameConnectionElements.HoleTypes HoleType => m_holeType;
		public SteelFrameConnectionElements.SlotDirection SlotDirection => m_slotDirection;
		public double DistanceTopGirder => m_DistanceTopBeam;

		public double Gap => m_gap;
		public double ThickestElement => m_section.ThickestElement;

		/// <summary>
		/// Area of the Tub (left member)
		/// </summary>
		public double LeftMemberA0Tub
		{
			get
			{
				// Both tub areas and both composite tub areas are zero unless the design
				// parameters mark a tub girder.
				if (!m_designParameters.IsTubGirder)
				{
					return 0;
				}
				// Each offset is counted twice. Example: bottom offset 10 and top offset 20 give w
				// = 60; web height 40 with flanges of 1 give h = 41, so the area is 60 * 41 / 2 =
				// 1230.
				var w = m_designParameters.LeftBeamTubWebBottomOffset + m_designParameters.LeftBeamTubWebBottomOffset + m_designParameters.LeftBeamTubWebTopOffset + m_designParameters.LeftBeamTubWebTopOffset;
				var h = m_designParameters.LeftBeamTubWebHeight + m_designParameters.LeftBeamTubTopFlangeThickness / 2 + m_designParameters.LeftBeamTubBottomFlangeThickness / 2;
				return w * h / 2.0;
			}
		}

		/// <summary>
		/// Area of the Tub (right member)
		/// </summary>
		public double RightMemberA0Tub
		{
			get
			{
				if (!m_designParameters.IsTubGirder)
				{
					return 0;
				}
				var w = m_designParameters.RightBeamTubWebBottomOffset + m_designParameters.RightBeamTubWebBottomOffset + m_designParameters.RightBeamTubWebTopOffset + m_designParameters.RightBeamTubWebTopOffset;
				var h = m_designParameters.RightBeamTubWebHeight + m_designParameters.RightBeamTubTopFlangeThickness / 2 + m_designParameters.RightBeamTubBottomFlangeThickness / 2;
				return w * h / 2.0;
			}
		}

		/// <summary>
		/// Area of Tub with Composite (left member)
		/// </summary>
		public double LeftMemberA0TubN
		{
			get
			{
				if (!m_designParameters.IsTubGirder)
				{
					return 0;
				}

				// The top-flange half-thickness is replaced by hDeck. Example: deck 8, haunch 2
				// and web height 40 give hDeck = 4 + 2 + 20 = 26, then h = 40 + 26 + 0.5 = 66.5,
				// and with w = 60 the area is 1995.
				var hDeck = m_designParameters.DeckConcreteThickness / 2 + m_designParameters.HaunchThickness + m_designParameters.LeftBeamTubWebHeight / 2;
				var w = m_designParameters.LeftBeamTubWebBottomOffset + m_designParameters.LeftBeamTubWebBottomOffset + m_designParameters.LeftBeamTubWebTopOffset + m_designParameters.LeftBeamTubWebTopOffset;
				var h = m_designParameters.LeftBeamTubWebHeight + hDeck + m_designParameters.LeftBeamTubBottomFlangeThickness / 2;
				return w * h / 2.0;
			}
		}
		/// <summary>
		/// Area of Tub with Composite (right member)
		/// </summary>
		public double RightMemberA0TubN
		{
			get
			{
				if (!m_designParameters.IsTubGirder)
				{
					return 0;
				}

				// Same construction as the left member, using the right-member tub dimensions with
				// the shared deck and haunch thicknesses.
				var hDeck = m_designParameters.DeckConcreteThickness / 2 + m_designParameters.HaunchThickness + m_designParameters.RightBeamTubWebHeight / 2;
				var w = m_designParameters.RightBeamTubWebBottomOffset + m_designParameters.RightBeamTubWebBottomOffset + m_designParameters.RightBeamTubWebTopOffset + m_designParameters.RightBeamTubWebTopOffset;
				var h = m_designParameters.RightBeamTubWebHeight + hDeck + m_designParameters.RightBeamTubBottomFlangeThickness / 2;
				return w * h / 2.0;
			}
		}

	}

}
