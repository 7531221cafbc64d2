/*
 * Collects the input data of a column base plate connection and uses it to draw the parts in 3D
 * and DXF and to list them as model elements. The parts are the base plate, shear lugs or a shear
 * stub, stiffener channel, stiffener plates, an opposite stiffener and grout. A plate is created
 * first by AddBasePlate or AddCircularBasePlate, because the later configure, draw and
 * element-list methods read m_basePlate. Optional parts are set by their Add or Assign methods.
 * Channel, plate, opposite-stiffener and grout flags are set there, while shear lug and stub
 * status is read from the stored shear geometry. Drawing pushes and pops the transform stack so
 * each part's placement stays local to its own call.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Data;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using MathExtensions;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Configura la información de datos de entrada parta una conexión de placa base.
    /// Configura los objetos para el dibujo en 2D and 3D
    /// </summary>
    public class TBasePlateConnectorData
    {
        #region Declarations

        /// <summary>
        /// Built by AddBasePlate or AddCircularBasePlate; the constructor leaves it unset.
        /// </summary>
        private TRectangularBasePlate m_basePlate;
        private TShearLugPlate m_shearLug;
        /// <summary>
        /// Created only when the shear geometry orientation is BothDirections; it holds the second
        /// lug built from the longitudinal width and thickness.
        /// </summary>
        private TShearLugPlate m_longShearLug;
        private TPlateRightTriangle m_oppositeStiffener;
        private TBasePlateStiffenerChannelGeneral m_basePlateStiffenerChannel;
        private TBasePlateStiffenerPlateGeneral m_basePlateStiffenerPlates;
        /// <summary>
        /// Set from the caller for rectangular plates and to Plain for circular ones.
        /// </summary>
        private BasePlateType m_basePLateType;
        private double m_groutThickness;
        private bool m_groutAssigned;
        private bool m_stiffenerChannelAssigned;
        private bool m_stiffenerPlateAssigned;
        private bool m_oppositeStiffenerAssigned;
        /// <summary>
        /// Supplies the dimensions, rotation angle, side and center offset used by every
        /// opposite-stiffener placement and drawing step.
        /// </summary>
        private ROppositeStiffenerData m_oppositeStiffenerData;
        /// <summary>
        /// Stored by AddColumnEccentricity and reused to shift the opposite stiffener in 3D and in
        /// the lateral and top DXF views.
        /// </summary>
        private double m_columnLongitudinalOffset;
        private double m_columnTransversalOffset;
        /// <summary>
        /// Set by AssignShearLugStiffener or AssignShearStubStiffener; the shear lug getters, grout
        /// prism, stub drawing and both assigned properties read it.
        /// </summary>
        private GeometryShearStiffenerInfo m_shearStiffenerGeometry;

        /// <summary>
        /// Passed to both base plate constructors.
        /// </summary>
        private BuiltUpIFlangePosition m_columnFlangePosition;

        #endregion

        #region Implementation

        private double GetBasePlateLongDim()
        {
            return m_basePlate.PlateLength;
        }

        private double GetBasePlateThickness()
        {
            return m_basePlate.PlateThickness;
        }

        private double GetBasePlateTransvDim()
        {
            return m_basePlate.PlateWidth;
        }

        private double GetShearLugDepth()
        {
            return m_shearStiffenerGeometry.Depth;
        }

        private BasePlateShearLugOrientation GetShearLugOrientation()
        {
            return m_shearStiffenerGeometry.Orientation;
        }

        /// <summary>
        /// The thickness is reported from the geometry's Height, and the longitudinal thickness
        /// from LongitudinalHeight.
        /// </summary>
        private double GetShearLugThickness()
        {
            return m_shearStiffenerGeometry.Height;
        }

        private double GetShearLugLongitudinalThickness()
        {
            return m_shearStiffenerGeometry.LongitudinalHeight;
        }

        private double GetShearLugWidth()
        {
            return m_shearStiffenerGeometry.Width;
        }

        private double GetShearLugLongitudinalWidth()
        {
            return m_shearStiffenerGeometry.LongitudinalWidth;
        }

        /// <summary>
        /// Builds a right triangle with legs DimOnColumn and DimOnBasePlate and draws it as a
        /// stiffener plate of the stored thickness. The weld path is then handed over with the
        /// vertices in the order 1, 0, 2, using the base plate weld size.
        /// </summary>
        private void DrawWeldedOppositeStiffener(Id3d d3d)
        {
            var vertices =
                PlateConstructors.CreateRightTriangle(m_oppositeStiffenerData.DimOnColumn,
                    m_oppositeStiffenerData.DimOnBasePlate);

            d3d.DrawPlate(m_oppositeStiffenerData.Thickness, vertices, PlateTypes.Stiffener);

            var verticesFillet = new xyz[3];
            verticesFillet[0] = vertices[1];
            verticesFillet[1] = vertices[0];
            verticesFillet[2] = vertices[2];

            d3d.DrawFilletWelds(verticesFillet, m_oppositeStiffenerData.BasePlateWeldSize, m_oppositeStiffenerData.Thickness);
        }

        /// <summary>
        /// Draws the weld group on one face. It then shifts by minus the stiffener thickness along
        /// z and draws the group again turned 180 degrees for the other face; the push and pop keep
        /// that shift from leaking.
        /// </summary>
        private void DrawOppositeStiffenerWeld(Id3d d3d)
        {
            d3d.DrawWeldGroups(m_oppositeStiffener.WeldsGroup, Rotation.Angle0);
            d3d.PushMatrix();
            d3d.Translate(0, 0, -m_oppositeStiffenerData.Thickness);
            d3d.DrawWeldGroups(m_oppositeStiffener.WeldsGroup, Rotation.Angle180, true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Reads m_oppositeStiffener, so AddOppositeStiffener must have run first.
        /// </summary>
        private void DrawDXF(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, Int32 Location)
        {
            var dxfTrianglePlate = new TPlateRightTriangleDXFDrawer(Dxf, m_oppositeStiffener.Thickness,
                m_oppositeStiffener.Height, m_oppositeStiffener.Base, View, OnDXFVariable, Location);
            dxfTrianglePlate.Draw();
        }

        private void MoveToColumnCenter(Id3d d3d)
        {
            // Transform to opposite stiffener coordinate system
            // start in base plate centerline
            d3d.Translate(m_basePlate.PlateWidth / 2d, m_basePlate.PlateLength / 2d, 0);
            // The turn comes after the move to the plate center, so it happens there rather than
            // at the origin.
            d3d.RotateAboutY(-90);
        }

        /// <summary>
        /// Returns 1 when RotationAngle is within MathEx.ZERO of 90 and -1 otherwise. The sign
        /// mirrors the transversal offset in 3D, so a 90 degree stiffener with offset 30 moves +30
        /// and any other angle moves -30.
        /// </summary>
        private Int32 GetOppositeStiffenerDraw3DSign()
        {
            if (Math.Abs(m_oppositeStiffenerData.RotationAngle - 90) < MathEx.ZERO)
                return 1;
            return -1;
        }

        /// <summary>
        /// Undoes the caller's column offset, mirrors the drawing when the stiffener is not on the
        /// right side, then moves by the offset from the column center.
        /// </summary>
        private void OppositeStiffenerFrontViewTranslations(IDxf Dxf, double columnOffset)
        {
            Dxf.Translate(-columnOffset, 0d);
            if (!m_oppositeStiffenerData.RightSideStiffener)
                Dxf.FlipHorizontal();
            Dxf.Translate(m_oppositeStiffenerData.ColumnCenterOffset, 0);
        }

        /// <summary>
        /// Applies the column's transversal offset, then raises the drawing by half the column leg,
        /// e.g. 100 for a DimOnColumn of 200.
        /// </summary>
        private void OppositeStiffenerLateralViewTranslations(IDxf Dxf)
        {
            Dxf.Translate(m_columnTransversalOffset, 0d);
            Dxf.Translate(0, m_oppositeStiffenerData.DimOnColumn / 2d);
        }

        /// <summary>
        /// Shifts by both column offsets, turns by the stiffener angle and then moves out by
        /// ColumnCenterOffset plus half the base plate leg. For example, 50 + 200/2 = 150.
        /// </summary>
        private void OppositeStiffenerTopViewTranslations(IDxf Dxf)
        {
            Dxf.Translate(m_columnTransversalOffset, -m_columnLongitudinalOffset);
            Dxf.Rotate(m_oppositeStiffenerData.RotationAngle);
            Dxf.Translate(m_oppositeStiffenerData.ColumnCenterOffset + m_oppositeStiffenerData.DimOnBasePlate / 2d, 0);
        }


        /// <summary>
        /// Gives the extra leader points: half the web thickness on the x axis, and a quarter of
        /// the bottom flange width at the inner face of the bottom flange. With tw 10, bfBot 200,
        /// Depth 300, tfBot 15 these are (5, 0) and (50, -135).
        /// </summary>
        private xyz[] StubAdditionalLeaders()
        {
            var vertices = new xyz[2];
            vertices[0] = new xyz(m_shearStiffenerGeometry.Section.tw/2d, 0);
            vertices[1] = new xyz(m_shearStiffenerGeometry.Section.bfBot/4, -m_shearStiffenerGeometry.Section.Depth/2 + m_shearStiffenerGeometry.Section.tfBot);
            return vertices;
        }

        /// <summary>
        /// Runs from the top of the section to a point out to the larger of 1.2 bfTop and half the
        /// width, and up by half the bottom flange width. With bfTop 200, Width 300, Depth 300,
        /// bfBot 200 the end is (240, 250).
        /// </summary>
        private xyz[] StubOriginLeaders()
        {
            var vertices = new xyz[2];
            vertices[0] = new xyz(0, m_shearStiffenerGeometry.Section.Depth/2);
            vertices[1] = new xyz(Math.Max(1.2 * m_shearStiffenerGeometry.Section.bfTop, m_shearStiffenerGeometry.Section.Width/2), m_shearStiffenerGeometry.Section.Depth/2 + 0.5 * m_shearStiffenerGeometry.Section.bfBot);
            return vertices;
        }

        private void DXFWeldDims(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
        {
            // Weld dimensions are drawn only in the top view; other views return without
            // drawing anything.
            if (View != ViewType.Top)
                return;
            // The push and pop keep the weld-dimension drawing from changing the caller's
            // transform.
            Dxf.PushMatrix();
            var weldsGroup = new TWeldsGroupDimBaseDXF(Dxf, OnDXFVariable, StubOriginLeaders(), 3, 0, 1016);
            weldsGroup.AddAdittionalLeaders(StubAdditionalLeaders());
            weldsGroup.Draw();
            Dxf.PopMatrix();
       }

        #endregion

        #region Manage

        /// <summary>
        /// Constructor
        /// </summary>
        public TBasePlateConnectorData(BuiltUpIFlangePosition columnFlangePosition)
        {
            // Starts with no optional parts and zero eccentricity; no base plate exists until
            // AddBasePlate or AddCircularBasePlate runs.
            m_stiffenerChannelAssigned = false;
            m_stiffenerPlateAssigned = false;
            m_oppositeStiffenerAssigned = false;
            m_groutAssigned = false;
            m_columnLongitudinalOffset = 0;
            m_columnTransversalOffset = 0;
            m_columnFlangePosition = columnFlangePosition;
        }

        #endregion

        #region Configure

        /// <summary>
        ///     Assign base plate dimensions
        /// </summary>
        public void AddBasePlate(double LongitudinalDim, double TransversalDim, double Thickness,
            BasePlateType ConnectionType, bool ExternalFlangeFaceWeldOnly)
        {
            m_basePlate = new TRectangularBasePlate(LongitudinalDim, TransversalDim, Thickness,
                ExternalFlangeFaceWeldOnly, m_columnFlangePosition);
            m_basePLateType = ConnectionType;
        }

        /// <summary>
        ///     Assign base plate dimensions
        /// </summary>
        public void AddCircularBasePlate(double Diameter, double Thickness, bool ExternalFlangeFaceWeldOnly, bool IncludeOpening)
        {
            // The circular plate uses the diameter overload of the same plate class, and its type
            // is always Plain whatever the caller wants.
            m_basePlate = new TRectangularBasePlate(Diameter, Thickness, ExternalFlangeFaceWeldOnly, m_columnFlangePosition, IncludeOpening);
            m_basePLateType = BasePlateType.Plain;
        }

        /// <summary>
        ///     Adds the Max Depth of a Tapered Column
        /// </summary>
        public void AddTaperedColumnInitialDepth(double Depth)
        {
            // Needs a base plate to exist, as do AddWeldInformation and AddAnchorInformation.
            m_basePlate.Sectiond = Depth;
        }

        /// <summary>
        ///     Assign weld information
        /// </summary>
        public void AddWeldInformation(Section ColumnSection, RWeldInfo WeldDefinition)
        {
            m_basePlate.AssignColumnWeld(ColumnSection, WeldDefinition);
        }

        /// <summary>
        ///     Assign anchor bolts
        /// </summary>
        public void AddAnchorInformation(RAnchorGeometricalInfo Anchors)
        {
            m_basePlate.AssignAnchoragePattern(Anchors);
        }

        /// <summary>
        ///     Assign eccentricity due to offset section not coinciding with centerline
        /// </summary>
        public void AddColumnEccentricity(double ColumnLongitudinalOffset, double ColumnTransversalOffset)
        {
            // Without a base plate the call does nothing, so the stored offsets stay at zero.
            if (m_basePlate == null)
                return;
            m_columnLongitudinalOffset = ColumnLongitudinalOffset;
            m_columnTransversalOffset = ColumnTransversalOffset;
            m_basePlate.AddColumnEccentricity(ColumnLongitudinalOffset, ColumnTransversalOffset);
        }

        /// <summary>
        ///     Assign foundation grout thickness
        /// </summary>
        public void AddGrout(double Thickness)
        {
            // The flag is set whatever the value, so a zero thickness still counts as assigned
            // grout.
            m_groutThickness = Thickness;
            m_groutAssigned = true;
        }

        /// <summary>
        ///     Assign shear lug plate
        /// </summary>
        public void AssignShearLugStiffener(GeometryShearStiffenerInfo shearStiffener, RWeldInfo weldInfo)
        {
            // The main lug takes its depth, width, thickness and orientation from the ShearLug
            // part of the geometry. A longitudinal lug is added only for BothDirections, and both
            // lugs share the same weld definition.
            m_shearStiffenerGeometry = shearStiffener;
            m_shearLug = new TShearLugPlate(shearStiffener.ShearLug.Depth, shearStiffener.ShearLug.Width,shearStiffener.ShearLug.Thickness, shearStiffener.ShearLug.Orientation);
            m_shearLug.AssignWeldGroup(weldInfo);
            if (shearStiffener.Orientation == BasePlateShearLugOrientation.BothDirections)
            {
                m_longShearLug = new TShearLugPlate(shearStiffener.ShearLug.Depth, shearStiffener.ShearLug.LongitudinalWidth,
                    shearStiffener.ShearLug.LongitudinalThickness, shearStiffener.ShearLug.Orientation);
                m_longShearLug.AssignWeldGroup(weldInfo);
            }
        }

        public void AssignShearStubStiffener(GeometryShearStiffenerInfo shearStiffener)
        {
            // Only the geometry is stored and no plate object is built, so AddBasicPlatesElement
            // lists nothing for a stub.
            m_shearStiffenerGeometry = shearStiffener;
        }


        /// <summary>
        ///     Assign stiffener channel
        /// </summary>
        public void AddStiffenerSection(Section StiffenerSection, double PlateWidth, double ColumnDepth)
        {
            m_basePlateStiffenerChannel = new TBasePlateStiffenerChannelGeneral(StiffenerSection, PlateWidth, ColumnDepth);
            m_stiffenerChannelAssigned = true;
        }

        /// <summary>
        ///     Assign stiffener plates
        /// </summary>
        public void AddStiffenerPlate(double StiffenerThickness, double StiffenerHeigth, double PlateLength,
            double PlateWidth, Section ColumnPlateSection)
        {

            m_basePlateStiffenerPlates = new TBasePlateStiffenerPlateGeneral(StiffenerHeigth, StiffenerThickness,
                PlateLength, PlateWidth, ColumnPlateSection);
            m_stiffenerPlateAssigned = true;
        }

        /// <summary>
        ///     Assign opposite stiffener
        /// </summary>
        public void AddOppositeStiffener(ROppositeStiffenerData OppositeStiffener)
        {
            // Also builds the triangle used for DXF drawing, with its base plate weld and weld
            // size.
            m_oppositeStiffenerAssigned = true;
            m_oppositeStiffenerData = OppositeStiffener;
            m_oppositeStiffener = new TPlateRightTriangle(OppositeStiffener.DimOnBasePlate,
                OppositeStiffener.DimOnColumn, OppositeStiffener.Thickness);
            m_oppositeStiffener.AssignWeld(OppositeStiffener.BasePlateWeld, OppositeStiffener.BasePlateWeldSize);
        }

        #endregion

        #region Configure Model Element List

        /// <summary>
        ///     Add all information to document model elements list
        /// </summary>
        public void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The base plate is always listed at the column base. Lugs follow only when the
            // geometry reports a lug, and the second lug only when the lug's own orientation is
            // BothDirections.
            m_basePlate.AddBasicElements(ConnectionElementList,
                ElementLocations.ColumnBase, 
                ElementLocations.ColumnBase);
            

            if (!ShearLugAssigned) 
                return;
            m_shearLug.AddBasicElements(ConnectionElementList, ElementLocations.ColumnBase, ElementLocations.ColumnBase);
            if (m_shearLug.Orientation == BasePlateShearLugOrientation.BothDirections)
                m_longShearLug.AddBasicElements(ConnectionElementList, ElementLocations.ColumnBase, ElementLocations.ColumnBase);

        }

        #endregion


        #region Draw Dxf

        /// <summary>
        ///     Draw grout in a DXF
        /// </summary>
        public void GroutDXFDraw(IDxf Dxf, ViewType View)
        {
            // The grout is a truncated pyramid under the plate with 45 degree sides. With a lug or
            // stub, a prism is added that is wider and higher by twice the grout thickness. For
            // example, width 150, height 25 and grout 40 give 230 by 105; the last argument is
            // true only for Longitudinal orientation.
            var groutDrawer = new TGeometryTruncatedPyramid(Dxf, m_basePlate.PlateLength, m_basePlate.PlateWidth, m_groutThickness, 45d);
            groutDrawer.BaseDimensionsFromTopPlane = true;
            if (ShearLugAssigned || ShearStubAssigned)
            {
                groutDrawer.AddPrism(m_shearStiffenerGeometry.Width+2*m_groutThickness, m_shearStiffenerGeometry.Depth, m_shearStiffenerGeometry.Height + 2 * m_groutThickness, m_shearStiffenerGeometry.Orientation == BasePlateShearLugOrientation.Longitudinal);
            }
            groutDrawer.DrawDxf(View);
        }

        /// <summary>
        ///     Draw base plate welded opposite stiffener in a 3D document
        /// </summary>
        public void OppositeStiffenerDraw3D(Id3d d3d)
        {
            // Moves by the signed transversal offset along x and the longitudinal offset along z,
            // then turns about Y by the stiffener angle. It then moves out along the turned x axis
            // by the center offset, so the stiffener radiates from the column at that angle.
            d3d.PushMatrix();
            d3d.Translate(GetOppositeStiffenerDraw3DSign() * m_columnTransversalOffset, 0, m_columnLongitudinalOffset);
            d3d.RotateAboutY(m_oppositeStiffenerData.RotationAngle);
            d3d.Translate(m_oppositeStiffenerData.ColumnCenterOffset, 0, 0);
            DrawWeldedOppositeStiffener(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        ///     Draw base plate opposite stiffener in a Dxf
        /// </summary>
        public void OppositeStiffenerDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, Int32 Location, double columnOffset)
        {
            Dxf.PushMatrix();

            // Views other than Front, Lateral and Top get no extra move before drawing.
            switch (View)
            {
                case ViewType.Front:
                    OppositeStiffenerFrontViewTranslations(Dxf, columnOffset);
                    break;
                case ViewType.Lateral:
                    OppositeStiffenerLateralViewTranslations(Dxf);
                    break;
                case ViewType.Top:
                    OppositeStiffenerTopViewTranslations(Dxf);
                    break;
            }
            DrawDXF(Dxf, View, OnDXFVariable, Location);
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     Draw base plate in a 3D document
        /// </summary>
        public void BasePlateDraw3D(Id3d d3d)
        {
            d3d.DrawBasePlate(m_basePlate);
        }

        /// <summary>
        ///     Draw base plate in a Dxf
        /// </summary>
        public void BasePlateDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, Int32 Location, bool ExternalFlangeFaceWeldOnly)
        {
            var plateData = new RRectangularBasePlateDXFDrawerData(new RPlateDimensions(m_basePlate.PlateLength, m_basePlate.PlateWidth, m_basePlate.PlateThickness, m_basePlate.PlateShape), m_basePlate.ColumnSection, m_basePlate.WeldTransversalOffset, m_basePlate.WeldLongitudinalOffset);
            var drawer = new TRectangularBasePlateDXFDrawer(Dxf, plateData, View, OnDXFVariable, Location, ExternalFlangeFaceWeldOnly);
            // Anchors are passed to the drawer only when the plate has an anchor group.
            if (m_basePlate.HasAnchorGroup)
                drawer.AnchorsGroup = m_basePlate.AnchorsGroup;

            drawer.Draw();
        }

        /// <summary>
        ///     Draw shear lug fin in a 3D document
        /// </summary>
        public void ShearLugDraw3D(Id3d d3d)
        {
            d3d.DrawShearLug(m_shearLug);
        }

        public void LongitudinalShearLugDraw3D(Id3d d3d)
        {
            // m_longShearLug exists only after a BothDirections assignment.
            d3d.DrawShearLug(m_longShearLug);
        }

        /// <summary>
        ///     Draw shear lug fin in a Dxf
        /// </summary>
        public void ShearLugDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
        {
            // A BothDirections lug is drawn here as Transversal; its longitudinal partner is drawn
            // by LongitudinalShearLugDXFDraw.
            var drawer = new TShearLugPlateDXFDrawer(Dxf, new RPlateDimensions(m_shearStiffenerGeometry.Depth, 
                m_shearStiffenerGeometry.Width, m_shearStiffenerGeometry.Height), 
                m_shearStiffenerGeometry.Orientation != BasePlateShearLugOrientation.BothDirections ? m_shearStiffenerGeometry.Orientation : BasePlateShearLugOrientation.Transversal,
                View, OnDXFVariable);
            drawer.Draw();
        }

        public void LongitudinalShearLugDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
        {
            var drawer = new TShearLugPlateDXFDrawer(Dxf, new RPlateDimensions(m_shearStiffenerGeometry.Depth,
                m_shearStiffenerGeometry.LongitudinalWidth, m_shearStiffenerGeometry.LongitudinalHeight), BasePlateShearLugOrientation.Longitudinal,
                View, OnDXFVariable);
            drawer.Draw();

        }
        public void ShearStubDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
        {
            // PushAll and PopAll bracket all changes, including color. The opening turn and shift
            // are shared by every view.
            Dxf.PushAll();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
            Dxf.Rotate(90);
            Dxf.Translate(-m_shearStiffenerGeometry.Depth - m_basePlate.PlateThickness, 0);
            switch (View)
            {
                case ViewType.Lateral:
                    Dxf.dxfMemberBeamWeb(m_shearStiffenerGeometry.Depth, m_shearStiffenerGeometry.Section.bfTop, m_shearStiffenerGeometry.Section.tw, 0, 0, true);
                    Dxf.cdxfLeaderHyphen(12, xyz.ZERO, -5 * GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In, OnDXFVariable, new int[2], new int[2] { 1013, 36 });
                    break;
                case ViewType.Front:
                    Dxf.cdxfDimensionInX(224  , m_shearStiffenerGeometry.Depth, m_basePlate.PlateWidth / 2, OnDXFVariable, 0, 1014);
                    Dxf.dxfMemberBeamFlange(m_shearStiffenerGeometry.Depth, m_shearStiffenerGeometry.Section.d, m_shearStiffenerGeometry.Section.tfBot, m_shearStiffenerGeometry.Section.tfTop, 0, 0,
                        false);
                    break;
                case ViewType.Top:
                    // The shift undoes the earlier one in the same turned frame, and the second 90
                    // degree turn gives a net half turn for the top view.
                    Dxf.Translate(m_shearStiffenerGeometry.Depth + m_basePlate.PlateThickness,0);
                    Dxf.Rotate(90);
                    if (MathEx.IsGreaterThan(m_shearStiffenerGeometry.Section.kTop, m_shearStiffenerGeometry.Section.tfTop) ||
                        MathEx.IsGreaterThan(m_shearStiffenerGeometry.Section.kBot, m_shearStiffenerGeometry.Section.tfBot))
                    {
                        Dxf.dxfSectionI(m_shearStiffenerGeometry.Section.d, m_shearStiffenerGeometry.Section.bf, m_shearStiffenerGeometry.Section.tf, m_shearStiffenerGeometry.Section.tw, m_shearStiffenerGeometry.Section.k, true);
                    }
                    else
                    {
                        Dxf.dxfSectionBuiltUpI(m_shearStiffenerGeometry.Section.d, m_shearStiffenerGeometry.Section.bfTop, m_shearStiffenerGeometry.Section.tfTop, m_shearStiffenerGeometry.Section.bfBot, m_shearStiffenerGeometry.Section.tfBot, m_shearStiffenerGeometry.Section.tw);
                    }
                    // The view here is Top, so the weld dimensions pass that method's view check.
                    DXFWeldDims(Dxf, View, OnDXFVariable);
                    break;
            }
            Dxf.PopAll();

            
        }

        #endregion

        #region Stiffener Draw

        /// <summary>
        ///     Draw stiffener channel in a 3D document
        /// </summary>
        public void StiffenerChannelDraw3D(Id3d d3d)
        {
            // Needs AddStiffenerSection to have run first.
            m_basePlateStiffenerChannel.Draw(d3d);
        }

        /// <summary>
        ///     Draw stiffener channel in a Dxf
        /// </summary>
        public void StiffenerChannelDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
        {
            m_basePlateStiffenerChannel.DXFDraw(Dxf, View, OnDXFVariable);
        }

        /// <summary>
        ///     Draw stiffener plates in a 3D document
        /// </summary>
        public void StiffenerPlateDraw3D(Id3d d3d)
        {
            // Needs AddStiffenerPlate to have run first.
            m_basePlateStiffenerPlates.Draw(d3d);
        }

        /// <summary>
        ///     Draw stiffener plates in a Dxf
        /// </summary>
        public void StiffenerPlateDXFDraw(IDxf Dxf, ViewType View)
        {
            m_basePlateStiffenerPlates.DXFDraw(Dxf, View);
        }

        #endregion

        #region Access Functions

        /// <summary>
        ///     Base plate longitudinal dimension
        /// </summary>
        public double BasePlateLongDim
        {
            get { return GetBasePlateLongDim(); }
        }

        /// <summary>
        ///     Base plate transversal dimension
        /// </summary>
        public double BasePlateTransvDim
        {
            get { return GetBasePlateTransvDim(); }
        }

        /// <summary>
        ///     Base plate minimum thickness
        /// </summary>
        public double BasePlateThickness
        {
            get { return GetBasePlateThickness(); }
        }

        /// <summary>
        ///     Shear lug orientation
        /// </summary>
        public BasePlateShearLugOrientation ShearLugOrientation
        {
            get { return GetShearLugOrientation(); }
        }

        /// <summary>
        ///     Shear lug width
        /// </summary>
        public double ShearLugWidth
        {
            get { return GetShearLugWidth(); }
        }

        /// <summary>
        ///     Longitudinal shear lug width
        /// </summary>
        public double ShearLugLongitudinalWidth
        {
            get { return GetShearLugLongitudinalWidth(); }
        }

        /// <summary>
        ///     Shear lug depth
        /// </summary>
        public double ShearLugDepth
        {
            get { return GetShearLugDepth(); }
        }

        /// <summary>
        ///     Shear lug thickness
        /// </summary>
        public double ShearLugThickness
        {
            get { return GetShearLugThickness(); }
        }

        /// <summary>
        ///     Longitudinal shear lug thickness
        /// </summary>
        public double ShearLugLongitudinalThickness
        {
            get { return GetShearLugLongitudinalThickness(); }
        }

        /// <summary>
        ///     Longitudinal eccentricity
        /// </summary>
        public double ColumnLongitudinalOffset
        {
            get { return m_columnLongitudinalOffset; }
        }

        /// <summary>
        ///     Transverse eccentricity
        /// </summary>
        public double ColumnTransversalOffset
        {
            get { return m_columnTransversalOffset; }
        }

        /// <summary>
        ///     Foundation grout thickness assigned.
        /// </summary>
        public bool GroutAssigned
        {
            get { return m_groutAssigned; }
        }

        /// <summary>
        ///     Shear lug assigned
        /// </summary>
        public bool ShearLugAssigned
        {
            // Reads the stored shear geometry, so the result reflects the last
            // AssignShearLugStiffener or AssignShearStubStiffener call.
            get { return m_shearStiffenerGeometry.HasShearLug; }
        }

        public bool ShearStubAssigned
        {
            get { return m_shearStiffenerGeometry.HasShearStub; }
        }

        /// <summary>
        ///     Base plate stiffener channel assigned
        /// </summary>
        public bool StiffenerChannelAssigned
        {
            get { return m_stiffenerChannelAssigned; }
        }

        /// <summary>
        ///     Base plate stiffener plates assigned
        /// </summary>
        public bool StiffenerPlateAssigned
        {
            get { return m_stiffenerPlateAssigned; }
        }

        /// <summary>
        ///     Base plate opposite stiffener assigned
        /// </summary>
        public bool OppositeStiffenerAssigned
        {
            get { return m_oppositeStiffenerAssigned; }
        }

        /// <summary>
        ///     Returns the external weld stiffener only is used
        /// </summary>
        public bool ExternalFlangeFaceWeldOnly
        {
            // Reads the base plate, so one must exist.
            get { return m_basePlate.ExternalFlangeFaceWeldOnly; }
        }

        /// <summary>
        /// Returns the shear lug weld
        /// </summary>
        public RWeldInfo ShearLugWeld
        {
            get
            {
                return default (RWeldInfo);
            }
        }

        #endregion
    }
}
