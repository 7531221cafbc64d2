/*
 * Models a splice between two stacked columns, with subclasses supplying the top and bottom
 * connectors. It owns one support member and one plate for each side, and keeps each column's
 * section and material equal to its plate's. Changing a section recomputes both columns' drawing
 * lengths. Setback is split evenly across all four objects. Drawing places the bottom column below
 * the origin and the top column above it, then runs the overridable DrawConnectors; element-list
 * assembly merges both connectors' plates and appends their sections, bolt groups and weld groups.
 * A small holder class groups a connector with its beam and support plates.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using System;
using System.Linq;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Base class for all column splice joint.
    /// </summary>
    public abstract class ColumnSpliceJoint : JointDxf
    {
        #region Private and Protected Fields and Methods

        /// <summary>
        /// Column objects carry drawing geometry (length, setback, location 3 for top and 4 for
        /// bottom), while the plate objects are what the public getters read section, material and
        /// connection type from.
        /// </summary>
        readonly private TSupport m_columnTop;
        readonly private TSupport m_columnBottom;
        readonly private TGenericPlate m_plateTop;
        readonly private TGenericPlate m_plateBottom;

        /// <summary>
        /// Called without null checks by DesignTag, UpdateData, AssignConnectionElementList and the
        /// connection-type setters, so a subclass must have its connectors available before any of
        /// these run.
        /// </summary>
        protected abstract TConnectorDXF GetTopConnector();
        protected abstract TConnectorDXF GetBottomConnector();

        /// <summary>
        /// Getters read only the plate; the setters below write plate and column together so both
        /// stay equal.
        /// </summary>
        ConnectionTypes GetTopColumnConnectionType()
        {
            return m_plateTop.PlateType;
        }

        ConnectionTypes GetBottomColumnConnectionType()
        {
            return m_plateBottom.PlateType;
        }

        Material GetBottomColumnMaterial()
        {
            return m_plateBottom.Material;
        }

        Section GetBottomColumnSection()
        {
            return m_plateBottom.Section;
        }

        Material GetTopColumnMaterial()
        {
            return m_plateTop.Material;
        }

        Section GetTopColumnSection()
        {
            return m_plateTop.Section;
        }

        void SetBottomColumnMaterial(Material Value)
        {
            m_plateBottom.Material = Value;
            m_columnBottom.Material = Value;

        }

        /// <summary>
        /// Unlike the material setters, section setters also refresh both drawing lengths, since
        /// those depend on section depths.
        /// </summary>
        void SetBottomColumnSection(Section Value)
        {
            m_plateBottom.Section = Value;
            m_columnBottom.Section = Value;
            AssignColumnsLength();
        }

        void SetTopColumnMaterial(Material Value)
        {
            m_plateTop.Material = Value;
            m_columnTop.Material = Value;
        }

        void SetTopColumnSection(Section Value)
        {
            m_plateTop.Section = Value;
            m_columnTop.Section = Value;
            AssignColumnsLength();
        }

        /// <summary>
        /// Nothing happens until both sections are set, so assigning the first section alone leaves
        /// the lengths as they were. Both columns get the same length, the sum of the two depths: a
        /// top depth of 300 and bottom depth of 400 give 700 for each.
        /// </summary>
        void AssignColumnsLength()
        {
            if ((m_columnBottom.Section == null) || (m_columnTop.Section == null))
            {
                return;
            }

            m_columnTop.DrawingLength = m_columnTop.SectionDepth + m_columnBottom.SectionDepth;
            m_columnBottom.DrawingLength = m_columnTop.SectionDepth + m_columnBottom.SectionDepth;
        }

        protected TSupport GetColumnTop()
        {
            return m_columnTop;
        }

        protected TSupport GetColumnBottom()
        {
            return m_columnBottom;
        }

        protected TGenericPlate GetPlateTop()
        {
            return m_plateTop;
        }

        protected TGenericPlate GetPlateBottom()
        {
            return m_plateBottom;
        }

        protected double GetColumnTopSectionWidth()
        {
            return m_columnTop.SectionWidth;
        }

        protected double GetColumnTopSectionDepth()
        {
            return m_columnTop.SectionDepth;
        }

        protected double GetColumnTopLength()
        {
            return m_columnTop.DrawingLength;
        }

        protected double GetColumnBottomSectionWidth()
        {
            return m_columnBottom.SectionWidth;
        }

        protected double GetColumnBottomSectionDepth()
        {
            return m_columnBottom.SectionDepth;
        }

        protected double GetColumnBottomLength()
        {
            return m_columnBottom.DrawingLength;
        }
               

        /// <summary>
        /// Each of the four objects receives half the total gap. A setback of 20 stores 10 on every
        /// column and plate, and the Setback property reads 2 × 10 = 20 back.
        /// </summary>
        protected void SetSetback(double Value)
        {
            m_columnTop.Setback = Value / 2.0;
            m_columnBottom.Setback = Value / 2.0;
            m_plateTop.Setback = Value / 2.0;
            m_plateBottom.Setback = Value / 2.0;
        }

        /// <summary>
        /// Overrides should keep the plate's type and the connector's BeamConnectionType in step,
        /// as this base version does.
        /// </summary>
        protected virtual void SetTopColumnConnectionType(ConnectionTypes Value)
        {
            m_plateTop.PlateType = Value;
            GetTopConnector().BeamConnectionType = Value;
        }

        protected virtual void SetBottomColumnConnectionType(ConnectionTypes Value)
        {
            m_plateBottom.PlateType = Value;
            GetBottomConnector().BeamConnectionType = Value;
        }

        /// <summary>
        /// Passed to MergeAndAddPlates as its merge flag; the default is true unless a subclass
        /// overrides it.
        /// </summary>
        protected virtual bool GetMergeWidthPlateElement()
        {
            return true;
        }

        #endregion

        #region Public Properties and Methods

        /// <summary>
        /// Only the top connector's tag is used; the bottom connector has no influence on the
        /// design tag.
        /// </summary>
        public override string DesignTag
        {
            get { return GetTopConnector().Tag; }
        }

        /// <summary>
        /// Gets the support data for 3D drawing
        /// </summary>
        protected RDrawingSupportData GetColumnDataToDrawing(TSupport Column, int Location, BuiltUpIFlangePosition MemberFlangePosition)
        {
            // The drawing data comes from the column's own fields, including Column.Location,
            // while the flange position comes from the caller rather than the column's
            // SupportFlangePosition.
            var eccentricity = new REccentricity(Column.HorizontalEccentricity, Column.VerticalEccentricity, Column.LateralEccentricity);
            return new RDrawingSupportData(Column.Section, eccentricity, Column.DrawingLength, Column.Setback, Column.Location, PlateDirection.NotConsidered, MemberFlangePosition);
        }

        /// <summary>
        /// The push/pop pair keeps the 90° rotation about Z from affecting whatever is drawn after
        /// the connectors.
        /// </summary>
        protected void DrawSingleConnector(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            DrawConnectors(d3d);
            d3d.PopMatrix();
        }

        protected virtual void DrawMembersAndConnectors(Id3d d3d, BuiltUpIFlangePosition TopColumnFlangePosition, BuiltUpIFlangePosition BottomColumnFlangePosition)
        {
            //Bottom column
            d3d.PushMatrix();
            // Moves down by half the column length plus its setback, so a member drawn about this
            // point ends its top end one setback below the origin.
            d3d.Translate(0, -m_columnBottom.DrawingLength / 2.0 - m_columnBottom.Setback, 0);
            var drawing = new TSupport3DDrawing(d3d, GetColumnDataToDrawing(m_columnBottom, 4, BottomColumnFlangePosition), JointType.ColumnSplice);
            drawing.Draw();
            d3d.PopMatrix();
         
            //Top column
            d3d.PushMatrix();
            // Mirror of the bottom translation: the top column is shifted up by half its length
            // plus its setback.
            d3d.Translate(0, m_columnTop.DrawingLength / 2.0 + m_columnTop.Setback, 0);
            drawing = new TSupport3DDrawing(d3d, GetColumnDataToDrawing(m_columnTop, 3, TopColumnFlangePosition), JointType.ColumnSplice);
            drawing.Draw();
            d3d.PopMatrix();

            // Connectors are drawn after both pops, in the untranslated frame centred on the
            // splice.
            DrawConnectors(d3d);
        }

        /// <summary>
        /// The constructor fixes the columns' locations (3 top, 4 bottom) and splice position type;
        /// sections, materials and lengths stay unset until the public properties are assigned.
        /// </summary>
        public ColumnSpliceJoint() : base()
        {
            m_columnTop = new TSupport()
            {
                Location = 3,
                PositionType = JointType.ColumnSplice
            };

            m_columnBottom = new TSupport()
            {
                Location = 4,
                PositionType = JointType.ColumnSplice
            };

            m_plateTop = new TGenericPlate();
            m_plateBottom = new TGenericPlate();
        }
       
        protected virtual void DrawConnectors(Id3d d3d)
        {
        }

        /// <summary>
        /// X extent uses only the bottom column's depth. Y runs from minus the bottom length to
        /// plus the top length. Z takes the wider half width: widths 200 and 250 give −125 to 125.
        /// Always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -m_columnBottom.SectionDepth / 2.0;
            Aminy = -m_columnBottom.DrawingLength;
            Aminz = Math.Min(-m_columnBottom.SectionWidth / 2.0, -m_columnTop.SectionWidth / 2.0);

            Amaxx = m_columnBottom.SectionDepth / 2.0;
            Amaxy = m_columnTop.DrawingLength;
            Amaxz = Math.Max(m_columnBottom.SectionWidth / 2.0, m_columnTop.SectionWidth / 2.0);

            return true;
        }

        public override void UpdateData()
        {
            // Top connector is updated before the bottom one.
            GetTopConnector().UpdateData();
            GetBottomConnector().UpdateData();
        }

        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            // Each connector fills its own list first, so their plates can be merged before
            // everything is added to the shared list.
            TConnectionElementList topElementList = new TConnectionElementList();
            TConnectionElementList bottomElementList = new TConnectionElementList();

            GetTopConnector().CollectElementList(topElementList);
            GetBottomConnector().CollectElementList(bottomElementList);
            // The location description is taken from the top connector's Location only.
            ConnectionElementList.MergeAndAddPlates(topElementList, bottomElementList, GetMergeWidthPlateElement(), 
                LocationDescriptors.Description(GetTopConnector().Location));
            // Sections, bolt groups and weld groups are appended unmerged, top list before bottom
            // list each time.
            ConnectionElementList.AddSections(topElementList);
            ConnectionElementList.AddSections(bottomElementList);
            ConnectionElementList.AddBoltGroups(topElementList);
            ConnectionElementList.AddBoltGroups(bottomElementList);
            ConnectionElementList.AddWeldGroups(topElementList);
            ConnectionElementList.AddWeldGroups(bottomElementList);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Setting a material writes it to both the plate and the column on that side; reading
        /// returns the plate's value.
        /// </summary>
        public Material TopColumnMaterial
        {
            get { return GetTopColumnMaterial(); }
            set { SetTopColumnMaterial(value); }
        }

        public Material BottomColumnMaterial
        {
            get { return GetBottomColumnMaterial(); }
            set { SetBottomColumnMaterial(value); }
        }

        /// <summary>
        /// Setting a section also recomputes both columns' drawing lengths once both sections
        /// exist.
        /// </summary>
        public Section TopColumnSection
        {
            get { return GetTopColumnSection(); }
            set { SetTopColumnSection(value); }
        }

        public Section BottomColumnSection
        {
            get { return GetBottomColumnSection(); }
            set { SetBottomColumnSection(value); }
        }

        /// <summary>
        /// Setting a connection type calls the virtual setter, which in the base version updates
        /// the plate and the matching connector.
        /// </summary>
        public ConnectionTypes TopColumnConnectionType
        {
            get { return GetTopColumnConnectionType(); }
            set { SetTopColumnConnectionType(value); }
        }

        public ConnectionTypes BottomColumnConnectionType
        {
            get { return GetBottomColumnConnectionType(); }
            set { SetBottomColumnConnectionType(value); }
        }

        #endregion

        #region General Properties

        /// <summary>
        /// Gets and sets setback on the top and bottom columns. 
        /// Setting a value will effect both the top and bottom columns
        /// </summary>
        public double Setback
        {
            // The stored values are halves, so the getter doubles the top plate's setback to
            // return the total gap.
            get { return 2.0 *m_plateTop.Setback; }
            set { SetSetback(value); }
        }

        /// <summary>
        /// Gets and sets the position of optionally built up I section column on the top column
        /// </summary>
        public BuiltUpIFlangePosition TopSupportFlangePosition
        {
            // Stored on the column object, but DrawMembersAndConnectors receives flange positions
            // as arguments and does not read this value itself.
            get { return m_columnTop.SupportFlangePosition; }
            set { m_columnTop.SupportFlangePosition = value; }
        }

        /// <summary>
        /// Gets and sets the position of optionally built up I section column on the bottom column
        /// </summary>
        public BuiltUpIFlangePosition BottomSupportFlangePosition
        {
            get { return m_columnBottom.SupportFlangePosition; }
            set { m_columnBottom.SupportFlangePosition = value; }
        }

        #endregion Public Methods and Properties
    }

    /// <summary>
    /// Assigns all connector ojects to make a group to be later distributed in the connection memebers 
    /// </summary>
    public class ConnectorObjects
    {
        /// <summary>
        /// All three fields are readonly and set once in the constructor; the class only exposes
        /// them through getters.
        /// </summary>
        readonly TConnectorDXF m_connector;
        readonly TGenericPlate m_beamPlate;
        readonly TGenericPlate m_supportPlate;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectorObjects(TConnectorDXF Connector, TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            m_connector = Connector;
            m_beamPlate = BeamPlate;
            m_supportPlate = SupportPlate;
        }

        public TConnectorDXF Connector
        {
            get { return m_connector; }
        }

        public TGenericPlate BeamPlate
        {
            get { return m_beamPlate; }
        }

        public TGenericPlate SupportPlate
        {
            get { return m_supportPlate; }
        }
    }
}
