/*
 * Assembles a base plate connection on top of TConnectorBase by forwarding anchor, plate, grout,
 * weld, stiffener and shear element data to a TBasePlateConnectorData object, which also draws
 * most of the parts. The Add methods store data that the draw methods and GetLimits later read, so
 * they need to run before drawing. DrawSupportPointView first draws the base view, then the base
 * plate and stiffeners. It then draws a shear lug or shear stub according to flags on the locally
 * kept shear stiffener info, and finally the opposite stiffener when one is assigned. GetLimits
 * enlarges the base bounds to cover the base plate.
 */
using System;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._2D;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelSection = ConnectionDesignFramework.Database.Section;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using Weld = ConnectionDesignFramework.Database.Weld;
using System.Collections.Concurrent;
using System.Linq;
using ConnectionGraphics;
using System.Security;

namespace SteelFrameConnectionElements.Connector
{
    public class TBasePlateConnector : TConnectorBase
    {
        #region "Fields"
        private readonly TBasePlateConnectorData m_basePlateConnectorData;
        /// <summary>
        /// This field is set by both AddShearLugStiffener and AddShearStubStiffener, so the later
        /// call replaces the earlier value. DrawSupportPointView reads its HasShearLug and
        /// HasShearStub flags.
        /// </summary>
        private GeometryShearStiffenerInfo m_shearStiffener;
        private readonly SteelSection m_columnSection;
        /// <summary>
        /// This is set only by AddShearStubStiffener and is used only when drawing the stub's weld.
        /// </summary>
        private RWeldInfo m_shearStubWeld;
        #endregion

        #region "Draw methods"
        public void DrawSupportPointViewBasePlate(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(-90);
            // The origin is moved back by half of each base plate dimension, matching the centred
            // X and Z extents that GetLimits reports.
            d3d.Translate(-m_basePlateConnectorData.BasePlateTransvDim / 2, -m_basePlateConnectorData.BasePlateLongDim / 2);
            m_basePlateConnectorData.BasePlateDraw3D(d3d);
            d3d.PopMatrix();
        }
        public void DrawSupportPointViewStiffeners(Id3d d3d)
        {
            // Channel and plate stiffeners are checked independently, so either, both or neither
            // may be drawn.
            d3d.PushMatrix();
            //Channels on the support
            if (m_basePlateConnectorData.StiffenerChannelAssigned)
            {
                m_basePlateConnectorData.StiffenerChannelDraw3D(d3d);
            }

            //Plates on the support
            if (m_basePlateConnectorData.StiffenerPlateAssigned)
            {
                m_basePlateConnectorData.StiffenerPlateDraw3D(d3d);
            }
            d3d.PopMatrix();
        }
        public void DrawSupportPointViewShearLug(Id3d d3d)
        {
            // Only BothDirections draws two lugs. Every other orientation draws a single lug.
            if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
            {
                DrawBothShearLugs(d3d);
            }
            else
            {
                DrawSingleShearLug(d3d);
            }
        }
        private void DrawBothShearLugs(Id3d d3d)
        {
            // Draw transverse shars lug
            d3d.PushMatrix();
            // The lug hangs below the base plate. For example, ShearLugDepth 100 and
            // BasePlateThickness 25 put it at y = -125, centred on its width and shifted by half
            // its thickness in z.
            d3d.Translate(-m_basePlateConnectorData.ShearLugWidth / 2, -m_basePlateConnectorData.ShearLugDepth - m_basePlateConnectorData.BasePlateThickness, m_basePlateConnectorData.ShearLugThickness / 2);
            m_basePlateConnectorData.ShearLugDraw3D(d3d);
            d3d.PopMatrix();
            // Draw longitudinal shars lug
            d3d.PushMatrix();
            // The longitudinal lug is turned a quarter turn about Y and uses its own width,
            // thickness and draw method.
            d3d.RotateAboutY(90);
            d3d.Translate(-m_basePlateConnectorData.ShearLugLongitudinalWidth / 2, -m_basePlateConnectorData.ShearLugDepth - m_basePlateConnectorData.BasePlateThickness, m_basePlateConnectorData.ShearLugLongitudinalThickness / 2);
            m_basePlateConnectorData.LongitudinalShearLugDraw3D(d3d);
            d3d.PopMatrix();
        }
        private void DrawSingleShearLug(Id3d d3d)
        {
            d3d.PushMatrix();
            // A single longitudinal lug is only rotated. It still uses the transverse lug width,
            // thickness and ShearLugDraw3D.
            if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.Longitudinal) d3d.RotateAboutY(90);
            d3d.Translate(-m_basePlateConnectorData.ShearLugWidth / 2, -m_basePlateConnectorData.ShearLugDepth - m_basePlateConnectorData.BasePlateThickness, m_basePlateConnectorData.ShearLugThickness / 2);
            m_basePlateConnectorData.ShearLugDraw3D(d3d);
            d3d.PopMatrix();
        }
        public void DrawSupportPointViewShearStub(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -m_basePlateConnectorData.BasePlateThickness, 0);
            d3d.RotateAboutZ(-90);
            d3d.RotateAboutX(90);
            d3d.DrawSectionI(m_shearStiffener.Section.d, m_shearStiffener.Section.bfTop, m_shearStiffener.Section.bfBot, m_shearStiffener.Section.tw, m_shearStiffener.Section.tfTop, m_shearStiffener.Section.tfBot, m_shearStiffener.Section.kTop, m_shearStiffener.Section.kBot, m_shearStiffener.Depth);
            // After a further quarter turn about Y, the weld is drawn with the same section
            // dimensions and the weld stored by AddShearStubStiffener.
            d3d.RotateAboutY(90);
            d3d.SectionIWelded(new RSectionIDimensions(m_shearStiffener.Section.d, m_shearStiffener.Section.tw, m_shearStiffener.Section.k1, m_shearStiffener.Section.bfTop, m_shearStiffener.Section.tfTop, m_shearStiffener.Section.kTop, m_shearStiffener.Section.bfBot, m_shearStiffener.Section.tfBot, m_shearStiffener.Section.kBot), m_shearStubWeld);
            d3d.PopMatrix();
        }
        #endregion
        #region "Constructors"
        /// <summary>
        /// Only the data holder and the column section are set up here. Every other part arrives
        /// through the Add methods.
        /// </summary>
        public TBasePlateConnector(SteelSection ColumnSection, BuiltUpIFlangePosition columnFlangePosition)
        {
            m_basePlateConnectorData = new TBasePlateConnectorData(columnFlangePosition);
            m_columnSection = ColumnSection;
        }
        #endregion

        #region "Other methods"
        public void AddAnchorInformation(RAnchorGeometricalInfo Anchors)
        {
            m_basePlateConnectorData.AddAnchorInformation(Anchors);
        }
        /// <summary>
        /// A circular plate uses LongitudinalDim as its only size and takes IncludeOpening.
        /// Rectangular and any other shape use both dimensions plus ConnectionType, and ignore
        /// IncludeOpening.
        /// </summary>
        public void AddBasePlate(RBasePlateData BasePlateData, Boolean ExternalFlangeFaceWeldOnly, Boolean IncludeOpening)
        {
            switch (BasePlateData.PlateShape)
            {
                case BasePlateShape.Rectangular:
                    m_basePlateConnectorData.AddBasePlate(BasePlateData.LongitudinalDim, BasePlateData.TransversalDim, BasePlateData.Thickness, BasePlateData.ConnectionType, ExternalFlangeFaceWeldOnly);
                    break;
                case BasePlateShape.Circular:
                    m_basePlateConnectorData.AddCircularBasePlate(BasePlateData.LongitudinalDim, BasePlateData.Thickness, ExternalFlangeFaceWeldOnly, IncludeOpening);
                    break;
                default:
                    m_basePlateConnectorData.AddBasePlate(BasePlateData.LongitudinalDim, BasePlateData.TransversalDim, BasePlateData.Thickness, BasePlateData.ConnectionType, ExternalFlangeFaceWeldOnly);
                    break;
            }
        }
        public void AddTaperedColumnInitialDepth(double Depth)
        {
            m_basePlateConnectorData.AddTaperedColumnInitialDepth(Depth);
        }
        /// <summary>
        /// The base class adds its plates first, then the base plate data appends its own to the
        /// same list.
        /// </summary>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            m_basePlateConnectorData.AddBasicPlatesElement(ConnectionElementList);
        }
        public void AddColumnEccentricity(double ColumnLongitudinalOffset, double ColumnTransversalOffset)
        {
            m_basePlateConnectorData.AddColumnEccentricity(ColumnLongitudinalOffset, ColumnTransversalOffset);
        }
        public void AddGrout(double Thickness)
        {
            m_basePlateConnectorData.AddGrout(Thickness);
        }
        /// <summary>
        /// The column section given to the constructor goes along with every weld definition.
        /// </summary>
        public void AddWeldInformation(RWeldInfo WeldDefinition)
        {
            m_basePlateConnectorData.AddWeldInformation(m_columnSection, WeldDefinition);
        }
        /// <summary>
        /// For a lug, the weld goes to the data object and is not kept here. The stub does the
        /// reverse.
        /// </summary>
        public void AddShearLugStiffener(GeometryShearStiffenerInfo shearStiffener, RWeldInfo weldInfo)
        {
            m_shearStiffener = shearStiffener;
            m_basePlateConnectorData.AssignShearLugStiffener(shearStiffener, weldInfo);
        }
        public void AddShearStubStiffener(GeometryShearStiffenerInfo shearStiffener, RWeldInfo weldInfo)
        {
            m_shearStiffener = shearStiffener;
            m_shearStubWeld = weldInfo;
            m_basePlateConnectorData.AssignShearStubStiffener(shearStiffener);
        }
        public void AddStiffenerSection(SteelSection StiffenerSection, double PlateWidth, double ColumnDepth)
        {
            m_basePlateConnectorData.AddStiffenerSection(StiffenerSection, PlateWidth, ColumnDepth);
        }
        public void AddStiffenerPlate(double StiffenerThickness, double StiffenerHeigth, double PlateLength, double PlateWidth, SteelSection ColumnPlateSection)
        {
            m_basePlateConnectorData.AddStiffenerPlate(StiffenerThickness, StiffenerHeigth, PlateLength, PlateWidth, ColumnPlateSection);
        }
        public void AddOppositeStiffener(ROppositeStiffenerData OppositeStiffenerData)
        {
            m_basePlateConnectorData.AddOppositeStiffener(OppositeStiffenerData);
        }
        #endregion

        #region "Overriden methods"
        /// <summary>
        /// Base limits are widened to the base plate: X to ± half the transverse dimension, Z to ±
        /// half the longitudinal one, and Y from 0 to the plate thickness. For example, a
        /// transverse dimension of 500 makes X span at least -250 to 250.
        /// </summary>
        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            base.GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);

            MinX = Math.Min(MinX, -m_basePlateConnectorData.BasePlateTransvDim / 2);
            MinY = Math.Min(MinY, 0);
            MinZ = Math.Min(MinZ, -m_basePlateConnectorData.BasePlateLongDim / 2);

            MaxX = Math.Max(MaxX, m_basePlateConnectorData.BasePlateTransvDim / 2);
            MaxY = Math.Max(MaxY, m_basePlateConnectorData.BasePlateThickness);
            MaxZ = Math.Max(MaxZ, m_basePlateConnectorData.BasePlateLongDim / 2);
        }
        /// <summary>
        /// Shear lug and stub drawing depend on flags of m_shearStiffener, so they only appear
        /// after one of the Add shear stiffener methods has run.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, Boolean IncludeSupportSide, Boolean IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

            DrawSupportPointViewBasePlate(d3d);

            DrawSupportPointViewStiffeners(d3d);

            if(m_shearStiffener.HasShearLug) DrawSupportPointViewShearLug(d3d);

            if (m_shearStiffener.HasShearStub) DrawSupportPointViewShearStub(d3d);

            if (m_basePlateConnectorData.OppositeStiffenerAssigned) m_basePlateConnectorData.OppositeStiffenerDraw3D(d3d);
        }
        #endregion
    }
}
