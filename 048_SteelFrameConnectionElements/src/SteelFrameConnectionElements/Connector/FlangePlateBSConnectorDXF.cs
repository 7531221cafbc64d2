/*
 * Draws the DXF views of a flange-plate beam splice: plan, bottom, lateral, front and detailing
 * views of the outside plates, optional inside plates, fillers, bolts, welds, dimensions and
 * labels. The constructor builds eight outside BoltedStaggeredPlate objects, four per flange and
 * one per quadrant. Each shares its flange's outline and gets that quadrant's uniform and/or
 * staggered bolt groups, as the flange's bolt configuration selects. The protected overrides are
 * the entry points; they call private helpers that all draw onto the one shared IDxf. Transforms
 * are bracketed in PushMatrix/PopMatrix and colour or layer changes in PushAttrib/PopAttrib, so
 * the next helper starts from the same state. Values are reported through OnDxfVariable keyed by
 * m_location, most dimension IDs are offset by m_location, and bolts are drawn only where a
 * flange's connection type is Bolted; welded flanges get weld leaders and weld dimensions instead.
 */
using Bentley.Structural.Units;
using System;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using MathExtensions;
using ConnectionDesignFramework.Database;
using General.Core.Drawing;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Calculators;
using DxfDrawing;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Holds read-only drawing data captured in the constructor and turns it into DXF geometry on
	/// demand. No field changes after construction except the m_dxfBoltedInfo callback, which is
	/// reassigned before each bolt-info label is drawn.
	/// </summary>
	internal class FlangePlateBSConnectorDXF : TConnectorTemplateDXF
	{
		#region Plates data
		/// <summary>
		/// Shared drawing target for every helper. Each helper that translates, flips or recolours
		/// must pop what it pushed, or the change leaks into whatever is drawn next.
		/// </summary>
		private readonly IDxf m_dxf;
		/// <summary>
		/// Origins of each view, read by the eccentricity overrides and by
		/// DrawDetailingConnectorView to step from the top connector to the bottom connector.
		/// </summary>
		private readonly RViewPositionsDXF m_viewPositions;
		/// <summary>
		/// Depths, flange widths and thicknesses, web thickness, K1 and shapes of the right and
		/// left members. Vertical plate offsets use the larger depth of the two, and the I-section
		/// offsets use the right member's values.
		/// </summary>
		private readonly BeamSpliceGeometryInfo m_memberSpliceGeometry;

		/// <summary>
		/// Top outside plates, one per quadrant, all built from the same outside top outline. They
		/// differ only in the bolt groups attached to them.
		/// </summary>
		private readonly BoltedStaggeredPlate m_firstQuadrantTopOutsidePlate;
		private readonly BoltedStaggeredPlate m_fourthQuadrantTopOutsidePlate;
		private readonly BoltedStaggeredPlate m_secondQuadrantTopOutsidePlate;
		private readonly BoltedStaggeredPlate m_thirdQuadrantTopOutsidePlate;

		/// <summary>
		/// Bottom outside plates built the same way from the outside bottom outline and the bottom
		/// bolt configuration.
		/// </summary>
		private readonly BoltedStaggeredPlate m_firstQuadrantBottomOutsidePlate;
		private readonly BoltedStaggeredPlate m_fourthQuadrantBottomOutsidePlate;
		private readonly BoltedStaggeredPlate m_secondQuadrantBottomOutsidePlate;
		private readonly BoltedStaggeredPlate m_thirdQuadrantBottomOutsidePlate;

		/// <summary>
		/// Optional inside plates; null means that flange has no inside plate. Every use reads
		/// .Value only after a null check on the field, and the inner fillers of a flange are
		/// skipped when its inside plate is null.
		/// </summary>
		private readonly PlateDrawingInfo? m_insideTopPlate;
		private readonly PlateDrawingInfo? m_insideBottomPlate;

		#region Uniform bolts data
		/// <summary>
		/// Per-quadrant bolt groups, any of which may be null. Once the first-quadrant group of a
		/// kind is non-null, the detailing helpers read .Value on the matching third- and
		/// fourth-quadrant groups, and the left info labels also read the second. Those groups must
		/// then be supplied too, or .Value throws InvalidOperationException.
		/// </summary>
		private readonly BoltGroupInfo? m_firstTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_firstTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_firstBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_firstBottomQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondBottomQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdBottomQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthBottomQuadrantStaggeredBoltsDrawingInfo;
		/// <summary>
		/// Decides which of a quadrant's groups AssignBolts attaches to the plate: uniform,
		/// staggered, or both.
		/// </summary>
		private readonly FlangeSpliceBoltConfiguration m_topBoltConfiguration;
		private readonly FlangeSpliceBoltConfiguration m_bottomBoltConfiguration;
		#endregion

		/// <summary>
		/// Thicknesses and y positions of the outer and inner fillers, plus the inner plate y
		/// positions that the inside-plate dimensions start from.
		/// </summary>
		private readonly FlangeSpliceProperties m_fillerProperties;
		/// <summary>
		/// Filler lengths are used in the lateral view and filler widths in the front view.
		/// </summary>
		private readonly double m_topFillerLength;
		private readonly double m_topFillerWidth;
		private readonly double m_bottomFillerLength;
		private readonly double m_bottomFillerWidth;
		/// <summary>
		/// Gap at the splice centre. Lateral fillers start half of it away from the centre line,
		/// and welded detailing compares it with the weld setback.
		/// </summary>
		private readonly double m_setback;
		#endregion

		/// <summary>
		/// Text placed on the leader below each detailed connector.
		/// </summary>
		private readonly string m_topPlateDescription;
		private readonly string m_bottomPlateDescription;
		#region Dxfvariables
		/// <summary>
		/// Added to every ID built by GetCompleteDimensionID and passed with every OnDxfVariable
		/// report, so several connectors in one drawing get separate IDs and variables.
		/// </summary>
		private readonly int m_location;

		/// <summary>
		/// Bolt and bolt-info drawing helpers, both bound to m_dxf and, for the info helper, to
		/// m_location in the constructor.
		/// </summary>
		private readonly TDxfBolted m_dxfBolted;
		private readonly TDxfBoltedInfo m_dxfBoltedInfo;
		/// <summary>
		/// When true, bottom uniform bolt reports and the bottom longitudinal spacing use their own
		/// variable numbers (531, 537–541) instead of the top ones, and inside-plate thickness
		/// dimensions are drawn.
		/// </summary>
		private readonly bool m_existsAllDxfVariable;
		#endregion

		/// <summary>
		/// Weld setbacks per flange and the fillet arrangement, read by the welded branches and the
		/// weld setback dimensions.
		/// </summary>
		private readonly FlangePlateWeldDrawingInfo m_weldInfo;
		private readonly ConnectionTypes m_topFlangeConnectionType;
		private readonly ConnectionTypes m_bottomFlangeConnectionType;
		/// <summary>
		/// Sign of the I-section offset used in the plan, bottom and front views: true adds (bf/2 −
		/// tw/2), false subtracts it.
		/// </summary>
		private readonly bool m_flipBeam;

		#region Helpers
		/// <summary>
		/// Makes a connector-specific ID, e.g. Id 50 with m_location 1000 gives 1050.
		/// </summary>
		private int GetCompleteDimensionID(int Id)
		{
			return Id + m_location;
		}

		private string GetWeldLengthLabel()
		{
			return LanguageDXF.WeldLengthLabel;
		}

		/// <summary>
		/// Callback handed to m_dxfBoltedInfo for top uniform groups. It reports the count and
		/// hole-type labels, and does nothing when no OnDxfVariable listener is attached.
		/// BoltsCount 8 yields "8" followed by LanguageDXF.Bolts, because int + string concatenates
		/// into a string.
		/// </summary>
		private void PonDxfVariablesForTopInfoUniformBoltBeam(object Sender, int BoltsCount)
		{
			if (OnDxfVariable == null)
				return;

			OnDxfVariable(m_location, 508, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, 511, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, 512, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, 509, LanguageDXF.BeamHoleType, string.Empty);
			OnDxfVariable(m_location, 510, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Top staggered variant: the count goes to 523 instead of 508, and 509 receives the
		/// support hole type rather than the beam hole type.
		/// </summary>
		private void PonDxfVariablesForTopInfoStaggeredBoltBeam(object Sender, int BoltsCount)
		{
			if (OnDxfVariable == null)
				return;

			OnDxfVariable(m_location, 523, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, 511, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, 512, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, 509, LanguageDXF.SupportHoleType, string.Empty);
			OnDxfVariable(m_location, 510, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Bottom uniform variant. With the full variable set it reports under 537–541; otherwise
		/// it falls back to the same numbers 508–512 that the top uniform callback uses.
		/// </summary>
		private void PonDxfVariablesForBottomInfoUniformBoltBeam(object Sender, int BoltsCount)
		{
			if (OnDxfVariable == null)
				return;

			OnDxfVariable(m_location, m_existsAllDxfVariable ? 537 : 508, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 540 : 511, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 541 : 512, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 538 : 509, LanguageDXF.BeamHoleType, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 539 : 510, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Bottom staggered variant. It reports under 552 and 538–541 whatever
		/// m_existsAllDxfVariable is, and sends the support hole type to 538.
		/// </summary>
		private void PonDxfVariablesForBottomInfoStaggeredBoltBeam(object Sender, int BoltsCount)
		{
			if (OnDxfVariable == null)
				return;

			OnDxfVariable(m_location, 552, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, 540, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, 541, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, 538, LanguageDXF.SupportHoleType, string.Empty);
			OnDxfVariable(m_location, 539, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Builds a plate from the outline's size, corner clip and hole data, then attaches the
		/// quadrant's bolts according to the configuration.
		/// </summary>
		private BoltedStaggeredPlate CreatePlateData(PlateDrawingInfo plateInfo, BoltGroupInfo? uniformBolts, BoltGroupInfo? staggeredBolts,
			FlangeSpliceBoltConfiguration boltConfiguration)
		{
			BoltedStaggeredPlate knifePlate = new BoltedStaggeredPlate(plateInfo.Length, plateInfo.Width, plateInfo.Thickness, plateInfo.CornerClipLength, 
				plateInfo.CornerClipWidth, plateInfo.CornerClipLocation, plateInfo.HoleType, plateInfo.SlotDirection);
			AssignBolts(knifePlate, uniformBolts, staggeredBolts, boltConfiguration);
			return knifePlate;
		}

		/// <summary>
		/// Uniform attaches only the uniform group, Staggered only the staggered group, and
		/// Combined both, in that order. Null groups are passed through unchanged. Any other enum
		/// value throws ArgumentException, which aborts the constructor.
		/// </summary>
		private void AssignBolts(BoltedStaggeredPlate plate, BoltGroupInfo? uniformBolts, BoltGroupInfo? staggeredBolts, FlangeSpliceBoltConfiguration boltConfiguration)
		{
			switch (boltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					plate.AssignUniformBoltsGroup(uniformBolts);
					break;

				case FlangeSpliceBoltConfiguration.Staggered:
					plate.AssignStaggeredBoltsGroup(staggeredBolts);
					break;

				case FlangeSpliceBoltConfiguration.Combined:
					plate.AssignUniformBoltsGroup(uniformBolts);
					plate.AssignStaggeredBoltsGroup(staggeredBolts);
					break;

				default:
					throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Centres the top plate on the top face of the deeper member. Depths 18 and 16 with plate
		/// thickness 0.75 give (18 + 0.75) / 2 = 9.375.
		/// </summary>
		private double TopPlateVerticalOffset()
		{
			return (Math.Max(m_memberSpliceGeometry.RightSectionDepth, m_memberSpliceGeometry.LeftSectionDepth) + m_firstQuadrantTopOutsidePlate.Thickness) / 2.0;
		}

		/// <summary>
		/// Mirror of the top offset. The same depths with a 0.75 bottom plate give −9.375, centring
		/// the plate just under the deeper member.
		/// </summary>
		private double BottomPlateVerticalOffset()
		{
			return -(Math.Max(m_memberSpliceGeometry.RightSectionDepth, m_memberSpliceGeometry.LeftSectionDepth) + m_firstQuadrantBottomOutsidePlate.Thickness) / 2.0;
		}

		/// <summary>
		/// Draws one filler rectangle in the stiffener colour at the current origin; callers
		/// translate to the filler centre first.
		/// </summary>
		private void DrawFillerPlates(double fillerDimension, double fillerThickness)
		{
			m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
			m_dxf.cdxfGeneralPlate(fillerDimension, fillerThickness);
			m_dxf.PopMatrix();
		}
		#endregion

		#region Plans Dimensions

		/// <summary>
		/// Dimensions the full distance between a bolt row and its mirror across the plate centre.
		/// It starts at y = −InsertionPoint.y at x = plate width and spans 2 × InsertionPoint.y; y
		/// = 3 gives a 6 dimension from −3 to 3. No variable is reported.
		/// </summary>
		private void DrawTransverseCrossoverDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo)
		{
			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), outsidePlate.Width, -boltInfo.InsertionPoint.y);
			m_dxf.PushAttrib();
			m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			dimensions.DrawInY(boltInfo.InsertionPoint.y * 2.0, -5.0 * GlobalUnitSystem.Length.In);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Row spacing dimension on the opposite edge (x = −Width), starting at the first row's y
		/// and reported under dxfVarName.
		/// </summary>
		private void DrawTranverseSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), -outsidePlate.Width, boltInfo.InsertionPoint.y);
			m_dxf.PushAttrib();
			m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			dimensions.DrawInY(boltInfo.VerticalSpacing, 5.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Column spacing dimension along x, placed on the plate's lower edge (y = −Length) from
		/// the first column.
		/// </summary>
		private void DrawLongitudinalSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), boltInfo.InsertionPoint.x, -outsidePlate.Length);
			m_dxf.PushAttrib();
			m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			dimensions.DrawInX(boltInfo.HorizontalSpacing, -5.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Places the bolt-info label at the far bolt of the third-quadrant uniform group.
		/// Insertion (3, 2) with 3 columns at 3 and 2 rows at 4 gives x = 3 + 2×3 = 9 and y = −2 −
		/// 1×4 = −6. The count is (third rows + fourth rows) × third columns, e.g. (2 + 2) × 3 =
		/// 12.
		/// </summary>
		private void DrawDetailingTopRightUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz(boltGroupInfo.InsertionPoint.x + (((m_thirdTopQuadrantUniformBoltsDrawingInfo.Value).ColumnCount - 1) * (m_thirdTopQuadrantUniformBoltsDrawingInfo.Value).HorizontalSpacing),
				(-boltGroupInfo.InsertionPoint.y) - (((m_thirdTopQuadrantUniformBoltsDrawingInfo.Value).RowCount - 1) * (m_thirdTopQuadrantUniformBoltsDrawingInfo.Value).VerticalSpacing), 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			// The callback is reassigned before each Draw because top and bottom, uniform and
			// staggered labels share the one m_dxfBoltedInfo.
			m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForTopInfoUniformBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, 4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, ((m_thirdTopQuadrantUniformBoltsDrawingInfo.Value).RowCount + (m_fourthTopQuadrantUniformBoltsDrawingInfo.Value).RowCount) * (m_thirdTopQuadrantUniformBoltsDrawingInfo.Value).ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Left-hand label, mirrored in x by starting at −InsertionPoint.x and stepping back over
		/// the first-quadrant columns. It keeps y at −InsertionPoint.y and counts (first rows +
		/// second rows) × first columns.
		/// </summary>
		private void DrawDetailingTopLeftUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz((-boltGroupInfo.InsertionPoint.x) - (((m_firstTopQuadrantUniformBoltsDrawingInfo.Value).ColumnCount - 1) * (m_firstTopQuadrantUniformBoltsDrawingInfo.Value).HorizontalSpacing),
				-boltGroupInfo.InsertionPoint.y, 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForTopInfoUniformBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, -4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, ((m_firstTopQuadrantUniformBoltsDrawingInfo.Value).RowCount + (m_secondTopQuadrantUniformBoltsDrawingInfo.Value).RowCount) * (m_firstTopQuadrantUniformBoltsDrawingInfo.Value).ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// The y shift is non-zero only when the third-quadrant staggered group has an odd column
		/// count and an even row count, where it equals −(rows − 1) × vertical spacing. With 3
		/// columns, 4 rows, spacing 3 and insertion y 2 it gives y = −2 − 9 = −11; with 2 columns y
		/// stays −2.
		/// </summary>
		private void DrawDetailingTopRightStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz(boltGroupInfo.InsertionPoint.x + ((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount - 1) * m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.HorizontalSpacing),
				(-boltGroupInfo.InsertionPoint.y) + (((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? (0) : -1) *
				Math.Abs(((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? (0) : m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) - 1) * 
				((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount % 2 == 0) ? (m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.VerticalSpacing) : 0.0)), 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForTopInfoStaggeredBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, 4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, (m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount + m_fourthTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) * m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Mirrored staggered label. The column step and the odd/even y shift are read from the
		/// third-quadrant staggered group, and the count from the first and second groups.
		/// </summary>
		private void DrawDetailingTopLeftStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz((-boltGroupInfo.InsertionPoint.x) - (((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount - 1) * (m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value).HorizontalSpacing),
				(-boltGroupInfo.InsertionPoint.y) + ((((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount % 2 == 0) ? (0) : -1) * Math.Abs((((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount % 2 == 0) ? (0) : (m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value).RowCount) - 1) *
				((((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value).RowCount % 2 == 0) ? ((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value).VerticalSpacing) : 0.0))), 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForTopInfoStaggeredBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, -4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, ((m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value).RowCount + (m_secondTopQuadrantStaggeredBoltsDrawingInfo.Value).RowCount) * (m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom counterpart of the top-right uniform label, using the bottom third and fourth
		/// groups and the bottom uniform callback.
		/// </summary>
		private void DrawDetailingBottomRightUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz(boltGroupInfo.InsertionPoint.x + (((m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value).ColumnCount - 1) * (m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value).HorizontalSpacing),
				(-boltGroupInfo.InsertionPoint.y) - (((m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value).RowCount - 1) * (m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value).VerticalSpacing), 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForBottomInfoUniformBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, 4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, ((m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value).RowCount + (m_fourthBottomQuadrantUniformBoltsDrawingInfo.Value).RowCount) * (m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value).ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom counterpart of the top-left uniform label.
		/// </summary>
		private void DrawDetailingBottomLeftUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz((-boltGroupInfo.InsertionPoint.x) - (((m_firstBottomQuadrantUniformBoltsDrawingInfo.Value).ColumnCount - 1) * (m_firstBottomQuadrantUniformBoltsDrawingInfo.Value).HorizontalSpacing),
				-boltGroupInfo.InsertionPoint.y, 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForBottomInfoUniformBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, -4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, ((m_firstBottomQuadrantUniformBoltsDrawingInfo.Value).RowCount + (m_secondBottomQuadrantUniformBoltsDrawingInfo.Value).RowCount) * (m_firstBottomQuadrantUniformBoltsDrawingInfo.Value).ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom counterpart of the top-right staggered label, with the same odd-column, even-row
		/// y shift.
		/// </summary>
		private void DrawDetailingBottomRightStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz(boltGroupInfo.InsertionPoint.x + ((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount - 1) * m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.HorizontalSpacing),
				(-boltGroupInfo.InsertionPoint.y) + (((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? (0) : -1) *
				 Math.Abs(((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? (0) : m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) - 1) * 
				 ((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount % 2 == 0) ? (m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.VerticalSpacing) : 0.0)), 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForBottomInfoStaggeredBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, 4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, (m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount + m_fourthBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) * m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom counterpart of the top-left staggered label, taking its geometry from the bottom
		/// third-quadrant staggered group.
		/// </summary>
		private void DrawDetailingBottomLeftStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			xyz infoInsertionPoint = new xyz((-boltGroupInfo.InsertionPoint.x) - (((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount - 1) * (m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value).HorizontalSpacing),
				(-boltGroupInfo.InsertionPoint.y) + ((((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount % 2 == 0) ? (0) : -1) * Math.Abs((((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount % 2 == 0) ? (0) : (m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value).RowCount) - 1) *
				((((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value).RowCount % 2 == 0) ? ((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value).VerticalSpacing) : 0.0))), 0.0);

			m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			this.m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForBottomInfoStaggeredBoltBeam;
			m_dxfBoltedInfo.Draw(28, infoInsertionPoint, -4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In, ((m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value).RowCount + (m_secondBottomQuadrantStaggeredBoltsDrawingInfo.Value).RowCount) * (m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value).ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// With two rows or fewer, the staggered spacing dimension starts at the first row.
		/// Otherwise it starts one spacing further in. The choice reads the row count of the group
		/// passed in.
		/// </summary>
		private void DrawTranverseStaggeredSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			double root1;
			double root2;
			root1 = boltInfo.InsertionPoint.y;
			root2 = boltInfo.InsertionPoint.y + boltInfo.VerticalSpacing;

			// Rows 3, insertion y 2 and spacing 3 start the dimension at 5; rows 2 start it at 2.
			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), -outsidePlate.Width, (MathEx.IsLessOrEqualThan(boltInfo.RowCount, 2)) ? root1 : root2);
			m_dxf.PushAttrib();
			m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			dimensions.DrawInY(boltInfo.VerticalSpacing, 5.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Starts at the first column when the group passed in has more than one
		/// row. Otherwise it starts one horizontal spacing further in.
		/// </summary>
		private void DrawLongitudinalStaggeredSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			double root1;
			double root2;
			root1 = boltInfo.InsertionPoint.x;
			root2 = boltInfo.InsertionPoint.x + boltInfo.HorizontalSpacing;

			// One row, insertion x 1.5 and spacing 3 start the dimension at 4.5; two or more rows
			// start it at 1.5.
			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), (boltInfo.RowCount > 1) ? root1 : root2, -outsidePlate.Length);
			m_dxf.PushAttrib();
			m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			dimensions.DrawInX(boltInfo.HorizontalSpacing, -5.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}
		#endregion

		#region Y Section Dimensions

		private string GetWeldSetbackLabel()
		{
			return LanguageDXF.WeldSetbackLabel;
		}

		/// <summary>
		/// Skipped for a Lateral fillet arrangement and when the setback is within MathEx.ZERO of
		/// zero. The dimension starts at x = weldSetback at the plate centre height (right depth/2
		/// + thickness/2, negated for the bottom) and spans −weldSetback back to x = 0. Its text is
		/// the setback label plus "=".
		/// </summary>
		private void DrawLateralDimensionWeldSetback(double weldSetback, double plateThickness, int varName, bool isTopPlate)
		{
			if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
				return;

			if (Math.Abs(weldSetback) < MathEx.ZERO)
				return;

			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(55), weldSetback,
				(isTopPlate ? 1f : -1f) * ((m_memberSpliceGeometry.RightSectionDepth / 2.0) + (plateThickness / 2.0)));
			dimensions.PreText = GetWeldSetbackLabel() + "=";
			dimensions.DrawInX(-weldSetback, (isTopPlate ? -1f : 1f) * 5.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, varName);
		}

		private void DrawLateralDimensionWeldSetbackForWelded()
		{
			// The top setback is reported under 513 and the bottom under 542; each call returns
			// early on its own when its setback is zero.
			DrawLateralDimensionWeldSetback(m_weldInfo.TopFlangePlateBeamWeldSetback, m_firstQuadrantTopOutsidePlate.Thickness, 513, true);
			DrawLateralDimensionWeldSetback(m_weldInfo.BottomFlangePlateBeamWeldSetback, m_firstQuadrantBottomOutsidePlate.Thickness, 542, false);
		}

		/// <summary>
		/// Thickness dimension at the outer end of each outside plate. The lateral view places it
		/// at the plate Width, the front view at the plate Length, and each is reported under 517
		/// (top) or 546 (bottom).
		/// </summary>
		private void DrawLateralOutsidePlateDimensions(bool lateralView)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(0, TopPlateVerticalOffset());
			m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(179), m_location, 517, new xyz(lateralView ? m_firstQuadrantTopOutsidePlate.Width : m_firstQuadrantTopOutsidePlate.Length,
				-m_firstQuadrantTopOutsidePlate.Thickness / 2.0), new xyz(0, m_firstQuadrantTopOutsidePlate.Thickness), 3.0 * GlobalUnitSystem.Length.In);
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			m_dxf.Translate(0, BottomPlateVerticalOffset());
			m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(179), m_location, 546, new xyz(lateralView ? m_firstQuadrantBottomOutsidePlate.Width : m_firstQuadrantBottomOutsidePlate.Length,
				-m_firstQuadrantBottomOutsidePlate.Thickness / 2.0), new xyz(0, m_firstQuadrantBottomOutsidePlate.Thickness), 3.0 * GlobalUnitSystem.Length.In);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Drawn only when the full variable set exists. The top thickness dimension starts at
		/// InnerTopPlateY minus its thickness and the bottom one at InnerBottomPlateY, both at x =
		/// twice the first-quadrant outside plate width.
		/// </summary>
		private void DrawLateralInsidePlateDimensions(bool existsInsidePlateDxfVariable)
		{
			if (!existsInsidePlateDxfVariable)
				return;

			if (m_insideTopPlate != null)
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(m_firstQuadrantTopOutsidePlate.Width * 2.0, m_fillerProperties.InnerTopPlateY - m_insideTopPlate.Value.Thickness);
				m_dxf.cdxfDimensionInY(GetCompleteDimensionID(179), m_insideTopPlate.Value.Thickness, 3.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 520);
				m_dxf.PopMatrix();
			}

			if (m_insideBottomPlate != null)
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(m_firstQuadrantBottomOutsidePlate.Width * 2.0, m_fillerProperties.InnerBottomPlateY);
				m_dxf.cdxfDimensionInY(GetCompleteDimensionID(179), m_insideBottomPlate.Value.Thickness, 3.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 549);
				m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Dimension from the splice centre (x = 0) to the first bolt column of the first top
		/// quadrant, reported under 518. The uniform group is used when present; otherwise the
		/// staggered group's .Value is read, which throws if that is null too.
		/// </summary>
		private void DrawLateralTopBoltToBeamEdge()
		{
			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), 0, TopPlateVerticalOffset());
			if (m_firstTopQuadrantUniformBoltsDrawingInfo != null)
			{
				dimensions.DrawInX(m_firstTopQuadrantUniformBoltsDrawingInfo.Value.InsertionPoint.x, 3.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 518);
			}
			else
			{
				dimensions.DrawInX(m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value.InsertionPoint.x, 3.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 518);
			}
		}
		#endregion

		#region Bottom Section Dimensions

		/// <summary>
		/// Leader from the plate's lower centre (0, −Length) to text 4 in left and 5 in down,
		/// right/top justified. It is reported under variable 501 together with a one-element int
		/// array holding 0.
		/// </summary>
		private void DrawOutsidePlateDescription(BoltedStaggeredPlate outsidePlate, string plateDescription)
		{
			m_dxf.PushMatrix();
			xyz pointLeader = new xyz(0, -outsidePlate.Length);
			xyz textPos = new xyz(-4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In);

			m_dxf.PushAttrib();
			m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Top);
			m_dxf.TextDirection(EStackedTextDirection.Unstacked);
			m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
			m_dxf.cdxfLeaderHyphen(GetCompleteDimensionID(5), pointLeader, textPos.x, textPos.y, OnDxfVariable, new int[1], new[] {501}, plateDescription);
			m_dxf.PopAttrib();

			m_dxf.PopMatrix();
		}
		#endregion

		#region Detailing
		/// <summary>
		/// Draws one fillet weld symbol with its leader through the given points and reports it
		/// under VarName at Location.
		/// </summary>
		private void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
		{
			TDxfWelded dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
			dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
		}

		/// <summary>
		/// Puts weld geometry on the weld layer inside the geometry group with the weld dimension
		/// colour. Callers wrap it in PushAttrib/PopAttrib so later drawing is unaffected.
		/// </summary>
		private void SetWeldedProperties()
		{
			m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
		}

		/// <summary>
		/// Half the weld setback, added to half the plate span to place the weld box corners.
		/// </summary>
		private double GetWeldRightBeamSideForDetailingTopBottomOffsetX(double plateWeldSetback)
		{
			return plateWeldSetback / 2.0;
		}

		/// <summary>
		/// Common end point for the weld leaders: 3 in beyond x = plateLength and 1 in above the
		/// top-right corner, so both leaders meet at the symbol.
		/// </summary>
		private xyz GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(xyz pointTopRight, double plateLength)
		{
			return new xyz(plateLength + 3.0 * GlobalUnitSystem.Length.In, pointTopRight.y + 1.0 * GlobalUnitSystem.Length.In);
		}

		/// <summary>
		/// The plate's Length is used as the box height (doubled) and its Width as the horizontal
		/// reach. With a Full fillet arrangement, leaders from both corners join at the shared end
		/// point. The fillet symbol from (Width, 0) is drawn in every case and reported under 514.
		/// </summary>
		private void DrawWeldRightBeamSideForDetailingTop(BoltedStaggeredPlate outsidePlate, double weldSetback)
		{
			double plateWidth = outsidePlate.Length;
			double effectivePlateLength = outsidePlate.Width;

			xyz pointTopRight = m_dxf.cdxfGetTopRightPointForSlantedBox((effectivePlateLength / 2.0) + GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
				plateWidth * 2.0, 0);
			xyz pointBottomRight = m_dxf.cdxfGetBottomRightPointForSlantedBox((effectivePlateLength / 2.0) + GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
				plateWidth * 2.0, 0);

			m_dxf.PushAttrib();
			SetWeldedProperties();
			if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
			{
				m_dxf.cdxfLeader(new xyz[] { pointTopRight, new xyz(effectivePlateLength, pointTopRight.y + GlobalUnitSystem.Length.In), GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, effectivePlateLength) });
				m_dxf.cdxfLeader(new xyz[] { pointBottomRight, new xyz(effectivePlateLength, pointBottomRight.y - GlobalUnitSystem.Length.In), GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, effectivePlateLength) });
			}
			DrawDxfWeldFilletBasic(new [] {new xyz(effectivePlateLength, 0), GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, effectivePlateLength)}, m_location, 514, 2);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// The box height here is the full flange width: RightSectionBfTop for the right beam,
		/// LeftSectionBfBot for the left. Only the lower corner gets a plain leader; the fillet
		/// symbol starts at the upper corner and is reported under 543.
		/// </summary>
		private void DrawWeldRightBeamSideForDetailingBottom(BoltedStaggeredPlate outsidePlate, double weldSetback, bool rightBeam)
		{
			double plateWidth = rightBeam? m_memberSpliceGeometry.RightSectionBfTop / 2.0 : m_memberSpliceGeometry.LeftSectionBfBot / 2.0;
			double effectivePlateLength = outsidePlate.Width;
			
			xyz pointTopRight = m_dxf.cdxfGetTopRightPointForSlantedBox((effectivePlateLength / 2.0) + GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
				plateWidth * 2.0, 0);
			xyz pointBottomRight = m_dxf.cdxfGetBottomRightPointForSlantedBox((effectivePlateLength / 2.0) + GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
				plateWidth * 2.0, 0);

			m_dxf.PushAttrib();
			SetWeldedProperties();
			m_dxf.cdxfLeader(new xyz[] { pointBottomRight, new xyz(effectivePlateLength, pointBottomRight.y - GlobalUnitSystem.Length.In), GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, effectivePlateLength) });
			DrawDxfWeldFilletBasic(new [] {pointTopRight, GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, effectivePlateLength)}, m_location, 543, 2);
			m_dxf.PopAttrib();
		}
		#endregion

		#region Plan View
		private void DrawTopViewPlateDimensions(BoltedStaggeredPlate outsidePlate)
		{
			double dimensionOffset = -(outsidePlate.Length);
			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.I)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.I)
				{
					if (m_flipBeam)
					{
						dimensionOffset += (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
					else
					{
						dimensionOffset -= (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
				}
			}

			RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), outsidePlate.Width, dimensionOffset);
			m_dxf.PushAttrib();
			m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			dimensions.DrawInY(outsidePlate.Length * 2.0, -5.0 * GlobalUnitSystem.Length.In);
			m_dxf.PopAttrib();

			dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(50), -outsidePlate.Width, -outsidePlate.Length);
			m_dxf.PushAttrib();
			m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			dimensions.DrawInX(outsidePlate.Width * 2.0, -5.0 * GlobalUnitSystem.Length.In);
			m_dxf.PopAttrib();

		}

		private void DrawTopViewBolts()
		{
			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.HSS_RECT)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.HSS_RECT)
				{
					m_dxf.PushMatrix();
					m_dxfBolted.dxfArrayBolts(m_firstQuadrantTopOutsidePlate.Bolts);
					m_dxf.FlipHorizontal();
					m_dxfBolted.dxfArrayBolts(m_firstQuadrantTopOutsidePlate.Bolts);
					// The horizontal flip leaves y unchanged, so this still moves the origin down
					// by the plate length.
					m_dxf.Translate(0.0, -m_firstQuadrantTopOutsidePlate.Length);
					m_dxfBolted.dxfArrayBolts(m_fourthQuadrantTopOutsidePlate.Bolts);
					m_dxf.FlipHorizontal();
					m_dxfBolted.dxfArrayBolts(m_fourthQuadrantTopOutsidePlate.Bolts);
					m_dxf.PopMatrix();
					return;
				}
			}

			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.I)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.I)
				{
					m_dxf.PushMatrix();
					m_dxfBolted.dxfArrayBolts(m_firstQuadrantTopOutsidePlate.Bolts);
					m_dxf.FlipHorizontal();
					m_dxfBolted.dxfArrayBolts(m_fourthQuadrantTopOutsidePlate.Bolts);
					m_dxf.PopMatrix();
				}
			}
		}

		/// <summary>
		/// Same shape rules as DrawTopViewBolts, using the bottom quadrant plates.
		/// </summary>
		private void DrawBottomViewBolts()
		{
			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.HSS_RECT)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.HSS_RECT)
				{
					m_dxf.PushMatrix();
					m_dxfBolted.dxfArrayBolts(m_firstQuadrantBottomOutsidePlate.Bolts);
					m_dxf.FlipHorizontal();
					m_dxfBolted.dxfArrayBolts(m_firstQuadrantBottomOutsidePlate.Bolts);
					m_dxf.Translate(0.0, -m_firstQuadrantBottomOutsidePlate.Length);
					m_dxfBolted.dxfArrayBolts(m_fourthQuadrantBottomOutsidePlate.Bolts);
					m_dxf.FlipHorizontal();
					m_dxfBolted.dxfArrayBolts(m_fourthQuadrantBottomOutsidePlate.Bolts);
					m_dxf.PopMatrix();
					return;
				}
			}

			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.I)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.I)
				{
					m_dxf.PushMatrix();
					m_dxfBolted.dxfArrayBolts(m_firstQuadrantBottomOutsidePlate.Bolts);
					m_dxf.FlipHorizontal();
					m_dxfBolted.dxfArrayBolts(m_fourthQuadrantBottomOutsidePlate.Bolts);
					m_dxf.PopMatrix();
				}
			}
		}
		#endregion

		#region Lateral View

		/// <summary>
		/// Moves to the group's first column and centres the bolt length on the plate thickness: y
		/// = (t − L)/2, so t = 0.75 and L = 3 give −1.125. The flip and 90° turn make the bolt
		/// shanks vertical, and one line of ColumnCount bolts is drawn at HorizontalSpacing.
		/// </summary>
		private void DrawTopBoltsLateralView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.x, (m_firstQuadrantTopOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2.0);
			m_dxf.FlipHorizontal();
			m_dxf.Rotate(90.0);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.ColumnCount, boltGroupInfo.HorizontalSpacing, boltGroupInfo.Diameter, boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Bottom counterpart: the offset is negated and the rotation is −90° with no flip, so the
		/// shanks point the other way.
		/// </summary>
		private void DrawBottomBoltsLateralView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.x, -((m_firstQuadrantBottomOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2.0));
			m_dxf.Rotate(-90.0);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.ColumnCount, boltGroupInfo.HorizontalSpacing, boltGroupInfo.Diameter, boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// The plate spans the first plus third quadrant widths. Bolts appear only when this flange
		/// is Bolted. First-quadrant groups are drawn on the right, then after a flip the
		/// second-quadrant groups on the left. The flip is not undone here, so callers wrap the
		/// call in PushMatrix/PopMatrix.
		/// </summary>
		private void DrawLateralViewOutsidePlate(BoltedStaggeredPlate firstQuadOutsidePlate, BoltedStaggeredPlate thirdQuadOutsidePlate, BoltGroupInfo? firstQuadUniformBoltInfo,
			BoltGroupInfo? firstQuadStaggeredBoltInfo, BoltGroupInfo? secondQuadUniformBoltInfo, BoltGroupInfo? secondQuadStaggeredBoltInfo, bool isTopOutsidePlate)
		{
			m_dxf.cdxfGeneralPlate(firstQuadOutsidePlate.Width + thirdQuadOutsidePlate.Width, firstQuadOutsidePlate.Thickness);

			// The top test uses non-short-circuit & on two bools; the result equals && since both
			// sides are plain values.
			if (((m_topFlangeConnectionType == ConnectionTypes.Bolted) & isTopOutsidePlate) || ((m_bottomFlangeConnectionType == ConnectionTypes.Bolted) && !isTopOutsidePlate))
			{
				if (firstQuadUniformBoltInfo.HasValue)
				{
					if (isTopOutsidePlate)
					{
						DrawTopBoltsLateralView(firstQuadUniformBoltInfo.Value);
					}
					else
					{
						DrawBottomBoltsLateralView(firstQuadUniformBoltInfo.Value);
					}
				}

				if (firstQuadStaggeredBoltInfo.HasValue)
				{
					if (isTopOutsidePlate)
					{
						DrawTopBoltsLateralView(firstQuadStaggeredBoltInfo.Value);
					}
					else
					{
						DrawBottomBoltsLateralView(firstQuadStaggeredBoltInfo.Value);
					}
				}

				m_dxf.FlipHorizontal();

				if (secondQuadUniformBoltInfo.HasValue)
				{
					if (isTopOutsidePlate)
					{
						DrawTopBoltsLateralView(secondQuadUniformBoltInfo.Value);
					}
					else
					{
						DrawBottomBoltsLateralView(secondQuadUniformBoltInfo.Value);
					}
				}

				if (secondQuadStaggeredBoltInfo.HasValue)
				{
					if (isTopOutsidePlate)
					{
						DrawTopBoltsLateralView(secondQuadStaggeredBoltInfo.Value);
					}
					else
					{
						DrawBottomBoltsLateralView(secondQuadStaggeredBoltInfo.Value);
					}
				}
			}
		}

		/// <summary>
		/// Each flange's plate is drawn at its own vertical offset inside its own matrix push, so
		/// the flip done for the left-hand bolts does not reach the other flange.
		/// </summary>
		private void DrawLateralOutsidePlates()
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(0.0, TopPlateVerticalOffset());
			DrawLateralViewOutsidePlate(m_firstQuadrantTopOutsidePlate, m_thirdQuadrantTopOutsidePlate,
				m_firstTopQuadrantUniformBoltsDrawingInfo, m_firstTopQuadrantStaggeredBoltsDrawingInfo, m_secondTopQuadrantUniformBoltsDrawingInfo, m_secondTopQuadrantStaggeredBoltsDrawingInfo, true);
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			m_dxf.Translate(0.0, BottomPlateVerticalOffset());
			DrawLateralViewOutsidePlate(m_firstQuadrantBottomOutsidePlate, m_thirdQuadrantBottomOutsidePlate,
				m_firstBottomQuadrantUniformBoltsDrawingInfo, m_firstBottomQuadrantStaggeredBoltsDrawingInfo, m_secondBottomQuadrantUniformBoltsDrawingInfo, m_secondBottomQuadrantStaggeredBoltsDrawingInfo, false);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Callers pass this only after a null check, as .Value on an empty nullable throws.
		/// Clipped plates go through Utilities.ToCornerClipType; others are plain rectangles of
		/// twice the plate width.
		/// </summary>
		private void DrawLateralViewInsidePlates(PlateDrawingInfo? insidePlate)
		{
			if (insidePlate.Value.CornerClipLocation != CornerClip.None)
			{
				m_dxf.cdxfGeneralPlateWithCornerTop(insidePlate.Value.Width * 2.0, insidePlate.Value.Thickness, insidePlate.Value.CornerClipLength, insidePlate.Value.CornerClipWidth, Utilities.ToCornerClipType(insidePlate.Value.CornerClipLocation));
			}
			else
			{
				m_dxf.cdxfGeneralPlate(insidePlate.Value.Width * 2.0, insidePlate.Value.Thickness);
			}
		}

		private void DrawLateralInsidePlates()
		{
			m_dxf.PushMatrix();
			if (m_insideTopPlate != null)
			{
				// Centres the plate under the top flange of whichever member leaves less room.
				// Right depth 18 with tf 0.6 and left 16 with tf 0.5, plate 0.5: 9 − 0.6 − 0.25 =
				// 8.15 vs 8 − 0.5 − 0.25 = 7.25, so 7.25.
				m_dxf.Translate(0.0, Math.Min((m_memberSpliceGeometry.RightSectionDepth / 2.0) - m_memberSpliceGeometry.RightSectionTfTop - (m_insideTopPlate.Value.Thickness / 2.0),
					(m_memberSpliceGeometry.LeftSectionDepth / 2.0) - m_memberSpliceGeometry.LeftSectionTfTop - (m_insideTopPlate.Value.Thickness / 2.0)));
				DrawLateralViewInsidePlates(m_insideTopPlate);
			}
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			if (m_insideBottomPlate != null)
			{
				// Same rule mirrored below the centre, using the bottom flange thicknesses and a
				// negated result.
				m_dxf.Translate(0.0, -Math.Min((m_memberSpliceGeometry.RightSectionDepth / 2.0) - m_memberSpliceGeometry.RightSectionTfBot - (m_insideBottomPlate.Value.Thickness / 2.0),
					(m_memberSpliceGeometry.LeftSectionDepth / 2.0) - m_memberSpliceGeometry.LeftSectionTfBot - (m_insideBottomPlate.Value.Thickness / 2.0)));
				DrawLateralViewInsidePlates(m_insideBottomPlate);
			}
			m_dxf.PopMatrix();

		}

		/// <summary>
		/// Zero or near-zero thickness draws nothing. The centre x = setback/2 + length/2 puts the
		/// filler's inner edge at half the setback; setback 0.5 and length 10 give a centre of
		/// 5.25, spanning 0.25 to 10.25.
		/// </summary>
		private void DrawLateralViewOuterFillerPlates(double fillerLength, double outerFillerThickness, double outerFillerYPosition)
		{
			if (MathEx.IsGreaterThan(outerFillerThickness, MathEx.ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate((m_setback / 2.0) + (fillerLength / 2.0), outerFillerYPosition);
				DrawFillerPlates(fillerLength, outerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		private void DrawLateralOuterFillerPlates()
		{
			// The right outer fillers are placed at +x and the left ones are mirrored to -x. Only
			// their y positions come from the filler properties.
			DrawLateralViewOuterFillerPlates(m_topFillerLength, m_fillerProperties.RightOuterTopFillerThickness, m_fillerProperties.RightOuterTopFillerY);
			// Each flip sits in its own push/pop so the next right-side filler is drawn at +x
			// again.
			m_dxf.PushMatrix();
			m_dxf.FlipHorizontal();
			DrawLateralViewOuterFillerPlates(m_topFillerLength, m_fillerProperties.LeftOuterTopFillerThickness, m_fillerProperties.LeftOuterTopFillerY);
			m_dxf.PopMatrix();
			DrawLateralViewOuterFillerPlates(m_bottomFillerLength, m_fillerProperties.RightOuterBottomFillerThickness, m_fillerProperties.RightOuterBottomFillerY);
			m_dxf.PushMatrix();
			m_dxf.FlipHorizontal();
			DrawLateralViewOuterFillerPlates(m_bottomFillerLength, m_fillerProperties.LeftOuterBottomFillerThickness, m_fillerProperties.LeftOuterBottomFillerY);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// The caller draws each flange's fillers only when that flange's inside plate exists. The
		/// left filler mirrors the right one in x.
		/// </summary>
		private void DrawLateralViewInnerFillerPlates(double fillerLength, double rightInnerFillerThickness, double rightInnerFillerYPosition, double leftInnerFillerThickness, double leftInnerFillerYPosition)
		{
			if (MathEx.IsGreaterThan(rightInnerFillerThickness, MathEx.ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate((m_setback / 2.0) + (fillerLength / 2.0), rightInnerFillerYPosition);
				DrawFillerPlates(fillerLength, rightInnerFillerThickness);
				m_dxf.PopMatrix();
			}

			// The left filler is placed at negative x directly instead of by flipping the matrix.
			if (MathEx.IsGreaterThan(leftInnerFillerThickness, MathEx.ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(-(m_setback / 2.0) - (fillerLength / 2.0), leftInnerFillerYPosition);
				DrawFillerPlates(fillerLength, leftInnerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Only flanges that have an inside plate get inner fillers.
		/// </summary>
		private void DrawLateralInnerFillerPlates()
		{
			if (m_insideTopPlate != null)
				DrawLateralViewInnerFillerPlates(m_topFillerLength, m_fillerProperties.RightInnerTopFillerThickness, m_fillerProperties.RightInnerTopFillerY, m_fillerProperties.LeftInnerTopFillerThickness, m_fillerProperties.LeftInnerTopFillerY);
			if (m_insideBottomPlate != null)
				DrawLateralViewInnerFillerPlates(m_bottomFillerLength, m_fillerProperties.RightInnerBottomFillerThickness, m_fillerProperties.RightInnerBottomFillerY, m_fillerProperties.LeftInnerBottomFillerThickness, m_fillerProperties.LeftInnerBottomFillerY);
		}
		#endregion

		#region Front View
		/// <summary>
		/// In the front view the bolts lie along y, so the group's insertion y, row count and
		/// vertical spacing are used instead of the column data.
		/// </summary>
		private void DrawTopBoltsFrontView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.y, (m_firstQuadrantTopOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2.0);
			m_dxf.FlipHorizontal();
			m_dxf.Rotate(90.0);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.RowCount, boltGroupInfo.VerticalSpacing, boltGroupInfo.Diameter, boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Bottom counterpart with a negated offset and a −90° rotation.
		/// </summary>
		private void DrawBottomBoltsFrontView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.y, -((m_firstQuadrantBottomOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2.0));
			m_dxf.Rotate(-90.0);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.RowCount, boltGroupInfo.VerticalSpacing, boltGroupInfo.Diameter, boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		private void DrawFrontViewOutsidePlates(double verticalOffset, double plateLength, double plateThickness, BoltGroupInfo? uniformBolts, BoltGroupInfo? staggeredBolts, bool isTopPlate)
		{
			m_dxf.PushMatrix();
			double horizontalOffset = 0.0;
			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.I)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.I)
				{
					if (m_flipBeam)
					{
						horizontalOffset += (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
					else
					{
						horizontalOffset -= (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
				}
			}

			m_dxf.Translate(horizontalOffset, verticalOffset);
			m_dxf.cdxfGeneralPlate(plateLength, plateThickness);

			if ((m_topFlangeConnectionType == ConnectionTypes.Bolted & isTopPlate) || (m_bottomFlangeConnectionType == ConnectionTypes.Bolted && !isTopPlate))
			{
				if (uniformBolts.HasValue)
				{
					if (isTopPlate)
					{
						DrawTopBoltsFrontView(uniformBolts.Value);
					}
					else
					{
						DrawBottomBoltsFrontView(uniformBolts.Value);
					}
				}

				if (staggeredBolts.HasValue)
				{
					if (isTopPlate)
					{
						DrawTopBoltsFrontView(staggeredBolts.Value);
					}
					else
					{
						DrawBottomBoltsFrontView(staggeredBolts.Value);
					}
				}

				m_dxf.FlipHorizontal();

				if (m_memberSpliceGeometry.RightSectionShape != SectionShapes.I && m_memberSpliceGeometry.LeftSectionShape != SectionShapes.I)
				{
					if (uniformBolts.HasValue)
					{
						if (isTopPlate)
						{
							DrawTopBoltsFrontView(uniformBolts.Value);
						}
						else
						{
							DrawBottomBoltsFrontView(uniformBolts.Value);
						}
					}

					if (staggeredBolts.HasValue)
					{
						if (isTopPlate)
						{
							DrawTopBoltsFrontView(staggeredBolts.Value);
						}
						else
						{
							DrawBottomBoltsFrontView(staggeredBolts.Value);
						}
                    }
				}
			}

			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Each plate spans the first plus fourth quadrant lengths and is given only the
		/// first-quadrant bolt groups; the mirrored side comes from the flip inside
		/// DrawFrontViewOutsidePlates.
		/// </summary>
		private void DrawFrontOutsidePlates()
		{
			DrawFrontViewOutsidePlates(TopPlateVerticalOffset(), m_firstQuadrantTopOutsidePlate.Length + m_fourthQuadrantTopOutsidePlate.Length, m_firstQuadrantTopOutsidePlate.Thickness,
				m_firstTopQuadrantUniformBoltsDrawingInfo, m_firstTopQuadrantStaggeredBoltsDrawingInfo, true);

			DrawFrontViewOutsidePlates(BottomPlateVerticalOffset(), m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length, m_firstQuadrantBottomOutsidePlate.Thickness,
				m_firstBottomQuadrantUniformBoltsDrawingInfo, m_firstBottomQuadrantStaggeredBoltsDrawingInfo, false);
		}

		/// <summary>
		/// Clipped plates are drawn at twice their length with the clip. Otherwise the width is
		/// half the summed outside lengths minus RightSectionK1. Whether the clip branch is taken
		/// is read from the m_insideTopPlate or m_insideBottomPlate field, while the sizes come
		/// from the argument.
		/// </summary>
		private void DrawFrontViewInsidePlates(PlateDrawingInfo? insidePlate, bool topInsidePlate)
		{
			if (topInsidePlate)
			{
				if (insidePlate != null)
				{
					if (m_insideTopPlate.Value.CornerClipLocation != CornerClip.None)
					{
						m_dxf.cdxfGeneralPlateWithCornerTop(insidePlate.Value.Length * 2.0, insidePlate.Value.Thickness, insidePlate.Value.CornerClipLength, insidePlate.Value.CornerClipWidth, Utilities.ToCornerClipType(insidePlate.Value.CornerClipLocation));
					}
					else
					{
						m_dxf.cdxfGeneralPlate(((m_firstQuadrantTopOutsidePlate.Length + m_fourthQuadrantTopOutsidePlate.Length) / 2.0) - m_memberSpliceGeometry.RightSectionK1, insidePlate.Value.Thickness);
					}
				}
			}
			else
			{
				if (insidePlate != null)
				{
					if (m_insideBottomPlate.Value.CornerClipLocation != CornerClip.None)
					{
						m_dxf.cdxfGeneralPlateWithCornerTop(insidePlate.Value.Length * 2.0, insidePlate.Value.Thickness, insidePlate.Value.CornerClipLength, insidePlate.Value.CornerClipWidth, Utilities.ToCornerClipType(insidePlate.Value.CornerClipLocation));
					}
					else
					{
						m_dxf.cdxfGeneralPlate(((m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length) / 2.0) - m_memberSpliceGeometry.RightSectionK1, insidePlate.Value.Thickness);
					}
				}
			}
		}

		private void DrawFrontInsidePlates()
		{
			double topFillerWidthWithK1 = m_firstQuadrantTopOutsidePlate.Length + m_fourthQuadrantTopOutsidePlate.Length;
			// Lengths 6 and 6 with K1 = 1 give 12 in total and a plate width of 6 − 1 = 5.
			double topFillerWidth = (topFillerWidthWithK1 / 2.0) - m_memberSpliceGeometry.RightSectionK1;

			double bottomFillerWidthWithK1 = m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length;
			double bottomFillerWidth = (bottomFillerWidthWithK1 / 2.0) - m_memberSpliceGeometry.RightSectionK1;

			m_dxf.PushMatrix();
			if (m_insideTopPlate != null)
			{
				// With those numbers x = 6 − 2.5 = 3.5, so the right piece spans 1 to 6, clear of
				// K1 on that side; y follows the same tighter-member rule as the lateral view.
				m_dxf.Translate(topFillerWidthWithK1 / 2.0 - topFillerWidth / 2.0, Math.Min((m_memberSpliceGeometry.RightSectionDepth / 2.0) - m_memberSpliceGeometry.RightSectionTfTop -
					(m_insideTopPlate.Value.Thickness / 2.0), (m_memberSpliceGeometry.LeftSectionDepth / 2.0) - m_memberSpliceGeometry.LeftSectionTfTop - (m_insideTopPlate.Value.Thickness / 2.0)));
				DrawFrontViewInsidePlates(m_insideTopPlate, true);

				// Moves by −1 − 6 = −7 from 3.5 to −3.5, drawing the left piece as the mirror
				// image of the right one.
				m_dxf.Translate(-m_memberSpliceGeometry.RightSectionK1 - topFillerWidthWithK1 / 2.0, 0);
				DrawFrontViewInsidePlates(m_insideTopPlate, true);
			}
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			if (m_insideBottomPlate != null)
			{
				m_dxf.Translate(bottomFillerWidthWithK1 / 2.0 - bottomFillerWidth / 2.0, -Math.Min((m_memberSpliceGeometry.RightSectionDepth / 2.0) - m_memberSpliceGeometry.RightSectionTfBot -
					(m_insideBottomPlate.Value.Thickness / 2.0), (m_memberSpliceGeometry.LeftSectionDepth / 2.0) - m_memberSpliceGeometry.LeftSectionTfBot - (m_insideBottomPlate.Value.Thickness / 2.0)));
				DrawFrontViewInsidePlates(m_insideBottomPlate, false);

				m_dxf.Translate(-m_memberSpliceGeometry.RightSectionK1 - bottomFillerWidthWithK1 / 2.0, 0);
				DrawFrontViewInsidePlates(m_insideBottomPlate, false);
			}
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Front-view fillers are centred at x = 0 with no setback shift and are skipped when the
		/// thickness is not above zero.
		/// </summary>
		private void DrawFrontViewFillerPlates(double fillerWidth, double outerFillerThickness, double outerFillerYPosition)
		{
			if (MathEx.IsGreaterThan(outerFillerThickness, MathEx.ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(0, outerFillerYPosition);
				DrawFillerPlates(fillerWidth, outerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		private void DrawFrontFillerPlates()
		{
			// Only the right-hand outer filler thickness and position of each flange are used in
			// the front view.
			DrawFrontViewFillerPlates(m_topFillerWidth, m_fillerProperties.RightOuterTopFillerThickness, m_fillerProperties.RightOuterTopFillerY);
			DrawFrontViewFillerPlates(m_bottomFillerWidth, m_fillerProperties.RightOuterBottomFillerThickness, m_fillerProperties.RightOuterBottomFillerY);
		}

		/// <summary>
		/// Drawn only when the thickness passed in is positive; the caller draws each flange's
		/// filler only when that flange's inside plate exists.
		/// </summary>
		private void DrawFrontViewInnerFillerPlates(double fillerWidth, double innerFillerThickness, double innerFillerYPosition)
		{
			if (MathEx.IsGreaterThan(innerFillerThickness, MathEx.ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(0, innerFillerYPosition);
				DrawFillerPlates(fillerWidth, innerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Inner fillers are drawn only for flanges that have an inside plate, using the right-hand
		/// filler values.
		/// </summary>
		private void DrawFrontInnerFillerPlates()
		{
			if (m_insideTopPlate != null)
				DrawFrontViewInnerFillerPlates(m_topFillerWidth, m_fillerProperties.RightInnerTopFillerThickness, m_fillerProperties.RightInnerTopFillerY);
			if (m_insideBottomPlate != null)
				DrawFrontViewInnerFillerPlates(m_bottomFillerWidth, m_fillerProperties.RightInnerBottomFillerThickness, m_fillerProperties.RightInnerBottomFillerY);
		}
		#endregion

		#region DetailingView
		private void DrawDetailingTopConnectorTitle()
		{
			// Puts the title 5 in above half the wider top flange of the two members.
			double offsetY = Math.Max(m_memberSpliceGeometry.RightSectionBfTop, m_memberSpliceGeometry.LeftSectionBfTop) / 2.0 + (5.0 * GlobalUnitSystem.Length.In);
			m_dxf.PushMatrix();
			m_dxf.Translate(0, offsetY);
			m_dxf.dxfTitleForView(LanguageDXF.TopConnectorTitle);
			m_dxf.PopMatrix();
		}

		private void DrawDetailingTopConnector()
		{
			m_dxf.PushMatrix();
			// Outline spans first plus fourth widths in x and first plus third lengths in y.
			m_dxf.cdxfGeneralPlate(m_firstQuadrantTopOutsidePlate.Width + m_fourthQuadrantTopOutsidePlate.Width, m_firstQuadrantTopOutsidePlate.Length + m_thirdQuadrantTopOutsidePlate.Length);

			if (m_topFlangeConnectionType == ConnectionTypes.Bolted)
			{
				DrawTopViewBolts();
				if (m_firstTopQuadrantUniformBoltsDrawingInfo != null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantUniformBoltsDrawingInfo.Value);
					// A row-spacing dimension is only meaningful with more than one row, so
					// single-row groups skip it.
					if (m_firstTopQuadrantUniformBoltsDrawingInfo.Value.RowCount > 1.0)
					{
						DrawTranverseSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantUniformBoltsDrawingInfo.Value, 503);
					}
					DrawLongitudinalSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantUniformBoltsDrawingInfo.Value, 502);
					// Reads the third and fourth top uniform groups' .Value, so those must be
					// non-null whenever the first is.
					DrawDetailingTopRightUniformBoltInfoDimension(m_thirdTopQuadrantUniformBoltsDrawingInfo.Value);
					DrawDetailingTopLeftUniformBoltInfoDimension(m_firstTopQuadrantUniformBoltsDrawingInfo.Value);
				}

				if (m_firstTopQuadrantStaggeredBoltsDrawingInfo != null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value);
					if (m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount > 1.0)
					{
						DrawTranverseStaggeredSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value, 505);
					}
					DrawLongitudinalStaggeredSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value, 504);
					// Only the right-hand info label is drawn for staggered bolts.
					DrawDetailingTopRightStaggeredBoltInfoDimension(m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value);
				}
			}
			else
			{
				// Welds are drawn on the right, then the flip mirrors the second call to the left;
				// the flip stays in effect until the final PopMatrix.
				DrawWeldRightBeamSideForDetailingTop(m_firstQuadrantTopOutsidePlate, m_weldInfo.TopFlangePlateBeamWeldSetback);
				m_dxf.FlipHorizontal();
				DrawWeldRightBeamSideForDetailingTop(m_firstQuadrantTopOutsidePlate, m_weldInfo.TopFlangePlateBeamWeldSetback);
				// When the weld setback exceeds the plate Length, the weld length dimension is
				// skipped. The early return still pops the matrix pushed at the top, keeping m_dxf
				// balanced.
				if (MathEx.IsGreaterThan(m_weldInfo.TopFlangePlateBeamWeldSetback, m_firstQuadrantTopOutsidePlate.Length))
				{
					DrawOutsidePlateDescription(m_firstQuadrantTopOutsidePlate, m_topPlateDescription);
					m_dxf.PopMatrix();
					return;
				}

				m_dxf.PushAttrib();
				SetWeldedProperties();
				// The dimension runs from x = max(setback, weld setback) to the plate Width. Width
				// 10, setback 0.5 and weld setback 1 give a weld length of 9 from 1 to 10.
				RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(78), Math.Max(m_setback, m_weldInfo.TopFlangePlateBeamWeldSetback), -m_firstQuadrantTopOutsidePlate.Length);
				dimensions.PreText = GetWeldLengthLabel();
				dimensions.DrawInX(-Math.Max(m_setback, m_weldInfo.TopFlangePlateBeamWeldSetback) + m_firstQuadrantTopOutsidePlate.Width, -4.0 * GlobalUnitSystem.Length.In);
				m_dxf.PopAttrib();
			}
			DrawOutsidePlateDescription(m_firstQuadrantTopOutsidePlate, m_topPlateDescription);
			m_dxf.PopMatrix();
		}

		private void DrawDetailingBottomConnectorTitle()
		{
			// Title sits 5 in above half the greater member depth.
			double offsetY = Math.Max(m_memberSpliceGeometry.RightSectionDepth, m_memberSpliceGeometry.LeftSectionDepth) / 2.0 + (5.0 * GlobalUnitSystem.Length.In);
			m_dxf.PushMatrix();
			m_dxf.Translate(0, offsetY);
			m_dxf.dxfTitleForView(LanguageDXF.BottomConnectorTitle);
			m_dxf.PopMatrix();
		}

		private void DrawDetailingBottomConnector()
		{
			m_dxf.PushMatrix();
			m_dxf.cdxfGeneralPlate(m_firstQuadrantBottomOutsidePlate.Width + m_fourthQuadrantBottomOutsidePlate.Width, m_firstQuadrantBottomOutsidePlate.Length + m_thirdQuadrantBottomOutsidePlate.Length);

			if (m_bottomFlangeConnectionType == ConnectionTypes.Bolted)
			{
				DrawBottomViewBolts();
				if (m_firstBottomQuadrantUniformBoltsDrawingInfo != null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantUniformBoltsDrawingInfo.Value);
					if (m_firstBottomQuadrantUniformBoltsDrawingInfo.Value.RowCount > 1.0)
					{
						DrawTranverseSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantUniformBoltsDrawingInfo.Value, 532);
					}
					// Reported under 531 with the full variable set, otherwise under the same 502
					// the top flange uses.
					DrawLongitudinalSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantUniformBoltsDrawingInfo.Value, m_existsAllDxfVariable ? 531 : 502);
					DrawDetailingBottomRightUniformBoltInfoDimension(m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value);
					DrawDetailingBottomLeftUniformBoltInfoDimension(m_firstBottomQuadrantUniformBoltsDrawingInfo.Value);
				}

				if (m_firstBottomQuadrantStaggeredBoltsDrawingInfo != null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value);
					if (m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount > 1.0)
					{
						DrawTranverseStaggeredSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value, 534);
					}
					DrawLongitudinalStaggeredSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value, 533);
					DrawDetailingBottomRightStaggeredBoltInfoDimension(m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value);
				}
			}
			else
			{
				// Welded bottom flange: no weld symbols are drawn here. The weld dimension is
				// skipped when max(setback, weld setback) exceeds the plate Width, and the early
				// return pops the matrix first.
				if (Math.Max(m_setback, m_weldInfo.BottomFlangePlateBeamWeldSetback) > m_firstQuadrantBottomOutsidePlate.Width)
				{
					DrawOutsidePlateDescription(m_firstQuadrantBottomOutsidePlate, m_bottomPlateDescription);
					m_dxf.PopMatrix();
					return;
				}

				m_dxf.PushAttrib();
				SetWeldedProperties();
				// Dimension from x = Width back to max(setback, weld setback) with no label text.
				// Width 10 and max 1 give 9.
				RDimensionValues dimensions = new RDimensionValues(m_dxf, GetCompleteDimensionID(79), m_firstQuadrantBottomOutsidePlate.Width, -m_firstQuadrantBottomOutsidePlate.Length);
				dimensions.DrawInX(-m_firstQuadrantBottomOutsidePlate.Width + Math.Max(m_setback, m_weldInfo.BottomFlangePlateBeamWeldSetback), 3.0 * GlobalUnitSystem.Length.In);
				m_dxf.PopAttrib();
			}
			DrawOutsidePlateDescription(m_firstQuadrantBottomOutsidePlate, m_bottomPlateDescription);
			m_dxf.PopMatrix();
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Copies every argument into read-only fields and builds the outside plates. The plate
		/// separation arguments are not stored. An unknown bolt configuration makes CreatePlateData
		/// throw ArgumentException, so construction fails.
		/// </summary>
		public FlangePlateBSConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, BeamSpliceGeometryInfo memberSpliceGeometry,
			PlateDrawingInfo outsideTopPlateDrawingInfo, PlateDrawingInfo? insideTopPlateDrawingInfo, PlateDrawingInfo outsideBottomPlateDrawingInfo, PlateDrawingInfo? insideBottomPlateDrawingInfo,
			BoltGroupInfo? firstTopQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? firstTopQuadrantStaggeredBoltsDrawingInfo, BoltGroupInfo? secondTopQuadrantUniformBoltsDrawingInfo,
			BoltGroupInfo? secondTopQuadrantStaggeredBoltsDrawingInfo, BoltGroupInfo? thirdTopQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? thirdTopQuadrantStaggeredBoltsDrawingInfo,
			BoltGroupInfo? fourthTopQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? fourthTopQuadrantStaggeredBoltsDrawingInfo, double? topPlateSeparation, FlangeSpliceBoltConfiguration topBoltConfiguration,
			BoltGroupInfo? firstBottomQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? firstBottomQuadrantStaggeredBoltsDrawingInfo, BoltGroupInfo? secondBottomQuadrantUniformBoltsDrawingInfo,
			BoltGroupInfo? secondBottomQuadrantStaggeredBoltsDrawingInfo, BoltGroupInfo? thirdBottomQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? thirdBottomQuadrantStaggeredBoltsDrawingInfo,
			BoltGroupInfo? fourthBottomQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? fourthBottomQuadrantStaggeredBoltsDrawingInfo, double? bottomPlateSeparation, FlangeSpliceBoltConfiguration bottomBoltConfiguration, 
			FlangeSpliceProperties fillerProperties, double topFillerLength, double topFillerWidth, double bottomFillerLength, double bottomFillerWidth, double setBack,
			string topPlateDescription, string bottomPlateDescription,
			int location, bool existsAllDxfVariable, FlangePlateWeldDrawingInfo weldInfo, ConnectionTypes topFlangeConnectionType, ConnectionTypes bottomFlangeConnectionType, bool flipBeam) : base (dxf)
		{
			this.m_dxf = dxf;
			this.m_viewPositions = viewPositions;
			this.m_memberSpliceGeometry = memberSpliceGeometry;
			// Stored before any plate is built, because each CreatePlateData call reads these
			// fields.
			this.m_topBoltConfiguration = topBoltConfiguration;
			this.m_bottomBoltConfiguration = bottomBoltConfiguration;
			this.m_firstTopQuadrantUniformBoltsDrawingInfo = firstTopQuadrantUniformBoltsDrawingInfo;
			this.m_firstTopQuadrantStaggeredBoltsDrawingInfo = firstTopQuadrantStaggeredBoltsDrawingInfo;
			this.m_secondTopQuadrantUniformBoltsDrawingInfo = secondTopQuadrantUniformBoltsDrawingInfo;
			this.m_secondTopQuadrantStaggeredBoltsDrawingInfo = secondTopQuadrantStaggeredBoltsDrawingInfo;
			this.m_thirdTopQuadrantUniformBoltsDrawingInfo = thirdTopQuadrantUniformBoltsDrawingInfo;
			this.m_thirdTopQuadrantStaggeredBoltsDrawingInfo = thirdTopQuadrantStaggeredBoltsDrawingInfo;
			this.m_fourthTopQuadrantUniformBoltsDrawingInfo = fourthTopQuadrantUniformBoltsDrawingInfo;
			this.m_fourthTopQuadrantStaggeredBoltsDrawingInfo = fourthTopQuadrantStaggeredBoltsDrawingInfo;
			this.m_firstBottomQuadrantUniformBoltsDrawingInfo = firstBottomQuadrantUniformBoltsDrawingInfo;
			this.m_firstBottomQuadrantStaggeredBoltsDrawingInfo = firstBottomQuadrantStaggeredBoltsDrawingInfo;
			this.m_secondBottomQuadrantUniformBoltsDrawingInfo = secondBottomQuadrantUniformBoltsDrawingInfo;
			this.m_secondBottomQuadrantStaggeredBoltsDrawingInfo = secondBottomQuadrantStaggeredBoltsDrawingInfo;
			this.m_thirdBottomQuadrantUniformBoltsDrawingInfo = thirdBottomQuadrantUniformBoltsDrawingInfo;
			this.m_thirdBottomQuadrantStaggeredBoltsDrawingInfo = thirdBottomQuadrantStaggeredBoltsDrawingInfo;
			this.m_fourthBottomQuadrantUniformBoltsDrawingInfo = fourthBottomQuadrantUniformBoltsDrawingInfo;
			this.m_fourthBottomQuadrantStaggeredBoltsDrawingInfo = fourthBottomQuadrantStaggeredBoltsDrawingInfo;

			//Plates
			this.m_firstQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, firstTopQuadrantUniformBoltsDrawingInfo, firstTopQuadrantStaggeredBoltsDrawingInfo,
				this.m_topBoltConfiguration);
			// Every top quadrant plate reuses the same outside top outline and differs only in the
			// bolt groups passed.
			this.m_fourthQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, fourthTopQuadrantUniformBoltsDrawingInfo, fourthTopQuadrantStaggeredBoltsDrawingInfo,
				this.m_topBoltConfiguration);

			this.m_secondQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, secondTopQuadrantUniformBoltsDrawingInfo, secondTopQuadrantStaggeredBoltsDrawingInfo,
				this.m_topBoltConfiguration);
			this.m_thirdQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, thirdTopQuadrantUniformBoltsDrawingInfo, thirdTopQuadrantStaggeredBoltsDrawingInfo,
				this.m_topBoltConfiguration);


			this.m_firstQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo, firstBottomQuadrantUniformBoltsDrawingInfo, firstBottomQuadrantStaggeredBoltsDrawingInfo,
				this.m_bottomBoltConfiguration);
			this.m_fourthQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo,fourthBottomQuadrantUniformBoltsDrawingInfo, fourthBottomQuadrantStaggeredBoltsDrawingInfo,
				this.m_bottomBoltConfiguration);

			this.m_secondQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo, secondBottomQuadrantUniformBoltsDrawingInfo, secondBottomQuadrantStaggeredBoltsDrawingInfo,
				this.m_bottomBoltConfiguration);
			this.m_thirdQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo, thirdBottomQuadrantUniformBoltsDrawingInfo, thirdBottomQuadrantStaggeredBoltsDrawingInfo,
				this.m_bottomBoltConfiguration);
			// Stored as-is; null here turns off the inside plates and inner fillers of that flange
			// in every view.
			m_insideTopPlate = insideTopPlateDrawingInfo;
			m_insideBottomPlate = insideBottomPlateDrawingInfo;

			//Fillers
			this.m_fillerProperties = fillerProperties;
			this.m_topFillerLength = topFillerLength;
			this.m_topFillerWidth = topFillerWidth;
			this.m_bottomFillerLength = bottomFillerLength;
			this.m_bottomFillerWidth = bottomFillerWidth;
			this.m_setback = setBack;

			//General data
			this.m_topPlateDescription = topPlateDescription;
			this.m_bottomPlateDescription = bottomPlateDescription;
			// Must be set before m_dxfBoltedInfo is constructed below, which receives it.
			this.m_location = location;
			this.m_existsAllDxfVariable = existsAllDxfVariable;
			this.m_weldInfo = weldInfo;
			this.m_topFlangeConnectionType = topFlangeConnectionType;
			this.m_bottomFlangeConnectionType = bottomFlangeConnectionType;

			//Helpers
			m_dxfBolted = new TDxfBolted(this.m_dxf);
			// Built last because it needs both m_dxf and m_location already assigned.
			m_dxfBoltedInfo = new TDxfBoltedInfo(this.m_dxf, this.m_location);

			m_flipBeam = flipBeam;
		}
		#endregion

		#region TConnectorTemplateDXF overrides
		#region Eccentricity
		protected override void GetDxfEccentricityTopView(out double X, out double Y)
		{
			// Plan view origin comes straight from the view positions.
			X = m_viewPositions.TopViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityBottomView(out double X, out double Y)
		{
			X = m_viewPositions.FrontViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityLateralView(out double X, out double Y)
		{
			X = m_viewPositions.LateralViewX;
			Y = m_viewPositions.LateralViewY;
		}

		protected override void GetDxfEccentricityFrontView(out double X, out double Y)
		{
			X = m_viewPositions.FrontViewX;
			Y = m_viewPositions.FrontViewY;
		}

		protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
		{
			// Moves the detailing view 35 in left of its stored origin.
			X = m_viewPositions.DetailingTopViewX - (35.0 * (GlobalUnitSystem.Length.In));
			Y = m_viewPositions.DetailingTopViewY;
		}

		protected override double GeConnectorVerticalEccentricity()
		{
			// The connector adds no vertical shift.
			return 0.0;
		}
		#endregion

		#region Top Section
		protected override void DrawTopConnectorView()
		{
			m_dxf.PushMatrix();
			double dimensionOffset = 0;
			// Same I-to-I offset rule as DrawTopViewPlateDimensions, applied to the plan outline;
			// other shape pairs leave it at 0.
			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.I)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.I)
				{
					if (m_flipBeam)
					{
						dimensionOffset += (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
					else
					{
						dimensionOffset -= (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
				}
			}
			m_dxf.Translate(0.0, dimensionOffset);

			m_dxf.cdxfGeneralPlate(m_firstQuadrantTopOutsidePlate.Width + m_fourthQuadrantTopOutsidePlate.Width, m_firstQuadrantTopOutsidePlate.Length + m_thirdQuadrantTopOutsidePlate.Length);

			m_dxf.PopMatrix();
		}

		protected override void DrawTopCustomView()
		{

		}

		/// <summary>
		/// Plate dimensions are drawn first and then the I-to-I offset is applied before the bolts.
		/// No PushMatrix brackets this Translate, so the offset stays applied on m_dxf after the
		/// method returns.
		/// </summary>
		protected override void DrawTopDimension()
		{
			//Dimensions
			DrawTopViewPlateDimensions(m_firstQuadrantTopOutsidePlate);
			//End dimensions
			double dimensionOffset = 0;
			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.I)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.I)
				{
					if (m_flipBeam)
					{
						dimensionOffset += (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
					else
					{
						dimensionOffset -= (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
				}
			}

			m_dxf.Translate(0, dimensionOffset);
			if (m_topFlangeConnectionType == ConnectionTypes.Bolted)
			{
				DrawTopViewBolts();
			}
			//End bolts
		}

		protected override string GetTopConnectorTitle()
		{
			return string.Empty;
		}
		#endregion

		#region Bottom Section

		/// <summary>
		/// The outline is drawn at the I-to-I offset with normal line width in the connections
		/// colour, both restored by the pops. Dimensions are drawn unshifted in a second matrix
		/// push.
		/// </summary>
		protected override void DrawBottomConnectorView()
		{
			double dimensionOffset = 0;
			if (m_memberSpliceGeometry.RightSectionShape == SectionShapes.I)
			{
				if (m_memberSpliceGeometry.LeftSectionShape == SectionShapes.I)
				{
					if (m_flipBeam)
					{
						dimensionOffset += (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
					else
					{
						dimensionOffset -= (m_memberSpliceGeometry.RightSectionBfTop / 2) - (m_memberSpliceGeometry.RightSectionTw / 2);
					}
				}
			}
			m_dxf.PushMatrix();
			m_dxf.Translate(0.0, dimensionOffset);

			//Plate of the bottom flange
			m_dxf.PushAttrib();
            m_dxf.LineWidth(LineWidth.Normal);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
			// The outline spans the first plus fourth widths in x and the first plus fourth
			// lengths in y.
			m_dxf.cdxfGeneralPlate(m_firstQuadrantBottomOutsidePlate.Width + m_fourthQuadrantBottomOutsidePlate.Width, m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length);
			m_dxf.PopAttrib();
			m_dxf.PopMatrix();
			//End plate bottom flange

			m_dxf.PushMatrix();
			//Dimensions
			DrawTopViewPlateDimensions(m_firstQuadrantBottomOutsidePlate);
			//End dimensions

			//Bottom bolts
			if (m_bottomFlangeConnectionType == ConnectionTypes.Bolted)
			{
				// Only the bolts get the offset; the translate is undone by the PopMatrix at the
				// end.
				m_dxf.Translate(0.0, dimensionOffset);
				DrawBottomViewBolts();
			}
			else
			{
				// Welded bottom flange: the right side uses the right top flange width; after the
				// flip the left side uses the left bottom flange width.
				DrawWeldRightBeamSideForDetailingBottom(m_firstQuadrantBottomOutsidePlate, m_weldInfo.BottomFlangePlateBeamWeldSetback, true);
				m_dxf.FlipHorizontal();
				DrawWeldRightBeamSideForDetailingBottom(m_firstQuadrantBottomOutsidePlate, m_weldInfo.BottomFlangePlateBeamWeldSetback, false);
			}
			//End bolts
			m_dxf.PopMatrix();
		}

		protected override string GetBottomConnectorTitle()
		{
			return LanguageDXF.BottomViewTitle;
		}

		#endregion

		#region Lateral View
		/// <summary>
		/// Outside plates, inside plates, outer fillers, then inner fillers, each placing itself
		/// from the same untranslated origin.
		/// </summary>
		protected override void DrawLateralConnectorView()
		{
			DrawLateralOutsidePlates();
			DrawLateralInsidePlates();
			DrawLateralOuterFillerPlates();
			DrawLateralInnerFillerPlates();
		}

		protected override void DrawLateralCustomView()
		{

		}

		/// <summary>
		/// Lateral dimensions measure the plate Width. Inside-plate thicknesses appear only with
		/// the full variable set, followed by a bolt-to-centre dimension for a bolted top flange or
		/// weld setbacks otherwise.
		/// </summary>
		protected override void DrawLateralDimension()
		{
			DrawLateralOutsidePlateDimensions(true);
			DrawLateralInsidePlateDimensions(m_existsAllDxfVariable);

			if (m_topFlangeConnectionType == ConnectionTypes.Bolted)
			{
				DrawLateralTopBoltToBeamEdge();
			}
			else
			{
				DrawLateralDimensionWeldSetbackForWelded();
			}
		}

		protected override string GetLateralConnectorTitle()
		{
			return string.Empty;
		}

		protected void DrawDxfLateralDimension()
		{

		}
		#endregion

		#region Front View
		/// <summary>
		/// Same order as the lateral view, using front-view geometry.
		/// </summary>
		protected override void DrawFrontConnectorView()
		{
			DrawFrontOutsidePlates();
			DrawFrontInsidePlates();
			DrawFrontFillerPlates();
			DrawFrontInnerFillerPlates();
		}

		protected override void DrawFrontCustomView()
		{

		}

		/// <summary>
		/// Front dimensions reuse the lateral helpers but measure the plate Length. No bolt or weld
		/// setback dimension is drawn here.
		/// </summary>
		protected override void DrawFrontDimension()
		{
			DrawLateralOutsidePlateDimensions(false);
			DrawLateralInsidePlateDimensions(m_existsAllDxfVariable);
		}

		protected override string GetFrontConnectorTitle()
		{
			return string.Empty;
		}
		#endregion

		#region Detailing
		protected override void DrawDetailingConnectorView()
		{
			m_dxf.PushMatrix();
			// The top connector is drawn at the detailing origin.
			DrawDetailingTopConnectorTitle();
			DrawDetailingTopConnector();
			// Shifts by the difference between the two stored origins, e.g. top y 100 and bottom y
			// 60 give −40. The bottom connector then sits at its own origin while the outer matrix
			// push keeps the shift local.
			m_dxf.Translate(0, -m_viewPositions.DetailingTopViewY + m_viewPositions.DetailingBottomViewY);
			DrawDetailingBottomConnectorTitle();
			DrawDetailingBottomConnector();
			m_dxf.PopMatrix();
		}

		protected override void DrawDetailingCustomView()
		{

		}

		protected override void DrawDetailingDimension()
		{

		}
		#endregion
		#endregion
	}
}
