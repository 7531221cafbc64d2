/*
 * Models a bolted splice that joins two I-beams end to end with flange plates. It holds the
 * entered inputs and derives plate sizes, bolt layouts, 3D and DXF drawings, and a list of
 * connection elements from them. Beam section and material are stored in two RBeamMemberData
 * objects created in the constructor. Hole types, slot directions, bolt counts and spacings are
 * forwarded to plate and bolt-group fields. Derived geometry, such as plate size and
 * FlangeSpliceProperties, is never stored: each call recomputes it from the current property
 * values. Render3D, RenderDxf and AssignConnectionElementList are the public entry points, and
 * each feeds the private builders, which size one quadrant of each splice plate and double it
 * wherever a full plate is reported.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// The joint is described per flange. The top and bottom flanges each have their own bolt
	/// configuration, outside plate, optional inside plate and pair of bolt groups, while both
	/// flanges share Setback. The two beams are treated symmetrically about the splice centre, each
	/// one offset from it by half the setback.
	/// </summary>
	public class BeamFlangeSpliceJoint : SteelFrameJoint
	{
		#region Properties

		/// <summary>
		/// Reads and writes m_rightBeam through the private helpers below; the other three beam
		/// properties work the same way on their own beam object.
		/// </summary>
		public Section RightBeamSection
		{
			get
			{
				return GetRightBeamSection();
			}
			set
			{
				SetRightBeamSection(value);
			}
		}

		public Material RightBeamMaterial
		{
			get
			{
				return GetRightBeamMaterial();
			}
			set
			{
				SetRightBeamMaterial(value);
			}
		}

		public Section LeftBeamSection
		{
			get
			{
				return GetLeftBeamSection();
			}
			set
			{
				SetLeftBeamSection(value);
			}
		}

		public Material LeftBeamMaterial
		{
			get
			{
				return GetLeftBeamMaterial();
			}
			set
			{
				SetLeftBeamMaterial(value);
			}
		}

		/// <summary>
		/// Gap between the two beam ends. Each beam is placed Setback / 2 from the splice centre,
		/// so half of it enters every plate length, every first-column bolt insertion point and the
		/// beam translations in the 3D drawing.
		/// </summary>
		public double Setback
		{
			get;
			set;
		}

		/// <summary>
		/// Used only as an input to FlangeSpliceProperties, which supplies the vertical beam
		/// offsets (RightDelta, LeftDelta), the plate heights and the bolt lengths used in the
		/// drawings.
		/// </summary>
		public SpliceGirderAlignment GirderAlignment
		{
			get;
			set;
		}

		/// <summary>
		/// Combined with the section in CreateRightSection/CreateLeftSection, so it decides which
		/// flange values (tfTop, tfBot, bfTop, bfBot) feed bolt lengths, splice geometry and beam
		/// drawings.
		/// </summary>
		public BuiltUpIFlangePosition RightBeamFlangePosition
		{
			get;
			set;
		}

		public BuiltUpIFlangePosition LeftBeamFlangePosition
		{
			get;
			set;
		}

		/// <summary>
		/// When false, the inside plates are neither drawn nor listed, their drawing info and
		/// outside-to-inside separations are null, and their thicknesses reach
		/// FlangeSpliceProperties as zero.
		/// </summary>
		public bool HasInteriorPlates
		{
			get;
			set;
		}

		/// <summary>
		/// Selects the bolt groups present on the top flange. Uniform uses only the uniform group,
		/// Staggered only the staggered group, and Combined places both one after the other along
		/// the beam. Any other value makes the sizing, layout and reporting methods throw.
		/// </summary>
		public FlangeSpliceBoltConfiguration TopFlangeBoltConfiguration
		{
			get;
			set;
		}

		public FlangeSpliceBoltConfiguration BottomFlangeBoltConfiguration
		{
			get;
			set;
		}

		public Material TopFlangeOutsidePlateMaterial
		{
			get;
			set;
		}

		/// <summary>
		/// Enters the bolt length from GetTopBoltLength, the plate description,
		/// FlangeSpliceProperties and the outside plate drawing info.
		/// </summary>
		public double TopFlangeOutsidePlateThickness
		{
			get;
			set;
		}

		/// <summary>
		/// Hole type and slot direction are kept on the plate field rather than in an
		/// auto-property. The bolt group infos for this flange take their holes from these
		/// outside-plate values.
		/// </summary>
		public HoleTypes TopFlangeOutsidePlateHoleType
		{
			get
			{
				return m_topFlangeOutsidePlate.HoleType;
			}
			set
			{
				m_topFlangeOutsidePlate.HoleType = value;
			}
		}

		public SlotDirection TopFlangeOutsidePlateSlotDirection
		{
			get
			{
				return m_topFlangeOutsidePlate.VertSlot;
			}
			set
			{
				m_topFlangeOutsidePlate.VertSlot = value;
			}
		}

		public Material BottomFlangeOutsidePlateMaterial
		{
			get;
			set;
		}

		public double BottomFlangeOutsidePlateThickness
		{
			get;
			set;
		}

		public HoleTypes BottomFlangeOutsidePlateHoleType
		{
			get
			{
				return m_bottomFlangeOutsidePlate.HoleType;
			}
			set
			{
				m_bottomFlangeOutsidePlate.HoleType = value;
			}
		}

		public SlotDirection BottomFlangeOutsidePlateSlotDirection
		{
			get
			{
				return m_bottomFlangeOutsidePlate.VertSlot;
			}
			set
			{
				m_bottomFlangeOutsidePlate.VertSlot = value;
			}
		}

		public Material TopFlangeInsidePlateMaterial
		{
			get;
			set;
		}

		public double TopFlangeInsidePlateThickness
		{
			get;
			set;
		}

		public HoleTypes TopFlangeInsidePlateHoleType
		{
			get
			{
				return m_topFlangeInsidePlate.HoleType;
			}
			set
			{
				m_topFlangeInsidePlate.HoleType = value;
			}
		}

		public SlotDirection TopFlangeInsidePlateSlotDirection
		{
			get
			{
				return m_topFlangeInsidePlate.VertSlot;
			}
			set
			{
				m_topFlangeInsidePlate.VertSlot = value;
			}
		}

		/// <summary>
		/// Unlike the outside plate, whose width is derived from the bolt layout, the inside plate
		/// width is used exactly as entered, undoubled, in both the drawing info and the element
		/// list.
		/// </summary>
		public double TopFlangeInsidePlateWidth
		{
			get;
			set;
		}

		public Material BottomInsideFlangePlateMaterial
		{
			get;
			set;
		}

		public double BottomFlangeInsidePlateThickness
		{
			get;
			set;
		}

		public HoleTypes BottomFlangeInsidePlateHoleType
		{
			get
			{
				return m_bottomFlangeInsidePlate.HoleType;
			}
			set
			{
				m_bottomFlangeInsidePlate.HoleType = value;
			}
		}

		public SlotDirection BottomFlangeInsidePlateSlotDirection
		{
			get
			{
				return m_bottomFlangeInsidePlate.VertSlot;
			}
			set
			{
				m_bottomFlangeInsidePlate.VertSlot = value;
			}
		}

		public double BottomFlangeInsidePlateWidth
		{
			get;
			set;
		}

		/// <summary>
		/// The Bolt object lives on the bolt group field. Its Diameter is read when building bolt
		/// drawing info, and its Name and Grade are read when reporting the group.
		/// </summary>
		public Bolt TopFlangeUniformBolts
		{
			get
			{
				return m_topFlangeUniformBoltGroup.Bolts;
			}
			set
			{
				m_topFlangeUniformBoltGroup.Bolts = value;
			}
		}

		public Bolt TopFlangeStaggeredBolts
		{
			get
			{
				return m_topFlangeStaggeredBoltGroup.Bolts;
			}
			set
			{
				m_topFlangeStaggeredBoltGroup.Bolts = value;
			}
		}

		public Bolt BottomFlangeUniformBolts
		{
			get
			{
				return m_bottomFlangeUniformBoltGroup.Bolts;
			}
			set
			{
				m_bottomFlangeUniformBoltGroup.Bolts = value;
			}
		}

		public Bolt BottomFlangeStaggeredBolts
		{
			get
			{
				return m_bottomFlangeStaggeredBoltGroup.Bolts;
			}
			set
			{
				m_bottomFlangeStaggeredBoltGroup.Bolts = value;
			}
		}

		/// <summary>
		/// Columns run along the beam on one side of the splice; the report doubles the count to
		/// cover both beams. With one column, no longitudinal spacing enters the plate length,
		/// because (Ncols - 1) is zero.
		/// </summary>
		public int TopFlangeUniformBoltNcols
		{
			get
			{
				return m_topFlangeUniformBoltGroup.Ncols;
			}
			set
			{
				m_topFlangeUniformBoltGroup.Ncols = value;
			}
		}

		public int TopFlangeStaggeredBoltNcols
		{
			get
			{
				return m_topFlangeStaggeredBoltGroup.Ncols;
			}
			set
			{
				m_topFlangeStaggeredBoltGroup.Ncols = value;
			}
		}

		public int BottomFlangeUniformBoltNcols
		{
			get
			{
				return m_bottomFlangeUniformBoltGroup.Ncols;
			}
			set
			{
				m_bottomFlangeUniformBoltGroup.Ncols = value;
			}
		}

		public int BottomFlangeStaggeredBoltNcols
		{
			get
			{
				return m_bottomFlangeStaggeredBoltGroup.Ncols;
			}
			set
			{
				m_bottomFlangeStaggeredBoltGroup.Ncols = value;
			}
		}

		/// <summary>
		/// Row counts cover both sides of the beam centre line. Every layout use divides them by 2
		/// with integer division first, so 4 rows give 2 per side and 5 rows are laid out like 4.
		/// Reports keep the full count for uniform groups but halve it for staggered groups.
		/// </summary>
		public int TopFlangeUniformBoltNrows
		{
			get
			{
				return m_topFlangeUniformBoltGroup.Nrows;
			}
			set
			{
				m_topFlangeUniformBoltGroup.Nrows = value;
			}
		}

		public int BottomFlangeUniformBoltNrows
		{
			get
			{
				return m_bottomFlangeUniformBoltGroup.Nrows;
			}
			set
			{
				m_bottomFlangeUniformBoltGroup.Nrows = value;
			}
		}

		public int TopFlangeStaggeredBoltNrows
		{
			get
			{
				return m_topFlangeStaggeredBoltGroup.Nrows;
			}
			set
			{
				m_topFlangeStaggeredBoltGroup.Nrows = value;
			}
		}

		public int BottomFlangeStaggeredBoltNrows
		{
			get
			{
				return m_bottomFlangeStaggeredBoltGroup.Nrows;
			}
			set
			{
				m_bottomFlangeStaggeredBoltGroup.Nrows = value;
			}
		}

		/// <summary>
		/// Maps to the group's SpaH, the pitch between columns along the beam. The transversal
		/// spacings below map to SpaV, the gauge between rows across the flange.
		/// </summary>
		public double TopFlangeUniformBoltsLongitudinalSpacing
		{
			get
			{
				return m_topFlangeUniformBoltGroup.SpaH;
			}
			set
			{
				m_topFlangeUniformBoltGroup.SpaH = value;
			}
		}

		public double TopFlangeStaggeredBoltsLongitudinalSpacing
		{
			get
			{
				return m_topFlangeStaggeredBoltGroup.SpaH;
			}
			set
			{
				m_topFlangeStaggeredBoltGroup.SpaH = value;
			}
		}

		public double BottomFlangeUniformBoltsLongitudinalSpacing
		{
			get
			{
				return m_bottomFlangeUniformBoltGroup.SpaH;
			}
			set
			{
				m_bottomFlangeUniformBoltGroup.SpaH = value;
			}
		}

		public double BottomFlangeStaggeredBoltsLongitudinalSpacing
		{
			get
			{
				return m_bottomFlangeStaggeredBoltGroup.SpaH;
			}
			set
			{
				m_bottomFlangeStaggeredBoltGroup.SpaH = value;
			}
		}

		public double TopFlangeUniformBoltsTransversalSpacing
		{
			get
			{
				return m_topFlangeUniformBoltGroup.SpaV;
			}
			set
			{
				m_topFlangeUniformBoltGroup.SpaV = value;
			}
		}

		public double TopFlangeStaggeredBoltsTransversalSpacing
		{
			get
			{
				return m_topFlangeStaggeredBoltGroup.SpaV;
			}
			set
			{
				m_topFlangeStaggeredBoltGroup.SpaV = value;
			}
		}

		public double BottomFlangeUniformBoltsTransversalSpacing
		{
			get
			{
				return m_bottomFlangeUniformBoltGroup.SpaV;
			}
			set
			{
				m_bottomFlangeUniformBoltGroup.SpaV = value;
			}
		}

		public double BottomFlangeStaggeredBoltsTransversalSpacing
		{
			get
			{
				return m_bottomFlangeStaggeredBoltGroup.SpaV;
			}
			set
			{
				m_bottomFlangeStaggeredBoltGroup.SpaV = value;
			}
		}

		/// <summary>
		/// Plain stored values. Longitudinal edge distances close the far end of the quadrant plate
		/// length, and transversal ones close its outer edge in width.
		/// </summary>
		public double TopFlangeUniformBoltsLongitudinalEdgeDistance
		{
			get;
			set;
		}

		public double TopFlangeStaggeredBoltsLongitudinalEdgeDistance
		{
			get;
			set;
		}

		public double BottomFlangeUniformBoltsLongitudinalEdgeDistance
		{
			get;
			set;
		}

		public double BottomFlangeStaggeredBoltsLongitudinalEdgeDistance
		{
			get;
			set;
		}

		public double TopFlangeUniformBoltsTransversalEdgeDistance
		{
			get;
			set;
		}

		public double TopFlangeStaggeredBoltsTransversalEdgeDistance
		{
			get;
			set;
		}

		public double BottomFlangeUniformBoltsTransversalEdgeDistance
		{
			get;
			set;
		}

		public double BottomFlangeStaggeredBoltsTransversalEdgeDistance
		{
			get;
			set;
		}

		/// <summary>
		/// Distance from the beam end to the first bolt column. It is added after Setback / 2 both
		/// in the plate length and in the x coordinate of each first-group insertion point.
		/// </summary>
		public double TopFlangeBoltLongitudinalDistanceToMemberEnd
		{
			get
			{
				return m_topFlangeBoltLongitudinalDistanceToMemberEnd;
			}
			set
			{
				m_topFlangeBoltLongitudinalDistanceToMemberEnd = value;
			}
		}

		public double BottomFlangeBoltLongitudinalDistanceToMemberEnd
		{
			get
			{
				return m_bottomFlangeBoltLongitudinalDistanceToMemberEnd;
			}
			set
			{
				m_bottomFlangeBoltLongitudinalDistanceToMemberEnd = value;
			}
		}

		public HoleTypes BeamTopFlangeBoltHoleType
		{
			get;
			set;
		}
		public HoleTypes BeamBottomFlangeBoltHoleType
		{
			get;
			set;
		}

		/// <summary>
		/// Reads and writes the same VertSlot as TopFlangeOutsidePlateSlotDirection, so setting
		/// either property changes both. The bottom pair below shares the bottom outside plate in
		/// the same way.
		/// </summary>
		public SlotDirection BeamTopFlangeBoltSlotDirection
		{
			get
			{
				return m_topFlangeOutsidePlate.VertSlot;
			}
			set
			{
				m_topFlangeOutsidePlate.VertSlot = value;
			}
		}

		public SlotDirection BeamBottomFlangeBoltSlotDirection
		{
			get
			{
				return m_bottomFlangeOutsidePlate.VertSlot;
			}
			set
			{
				m_bottomFlangeOutsidePlate.VertSlot = value;
			}
		}

		/// <summary>
		/// Transverse gap between the innermost rows on the two sides of the centre line. Half of
		/// it offsets the first row from the centre line, both in the plate width and in the
		/// insertion points.
		/// </summary>
		public double TopFlangeUniformBoltsTransverseCrossoverDistance
		{
			get;
			set;
		}

		public double TopFlangeStaggeredBoltsTransverseCrossoverDistance
		{
			get;
			set;
		}

		public double BottomFlangeUniformBoltsTransverseCrossoverDistance
		{
			get;
			set;
		}

		public double BottomFlangeStaggeredBoltsTransverseCrossoverDistance
		{
			get;
			set;
		}

		/// <summary>
		/// GetTopPlateLength and GetTopPlateWidth size one quadrant, covering one beam side and one
		/// side of the centre line, so the full plate is twice each. For example, a quadrant of
		/// 9.25 by 7.25 reports as 18.5 by 14.5.
		/// </summary>
		public double TopPlateLength
		{
			get
			{
				return 2.0 * GetTopPlateLength();
			}
		}

		public double TopPlateWidth
		{
			get
			{
				return 2.0 * GetTopPlateWidth();
			}
		}

		public double BottomPlateLength
		{
			get
			{
				return 2.0 * GetBottomPlateLength();
			}
		}

		public double BottomPlateWidth
		{
			get
			{
				return 2.0 * GetBottomPlateWidth();
			}
		}

		/// <summary>
		/// PlateTools formats the full length, full width and thickness. The inside descriptions
		/// below reuse these outside plate lengths and widths with the inside plate thickness.
		/// </summary>
		public string TopPlateDescription
		{
			get
			{
				return PlateTools.BuildPlateDescription(TopPlateLength, TopPlateWidth, TopFlangeOutsidePlateThickness);
			}
		}

		public string BottomPlateDescription
		{
			get
			{
				return PlateTools.BuildPlateDescription(BottomPlateLength, BottomPlateWidth, BottomFlangeOutsidePlateThickness);
			}
		}

		public string TopInsidePlateDescription
		{
			get
			{
				return PlateTools.BuildPlateDescription(TopPlateLength, TopPlateWidth, TopFlangeInsidePlateThickness);
			}
		}

		public string BottomInsidePlateDescription
		{
			get
			{
				return PlateTools.BuildPlateDescription(BottomPlateLength, BottomPlateWidth, BottomFlangeInsidePlateThickness);
			}
		}

		/// <summary>
		/// This joint always reports an empty design tag.
		/// </summary>
		public override string DesignTag
		{
			get
			{
				return string.Empty;
			}
		}

		#endregion

		#region Methods (private)

		private Section GetRightBeamSection()
		{
			return m_rightBeam.Section;
		}

		private Material GetRightBeamMaterial()
		{
			return m_rightBeam.Material;
		}
		
		private void SetRightBeamSection(Section value)
		{
			m_rightBeam.Section = value;
		}

		private void SetRightBeamMaterial(Material value)
		{
			m_rightBeam.Material = value;
		}

		private Section GetLeftBeamSection()
		{
			return m_leftBeam.Section;
		}

		private Material GetLeftBeamMaterial()
		{
			return m_leftBeam.Material;
		}

		private void SetLeftBeamSection(Section value)
		{
			m_leftBeam.Section = value;
		}

		private void SetLeftBeamMaterial(Material value)
		{
			m_leftBeam.Material = value;
		}

		/// <summary>
		/// Constant true, passed as a flag to the DXF connector drawing.
		/// </summary>
		private bool ExistsAllDxfVariable() { return true; }

		/// <summary>
		/// Deeper of the two section depths, scaled by a multiplier of 1.
		/// </summary>
		private double GetColumnDrawingLength()
		{
			const double multiplier = 1.0;

			return multiplier * Math.Max(GetRightBeamSection().d, GetLeftBeamSection().d);
		}

		/// <summary>
		/// Quadrant length: half the setback, plus the bolt columns' span, plus the far edge
		/// distance, plus the distance from the member end. For Uniform with Setback 0.5, 3 columns
		/// at 3.0, edge 1.5 and end distance 1.5, this gives 0.25 + 6 + 1.5 + 1.5 = 9.25.
		/// </summary>
		private double GetTopPlateLength()
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					return (0.5 * Setback) + ((TopFlangeUniformBoltNcols - 1) * TopFlangeUniformBoltsLongitudinalSpacing) + TopFlangeUniformBoltsLongitudinalEdgeDistance + TopFlangeBoltLongitudinalDistanceToMemberEnd;

				case FlangeSpliceBoltConfiguration.Staggered:
					return (0.5 * Setback) + ((TopFlangeStaggeredBoltNcols - 1) * TopFlangeStaggeredBoltsLongitudinalSpacing) + TopFlangeStaggeredBoltsLongitudinalEdgeDistance + TopFlangeBoltLongitudinalDistanceToMemberEnd;

				// Uniform columns come first, then one staggered spacing as the gap between the
				// groups, then the staggered columns. Only the staggered edge distance closes the
				// plate. With Setback 0.5, end distance 1.5, 2 uniform and 2 staggered columns at
				// 3.0, and edge 1.5, this gives 0.25 + 1.5 + 3 + 3 + 3 + 1.5 = 12.25.
				case FlangeSpliceBoltConfiguration.Combined:
					return (0.5 * Setback) + TopFlangeBoltLongitudinalDistanceToMemberEnd + ((TopFlangeUniformBoltNcols - 1) * TopFlangeUniformBoltsLongitudinalSpacing) + TopFlangeStaggeredBoltsLongitudinalSpacing + ((TopFlangeStaggeredBoltNcols - 1) * TopFlangeStaggeredBoltsLongitudinalSpacing) + TopFlangeStaggeredBoltsLongitudinalEdgeDistance;

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Quadrant width measured from the centre line: half the crossover, plus the spacings
		/// between rows on one side, plus the edge distance. With crossover 5.5, 4 rows (2 per
		/// side) at 3.0 and edge 1.5, this gives 2.75 + 3 + 1.5 = 7.25.
		/// </summary>
		private double GetTopPlateWidth()
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					return (0.5 * TopFlangeUniformBoltsTransverseCrossoverDistance) + ((TopFlangeUniformBoltNrows / 2 - 1) * TopFlangeUniformBoltsTransversalSpacing) + TopFlangeUniformBoltsTransversalEdgeDistance;

				case FlangeSpliceBoltConfiguration.Staggered:
					return (0.5 * TopFlangeStaggeredBoltsTransverseCrossoverDistance) + ((TopFlangeStaggeredBoltNrows / 2 - 1) * TopFlangeStaggeredBoltsTransversalSpacing) + TopFlangeStaggeredBoltsTransversalEdgeDistance;

				case FlangeSpliceBoltConfiguration.Combined:
					double uniformWidth = (0.5 * TopFlangeUniformBoltsTransverseCrossoverDistance) + ((TopFlangeUniformBoltNrows / 2 - 1) * TopFlangeUniformBoltsTransversalSpacing) + TopFlangeUniformBoltsTransversalEdgeDistance;
					double staggeredWidth = (0.5 * TopFlangeStaggeredBoltsTransverseCrossoverDistance) + ((TopFlangeStaggeredBoltNrows / 2 - 1) * TopFlangeStaggeredBoltsTransversalSpacing) + TopFlangeStaggeredBoltsTransversalEdgeDistance;

					// In Combined mode the plate must hold both groups, so the larger quadrant
					// width wins. For example, uniform 7.25 against staggered 8.0 gives 8.0.
					return Math.Max(uniformWidth, staggeredWidth);

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Same rules as the top plate, using the bottom-flange properties. Setback is shared, so
		/// both plates start at the same distance from the splice centre.
		/// </summary>
		private double GetBottomPlateLength()
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					return (0.5 * Setback) + ((BottomFlangeUniformBoltNcols - 1) * BottomFlangeUniformBoltsLongitudinalSpacing) + BottomFlangeUniformBoltsLongitudinalEdgeDistance + BottomFlangeBoltLongitudinalDistanceToMemberEnd;

				case FlangeSpliceBoltConfiguration.Staggered:
					return (0.5 * Setback) + ((BottomFlangeStaggeredBoltNcols - 1) * BottomFlangeStaggeredBoltsLongitudinalSpacing) + BottomFlangeStaggeredBoltsLongitudinalEdgeDistance + BottomFlangeBoltLongitudinalDistanceToMemberEnd;

				case FlangeSpliceBoltConfiguration.Combined:
					return (0.5 * Setback) + BottomFlangeBoltLongitudinalDistanceToMemberEnd + ((BottomFlangeUniformBoltNcols - 1) * BottomFlangeUniformBoltsLongitudinalSpacing) + BottomFlangeStaggeredBoltsLongitudinalSpacing + ((BottomFlangeStaggeredBoltNcols - 1) * BottomFlangeStaggeredBoltsLongitudinalSpacing) + BottomFlangeStaggeredBoltsLongitudinalEdgeDistance;

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		private double GetBottomPlateWidth()
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					return (0.5 * BottomFlangeUniformBoltsTransverseCrossoverDistance) + ((BottomFlangeUniformBoltNrows / 2 - 1) * BottomFlangeUniformBoltsTransversalSpacing) + BottomFlangeUniformBoltsTransversalEdgeDistance;

				case FlangeSpliceBoltConfiguration.Staggered:
					return (0.5 * BottomFlangeStaggeredBoltsTransverseCrossoverDistance) + ((BottomFlangeStaggeredBoltNrows / 2 - 1) * BottomFlangeStaggeredBoltsTransversalSpacing) + BottomFlangeStaggeredBoltsTransversalEdgeDistance;

				case FlangeSpliceBoltConfiguration.Combined:
					double uniformWidth = (0.5 * BottomFlangeUniformBoltsTransverseCrossoverDistance) + ((BottomFlangeUniformBoltNrows / 2 - 1) * BottomFlangeUniformBoltsTransversalSpacing) + BottomFlangeUniformBoltsTransversalEdgeDistance;
					double staggeredWidth = (0.5 * BottomFlangeStaggeredBoltsTransverseCrossoverDistance) + ((BottomFlangeStaggeredBoltNrows / 2 - 1) * BottomFlangeStaggeredBoltsTransversalSpacing) + BottomFlangeStaggeredBoltsTransversalEdgeDistance;

					return Math.Max(uniformWidth, staggeredWidth);

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// The bolt passes through the outside plate plus the height mismatch between the two
		/// top-flange inner faces, each measured as d / 2 - tfTop. For a left section with d 20 and
		/// tf 0.75 (9.25) and a right section with d 18 and tf 0.6 (8.4), the gap is 0.85, so a 0.5
		/// plate gives 1.35.
		/// </summary>
		private double GetTopBoltLength()
		{
			SectionIInfo topLeftSection = CreateLeftSection();
			SectionIInfo topRightSection = CreateRightSection();

			double beamSeparation = Math.Abs(topLeftSection.d / 2 - topLeftSection.tfTop - (topRightSection.d / 2 - topRightSection.tfTop));

			return TopFlangeOutsidePlateThickness + beamSeparation;
		}

		/// <summary>
		/// Same rule as GetTopBoltLength, using the bottom flanges and the bottom outside plate.
		/// </summary>
		private double GetBottomBoltLength()
		{
			SectionIInfo bottomLeftSection = CreateLeftSection();
			SectionIInfo bottomRightSection = CreateRightSection();

			double beamSeparation = Math.Abs(bottomLeftSection.d / 2 - bottomLeftSection.tfBot - (bottomRightSection.d / 2 - bottomRightSection.tfBot));

			return BottomFlangeOutsidePlateThickness + beamSeparation;
		}

		/// <summary>
		/// Filler length is the quadrant plate length minus half the setback, which is the part
		/// lying over one beam; 9.25 - 0.25 = 9.0. The filler width below is the full plate width,
		/// twice the quadrant width.
		/// </summary>
		private double GetTopFillerLength()
		{
			return GetTopPlateLength() - 0.5 * Setback;
		}

		private double GetTopFillerWidth()
		{
			return 2.0 * GetTopPlateWidth();
		}

		private double GetBottomFillerLength()
		{
			return GetBottomPlateLength() - 0.5 * Setback;
		}

		private double GetBottomFillerWidth()
		{
			return 2.0 * GetBottomPlateWidth();
		}

		/// <summary>
		/// Builds the quadrant plate: quadrant width first, then quadrant length, with no corner
		/// clip, using the outside plate's hole type and slot direction.
		/// </summary>
		private PlateDrawingInfo CreateTopOutsidePlateDrawingInfo()
		{
			return new PlateDrawingInfo(GetTopPlateWidth(),
				GetTopPlateLength(),
				TopFlangeOutsidePlateThickness,
				0.0,
				0.0,
				CornerClip.None,
				TopFlangeOutsidePlateHoleType,
				TopFlangeOutsidePlateSlotDirection);
		}

		/// <summary>
		/// Returns null when there are no interior plates. Otherwise it pairs the entered full
		/// inside width with the quadrant length of the outside plate.
		/// </summary>
		private PlateDrawingInfo? CreateTopInsidePlateDrawingInfo()
		{
			if (HasInteriorPlates)
				return new PlateDrawingInfo(TopFlangeInsidePlateWidth,
					GetTopPlateLength(),
					TopFlangeInsidePlateThickness,
					0.0,
					0.0,
					CornerClip.None,
					TopFlangeInsidePlateHoleType,
					TopFlangeInsidePlateSlotDirection);
			else
				return null;
		}

		/// <summary>
		/// Returns null for Staggered, because that configuration has no uniform group. Only Nrows
		/// / 2 rows are passed, since the group covers one side of the centre line; the holes
		/// follow the outside plate.
		/// </summary>
		private BoltGroupInfo? CreateTopFlangeUniformBoltInfo(MathExtensions.XYZ.xyz insertionPoint, double boltLength)
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Combined:
					return new BoltGroupInfo(m_topFlangeUniformBoltGroup.Bolts,
						insertionPoint,
						m_topFlangeUniformBoltGroup.Nrows / 2,
						m_topFlangeUniformBoltGroup.Ncols,
						TopFlangeUniformBoltsTransversalSpacing,
						TopFlangeUniformBoltsLongitudinalSpacing,
						boltLength,
						m_topFlangeUniformBoltGroup.Bolts.Diameter,
						TopFlangeOutsidePlateHoleType,
						TopFlangeOutsidePlateSlotDirection);

				case FlangeSpliceBoltConfiguration.Staggered:
					return null;

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// The first row sits half the crossover from the centre line, and the first column sits
		/// half the setback plus the end distance from the splice centre. Staggered returns the
		/// origin, but the matching bolt info is null in that case.
		/// </summary>
		private MathExtensions.XYZ.xyz GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint()
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Combined:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + TopFlangeBoltLongitudinalDistanceToMemberEnd,
						TopFlangeUniformBoltsTransverseCrossoverDistance / 2.0);

				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Places the group so that its last row lands one edge distance from the plate's outer
		/// edge. With a half width of 7.25, crossover 5.5 and 2 rows per side at 3.0, y = 7.25 -
		/// 2.75 - 3 = 1.5, equal to the edge distance.
		/// </summary>
		private MathExtensions.XYZ.xyz GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint()
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Combined:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + TopFlangeBoltLongitudinalDistanceToMemberEnd,
						GetTopPlateWidth() - TopFlangeUniformBoltsTransverseCrossoverDistance / 2.0 - (TopFlangeUniformBoltNrows / 2 - 1) * TopFlangeUniformBoltsTransversalSpacing);

				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Returns null for Uniform. The flipBolts flag is forwarded to BoltGroupInfo; callers set
		/// it from the row parity for first-quadrant placements and pass false for fourth-quadrant
		/// ones.
		/// </summary>
		private BoltGroupInfo? CreateTopFlangeStaggeredBoltInfo(MathExtensions.XYZ.xyz insertionPoint, double boltLength, bool flipBolts)
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					return null;

				case FlangeSpliceBoltConfiguration.Staggered:
				case FlangeSpliceBoltConfiguration.Combined:
					return new BoltGroupInfo(m_topFlangeStaggeredBoltGroup.Bolts,
						insertionPoint,
						m_topFlangeStaggeredBoltGroup.Nrows / 2,
						m_topFlangeStaggeredBoltGroup.Ncols,
						TopFlangeStaggeredBoltsTransversalSpacing,
						TopFlangeStaggeredBoltsLongitudinalSpacing,
						boltLength,
						m_topFlangeStaggeredBoltGroup.Bolts.Diameter,
						TopFlangeOutsidePlateHoleType,
						TopFlangeOutsidePlateSlotDirection,
						flipBolts);

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// In Combined mode the staggered group starts one staggered spacing after the last uniform
		/// column. With a uniform x of 0.25 + 1.5 = 1.75 and 3 uniform columns at 3.0, the
		/// staggered x is 1.75 + 6 + 3 = 10.75.
		/// </summary>
		private MathExtensions.XYZ.xyz GetFirstQuadrantTopFlangeStaggeredBoltGroupInsertionPoint()
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + TopFlangeBoltLongitudinalDistanceToMemberEnd,
						TopFlangeStaggeredBoltsTransverseCrossoverDistance / 2.0);

				case FlangeSpliceBoltConfiguration.Combined:
					MathExtensions.XYZ.xyz uniformInsertionPoint = GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint();
					return new MathExtensions.XYZ.xyz(uniformInsertionPoint.x +
						(TopFlangeUniformBoltNcols - 1) * TopFlangeUniformBoltsLongitudinalSpacing + TopFlangeStaggeredBoltsLongitudinalSpacing,
						TopFlangeStaggeredBoltsTransverseCrossoverDistance / 2.0);

				case FlangeSpliceBoltConfiguration.Uniform:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// The y value uses the same outer-edge rule as the uniform fourth-quadrant point, applied
		/// to the staggered crossover, rows and spacing. The x value repeats the Combined offset
		/// from the uniform group.
		/// </summary>
		private MathExtensions.XYZ.xyz GetFourthQuadrantTopFlangeStaggeredBoltGroupInsertionPoint()
		{
			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + TopFlangeBoltLongitudinalDistanceToMemberEnd,
						GetTopPlateWidth() - TopFlangeStaggeredBoltsTransverseCrossoverDistance / 2.0 - (TopFlangeStaggeredBoltNrows / 2 - 1) * TopFlangeStaggeredBoltsTransversalSpacing);

				case FlangeSpliceBoltConfiguration.Combined:
					MathExtensions.XYZ.xyz uniformInsertionPoint = GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint();
					return new MathExtensions.XYZ.xyz(uniformInsertionPoint.x +
						(TopFlangeUniformBoltNcols - 1) * TopFlangeUniformBoltsLongitudinalSpacing + TopFlangeStaggeredBoltsLongitudinalSpacing,
						GetTopPlateWidth() - TopFlangeStaggeredBoltsTransverseCrossoverDistance / 2 - (TopFlangeStaggeredBoltNrows / 2 - 1) * TopFlangeStaggeredBoltsTransversalSpacing);

				case FlangeSpliceBoltConfiguration.Uniform:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Bottom counterpart of CreateTopOutsidePlateDrawingInfo: quadrant width, quadrant length
		/// and bottom outside plate holes.
		/// </summary>
		private PlateDrawingInfo CreateBottomOutsidePlateDrawingInfo()
		{
			return new PlateDrawingInfo(GetBottomPlateWidth(),
				GetBottomPlateLength(),
				BottomFlangeOutsidePlateThickness,
				0.0,
				0.0,
				CornerClip.None,
				BottomFlangeOutsidePlateHoleType,
				BottomFlangeOutsidePlateSlotDirection);
		}

		private PlateDrawingInfo? CreateBottomInsidePlateDrawingInfo()
		{
			if (HasInteriorPlates)
				return new PlateDrawingInfo(BottomFlangeInsidePlateWidth,
					GetBottomPlateLength(),
					BottomFlangeInsidePlateThickness,
					0.0,
					0.0,
					CornerClip.None,
					BottomFlangeInsidePlateHoleType,
					BottomFlangeInsidePlateSlotDirection);
			else
				return null;
		}

		/// <summary>
		/// Bottom counterpart of the top uniform bolt info. It is null for Staggered, uses half the
		/// rows per side, and takes its holes from the bottom outside plate.
		/// </summary>
		private BoltGroupInfo? CreateBottomFlangeUniformBoltInfo(MathExtensions.XYZ.xyz insertionPoint, double boltLength)
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Combined:
					return new BoltGroupInfo(m_bottomFlangeUniformBoltGroup.Bolts,
						insertionPoint,
						m_bottomFlangeUniformBoltGroup.Nrows / 2,
						m_bottomFlangeUniformBoltGroup.Ncols,
						BottomFlangeUniformBoltsTransversalSpacing,
						BottomFlangeUniformBoltsLongitudinalSpacing,
						boltLength,
						m_bottomFlangeUniformBoltGroup.Bolts.Diameter,
						BottomFlangeOutsidePlateHoleType,
						BottomFlangeOutsidePlateSlotDirection);

				case FlangeSpliceBoltConfiguration.Staggered:
					return null;

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Bottom counterparts of the top insertion points. They follow the same x and y rules,
		/// using the bottom properties and GetBottomPlateWidth.
		/// </summary>
		private MathExtensions.XYZ.xyz GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint()
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Combined:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + BottomFlangeBoltLongitudinalDistanceToMemberEnd,
						BottomFlangeUniformBoltsTransverseCrossoverDistance / 2.0);

				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		private MathExtensions.XYZ.xyz GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint()
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Combined:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + BottomFlangeBoltLongitudinalDistanceToMemberEnd,
						GetBottomPlateWidth() - BottomFlangeUniformBoltsTransverseCrossoverDistance / 2.0 - (BottomFlangeUniformBoltNrows / 2 - 1) * BottomFlangeUniformBoltsTransversalSpacing);

				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		private BoltGroupInfo? CreateBottomFlangeStaggeredBoltInfo(MathExtensions.XYZ.xyz insertionPoint, double boltLength, bool flipBolts)
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					return null;

				case FlangeSpliceBoltConfiguration.Staggered:
				case FlangeSpliceBoltConfiguration.Combined:
					return new BoltGroupInfo(m_bottomFlangeStaggeredBoltGroup.Bolts,
						insertionPoint,
						m_bottomFlangeStaggeredBoltGroup.Nrows / 2,
						m_bottomFlangeStaggeredBoltGroup.Ncols,
						BottomFlangeStaggeredBoltsTransversalSpacing,
						BottomFlangeStaggeredBoltsLongitudinalSpacing,
						boltLength,
						m_bottomFlangeStaggeredBoltGroup.Bolts.Diameter,
						BottomFlangeOutsidePlateHoleType,
						BottomFlangeOutsidePlateSlotDirection,
						flipBolts);

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		private MathExtensions.XYZ.xyz GetFirstQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint()
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + BottomFlangeBoltLongitudinalDistanceToMemberEnd,
						BottomFlangeStaggeredBoltsTransverseCrossoverDistance / 2.0);

				case FlangeSpliceBoltConfiguration.Combined:
					MathExtensions.XYZ.xyz uniformInsertionPoint = GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint();
					return new MathExtensions.XYZ.xyz(uniformInsertionPoint.x +
						(BottomFlangeUniformBoltNcols - 1) * BottomFlangeUniformBoltsLongitudinalSpacing + BottomFlangeStaggeredBoltsLongitudinalSpacing,
						BottomFlangeStaggeredBoltsTransverseCrossoverDistance / 2.0);

				case FlangeSpliceBoltConfiguration.Uniform:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		private MathExtensions.XYZ.xyz GetFourthQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint()
		{
			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Staggered:
					return new MathExtensions.XYZ.xyz(Setback / 2.0 + BottomFlangeBoltLongitudinalDistanceToMemberEnd,
						GetBottomPlateWidth() - BottomFlangeStaggeredBoltsTransverseCrossoverDistance / 2.0 - (BottomFlangeStaggeredBoltNrows / 2 - 1) * BottomFlangeStaggeredBoltsTransversalSpacing);

				case FlangeSpliceBoltConfiguration.Combined:
					MathExtensions.XYZ.xyz uniformInsertionPoint = GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint();
					return new MathExtensions.XYZ.xyz(uniformInsertionPoint.x +
						(BottomFlangeUniformBoltNcols - 1) * BottomFlangeUniformBoltsLongitudinalSpacing + BottomFlangeStaggeredBoltsLongitudinalSpacing,
						GetBottomPlateWidth() - BottomFlangeStaggeredBoltsTransverseCrossoverDistance / 2 - (BottomFlangeStaggeredBoltNrows / 2 - 1) * BottomFlangeStaggeredBoltsTransversalSpacing);

				case FlangeSpliceBoltConfiguration.Uniform:
					return new MathExtensions.XYZ.xyz(0.0, 0.0);

				default:
					throw new InvalidOperationException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Vertical distance between the outer and inner top plates, taken from
		/// FlangeSpliceProperties. It is null without interior plates, which tells the connector
		/// drawings to skip the inside plate.
		/// </summary>
		private double? GetTopOutsideInsideSeparation()
		{
			if (!HasInteriorPlates)
				return null;

			FlangeSpliceProperties jointProperties = CreateFlangeSpliceProperties();
			return Math.Abs(jointProperties.OuterTopPlateY - jointProperties.InnerTopPlateY);
		}

		private double? GetBottomOutsideInsideSeparation()
		{
			if (!HasInteriorPlates)
				return null;

			FlangeSpliceProperties jointProperties = CreateFlangeSpliceProperties();
			return Math.Abs(jointProperties.OuterBottomPlateY - jointProperties.InnerBottomPlateY);
		}

		/// <summary>
		/// The flip flag parses as (Nrows / 2) % 2 == 0, so it is true when the rows per side are
		/// even. For example, 4 rows give 2 per side and true, while 6 rows give 3 per side and
		/// false.
		/// </summary>
		private FlangeSplicePlateDrawingInfo CreateFirstQuadrantTopFlangeSplice()
		{
			return new FlangeSplicePlateDrawingInfo(
				CreateTopOutsidePlateDrawingInfo(),
				CreateTopInsidePlateDrawingInfo(),
				CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(), GetTopBoltLength()),
				CreateTopFlangeStaggeredBoltInfo(GetFirstQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), GetTopBoltLength(), TopFlangeStaggeredBoltNrows / 2 % 2 == 0),
				TopFlangeStaggeredBoltNrows / 2 % 2 == 0);
		}


		private FlangeSplicePlateDrawingInfo CreateFourthQuadrantTopFlangeSplice()
		{
			return new FlangeSplicePlateDrawingInfo(
				CreateTopOutsidePlateDrawingInfo(),
				CreateTopInsidePlateDrawingInfo(),
				CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(), GetTopBoltLength()),
				CreateTopFlangeStaggeredBoltInfo(GetFourthQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), GetTopBoltLength(), false),
				false);
		}

		/// <summary>
		/// The second quadrant reuses the fourth-quadrant insertion points, and the third quadrant
		/// below reuses the first-quadrant ones, flip flag included. The quadrants pair up by
		/// mirror symmetry.
		/// </summary>
		private FlangeSplicePlateDrawingInfo CreateSecondQuadrantTopFlangeSplice()
		{
			return new FlangeSplicePlateDrawingInfo(
				CreateTopOutsidePlateDrawingInfo(),
				CreateTopInsidePlateDrawingInfo(),
				CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(), GetTopBoltLength()),
				CreateTopFlangeStaggeredBoltInfo(GetFourthQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), GetTopBoltLength(), false),
				false);
		}

		private FlangeSplicePlateDrawingInfo CreateThirdQuadrantTopFlangeSplice()
		{
			return new FlangeSplicePlateDrawingInfo(
				CreateTopOutsidePlateDrawingInfo(),
				CreateTopInsidePlateDrawingInfo(),
				CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(), GetTopBoltLength()),
				CreateTopFlangeStaggeredBoltInfo(GetFirstQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), GetTopBoltLength(), TopFlangeStaggeredBoltNrows / 2 % 2 == 0),
				TopFlangeStaggeredBoltNrows / 2 % 2 == 0);
		}

		/// <summary>
		/// Wraps a section with its flange position so that top and bottom flange values can be
		/// read separately (tfTop, tfBot, bfTop, bfBot).
		/// </summary>
		private SectionIInfo CreateRightSection()
		{
			return new SectionIInfo(RightBeamSection, RightBeamFlangePosition);
		}

		private SectionIInfo CreateLeftSection()
		{
			return new SectionIInfo(LeftBeamSection, LeftBeamFlangePosition);
		}

		/// <summary>
		/// Beam length drawn in 3D is the largest of twice the beam depth and the full top and
		/// bottom plate lengths, plus the top uniform edge distance. With depth 18 and plates of
		/// 18.5, this gives max(36, 18.5, 18.5) + 1.5 = 37.5.
		/// </summary>
		private double GetBeamDrawingLength(bool rightBeam)
		{
			double depth = rightBeam ? RightBeamSection.Depth : LeftBeamSection.Depth;

			return MathExtensions.MathEx.Max(new[] { 2.0 * depth, TopPlateLength, BottomPlateLength }) + TopFlangeUniformBoltsLongitudinalEdgeDistance;
		}

		/// <summary>
		/// 3D beam data with zero eccentricity and a Setback / 2 offset. Vertical placement comes
		/// later, when Draw3DMembers applies a translation.
		/// </summary>
		private RDrawingBeamData CreateRightDrawingBeamData()
		{
			return new RDrawingBeamData(CreateRightSection(),
				new REccentricity(0.0, 0.0, 0.0),
				GetBeamDrawingLength(true),
				Setback / 2.0,
				0.0,
				0.0,
				false,
				2,
				PlateDirection.NotConsidered,
				RightBeamFlangePosition);
		}

		private RDrawingBeamData CreateLeftDrawingBeamData()
		{
			return new RDrawingBeamData(CreateLeftSection(),
				new REccentricity(0.0, 0.0, 0.0),
				GetBeamDrawingLength(false),
				Setback / 2.0,
				0.0,
				0.0,
				false,
				1,
				PlateDirection.NotConsidered,
				LeftBeamFlangePosition);
		}

		/// <summary>
		/// Gathers everything FlangeSpliceProperties needs to place plates and beams vertically.
		/// Inside thicknesses are zeroed when HasInteriorPlates is false, so the stored inside
		/// values have no effect then.
		/// </summary>
		private FlangeSpliceProperties CreateFlangeSpliceProperties()
		{
			return new FlangeSpliceProperties(GirderAlignment,
				HasInteriorPlates,
				TopFlangeOutsidePlateThickness,
				HasInteriorPlates ? TopFlangeInsidePlateThickness : 0.0,
				BottomFlangeOutsidePlateThickness,
				HasInteriorPlates ? BottomFlangeInsidePlateThickness : 0.0,
				CreateBeamSpliceGeometry());
		}

		/// <summary>
		/// Passes the left section's dimensions first and then the right section's, in the same
		/// order, so the two groups of arguments must not be swapped.
		/// </summary>
		private BeamSpliceGeometryInfo CreateBeamSpliceGeometry()
		{
			SectionIInfo leftSection = CreateLeftSection();
			SectionIInfo rightSection = CreateRightSection();

			return new BeamSpliceGeometryInfo(
				leftSection.d, leftSection.bfTop, leftSection.bfBot, leftSection.tfTop, leftSection.tfBot, leftSection.kTop, leftSection.kBot, leftSection.tw, leftSection.k1, leftSection.Shape,
				rightSection.d, rightSection.bfTop, rightSection.bfBot, rightSection.tfTop, rightSection.tfBot, rightSection.kTop, rightSection.kBot, rightSection.tw, rightSection.k1, rightSection.Shape
				);
		}

		/// <summary>
		/// Beam data for the DXF views. The vertical offset from FlangeSpliceProperties goes into
		/// the eccentricity, and the drawn length is the largest of the depth and the two flange
		/// widths.
		/// </summary>
		private RDrawingBeamData GetRightBeamDrawingData()
		{
			FlangeSpliceProperties properties = CreateFlangeSpliceProperties();
			REccentricity rightEccentricity = new REccentricity(0.0, properties.RightDelta, 0.0);
			return new RDrawingBeamData(CreateRightSection(),
			   rightEccentricity,
			   MathExtensions.MathEx.Max(new[] { m_rightBeam.Section.Depth, m_rightBeam.Section.bfTop, m_rightBeam.Section.bfBot }),
			   0.0,
			   0.0,
			   0.0,
			   false,
			   2,
			   PlateDirection.NotConsidered,
			   RightBeamFlangePosition);
		}

		private RDrawingBeamData GetLeftBeamDrawingData()
		{
			FlangeSpliceProperties properties = CreateFlangeSpliceProperties();
			REccentricity leftEccentricity = new REccentricity(0.0, properties.LeftDelta, 0.0);
			return new RDrawingBeamData(CreateLeftSection(),
				leftEccentricity,
				MathExtensions.MathEx.Max(new[] { m_leftBeam.Section.Depth, m_leftBeam.Section.bfTop, m_leftBeam.Section.bfBot }),
				0.0,
				0.0,
				0.0,
				false,
				1,
				PlateDirection.NotConsidered,
				LeftBeamFlangePosition);
		}

		private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
		{
			return new TBeamSpliceMembersDataToDraw(GetRightBeamDrawingData(), GetLeftBeamDrawingData());
		}

		/// <summary>
		/// Each beam is drawn inside its own PushMatrix/PopMatrix pair, so its translation does not
		/// carry over to the next one. The left beam is moved to -Setback / 2 and turned 180
		/// degrees so that it faces the right beam across the gap.
		/// </summary>
		private void Draw3DMembers(Id3d d3d)
		{
			double beamAngleRotation = 0.0;
			bool drawCurvedLeftFlange = false;

			TBeam3DDrawingShapeI rightBeam = new TBeam3DDrawingShapeI(d3d, CreateRightDrawingBeamData(), null, null);
			TBeam3DDrawingShapeI leftBeam = new TBeam3DDrawingShapeI(d3d, CreateLeftDrawingBeamData(), null, null);
			FlangeSpliceProperties properties = CreateFlangeSpliceProperties();
			d3d.PushMatrix();
			d3d.Translate(Setback / 2, properties.RightDelta, 0);
			rightBeam.Draw(beamAngleRotation, drawCurvedLeftFlange);
			d3d.PopMatrix();

			d3d.PushMatrix();
			d3d.Translate(-Setback / 2, properties.LeftDelta, 0);
			leftBeam.Draw(180.0 + beamAngleRotation, drawCurvedLeftFlange);
			d3d.PopMatrix();
		}

		/// <summary>
		/// Passes four uniform/staggered pairs: first quadrant with the right bolt length, fourth
		/// with the left, first with the left, and fourth with the right. Only the first-quadrant
		/// staggered groups take the row-parity flip flag.
		/// </summary>
		private void DrawTopConnector(Id3d d3d)
		{
			FlangeSpliceProperties jointProperties = CreateFlangeSpliceProperties();
			FlangeSpliceConnectorDraw3D platesConnector = new FlangeSpliceConnectorDraw3D(d3d,
				CreateTopOutsidePlateDrawingInfo(),
				CreateTopInsidePlateDrawingInfo(),
				CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(), jointProperties.RightTopBoltLength),
			CreateTopFlangeStaggeredBoltInfo(GetFirstQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.RightTopBoltLength, TopFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(), jointProperties.LeftTopBoltLength),
				CreateTopFlangeStaggeredBoltInfo(GetFourthQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.LeftTopBoltLength, false),
				CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(), jointProperties.LeftTopBoltLength),
				CreateTopFlangeStaggeredBoltInfo(GetFirstQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.LeftTopBoltLength, TopFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(), jointProperties.RightTopBoltLength),
				CreateTopFlangeStaggeredBoltInfo(GetFourthQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.RightTopBoltLength, false),
				GetTopOutsideInsideSeparation(),
				TopFlangeBoltConfiguration);
			platesConnector.Draw();
		}

		/// <summary>
		/// Bottom counterpart of DrawTopConnector, using the bottom bolt lengths, separation and
		/// configuration.
		/// </summary>
		private void DrawBottomConnector(Id3d d3d)
		{
			FlangeSpliceProperties jointProperties = CreateFlangeSpliceProperties();
			FlangeSpliceConnectorDraw3D platesConnector = new FlangeSpliceConnectorDraw3D(d3d,
				CreateBottomOutsidePlateDrawingInfo(),
				CreateBottomInsidePlateDrawingInfo(),
				CreateBottomFlangeUniformBoltInfo(GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint(), jointProperties.RightBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFirstQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.RightBottomBoltLength, BottomFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateBottomFlangeUniformBoltInfo(GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint(), jointProperties.LeftBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFourthQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.LeftBottomBoltLength, false),
				CreateBottomFlangeUniformBoltInfo(GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint(), jointProperties.LeftBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFirstQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.LeftBottomBoltLength, BottomFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateBottomFlangeUniformBoltInfo(GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint(), jointProperties.RightBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFourthQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(), jointProperties.RightBottomBoltLength, false),
				GetBottomOutsideInsideSeparation(),
				BottomFlangeBoltConfiguration);
			platesConnector.Draw();
		}

		/// <summary>
		/// Fillers are sized from the quadrant plate geometry and placed by FlangeSpliceProperties
		/// together with the setback.
		/// </summary>
		private void DrawFillerPlates(Id3d d3d)
		{
			FlangeSpliceProperties jointProperties = CreateFlangeSpliceProperties();
			FlangeSpliceFillersDraw3D fillers = new FlangeSpliceFillersDraw3D(d3d,
				jointProperties,
				GetTopFillerLength(),
				GetTopFillerWidth(),
				GetBottomFillerLength(),
				GetBottomFillerWidth(),
				Setback);
			fillers.Draw();
		}

		/// <summary>
		/// Beams are drawn first, then the plates and bolts, then the fillers; each call leaves the
		/// matrix stack as it found it.
		/// </summary>
		private void DrawMembersAndConnectors(Id3d d3d)
		{
			Draw3DMembers(d3d);
			DrawConnectors(d3d);
			DrawFillerPlates(d3d);
		}

		/// <summary>
		/// The outer rotation turns the connector drawings into the beam frame, and each plate is
		/// then moved to its height along the rotated z axis. The bottom connector is also flipped
		/// by 180 degrees after translation, so it faces the bottom flange from its own position.
		/// </summary>
		private void DrawConnectors(Id3d d3d)
		{
			d3d.PushMatrix();
			FlangeSpliceProperties properties = CreateFlangeSpliceProperties();
			d3d.RotateAboutX(-90.0);

			d3d.PushMatrix();
			d3d.Translate(0.0, 0.0, properties.OuterTopPlateY);
			DrawTopConnector(d3d);
			d3d.PopMatrix();

			d3d.PushMatrix();
			d3d.Translate(0.0, 0.0, properties.OuterBottomPlateY);
			d3d.RotateAboutX(180.0);
			DrawBottomConnector(d3d);
			d3d.PopMatrix();

			d3d.PopMatrix();
		}

		/// <summary>
		/// Draws both beams in DXF and returns the view positions that the connector drawing needs.
		/// </summary>
		private void DrawDxfFlangeSpliceJointDXF(IDxf dxf, out RViewPositionsDXF viewPositionsDXF)
		{
			TBeamSpliceMembersDataToDraw estData = GetJointMembersDataToDraw();

			SectionIBeamSpliceJointDXF joint = new SectionIBeamSpliceJointDXF(dxf, estData, Setback / 2.0, OnDxfVariable);
			joint.DrawDxf(0);
			viewPositionsDXF = joint.ViewPositionsDXF;
		}

		/// <summary>
		/// Builds the DXF connector from the same plate, bolt, filler and description values used
		/// in 3D. Its bolt groups are in the same quadrant order as DrawTopConnector and
		/// DrawBottomConnector, and the weld info is left at its default with both sides bolted.
		/// </summary>
		private void DrawDxfConnector(IDxf dxf, RViewPositionsDXF viewPositionsDXF)
		{
			FlangeSpliceProperties jointProperties = CreateFlangeSpliceProperties();
			FlangePlateBSConnectorDXF connDXF = new FlangePlateBSConnectorDXF(dxf,
				viewPositionsDXF,
				CreateBeamSpliceGeometry(),
				CreateTopOutsidePlateDrawingInfo(),
				CreateTopInsidePlateDrawingInfo(),
				CreateBottomOutsidePlateDrawingInfo(),
				CreateBottomInsidePlateDrawingInfo(),
				CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.RightTopBoltLength),
					CreateTopFlangeStaggeredBoltInfo(GetFirstQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(),
													jointProperties.RightTopBoltLength,
													TopFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.LeftTopBoltLength),
				CreateTopFlangeStaggeredBoltInfo(GetFourthQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(),
													jointProperties.LeftTopBoltLength,
													false),
				CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.LeftTopBoltLength),
				CreateTopFlangeStaggeredBoltInfo(GetFirstQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(),
													jointProperties.LeftTopBoltLength,
													TopFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.RightTopBoltLength),
				CreateTopFlangeStaggeredBoltInfo(GetFourthQuadrantTopFlangeStaggeredBoltGroupInsertionPoint(),
													jointProperties.RightTopBoltLength,
													false),
				GetTopOutsideInsideSeparation(),
				TopFlangeBoltConfiguration,
				CreateBottomFlangeUniformBoltInfo(GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.RightBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFirstQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(),
												jointProperties.RightBottomBoltLength,
												BottomFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateBottomFlangeUniformBoltInfo(GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.LeftBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFourthQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(),
													jointProperties.LeftBottomBoltLength,
													false),
				CreateBottomFlangeUniformBoltInfo(GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.LeftBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFirstQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(),
													jointProperties.LeftBottomBoltLength,
													BottomFlangeStaggeredBoltNrows / 2 % 2 == 0),
				CreateBottomFlangeUniformBoltInfo(GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
												jointProperties.RightBottomBoltLength),
				CreateBottomFlangeStaggeredBoltInfo(GetFourthQuadrantBottomFlangeStaggeredBoltGroupInsertionPoint(),
													jointProperties.RightBottomBoltLength,
													false),
				GetBottomOutsideInsideSeparation(),
				BottomFlangeBoltConfiguration,
				CreateFlangeSpliceProperties(),
				GetTopFillerLength(),
				GetTopFillerWidth(),
				GetBottomFillerLength(),
				GetBottomFillerWidth(),
				Setback,
				TopPlateDescription,
				BottomPlateDescription,
				0,
				ExistsAllDxfVariable(),
				default(FlangePlateWeldDrawingInfo),
				ConnectionTypes.Bolted,
				ConnectionTypes.Bolted,
				false);

			// The callback must be attached before DrawDxf runs so that the drawing can use it.
			connDXF.OnDxfVariable = OnDxfVariable;
			connDXF.DrawDxf();
		}

		/// <summary>
		/// Counts one report group per flange for Uniform or Staggered and two for Combined. For
		/// example, a Combined top with a Uniform bottom gives 2 + 1 = 3; the result is always
		/// between 2 and 4.
		/// </summary>
		private int GetBoltGroupNumber()
		{
			int ret;

			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Staggered:
					ret = 1;
					break;
				case FlangeSpliceBoltConfiguration.Combined:
					ret = 2;
					break;
				default:
					throw new ArgumentException("Unknown bolt configuration");
			}

			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
				case FlangeSpliceBoltConfiguration.Staggered:
					ret++;
					break;
				case FlangeSpliceBoltConfiguration.Combined:
					ret = ret + 2;
					break;
				default:
					throw new ArgumentException("Unknown bolt configuration");
			}

			return ret;
		}

		private RBoltGroupElementReportInfo BoltGroupElementInfo(Bolt bolt, int nrows, int ncols, double length, string ConnectorLocation, string ElementLocation)
		{
			return new RBoltGroupElementReportInfo(bolt.Name,
				bolt.Grade,
				nrows,
				ncols,
				length,
				bolt.Diameter,
				ConnectorLocation,
				ElementLocation);
		}

		/// <summary>
		/// Top groups fill the array from index 0, and bottom groups fill it from the end, counted
		/// back from GetBoltGroupNumber(). With a Uniform top and a Combined bottom, the size is 3:
		/// the top group goes to 0 and the bottom groups to 1 and 2.
		/// </summary>
		private RBoltGroupElementReportInfo[] CreateBoltGroupElementReportInfo()
		{
			RBoltGroupElementReportInfo[] bgelementInfo = new RBoltGroupElementReportInfo[GetBoltGroupNumber()];

			switch (TopFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					// Uniform groups report their full row count, while staggered groups report
					// Nrows / 2. Columns are doubled to cover both beams, and the bolt length
					// comes from GetTopBoltLength.
					bgelementInfo[0] = BoltGroupElementInfo(TopFlangeUniformBolts,
						TopFlangeUniformBoltNrows,
						TopFlangeUniformBoltNcols * 2,
						GetTopBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideTop);
					break;

				case FlangeSpliceBoltConfiguration.Staggered:
					bgelementInfo[0] = BoltGroupElementInfo(TopFlangeStaggeredBolts,
						TopFlangeStaggeredBoltNrows / 2,
						TopFlangeStaggeredBoltNcols * 2,
						GetTopBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideTop);
					break;

				case FlangeSpliceBoltConfiguration.Combined:
					bgelementInfo[0] = BoltGroupElementInfo(TopFlangeUniformBolts,
						TopFlangeUniformBoltNrows,
						TopFlangeUniformBoltNcols * 2,
						GetTopBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideTop);
					bgelementInfo[1] = BoltGroupElementInfo(TopFlangeStaggeredBolts,
						TopFlangeStaggeredBoltNrows / 2,
						TopFlangeStaggeredBoltNcols * 2,
						GetTopBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideTop);
					break;

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}

			switch (BottomFlangeBoltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					// Indexing from GetBoltGroupNumber() - 1 puts the single bottom group in the
					// last slot, whichever top configuration filled the first slots.
					bgelementInfo[GetBoltGroupNumber() - 1] = BoltGroupElementInfo(BottomFlangeUniformBolts,
						BottomFlangeUniformBoltNrows,
						BottomFlangeUniformBoltNcols * 2,
						GetBottomBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideBottom);
					break;

				case FlangeSpliceBoltConfiguration.Staggered:
					bgelementInfo[GetBoltGroupNumber() - 1] = BoltGroupElementInfo(BottomFlangeStaggeredBolts,
						BottomFlangeStaggeredBoltNrows / 2,
						BottomFlangeStaggeredBoltNcols * 2,
						GetBottomBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideBottom);
					break;

				case FlangeSpliceBoltConfiguration.Combined:
					// In Combined mode the uniform bottom group takes the second-to-last slot and
					// the staggered group the last.
					bgelementInfo[GetBoltGroupNumber() - 2] = BoltGroupElementInfo(BottomFlangeUniformBolts,
						BottomFlangeUniformBoltNrows,
						BottomFlangeUniformBoltNcols * 2,
						GetBottomBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideBottom);
					bgelementInfo[GetBoltGroupNumber() - 1] = BoltGroupElementInfo(BottomFlangeStaggeredBolts,
						BottomFlangeStaggeredBoltNrows / 2,
						BottomFlangeStaggeredBoltNcols * 2,
						GetBottomBoltLength(),
						LocationDescriptors.Description(0),
						ElementLocations.BeamSideBottom);
					break;

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}

			return bgelementInfo;
		}

		private void AssignConnectionElements(TConnectionElementList connectionElementList)
		{
			TElementsCollector connElementCollector = new TElementsCollector(CreateBoltGroupElementReportInfo());
			connElementCollector.Collect(connectionElementList);
		}

		/// <summary>
		/// Base elements are added first, then the full-size outside plates, then the inside plates
		/// if present, and finally the bolt groups.
		/// </summary>
		private void CollectElementList(TConnectionElementList connectionElementList)
		{
			base.AssignConnectionElementList(connectionElementList);

			connectionElementList.AddPlate(TopFlangeOutsidePlateMaterial.Name,
				TopPlateDescription,
				2.0 * GetTopPlateLength(),
				2.0 * GetTopPlateWidth(),
				TopFlangeOutsidePlateThickness,
				LocationDescriptors.Description(3),
				ElementLocations.Outside);
			connectionElementList.AddPlate(BottomFlangeOutsidePlateMaterial.Name,
				BottomPlateDescription,
				2.0 * GetBottomPlateLength(),
				2.0 * GetBottomPlateWidth(),
				BottomFlangeOutsidePlateThickness,
				LocationDescriptors.Description(4),
				ElementLocations.Outside);

			// Inside plates are listed with the full plate length but the entered inside width,
			// which is not doubled.
			if (HasInteriorPlates)
			{
				connectionElementList.AddPlate(TopFlangeInsidePlateMaterial.Name,
					TopInsidePlateDescription,
				2.0 * GetTopPlateLength(),
					TopFlangeInsidePlateWidth,
					TopFlangeInsidePlateThickness,
					LocationDescriptors.Description(3),
					ElementLocations.Inside);
				connectionElementList.AddPlate(BottomInsideFlangePlateMaterial.Name,
					BottomInsidePlateDescription,
					2.0 * GetBottomPlateLength(),
					BottomFlangeInsidePlateWidth,
					BottomFlangeInsidePlateThickness,
					LocationDescriptors.Description(4),
					ElementLocations.Inside);
			}

			AssignConnectionElements(connectionElementList);
		}
		#endregion

		#region Methods (public)

		/// <summary>
		/// The beam member objects are needed before any beam section or material property is
		/// accessed.
		/// </summary>
		public BeamFlangeSpliceJoint()
		{
			m_leftBeam = new RBeamMemberData();
			m_rightBeam = new RBeamMemberData();
		}

		/// <summary>
		/// Delegates to CollectElementList, which calls base.AssignConnectionElementList
		/// explicitly, so this override is not re-entered.
		/// </summary>
		public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
		{
			CollectElementList(connectionElementList);
		}

		/// <summary>
		/// Draws the beams, connectors and fillers, or only the connectors when DrawMembers is
		/// false.
		/// </summary>
		[Rendering3DMethod]
		public void Render3D(Id3d d3d, bool DrawMembers)
		{
			if (DrawMembers)
				DrawMembersAndConnectors(d3d);
			else
				DrawConnectors(d3d);
		}

		/// <summary>
		/// The order matters: the member drawing produces the view positions that the connector
		/// drawing consumes. The index argument is not read here.
		/// </summary>
		[RenderingDxfMethod]
		public void RenderDxf(IDxf dxf, int index)
		{
			DrawDxfFlangeSpliceJointDXF(dxf, out RViewPositionsDXF viewPositionsDXF);

			DrawDxfConnector(dxf, viewPositionsDXF);
		}
		#endregion

		#region Fields

		private RBeamMemberData m_leftBeam;
		private RBeamMemberData m_rightBeam;
		/// <summary>
		/// Bolt groups back the bolt, row, column and spacing properties; there is one uniform and
		/// one staggered group per flange.
		/// </summary>
		private BoltGroupData m_topFlangeUniformBoltGroup;
		private BoltGroupData m_topFlangeStaggeredBoltGroup;
		private BoltGroupData m_bottomFlangeUniformBoltGroup;
		private BoltGroupData m_bottomFlangeStaggeredBoltGroup;
		/// <summary>
		/// Plate fields back the hole type and slot direction properties; each outside plate's slot
		/// direction is also exposed under the BeamTop/BeamBottom names.
		/// </summary>
		private BoltedPlateData m_topFlangeOutsidePlate;
		private BoltedPlateData m_bottomFlangeOutsidePlate;
		private BoltedPlateData m_topFlangeInsidePlate;
		private BoltedPlateData m_bottomFlangeInsidePlate;
		/// <summary>
		/// Backing values for the two distance-to-member-end properties, read by plate length and
		/// insertion point calculations.
		/// </summary>
		private double m_topFlangeBoltLongitudinalDistanceToMemberEnd;
		private double m_bottomFlangeBoltLongitudinalDistanceToMemberEnd;

		#endregion
	}
}
