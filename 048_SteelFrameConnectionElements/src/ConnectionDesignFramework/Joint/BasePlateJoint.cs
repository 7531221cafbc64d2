/*
 * Models a column-to-base joint: a prismatic or tapered steel column standing on a base plate over
 * a concrete support, with anchors, optional grout and an optional shear key. The class draws it
 * in 3D and DXF. Nearly every plate, anchor, weld, grout and concrete setting goes from a public
 * property through a private Get/Set pair into one shared TBasePlateJointData. The column's own
 * section is held in m_support or m_supportTaperedData, and ColumnType picks which. The drawing
 * methods combine both stores to place column, plate, grout and concrete. DXF output must draw the
 * column before the connector, because the column's view positions place the rest.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.DataReport;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// Joint state is split in two. Plate, anchor, weld, grout, shear key and concrete values live
	/// in the shared data store. Column geometry, the bearing method, the area-ratio override and
	/// the optimization settings are fields of this class.
	/// </summary>
	public class BasePlateJoint : SteelFrameJoint
	{
		/// <summary>
		/// Column section and material for the prismatic case. Its Material is also the column
		/// material for tapered columns, because GetSupportInfo reads it in both branches.
		/// </summary>
		private RSupportMemberData					m_support;
		/// <summary>
		/// Tapered column section, initial and final depth, and length. The drawing, border, shape
		/// and support-info code reads it only when ColumnType is not Prismatic.
		/// </summary>
		private RTaperedMemberData					m_supportTaperedData;
		/// <summary>
		/// Selects prismatic or tapered handling in DrawColumn, DrawDxfMembers, GetColumnBorder,
		/// GetColumnShape and GetSupportInfo. Any value other than Prismatic takes the tapered
		/// path.
		/// </summary>
		private	MemberSectionType					m_columnType;

		/// <summary>
		/// Shared store for plate, anchor, weld, grout, shear key and concrete settings. It is
		/// readonly, so the reference never changes. The 3D and DXF drawers, the limits and the
		/// element list are all built from it.
		/// </summary>
		private readonly TBasePlateJointData		m_basePlateJointData;

		/// <summary>
		/// Kept here so the getter can return it. The setter also mirrors it into the data store as
		/// a bool.
		/// </summary>
		private BearingStressCalcMethod				m_bearingStressCalculationMethod;

		/// <summary>
		/// This flag and the ratio below are held on the joint only; nothing in this class forwards
		/// them to the data store.
		/// </summary>
		private bool								m_overrideConcreteAreaPlateAreaRatio;
		private double								m_concreteAreaPlateAreaRatio;

		/// <summary>
		/// Backing store for every Optimization* property and ConserveDuringOptimization.
		/// </summary>
		private ROptimizationParameters				m_optimizationParameters;

		private BuiltUpIFlangePosition				m_supportFlangePosition;

		/// <summary>
		/// Creates the data store, then sets the flange position to TopFlange for later drawing and
		/// support-info calls.
		/// </summary>
		public BasePlateJoint()
		{
			m_basePlateJointData		= new TBasePlateJointData(SupportFlangePosition);
			m_supportFlangePosition = BuiltUpIFlangePosition.TopFlange;
		}

		/// <summary>
		/// Each private Get/Set pair below forwards one member of m_basePlateJointData. The public
		/// properties further down route through them, so the data store is the single place these
		/// values live.
		/// </summary>
		private int GetBasePlateWeldD()
		{
			return m_basePlateJointData.BasePlateWeldD;
		}

		private double GetBasePlateWeldSize()
		{
			return m_basePlateJointData.BasePlateWeldSize;
		}

		private double GetSupportLongitudinalDim()
		{
			return m_basePlateJointData.SupportLongitudinalDim;
		}

		private Material GetSupportMaterial()
		{
			return m_basePlateJointData.SupportMaterial;
		}

		private double GetPedestalLongitudinalDim()
		{
			return m_basePlateJointData.SupportPedestalLongitudinalDim;
		}

		private double GetPedestalTransversalDim()
		{
			return m_basePlateJointData.SupportPedestalTransversalDim;
		}

		private double GetSupportTransversalDim()
		{
			return m_basePlateJointData.SupportTransversalDim;
		}

		private bool GetSupportWithPedestal()
		{
			return m_basePlateJointData.SupportWithPedestal;
		}

		private double GetSupportThickness()
		{
			return m_basePlateJointData.SupportThickness;
		}

		private AnchorHeadTypes GetAnchorHeadType()
		{
			return m_basePlateJointData.AnchorHeadType;
		}

		private AnchorTypes GetAnchorType()
		{
			return m_basePlateJointData.AnchorType;
		}

		private Material GetAnchorMaterial()
		{
			return m_basePlateJointData.AnchorMaterial;
		}

		private BasePlateAnchorsGeometry GetAnchorGeometryType()
		{
			return m_basePlateJointData.AnchorGeometryType;
		}

		private int GetAnchorNrPerRow()
		{
			return m_basePlateJointData.AnchorsNrPerRow;
		}

		private int GetAnchorNrRows()
		{
			return m_basePlateJointData.AnchorsNrRows;
		}

		private int GetAnchorCircularNr()
		{
			return m_basePlateJointData.AnchorsCircularNr;
		}

		private double GetAnchorsLeH()
		{
			return m_basePlateJointData.AnchorsLeH;
		}

		private double GetAnchorsLength()
		{
			return m_basePlateJointData.AnchorsLength;
		}

		private double GetAnchorsLeV()
		{
			return m_basePlateJointData.AnchorsLeV;
		}

		private double GetAnchorsSpa()
		{
			return m_basePlateJointData.AnchorsSpa;
		}

		private bool GetAnchorLockNutProvided()
		{
			return m_basePlateJointData.AnchorLockNutProvided;
		}

		private BasePlateShape GetBasePlateShape()
		{
			return m_basePlateJointData.BasePlateShape;
		}

		private BasePlateType GetBasePlateConnectionType()
		{
			return m_basePlateJointData.BasePlateConnectionType;
		}

		private BasePlateLocationOnSupport GetBasePlateLocation()
		{
			return m_basePlateJointData.BasePlateLocation;
		}

		private double GetBasePlateLongitudinalOffset()
		{
			return m_basePlateJointData.BasePlateLongitudinalOffset;
		}

		private double GetBasePlateTransversalOffset()
		{
			return m_basePlateJointData.BasePlateTransversalOffset;
		}

		private double GetBasePlateLongitudinalDim()
		{
			return m_basePlateJointData.BasePlateLongitudinalDim;
		}

		private Material GetBasePlateMaterial()
		{
			return m_basePlateJointData.BasePlateMaterial;
		}

		private PlateComponentType GetBasePlateComponentType()
		{
			return m_basePlateJointData.BasePlateComponentType;
		}

		private double GetBasePlateThickness()
		{
			return m_basePlateJointData.BasePlateThickness;
		}

		private double GetBasePlateTransversalDim()
		{
			return m_basePlateJointData.BasePlateTransversalDim;
		}

		private Weld GetBasePlateWeld()
		{
			return m_basePlateJointData.BasePlateWeld;
		}

		private BasePlateShearLugOrientation GetShearLugOrientation()
		{
			return m_basePlateJointData.ShearLugOrientation;
		}

		private bool GetShearLugWidthSameAsPlate()
		{
			return m_basePlateJointData.ConsiderShearLugWidthAsBasePlate;
		}

		private double GetShearLugWidth()
		{
			return m_basePlateJointData.ShearLugWidth;
		}

		private double GetShearLugLongitudinalWidth()
		{
			return m_basePlateJointData.ShearLugLongitudinalWidth;
		}

		private double GetShearLugThickness()
		{
			return m_basePlateJointData.ShearLugThickness;
		}

		private double GetShearLugLongitudinalThickness()
		{
			return m_basePlateJointData.ShearLugLongitudinalThickness;
		}

		private WeldTypeDraw GetShearLugWeldType()
		{
			return m_basePlateJointData.ShearLugWeldType;
		}

		private Weld GetShearLugWeld()
		{
			return m_basePlateJointData.ShearLugWeld;
		}

		private Section GetStiffenerChannelSection()
		{
			return m_basePlateJointData.StiffenerChannelSection;
		}

		/// <summary>
		/// Report entry pairing the column shape with the column offsets. Both offsets are read
		/// from the data store.
		/// </summary>
		private RDataReportColumnInfo GetDataReportColumn()
		{
			return new RDataReportColumnInfo(GetSupportInfo().SectionShape, ColumnLongitudinalOffset, ColumnTransversalOffset);
		}

		private xyz[] GetAnchorCoordinates()
		{
			return m_basePlateJointData.AnchorCustomCoordinates;
		}

		private bool GetGroutAssigned()
		{
			return m_basePlateJointData.GroutAssigned;
		}

		private double GetGroutThickness()
		{
			return m_basePlateJointData.GroutThickness;
		}

		private double GetColumnLongitudinalOffset()
		{
			return m_basePlateJointData.ColumnLongitudinalOffset;
		}

		private double GetColumnTransversalOffset()
		{
			return m_basePlateJointData.ColumnTransversalOffset;
		}

		/// <summary>
		/// Height of the stack between the column base and the concrete: plate thickness, plus
		/// grout thickness only when grout is assigned. A 25 thick plate with 30 of grout gives 55.
		/// With grout off it gives 25, whatever GroutThickness holds. Grout and concrete placement
		/// in 3D and DXF both build on this value.
		/// </summary>
		private double GetConnectorVerticalOffset()
		{
			double retVal = m_basePlateJointData.BasePlateThickness;

			if (m_basePlateJointData.GroutAssigned)
				retVal += m_basePlateJointData.GroutThickness;

			return retVal;
		}

		private AnchorReinforcementType GetAnchorReinforcementType()
		{
			return m_basePlateJointData.AnchorReinforcementType;
		}

		private bool GetAnchorTensionReinforcement()
		{
			return m_basePlateJointData.AnchorTensionReinforcement;
		}

		private bool GetAnchorShearReinforcement()
		{
			return m_basePlateJointData.AnchorShearReinforcement;
		}

		private ReinforcementBarSize GetAnchorTensionReinforcementDiameter()
		{
			return m_basePlateJointData.AnchorTensionReinforcementDiameter;
		}

		private ReinforcementBarSize GetAnchorShearReinforcementDiameter()
		{
			return m_basePlateJointData.AnchorShearReinforcementDiameter;
		}

		private double GetAnchorTensionReinforcementGrade()
		{
			return m_basePlateJointData.AnchorTensionReinforcementGrade;
		}

		private double GetAnchorShearReinforcementGrade()
		{
			return m_basePlateJointData.AnchorShearReinforcementGrade;
		}

		private int GetAnchorTensionReinforcementBarsNumber()
		{
			return m_basePlateJointData.AnchorTensionReinforcementBarsNumber;
		}

		private int GetAnchorShearReinforcementBarsNumberMajorAxis()
		{
			return m_basePlateJointData.AnchorShearReinforcementBarsNumberMajorAxis;
		}

		private int GetAnchorShearReinforcementBarsNumberMinorAxis()
		{
			return m_basePlateJointData.AnchorShearReinforcementBarsNumberMinorAxis;
		}

		/// <summary>
		/// Setters write straight into the data store; this class does no range or consistency
		/// checks on them.
		/// </summary>
		private void SetAnchorGeometryType(BasePlateAnchorsGeometry Value)
		{
			m_basePlateJointData.AnchorGeometryType = Value;
		}

		private void SetAnchorsNrRows(int Value)
		{
			m_basePlateJointData.AnchorsNrRows = Value;
		}

		private void SetAnchorsNrPerRow(int Value)
		{
			m_basePlateJointData.AnchorsNrPerRow = Value;
		}

		private void SetAnchorsCircularNr(int Value)
		{
			m_basePlateJointData.AnchorsCircularNr = Value;
		}

		private void SetBasePlateShape(BasePlateShape Value)
		{
			m_basePlateJointData.BasePlateShape = Value;
		}

		private void SetBasePlateConnectionType(BasePlateType Value)
		{
			m_basePlateJointData.BasePlateConnectionType = Value;
		}

		private void SetBasePlateLocation(BasePlateLocationOnSupport Value)
		{
			m_basePlateJointData.BasePlateLocation = Value;
		}

		private void SetBasePlateLongitudinalOffset(double Value)
		{
			m_basePlateJointData.BasePlateLongitudinalOffset = Value;
		}

		private void SetBasePlateTransversalOffset(double Value)
		{
			m_basePlateJointData.BasePlateTransversalOffset = Value;
		}

		private void SetBasePlateLength(double Value)
		{
			m_basePlateJointData.BasePlateLongitudinalDim = Value;
		}

		private void SetBasePlateMaterial(Material Value)
		{
			m_basePlateJointData.BasePlateMaterial = Value;
		}

		private void SetBasePlateComponentType(PlateComponentType value)
		{
			m_basePlateJointData.BasePlateComponentType = value;
		}

		private void SetBasePlateThickness(double Value)
		{
			m_basePlateJointData.BasePlateThickness = Value;
		}

		private void SetBasePlateWidth(double Value)
		{
			m_basePlateJointData.BasePlateTransversalDim = Value;
		}

		private void SetStiffenerChannelSection(Section Value)
		{
			m_basePlateJointData.StiffenerChannelSection = Value;
		}

		private void SetAnchorMaterial(Material Value)
		{
			m_basePlateJointData.AnchorMaterial = Value;
		}

		private void SetAnchorsLeH(double Value)
		{
			m_basePlateJointData.AnchorsLeH = Value;
		}

		private void SetAnchorsLength(double Value)
		{
			m_basePlateJointData.AnchorsLength = Value;
		}

		private void SetAnchorsLeV(double Value)
		{
			m_basePlateJointData.AnchorsLeV = Value;
		}

		private void SetAnchorsSpa(double Value)
		{
			m_basePlateJointData.AnchorsSpa = Value;
		}

		private void SetAnchorType(AnchorTypes Value)
		{
			m_basePlateJointData.AnchorType = Value;
		}

		private void SetAnchorLockNutProvided(bool Value)
		{
			m_basePlateJointData.AnchorLockNutProvided = Value;
		}

		private void SetBasePlateWeld(Weld Value)
		{
			m_basePlateJointData.BasePlateWeld = Value;
		}

		private void SetBasePlateWeldD(int Value)
		{
			m_basePlateJointData.BasePlateWeldD = Value;
		}

		private void SetBasePlateWeldSize(double value)
		{
			m_basePlateJointData.BasePlateWeldSize = value;
		}

		private void SetSupportLongitudinalDim(double Value)
		{
			m_basePlateJointData.SupportLongitudinalDim = Value;
		}

		private void SetSupportMaterial(Material Value)
		{
			m_basePlateJointData.SupportMaterial = Value;
		}

		private void SetPedestalLongitudinalDim(double Value)
		{
			m_basePlateJointData.SupportPedestalLongitudinalDim = Value;
		}

		private void SetPedestalTransversalDim(double Value)
		{
			m_basePlateJointData.SupportPedestalTransversalDim = Value;
		}

		private void SetSupportTransversalDim(double Value)
		{
			m_basePlateJointData.SupportTransversalDim = Value;
		}

		private void SetSupportWithPedestal(bool Value)
		{
			m_basePlateJointData.SupportWithPedestal = Value;
		}

		private void SetSupportThickness(double Value)
		{
			m_basePlateJointData.SupportThickness = Value;
		}

		private void SetAnchorCoordinates(xyz[] Value)
		{
			m_basePlateJointData.AnchorCustomCoordinates = Value;
		}

		private void SetConsiderWidthAsBasePlate(bool Value)
		{
			m_basePlateJointData.ConsiderShearLugWidthAsBasePlate = Value;
		}

		private void SetShearLugThickness(double Value)
		{
			m_basePlateJointData.ShearLugThickness = Value;
		}

		private void SetShearLugLongitudinalThickness(double Value)
		{
			m_basePlateJointData.ShearLugLongitudinalThickness = Value;
		}

		private void SetShearLugWidth(double Value)
		{
			m_basePlateJointData.ShearLugWidth = Value;
		}

		private void SetShearLugLongitudinalWidth(double Value)
		{
			m_basePlateJointData.ShearLugLongitudinalWidth = Value;
		}

		private void SetShearLugWeldType(WeldTypeDraw Value)
		{
			m_basePlateJointData.ShearLugWeldType = Value;
		}

		private void SetShearLugWeld(Weld Value)
		{
			m_basePlateJointData.ShearLugWeld = Value;
		}

		private void SetShearLugOrientation(BasePlateShearLugOrientation Value)
		{
			m_basePlateJointData.ShearLugOrientation = Value;
		}

		private void SetShearStubDepth(double value)
		{
			m_basePlateJointData.ShearStubDepth = value;
		}

		private double GetShearStubDepth()
		{
			return m_basePlateJointData.ShearStubDepth;
		}

		private void SetShearStubWeld(Weld value)
		{
			m_basePlateJointData.ShearStubWeld = value;
		}

		private Weld GetShearStubWeld()
		{
			return m_basePlateJointData.ShearStubWeld;
		}

		private void SetGroutAssigned(bool Value)
		{
			m_basePlateJointData.GroutAssigned = Value;
		}

		private void SetGroutThickness(double Value)
		{
			m_basePlateJointData.GroutThickness = Value;
		}

		private void SetColumnLongitudinalOffset(double Value)
		{
			m_basePlateJointData.ColumnLongitudinalOffset = Value;
		}

		private void SetColumnTransversalOffset(double Value)
		{
			m_basePlateJointData.ColumnTransversalOffset = Value;
		}

		/// <summary>
		/// Stores the method, then turns it into the data store's bool: EffectiveArea sets it true
		/// and CompleteArea sets it false. Any other enum value changes the stored method but
		/// leaves the bool as it was.
		/// </summary>
		private void SetBearingStressCalculationMethod(BearingStressCalcMethod Value)
		{
			m_bearingStressCalculationMethod = Value;

			switch (Value)
			{
				case BearingStressCalcMethod.EffectiveArea:
					{
						m_basePlateJointData.UseBearingStressToCalculateEffectiveArea = true;
						break;
					}
				case BearingStressCalcMethod.CompleteArea:
					{
						m_basePlateJointData.UseBearingStressToCalculateEffectiveArea = false;
						break;
					}
			}
		}

		/// <summary>
		/// Length of column shown in drawings: three times the connected depth, so a 400 deep
		/// column is drawn 1200 long. The same value is the upper y bound in Drawing3DLimits.
		/// </summary>
		private double GetSupportDrawingLength()
		{
			return 3 * GetSupportInfo().ConnectedDepth;
		}

		private void SetHeadAnchorType(AnchorHeadTypes Value)
		{
			m_basePlateJointData.AnchorHeadType = Value;
		}

		private void SetAnchorReinforcementType(AnchorReinforcementType Value)
		{
			m_basePlateJointData.AnchorReinforcementType = Value;
		}

		private void SetAnchorTensionReinforcement(bool Value)
		{
			m_basePlateJointData.AnchorTensionReinforcement = Value;
		}

		private void SetAnchorShearReinforcement(bool Value)
		{
			m_basePlateJointData.AnchorShearReinforcement = Value;
		}

		private void SetAnchorTensionReinforcementDiameter(ReinforcementBarSize Value)
		{
			m_basePlateJointData.AnchorTensionReinforcementDiameter = Value;
		}

		private void SetAnchorShearReinforcementDiameter(ReinforcementBarSize Value)
		{
			m_basePlateJointData.AnchorShearReinforcementDiameter = Value;
		}

		private void SetAnchorTensionReinforcementGrade(double Value)
		{
			m_basePlateJointData.AnchorTensionReinforcementGrade = Value;
		}

		private void SetAnchorShearReinforcementGrade(double Value)
		{
			m_basePlateJointData.AnchorShearReinforcementGrade = Value;
		}

		private void SetAnchorTensionReinforcementBarsNumber(int value)
		{
			m_basePlateJointData.AnchorTensionReinforcementBarsNumber = value;
		}

		private void SetAnchorShearReinforcementBarsNumberMajorAxis(int value)
		{
			m_basePlateJointData.AnchorShearReinforcementBarsNumberMajorAxis = value;
		}

		private void SetAnchorShearReinforcementBarsNumberMinorAxis(int value)
		{
			m_basePlateJointData.AnchorShearReinforcementBarsNumberMinorAxis = value;
		}

		/// <summary>
		/// Column draw data for the prismatic DXF path and for both 3D column drawers. The first
		/// eccentricity slot holds the negated longitudinal offset and the third holds the
		/// transversal offset. These are the same signs Render3D uses when it draws without
		/// members.
		/// </summary>
		private RDrawingSupportData GetColumnDataToDraw()
		{
			REccentricity rEccentricity = new REccentricity(-ColumnLongitudinalOffset, 0, ColumnTransversalOffset);
			return new RDrawingSupportData(GetSupportInfo().Section, rEccentricity, GetSupportDrawingLength(), 0, 0, PlateDirection.NotConsidered, SupportFlangePosition);
		}

		private SectionIInfo CreateColumnSectionInfo()
		{
			return new SectionIInfo(GetSupportInfo().Section, SupportFlangePosition);
		}

		/// <summary>
		/// Same as GetColumnDataToDraw but with the tapered section. Only the tapered DXF branch
		/// uses it.
		/// </summary>
		private RDrawingSupportData CreateColumnIDataToDraw()
		{
			REccentricity rEccentricity = new REccentricity(-ColumnLongitudinalOffset, 0, ColumnTransversalOffset);
			return new RDrawingSupportData(ColumnTaperedSection, rEccentricity, GetSupportDrawingLength(), 0, 0, PlateDirection.NotConsidered, SupportFlangePosition);
		}

		/// <summary>
		/// Taper geometry for drawing, always aligned on the outer flange and using the stored
		/// flange position.
		/// </summary>
		private RDrawingTaperedData GetColumnTaperedDataToDraw()
		{
			return new RDrawingTaperedData(m_supportTaperedData.InitialDepth, m_supportTaperedData.FinalDepth, m_supportTaperedData.Length, 0, TaperedAlignment.OuterFlange, m_supportTaperedData.FlangePosition);
		}

		/// <summary>
		/// Vertical position for the concrete block: below the plate and grout stack by half the
		/// block thickness. With a stack of 55 and a 600 thick block the result is -55 - 300 =
		/// -355. A block centred there has its top face at -55, directly under the stack.
		/// </summary>
		private double GetConcreteSupportVerticalOffset()
		{
			return -GetConnectorVerticalOffset() - GetGeometrySupport().Thickness / 2;
		}

		/// <summary>
		/// Builds a 3D drawer from the data store, using the column section, connected depth,
		/// position type, column type and flange position. It then draws the plate assembly in the
		/// support point view.
		/// </summary>
		private void DrawConnector(Id3d d3d)
		{
			var drawer = m_basePlateJointData.Create3DDrawer(GetSupportInfo().Section, GetSupportInfo().ConnectedDepth, GetSupportInfo().PositionType, ColumnType, SupportFlangePosition);
			drawer.DrawSupportPointView(d3d);
		}

		/// <summary>
		/// Picks the column drawer by ColumnType. A prismatic rectangular HSS with the opening
		/// included is drawn shifted by the plate thickness inside a push/pop, so the shift does
		/// not leak into later drawing. Other prismatic shapes, or no opening, are drawn unshifted.
		/// Every non-prismatic column takes the tapered drawer.
		/// </summary>
		private void DrawColumn(Id3d d3d)
		{
			if (m_columnType == MemberSectionType.Prismatic)
			{
				if (IncludeOpening)
				{
					if (GetSupportInfo().SectionShape == SectionShapes.HSS_RECT)
					{
						d3d.PushMatrix();

						// Translate to the top of the base plate
						d3d.Translate(0, -BasePlateThickness);

						DrawColumnPrismatic(d3d);

						d3d.PopMatrix();

						return;
					}
				}

				DrawColumnPrismatic(d3d);
				return;
			}

			DrawColumnTapered(d3d);
		}

		/// <summary>
		/// Draws the concrete block from the support geometry: transversal and longitudinal sizes,
		/// thickness, and the transversal delta as given. The longitudinal delta is negated, and
		/// the block sits at the height from GetConcreteSupportVerticalOffset.
		/// </summary>
		private void DrawConcrete(Id3d d3d)
		{
			TConcreteSupportDraw3D retVal =
				new TConcreteSupportDraw3D(	d3d, 
											GetGeometrySupport().TransversalDim, 
											GetGeometrySupport().LongitudinalDim, 
											GetGeometrySupport().Thickness, 
											GetGeometrySupport().TransversalDelta, 
											GetConcreteSupportVerticalOffset(),
											-GetGeometrySupport().LongitudinalDelta);

			retVal.Draw();
		}

		/// <summary>
		/// Draws the grout pad sized to the base plate, round when the plate shape is Circular,
		/// placed at minus the stack height, directly below the plate. RGroutDimension takes the
		/// longitudinal size first, while RGroutOffset takes the transversal size first.
		/// </summary>
		private void DrawGrout(Id3d d3d)
		{
			RGroutDimension groutDimensions =
				new RGroutDimension(m_basePlateJointData.BasePlateLongitudinalDim,
					m_basePlateJointData.BasePlateTransversalDim,
					m_basePlateJointData.GroutThickness,
					GetBasePlateShape() == BasePlateShape.Circular);

			RGroutOffset groutOffset =
				new RGroutOffset(m_basePlateJointData.BasePlateTransversalDim,
					m_basePlateJointData.BasePlateLongitudinalDim,
					m_basePlateJointData.GroutThickness,
					-GetConnectorVerticalOffset());

			TBasePlateGroutDraw3D basePlateGroutDraw3D = new TBasePlateGroutDraw3D(d3d, groutOffset, groutDimensions);

			// Both tests read the same key type, so the lug geometry goes in only for Lug and the
			// stub geometry below only for Stub. At most one stiffener is assigned, and None
			// assigns neither.
			if (HasShearLug || ShearKeyType == ShearKeyType.Lug)
				basePlateGroutDraw3D.AssignShearStiffener(m_basePlateJointData.CreateGeometryInfoShearLug());

			if (ShearKeyType == ShearKeyType.Stub)
				basePlateGroutDraw3D.AssignShearStiffener(m_basePlateJointData.CreateGeometryInfoShearStub());

			basePlateGroutDraw3D.Draw();
		}

		/// <summary>
		/// Draws the column in the DXF views with the constructor that matches ColumnType, then
		/// returns where those views were placed. The view offsets come from the concrete size, and
		/// the concrete eccentricity is assigned before DrawDxf runs.
		/// </summary>
		private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF viewPositions)
		{
			ColumnJointDXF columnJointDXF;

			if (m_columnType == MemberSectionType.Prismatic)
			{
				columnJointDXF = new ColumnJointDXF(Dxf, GetColumnDataToDraw(), OnDxfVariable);
			}
			else
			{
				columnJointDXF = new ColumnJointDXF(Dxf, CreateColumnIDataToDraw(), GetColumnTaperedDataToDraw(), OnDxfVariable);
			}

			// For a transversal size of 800 and a longitudinal size of 600, these give 1400, 300,
			// 300 and -400. The call below passes them in the order aboveZUp, aboveZDown,
			// aboveWDown, belowZDown.
			double aboveZUp		= GetGeometrySupport().TransversalDim + GetGeometrySupport().LongitudinalDim;
			double aboveZDown	= GetGeometrySupport().LongitudinalDim / 2;
			double belowZDown	= GetGeometrySupport().LongitudinalDim / 2;
			double aboveWDown	= -GetGeometrySupport().TransversalDim / 2;

			columnJointDXF.AssignViewsOffsets(aboveZUp, aboveZDown, aboveWDown, belowZDown);
			columnJointDXF.AssignEccentricity(GetGeometrySupport().LongitudinalDelta, GetGeometrySupport().TransversalDelta);
			columnJointDXF.DrawDxf(0);

			viewPositions = columnJointDXF.ViewPositionsDXF;
		}

		/// <summary>
		/// Draws the concrete first, then the plate assembly. Both are laid out against the view
		/// positions from DrawDxfMembers, so that method must already have run.
		/// </summary>
		private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
		{
			DrawConnectorConcreteSupport(Dxf, viewPositions);
			DrawConnector(Dxf, viewPositions);
		}

		/// <summary>
		/// Report row with the support section name and the column material name.
		/// </summary>
		private RDataReportSupport GetSupportDataReport()
		{
			return new RDataReportSupport(GetSupportInfo().Section.Name, ColumnMaterial.Name);
		}

		/// <summary>
		/// Taper report with initial and final depth, length and outer-flange alignment.
		/// </summary>
		private RDataReportTapered GetSupportTaperDataReport()
		{
			return new RDataReportTapered(	m_supportTaperedData.InitialDepth,
											m_supportTaperedData.FinalDepth,
											m_supportTaperedData.Length,
											TaperedAlignment.OuterFlange);
		}

		/// <summary>
		/// Outline loops of the column cross-section. A prismatic column uses its section's own
		/// border; any other column gets one loop built from the tapered section at its initial
		/// depth.
		/// </summary>
		private xyz[][] GetColumnBorder()
		{
			if (m_columnType == MemberSectionType.Prismatic)
				return m_support.Section.Border;

			return GetColumnBorderBuiltUp();
		}

		/// <summary>
		/// Shape of the section in whichever column store ColumnType selects.
		/// </summary>
		private SectionShapes GetColumnShape()
		{
			if (m_columnType == MemberSectionType.Prismatic)
				return m_support.Section.Shape;

			return m_supportTaperedData.Section.Shape;
		}

		private xyz[][] GetColumnBorderBuiltUp()
		{
			xyz[][] retVal = new xyz[1][] { new xyz[12] };

			Section sectionInfo = m_supportTaperedData.Section;

			// For depth 500, tfTop 20, tw 10 and bfTop 200, the first three points are (5, 230),
			// (100, 230) and (100, 250).
			retVal[0][0] = new xyz(sectionInfo.tw / 2, m_supportTaperedData.InitialDepth / 2 - sectionInfo.tfTop);
			retVal[0][1] = new xyz(sectionInfo.bfTop / 2, m_supportTaperedData.InitialDepth / 2 - sectionInfo.tfTop);
			retVal[0][2] = new xyz(sectionInfo.bfTop / 2, m_supportTaperedData.InitialDepth / 2);
			retVal[0][3] = new xyz(-sectionInfo.bfTop / 2, m_supportTaperedData.InitialDepth / 2);
			retVal[0][4] = new xyz(-sectionInfo.bfTop / 2, m_supportTaperedData.InitialDepth / 2 - sectionInfo.tfTop);
			retVal[0][5] = new xyz(-sectionInfo.tw / 2, m_supportTaperedData.InitialDepth / 2 - sectionInfo.tfTop);
			retVal[0][6] = new xyz(-sectionInfo.tw / 2, -m_supportTaperedData.InitialDepth / 2 + sectionInfo.tfBot);
			retVal[0][7] = new xyz(-sectionInfo.bfBot / 2, -m_supportTaperedData.InitialDepth / 2 + sectionInfo.tfBot);
			retVal[0][8] = new xyz(-sectionInfo.bfBot / 2, -m_supportTaperedData.InitialDepth / 2);
			retVal[0][9] = new xyz(sectionInfo.bfBot / 2, -m_supportTaperedData.InitialDepth / 2);
			retVal[0][10] = new xyz(sectionInfo.bfBot / 2, -m_supportTaperedData.InitialDepth / 2 + sectionInfo.tfBot);
			retVal[0][11] = new xyz(sectionInfo.tw / 2, -m_supportTaperedData.InitialDepth / 2 + sectionInfo.tfBot);

			return retVal;
		}

		/// <summary>
		/// Prismatic 3D column drawn as a column-to-base support.
		/// </summary>
		private void DrawColumnPrismatic(Id3d d3d)
		{
			TSupport3DDrawing	support3DDrawing = new TSupport3DDrawing(d3d, GetColumnDataToDraw(), JointType.ColumnToBase);
			support3DDrawing.Draw();
		}

		/// <summary>
		/// Tapered 3D column. The section in GetColumnDataToDraw comes from GetSupportInfo, which
		/// is already the tapered section here.
		/// </summary>
		private void DrawColumnTapered(Id3d d3d)
		{
			TTaperedSupport3DDrawing	support3DDrawing = new TTaperedSupport3DDrawing(d3d, GetColumnDataToDraw(), GetColumnTaperedDataToDraw(), JointType.ColumnToBase);
			support3DDrawing.Draw(true);
		}

		/// <summary>
		/// Concrete DXF views from the support geometry, lowered by the plate and grout stack
		/// height and placed by the member view positions.
		/// </summary>
		private void DrawConnectorConcreteSupport(IDxf Dxf, RViewPositionsDXF viewPositions)
		{
			TBasePlateConcreteSupportDXF retVal =
				new TBasePlateConcreteSupportDXF(	Dxf,
													GetGeometrySupport(),
													GetConnectorVerticalOffset(),
													viewPositions,
													OnDxfVariable);

			retVal.DrawDxf();
		}

		/// <summary>
		/// Plate assembly DXF from the data store. It receives half the concrete longitudinal size
		/// and the joint's DXF variable callback before drawing.
		/// </summary>
		private void DrawConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
		{
			TConnectorTemplateDXF drawer = m_basePlateJointData.CreateDXFDrawer(Dxf, GetSupportInfo().Section, JointType.BeamToColumnFlange, GetSupportInfo().ConnectedDepth, viewPositions, GetGeometrySupport().LongitudinalDim / 2, ColumnType);
			drawer.OnDxfVariable = OnDxfVariable;
			drawer.DrawDxf();
		}

		/// <summary>
		/// Connector-only 3D scene: rotates 90 about X, then -90 about Z, then draws the plate, the
		/// grout when assigned, and the concrete. The matrix is restored at the end, and the column
		/// is not drawn. The rotations apply in call order, so swapping them gives a different
		/// orientation.
		/// </summary>
		private void DrawConnectors(Id3d d3d)
		{
			d3d.PushMatrix();
			d3d.RotateAboutX(90);
			d3d.RotateAboutZ(-90);
			DrawConnector(d3d);
			if (m_basePlateJointData.GroutAssigned)
				DrawGrout(d3d);
			DrawConcrete(d3d);
			d3d.PopMatrix();
		}

		/// <summary>
		/// Full scene in the unrotated frame: plate assembly, column, grout when assigned, then
		/// concrete.
		/// </summary>
		private void DrawMembersAndConnectors(Id3d d3d)
		{
			DrawConnector(d3d);
			DrawColumn(d3d);
			if (m_basePlateJointData.GroutAssigned)
				DrawGrout(d3d);
			DrawConcrete(d3d);
		}

		/// <summary>
		/// Has no body. The property setters write straight into the data store as they are called.
		/// </summary>
		public override void UpdateData()
		{
		}

		/// <summary>
		/// The data store adds its own elements to the list, sized with the column section and
		/// connected depth.
		/// </summary>
		public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
		{
			m_basePlateJointData.CollectElementList(ConnectionElementList, GetSupportInfo().Section, GetSupportInfo().ConnectedDepth);
		}

		#region Drawing Methods
		[Rendering3DMethod]
		public void Render3D(Id3d d3d, bool DrawMembers)
		{
			if (DrawMembers)
			{
				DrawMembersAndConnectors(d3d);
			}
			else
			{
				d3d.PushMatrix();

				try
				{
					// Same signs as the eccentricity in GetColumnDataToDraw: minus the
					// longitudinal offset on y, plus the transversal offset on z.
					d3d.Translate(0, -m_basePlateJointData.ColumnLongitudinalOffset, m_basePlateJointData.ColumnTransversalOffset);
					DrawConnectors(d3d);
				}
				finally
				{
					d3d.PopMatrix();
				}
			}
		}

		[RenderingDxfMethod]
		public void RenderDxf(IDxf Dxf, int Index)
		{
			RViewPositionsDXF viewPositions;
			DrawDxfMembers(Dxf, out viewPositions);
			DrawDxfConnector(Dxf, viewPositions);
		}

		/// <summary>
		/// Builds a box around the column and concrete, then widens it with the data store's own
		/// limits. X spans the larger of half the connected depth and half the concrete transversal
		/// size. Z spans the larger of half the connected width and half the concrete longitudinal
		/// size. Y runs from 1.5 times the concrete thickness below to the column drawing length
		/// above. Depth 400, transversal 800 and thickness 600 give x in [-400, 400] and y from
		/// -900 to 1200. Always returns true.
		/// </summary>
		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
		{
			var support				= GetGeometrySupport();
			var supportInfo			= GetSupportInfo();

			Aminx					= System.Math.Min(-supportInfo.ConnectedDepth / 2,	-support.TransversalDim / 2);
			Aminy					= -support.Thickness * 1.5;
			Aminz					= System.Math.Min(-supportInfo.ConnectedWidth / 2,	-support.LongitudinalDim / 2);

			Amaxx					= System.Math.Max(supportInfo.ConnectedDepth / 2,	support.TransversalDim / 2);
			Amaxy					= GetSupportDrawingLength();
			Amaxz					= System.Math.Max(supportInfo.ConnectedWidth / 2, support.LongitudinalDim / 2);

			// Merging per axis adds anything the data store reports beyond the column and concrete
			// box.
			m_basePlateJointData.GetLimits(out double aminx, out double aminy, out double aminz, out double amaxx, out double amaxy, out double amaxz);

			Aminx					= System.Math.Min(Aminx, aminx);
			Aminy					= System.Math.Min(Aminy, aminy);
			Aminz					= System.Math.Min(Aminz, aminz);

			Amaxx					= System.Math.Max(Amaxx, amaxx);
			Amaxy					= System.Math.Max(Amaxy, amaxy);
			Amaxz					= System.Math.Max(Amaxz, amaxz);

			return true;
		}

		#endregion

		#region Public Data

		public Section StiffenerChannelSection
		{
			get { return GetStiffenerChannelSection(); }
			set { SetStiffenerChannelSection(value); }
		}

		/// <summary>
		/// Switching this changes which column store every drawing and info method reads. The other
		/// store keeps its values.
		/// </summary>
		public MemberSectionType ColumnType
		{
			get { return m_columnType; }
			set { m_columnType = value; }
		}

		/// <summary>
		/// Writes the prismatic column section; tapered columns use ColumnTaperedSection instead.
		/// </summary>
		public Section ColumnSection
		{
			get { return m_support.Section; }
			set { m_support.Section = value; }
		}

		/// <summary>
		/// Column material for both prismatic and tapered columns, since GetSupportInfo takes it
		/// from m_support in both cases.
		/// </summary>
		public Material ColumnMaterial
		{
			get { return m_support.Material; }
			set { m_support.Material = value; }
		}

		/// <summary>
		/// Computed on each read; for tapered columns a new array is built every time.
		/// </summary>
		public xyz[][] ColumnBorder
		{
			get { return GetColumnBorder(); }
		}

		public SectionShapes ColumnShape
		{
			get { return GetColumnShape(); }
		}

		/// <summary>
		/// Its web and flange sizes build the tapered border, and it is the section GetSupportInfo
		/// returns for non-prismatic columns.
		/// </summary>
		public Section ColumnTaperedSection
		{
			get { return m_supportTaperedData.Section; }
			set { m_supportTaperedData.Section = value; }
		}

		/// <summary>
		/// Depth used by the built-up border and passed to GetSupportInfo for tapered columns.
		/// </summary>
		public double ColumnInitialDepth
		{
			get { return m_supportTaperedData.InitialDepth; }
			set { m_supportTaperedData.InitialDepth = value; }
		}

		public double ColumnFinalDepth
		{
			get { return m_supportTaperedData.FinalDepth; }
			set { m_supportTaperedData.FinalDepth = value; }
		}

		public double ColumnLength
		{
			get { return m_supportTaperedData.Length; }
			set { m_supportTaperedData.Length = value; }
		}

		public bool SupportWithPedestal
		{
			get { return GetSupportWithPedestal(); }
			set { SetSupportWithPedestal(value); }
		}

		public Material SupportMaterial
		{
			get { return GetSupportMaterial(); }
			set { SetSupportMaterial(value); }
		}

		public double SupportLongitudinalDim
		{
			get { return GetSupportLongitudinalDim(); }
			set { SetSupportLongitudinalDim(value); }
		}

		public double SupportTransversalDim
		{
			get { return GetSupportTransversalDim(); }
			set { SetSupportTransversalDim(value); }
		}

		public double SupportPedestalLongitudinalDim
		{
			get { return GetPedestalLongitudinalDim(); }
			set { SetPedestalLongitudinalDim(value); }
		}

		public double SupportPedestalTransversalDim
		{
			get { return GetPedestalTransversalDim(); }
			set { SetPedestalTransversalDim(value); }
		}

		public double SupportThickness
		{
			get { return GetSupportThickness(); }
			set { SetSupportThickness(value); }
		}

		public BasePlateShape BasePlateShape
		{
			get { return GetBasePlateShape(); }
			set { SetBasePlateShape(value); }
		}

		public BasePlateType BasePlateConnectionType
		{
			get { return GetBasePlateConnectionType(); }
			set { SetBasePlateConnectionType(value); }
		}

		public BasePlateLocationOnSupport BasePlateLocation
		{
			get { return GetBasePlateLocation(); }
			set { SetBasePlateLocation(value); }
		}

		public double BasePlateLongitudinalOffset
		{
			get { return GetBasePlateLongitudinalOffset(); }
			set { SetBasePlateLongitudinalOffset(value); }
		}

		public double BasePlateTransversalOffset
		{
			get { return GetBasePlateTransversalOffset(); }
			set { SetBasePlateTransversalOffset(value); }
		}

		public Material BasePlateMaterial
		{
			get { return GetBasePlateMaterial(); }
			set { SetBasePlateMaterial(value); }
		}

		public PlateComponentType BasePlateComponentType
		{
			get { return GetBasePlateComponentType(); }
			set { SetBasePlateComponentType(value); }
		}

		/// <summary>
		/// Also sets the stack height that places grout and concrete, and the HSS opening shift in
		/// DrawColumn.
		/// </summary>
		public double BasePlateThickness
		{
			get { return GetBasePlateThickness(); }
			set { SetBasePlateThickness(value); }
		}

		/// <summary>
		/// The setter goes through SetBasePlateLength, which writes the longitudinal size.
		/// </summary>
		public double BasePlateLongitudinalDim
		{
			get { return GetBasePlateLongitudinalDim(); }
			set { SetBasePlateLength(value); }
		}

		/// <summary>
		/// The setter goes through SetBasePlateWidth, which writes the transversal size.
		/// </summary>
		public double BasePlateTransversalDim
		{
			get { return GetBasePlateTransversalDim(); }
			set { SetBasePlateWidth(value); }
		}

		public int BasePlateWeldD
		{
			get { return GetBasePlateWeldD(); }
			set { SetBasePlateWeldD(value); }
		}

		public Weld BasePlateWeld
		{
			get { return GetBasePlateWeld(); }
			set { SetBasePlateWeld(value); }
		}

		public double BasePlateWeldSize
		{
			get { return GetBasePlateWeldSize(); }
			set { SetBasePlateWeldSize(value); }
		}

		/// <summary>
		/// Maps to GroutAssigned. When false, no grout is drawn and GroutThickness is left out of
		/// the stack height.
		/// </summary>
		public bool SupportConsiderGrout
		{
			get { return GetGroutAssigned(); }
			set { SetGroutAssigned(value); }
		}

		public double SupportGroutThickness
		{
			get { return GetGroutThickness(); }
			set { SetGroutThickness(value); }
		}

		public BasePlateShearLugOrientation ShearLugOrientation
		{
			get { return GetShearLugOrientation(); }
			set { SetShearLugOrientation(value); }
		}

		public bool ConsiderShearLugWidthAsBasePlate
		{
			get { return GetShearLugWidthSameAsPlate(); }
			set { SetConsiderWidthAsBasePlate(value); }
		}

		public double ShearLugWidth
		{
			get { return GetShearLugWidth(); }
			set { SetShearLugWidth(value); }
		}

		public double ShearLugLongitudinalWidth
		{
			get { return GetShearLugLongitudinalWidth(); }
			set { SetShearLugLongitudinalWidth(value); }
		}

		public double ShearLugDepth
		{
			get { return m_basePlateJointData.ShearLugDepth; }
			set { m_basePlateJointData.ShearLugDepth = value; }
		}

		public double ShearLugThickness
		{
			get { return GetShearLugThickness(); }
			set { SetShearLugThickness(value); }
		}

		public double ShearLugLongitudinalThickness
		{
			get { return GetShearLugLongitudinalThickness(); }
			set { SetShearLugLongitudinalThickness(value); }
		}

		public WeldTypeDraw ShearLugWeldType
		{
			get { return GetShearLugWeldType(); }
			set { SetShearLugWeldType(value); }
		}

		public Weld ShearLugWeld
		{
			get { return GetShearLugWeld(); }
			set { SetShearLugWeld(value); }
		}

		public int ShearLugWeldD
		{
			get { return m_basePlateJointData.ShearLugWeldD; }
			set { m_basePlateJointData.ShearLugWeldD = value; }
		}

		public double ShearLugWeldSize
		{
			get { return m_basePlateJointData.ShearLugWeldSize; }
			set { m_basePlateJointData.ShearLugWeldSize = value; }
		}

		public double ShearStubDepth
		{
			get { return GetShearStubDepth(); }
			set { SetShearStubDepth(value); }
		}

		public Weld ShearStubWeld
		{
			get { return GetShearStubWeld(); }
			set { SetShearStubWeld(value); }
		}

		public double ShearStubWeldSize
		{
			get { return m_basePlateJointData.ShearStubWeldSize; }
			set { m_basePlateJointData.ShearStubWeldSize = value; }
		}

		public AnchorTypes AnchorType
		{
			get { return GetAnchorType(); }
			set { SetAnchorType(value); }
		}

		public AnchorHeadTypes AnchorHeadType
		{
			get { return GetAnchorHeadType(); }
			set { SetHeadAnchorType(value); }
		}

		public bool AnchorLockNutProvided
		{
			get { return GetAnchorLockNutProvided(); }
			set { SetAnchorLockNutProvided(value); }
		}

		public xyz[] AnchorCoordinates
		{
			get { return GetAnchorCoordinates(); }
			set { SetAnchorCoordinates(value); }
		}

		public Anchor Anchor
		{
			get { return m_basePlateJointData.Anchor; }
			set { m_basePlateJointData.Anchor = value; }
		}

		public Material AnchorMaterial
		{
			get { return GetAnchorMaterial(); }
			set { SetAnchorMaterial(value); }
		}

		public BasePlateAnchorsGeometry AnchorGeometry
		{
			get { return GetAnchorGeometryType(); }
			set { SetAnchorGeometryType(value); }
		}

		public int AnchorsNrRows
		{
			get { return GetAnchorNrRows(); }
			set { SetAnchorsNrRows(value); }
		}

		public int AnchorsNrPerRow
		{
			get { return GetAnchorNrPerRow(); }
			set { SetAnchorsNrPerRow(value); }
		}

		public int AnchorsCircularNr
		{
			get { return GetAnchorCircularNr(); }
			set { SetAnchorsCircularNr(value); }
		}

		public double AnchorsLeH
		{
			get { return GetAnchorsLeH(); }
			set { SetAnchorsLeH(value); }
		}

		public double AnchorsLeV
		{
			get { return GetAnchorsLeV(); }
			set { SetAnchorsLeV(value); }
		}

		public double AnchorsSpa
		{
			get { return GetAnchorsSpa(); }
			set { SetAnchorsSpa(value); }
		}

		public double AnchorsLength
		{
			get { return GetAnchorsLength(); }
			set { SetAnchorsLength(value); }
		}

		public AnchorReinforcementType AnchorReinforcementType
		{
			get { return GetAnchorReinforcementType(); }
			set { SetAnchorReinforcementType(value); }
		}

		public bool AnchorTensionReinforcement
		{
			get { return GetAnchorTensionReinforcement(); }
			set { SetAnchorTensionReinforcement(value); }
		}

		public bool AnchorShearReinforcement
		{
			get { return GetAnchorShearReinforcement(); }
			set { SetAnchorShearReinforcement(value); }
		}

		public ReinforcementBarSize AnchorTensionReinforcementDiameter
		{
			get { return GetAnchorTensionReinforcementDiameter(); }
			set { SetAnchorTensionReinforcementDiameter(value); }
		}

		public ReinforcementBarSize AnchorShearReinforcementDiameter
		{
			get { return GetAnchorShearReinforcementDiameter(); }
			set { SetAnchorShearReinforcementDiameter(value); }
		}

		public double AnchorTensionReinforcementGrade
		{
			get { return GetAnchorTensionReinforcementGrade(); }
			set { SetAnchorTensionReinforcementGrade(value); }
		}

		public double AnchorShearReinforcementGrade
		{
			get { return GetAnchorShearReinforcementGrade(); }
			set { SetAnchorShearReinforcementGrade(value); }
		}

		public int AnchorTensionReinforcementBarsNumber
		{
			get { return GetAnchorTensionReinforcementBarsNumber(); }
			set { SetAnchorTensionReinforcementBarsNumber(value); }
		}

		public int AnchorShearReinforcementBarsNumberMajorAxis
		{
			get { return GetAnchorShearReinforcementBarsNumberMajorAxis(); }
			set { SetAnchorShearReinforcementBarsNumberMajorAxis(value); }
		}

		public int AnchorShearReinforcementBarsNumberMinorAxis
		{
			get { return GetAnchorShearReinforcementBarsNumberMinorAxis(); }
			set { SetAnchorShearReinforcementBarsNumberMinorAxis(value); }
		}

		/// <summary>
		/// Stored in the data store. The drawing uses the negated value along the longitudinal
		/// axis.
		/// </summary>
		public double ColumnLongitudinalOffset
		{
			get { return GetColumnLongitudinalOffset(); }
			set { SetColumnLongitudinalOffset(value); }
		}

		public double ColumnTransversalOffset
		{
			get { return GetColumnTransversalOffset(); }
			set { SetColumnTransversalOffset(value); }
		}

		/// <summary>
		/// Setting this also updates the effective-area flag in the data store through
		/// SetBearingStressCalculationMethod.
		/// </summary>
		public BearingStressCalcMethod BearingStressCalculationMethod
		{
			get { return m_bearingStressCalculationMethod; }
			set { SetBearingStressCalculationMethod(value); }
		}

		/// <summary>
		/// Kept on the joint only, not in the data store.
		/// </summary>
		public bool OverrideConcreteAreaPlateAreaRatio
		{
			get { return m_overrideConcreteAreaPlateAreaRatio; }
			set { m_overrideConcreteAreaPlateAreaRatio = value; }
		}

		public double ConcreteAreaPlateAreaRatio
		{
			get { return m_concreteAreaPlateAreaRatio; }
			set { m_concreteAreaPlateAreaRatio = value; }
		}

		/// <summary>
		/// Every optimization property from here down reads and writes m_optimizationParameters.
		/// </summary>
		public bool OptimizePlateThickness
		{
			get { return m_optimizationParameters.OptimizePlateThickness; }
			set { m_optimizationParameters.OptimizePlateThickness = value; }
		}

		public bool OptimizeLongDim
		{
			get { return m_optimizationParameters.OptimizeLongDim; }
			set { m_optimizationParameters.OptimizeLongDim = value; }
		}

		public bool OptimizeTransvDim
		{
			get { return m_optimizationParameters.OptimizeTransvDim; }
			set { m_optimizationParameters.OptimizeTransvDim = value; }
		}

		public double OptimizationPlateDimStep
		{
			get { return m_optimizationParameters.PlateDimStep; }
			set { m_optimizationParameters.PlateDimStep = value; }
		}

		public double OptimizationPlateMaxLongDim
		{
			get { return m_optimizationParameters.PlateMaxLongDim; }
			set { m_optimizationParameters.PlateMaxLongDim = value; }
		}

		public double OptimizationPlateMinLongDim
		{
			get { return m_optimizationParameters.PlateMinLongDim; }
			set { m_optimizationParameters.PlateMinLongDim = value; }
		}

		public double OptimizationPlateMaxTransvDim
		{
			get { return m_optimizationParameters.PlateMaxTransvDim; }
			set { m_optimizationParameters.PlateMaxTransvDim = value; }
		}

		public double OptimizationPlateMinTransvDim
		{
			get { return m_optimizationParameters.PlateMinTransvDim; }
			set { m_optimizationParameters.PlateMinTransvDim = value; }
		}

		public double OptimizationPlateThicknessStep
		{
			get { return m_optimizationParameters.PlateThicknessStep; }
			set { m_optimizationParameters.PlateThicknessStep = value; }
		}

		public double OptimizationPlateMaxThickness
		{
			get { return m_optimizationParameters.PlateMaxThickness; }
			set { m_optimizationParameters.PlateMaxThickness = value; }
		}

		public double OptimizationPlateMinThickness
		{
			get { return m_optimizationParameters.PlateMinThickness; }
			set { m_optimizationParameters.PlateMinThickness = value; }
		}

		public bool OptimizeAnchorsDiameter
		{
			get { return m_optimizationParameters.OptimizeAnchorsDiameter; }
			set { m_optimizationParameters.OptimizeAnchorsDiameter = value; }
		}

		public double OptimizationMinAnchorEffectiveLength
		{
			get { return m_optimizationParameters.MinAnchorEffectiveLength; }
			set { m_optimizationParameters.MinAnchorEffectiveLength = value; }
		}

		public BasePlateAnchorsOptimization ConserveDuringOptimization
		{
			get { return m_optimizationParameters.ConserveDuringOptimization; }
			set { m_optimizationParameters.ConserveDuringOptimization = value; }
		}

		/// <summary>
		/// Exposes the shared store itself, so changes made through it are seen by this joint's
		/// properties and drawing.
		/// </summary>
		public TBasePlateJointData BasePlateJointData
		{
			get { return m_basePlateJointData; }
		}

		public ROptimizationParameters OptimizationParameters
		{
			get { return m_optimizationParameters; }
		}

		#endregion Public Data

		/// <summary>
		/// Prismatic columns get section and material from m_support with BeamToColumnFlange. Other
		/// columns get the tapered section, m_support's material, the initial depth and the current
		/// flange position.
		/// </summary>
		public RSupportInfo GetSupportInfo()
		{
			if (m_columnType == MemberSectionType.Prismatic)
				return new RSupportInfo(m_support.Section, m_support.Material, JointType.BeamToColumnFlange);
			return new RSupportInfo(m_supportTaperedData.Section, m_support.Material, 0, m_supportTaperedData.InitialDepth, SupportFlangePosition);
		}

		/// <summary>
		/// Bundles support info with the column offsets and the external-flange-face-weld setting
		/// for design.
		/// </summary>
		public RDesignColumnInfo GetColumnDesignInfo()
		{
			return new RDesignColumnInfo(GetSupportInfo(), ColumnLongitudinalOffset, ColumnTransversalOffset, HasExternalFlangeFaceWeldOnly);
		}

		/// <summary>
		/// Concrete geometry owned by the data store. The sizes, thickness and deltas used in
		/// drawing and limits all come from it.
		/// </summary>
		public ConcreteSupportGeometry GetGeometrySupport()
		{
			return m_basePlateJointData.GeometryConcrete;
		}

		/// <summary>
		/// Also decides whether a rectangular HSS column is drawn shifted by the plate thickness in
		/// DrawColumn.
		/// </summary>
		public bool IncludeOpening
		{
			get { return m_basePlateJointData.IncludeOpening; }
			set { m_basePlateJointData.IncludeOpening = value; }
		}

		/// <summary>
		/// Reads true only for Lug. Setting true selects Lug; setting false selects None, which
		/// also clears a Stub key.
		/// </summary>
		public bool HasShearLug
		{
			get { return m_basePlateJointData.ShearKeyType == ShearKeyType.Lug; }
			set { m_basePlateJointData.ShearKeyType = value ? ShearKeyType.Lug : ShearKeyType.None; }
		}

		/// <summary>
		/// Decides which stiffener geometry the grout drawing receives: lug, stub, or neither.
		/// </summary>
		public ShearKeyType ShearKeyType
		{
			get { return m_basePlateJointData.ShearKeyType; }
			set { m_basePlateJointData.ShearKeyType = value; }
		}

		public bool ConsiderOppositeStiffener
		{
			get { return m_basePlateJointData.ConsiderOppositeStiffener; }
			set { m_basePlateJointData.ConsiderOppositeStiffener = value; }
		}

		public bool ConsiderColumnLongitudinalOffset
		{
			get { return m_basePlateJointData.ConsiderColumnLongitudinalOffset; }
			set { m_basePlateJointData.ConsiderColumnLongitudinalOffset = value; }
		}

		public bool ConsiderColumnTransversalOffset
		{
			get { return m_basePlateJointData.ConsiderColumnTransversalOffset; }
			set { m_basePlateJointData.ConsiderColumnTransversalOffset = value; }
		}

		/// <summary>
		/// Read-only, computed by the data store.
		/// </summary>
		public double AnchorsTotalLength
		{
			get { return m_basePlateJointData.AnchorTotalLength; }
		}

		/// <summary>
		/// Yield and ultimate strength come from AnchorMaterial.
		/// </summary>
		public double AnchorFy
		{
			get { return GetAnchorMaterial().Fy; }
		}

		public double AnchorFu
		{
			get { return GetAnchorMaterial().Fu; }
		}

		public override string DesignTag
		{
			get { return ""; }
		}

		/// <summary>
		/// Stored in the data store and passed on through GetColumnDesignInfo.
		/// </summary>
		public bool HasExternalFlangeFaceWeldOnly
		{
			get { return m_basePlateJointData.ConsiderExternalFlangeFaceWeldOnly; }
			set { m_basePlateJointData.ConsiderExternalFlangeFaceWeldOnly = value; }
		}

		public Section StubSection
		{
			get { return m_basePlateJointData.ShearStubSection; }
			set { m_basePlateJointData.ShearStubSection = value; }
		}

		public Material ShearLugMaterial
		{
			get { return m_basePlateJointData.ShearLugMaterial; }
			set { m_basePlateJointData.ShearLugMaterial = value; }
		}

		public Material StubMaterial
		{
			get { return m_basePlateJointData.ShearStubMaterial; }
			set { m_basePlateJointData.ShearStubMaterial = value; }
		}

		public PlateComponentType ShearLugComponentType
		{
			get { return m_basePlateJointData.ShearLugComponentType; }
			set { m_basePlateJointData.ShearLugComponentType = value; }
		}

		/// <summary>
		/// Drawing and support-info calls read this each time, so a change after construction is
		/// picked up by later drawing and info calls.
		/// </summary>
		public BuiltUpIFlangePosition SupportFlangePosition
		{
			get { return m_supportFlangePosition; }
			set { m_supportFlangePosition = value; }
		}
	}
}
