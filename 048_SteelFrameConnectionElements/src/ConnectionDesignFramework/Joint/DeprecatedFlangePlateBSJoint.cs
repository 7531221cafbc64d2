/*
 * Defines an abstract beam-splice joint whose flange-plate settings are all stored on one
 * TFlangePlateConnectorIBSDxf, built in the constructor from the left plate and a welded support
 * plate. Almost every public property forwards to a private Get/Set pair that reads or writes that
 * connector. A few setters instead copy one value to both plates and both beams inherited from the
 * base joint. That one connector is returned as both the left and the right connector, and the
 * left side is drawn as a copy mirrored 180 degrees about Y. AdjustGeometry and UpdateData run the
 * base logic first, then pass the work on to the connector or size the beams for drawing.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Reports;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint {
    /// <summary>
    /// Subclasses get a single flange-plate connector that stands for both sides of the splice, so
    /// a change made through any property applies to the left and right halves alike.
    /// </summary>
    public abstract class DeprecatedFlangePlateBSJoint : BeamSpliceJointDXFDeprecated {

        /// <summary>
        /// Welded generic plate handed to the connector as its support side; it must exist before
        /// the connector is constructed.
        /// </summary>
        TGenericPlate m_supportPlate;
        /// <summary>
        /// Readonly, so every property and both connector getters keep pointing at the same
        /// connector object for the joint's lifetime.
        /// </summary>
        readonly TFlangePlateConnectorIBSDxf m_flangePlate;

        public Bolt BoltsBeam {
            get { return GetBoltsBeam(); }
            set { SetBoltsBeam(value); }
        }

        /// <summary>
        /// Reading returns the left plate's section, while writing sets the section on both plates
        /// and both beams, so the two sides stay matched.
        /// </summary>
        public Section BeamSection {
            get { return GetBeamSection(); }
            set { SetBeamSection(value); }
        }

        /// <summary>
        /// Reading takes the right plate's material, and writing sets all four plates and beams;
        /// this is separate from PlateMaterial, which only reaches the connector.
        /// </summary>
        public Material BeamMaterial {
            get { return GetBeamMaterial(); }
            set { SetBeamMaterial(value); }
        }

        public HoleTypes BeamHoleType {
            get { return GetBeamHoleType(); }
            set { SetBeamHoleType(value); }
        }

        public SlotDirection BeamVertSlot {
            get { return GetBeamVertSlot(); }
            set { SetBeamVertSlot(value); }
        }

        /// <summary>
        /// Writing does nothing while the left plate is bolted, so set the connection type to
        /// welded before assigning a weld.
        /// </summary>
        public Weld WeldsBeam {
            get { return GetWeldsBeam(); }
            set { SetWeldsBeam(value); }
        }

        public FilletArrangeType WeldsBeamArrangeF {
            get { return GetWeldsBeamArrangeF(); }
            set { SetWeldsBeamArrangeF(value); }
        }

        public Material PlateMaterial {
            get { return GetPlateMaterial(); }
            set { SetPlateMaterial(value); }
        }

        /// <summary>
        /// Reading reports only the left side's type; writing sets both sides.
        /// </summary>
        public ConnectionTypes BeamConnectionType {
            get { return GetBeamConnectionType(); }
            set { SetBeamConnectionType(value); }
        }

        public int BeamPlateNCol {
            get { return GetBeamPlateNcol(); }
            set { SetBeamPlateNcol(value); }
        }

        public int BeamPlateNrow {
            get { return GetBeamPlateNrow(); }
            set { SetBeamPlateNrow(value); }
        }

        public double BeamPlateSpaH {
            get { return GetBeamPlateSpaH(); }
            set { SetBeamPlateSpaH(value); }
        }

        public double BeamPlateSpaV {
            get { return GetBeamPlateSpaV(); }
            set { SetBeamPlateSpaV(value); }
        }

        /// <summary>
        /// Exposes the weld size as an integer; WeldTools converts it both ways, so reading back a
        /// written value relies on those two conversions matching.
        /// </summary>
        public int TopPlateWeldD {
            get { return GetTopPlateWeldD(); }
            set { SetTopPlateWeldD(value); }
        }

        public double TopPlateLeV {
            get { return GetTopPlateLeV(); }
            set { SetTopPlateLeV(value); }
        }

        public double TopPlateLeH {
            get { return GetTopPlateLeH(); }
            set { SetTopPlateLeH(value); }
        }

        /// <summary>
        /// Writing never stores a value below the right plate's setback; see
        /// SetTopPlateWeldSetBack.
        /// </summary>
        public double TopPlateWeldSetBack {
            get { return GetTopPlateWeldSetBack(); }
            set { SetTopPlateWeldSetBack(value); }
        }

        public HoleTypes TopPlateHoleType {
            get { return GetTopPlateHoleType(); }
            set { SetTopPlateHoleType(value); }
        }

        public SlotDirection TopPlateVertSlot {
            get { return GetTopPlateVertSlot(); }
            set { SetTopPlateVertSlot(value); }
        }

        public double TopLongDistToEdge {
            get { return GetTopLongDistToEdge(); }
            set { SetTopLongDistToEdge(value); }
        }

        public double TopPlateLength {
            get { return GetTopPlateLength(); }
            set { SetTopPlateLength(value); }
        }

        public double TopPlateWidth {
            get { return GetTopPlateWidth(); }
            set { SetTopPlateWidth(value); }
        }

        public double TopPlateThickness {
            get { return GetTopPlateThickness(); }
            set { SetTopPlateThickness(value); }
        }

        public double BottomPlateLeV {
            get { return GetBottomPlateLeV(); }
            set { SetBottomPlateLeV(value); }
        }

        public double BottomPlateLeH {
            get { return GetBottomPlateLeH(); }
            set { SetBottomPlateLeH(value); }
        }

        public double BottomLongDistToEdge {
            get { return GetBottomLongDistToEdge(); }
            set { SetBottomLongDistToEdge(value); }
        }

        public HoleTypes BottomPlateHoleType {
            get { return GetBottomPlateHoleType(); }
            set { SetBottomPlateHoleType(value); }
        }

        public SlotDirection BottomPlateVertSlot {
            get { return GetBottomPlateVertSlot(); }
            set { SetBottomPlateVertSlot(value); }
        }

        public int BottomPlateWeldD {
            get { return GetBottomPlateWeldD(); }
            set { SetBottomPlateWeldD(value); }
        }

        public double BottomPlateWeldSetBack {
            get { return GetBottomPlateWeldSetBack(); }
            set { SetBottomPlateWeldSetBack(value); }
        }

        public double BottomPlateLength {
            get { return GetBottomPlateLength(); }
            set { SetBottomPlateLength(value); }
        }

        public double BottomPlateWidth {
            get { return GetBottomPlateWidth(); }
            set { SetBottomPlateWidth(value); }
        }

        public double BottomPlateThickness {
            get { return GetBottomPlateThickness(); }
            set { SetBottomPlateThickness(value); }
        }

        /// <summary>
        /// Stored on the connector; this class adds no checks of its own.
        /// </summary>
        public bool HasDoublePlate {
            get { return GetHasDoublePlate(); }
            set { SetHasDoublePlate(value); }
        }

        /// <summary>
        /// The same object that GetLeftConnector, GetRightConnector and GetConnector return.
        /// </summary>
        public TFlangePlateConnectorIBSDxf Connector {
            get { return m_flangePlate; }
        }

        /// <summary>
        /// Computed by a call on the connector at each read rather than held as a field, so it
        /// reflects the connector's current plate settings.
        /// </summary>
        public double TopFlangePlateDataReportPartialLength {
            get { return m_flangePlate.TopFlangePlateDataReportPartialLength(); }
        }

        public double TopFlangePlateWidth {
            get { return m_flangePlate.TopFlangePlateWidth; }
        }

        public double BottomFlangePlateDataReportPartialLength {
            get { return m_flangePlate.BottomFlangePlateDataReportPartialLength(); }
        }

        public double BottomFlangePlateWidth {
            get { return m_flangePlate.BottomFlangePlateWidth; }
        }

        /// <summary>
        /// The description comes from the connector's top plate object, so it follows any later
        /// change made to that plate.
        /// </summary>
        public string TopPlateDescription {
            get { return m_flangePlate.TopFlangePlateBeam.Description; }
        }

        public string BottomPlateDescription {
            get { return m_flangePlate.BottomFlangePlateBeam.Description; }
        }

        /// <summary>
        /// Reading checks only the right beam, and writing sets both beams so the two sides agree.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition {
            get {
                return GetBeamRight().BeamFlangePosition;
            }
            set {
                GetBeamRight().BeamFlangePosition = value;
                GetBeamLeft().BeamFlangePosition = value;
            }
        }

        #region InternalMethods
        /// <summary>
        /// Only the left value is read; it equals the right one as long as changes go through
        /// SetBeamConnectionType.
        /// </summary>
        private ConnectionTypes GetBeamConnectionType() {
            return LeftBeamConnectionType;
        }

        private HoleTypes GetBeamHoleType() {
            return m_flangePlate.BeamHoleType;
        }

        /// <summary>
        /// Reads the right plate's material; SetBeamMaterial writes that same value to all four
        /// members, so either plate would give the same answer.
        /// </summary>
        private Material GetBeamMaterial() {
            return GetPlateRight().Material;
        }

        private int GetBeamPlateNrow() {
            return m_flangePlate.FlangePlateBeamNrow;
        }

        private double GetBeamPlateSpaH() {
            return m_flangePlate.FlangePlateBeamSpaH;
        }

        private double GetBeamPlateSpaV() {
            return m_flangePlate.FlangePlateBeamSpaV;
        }

        /// <summary>
        /// Reads the left plate's section; SetBeamSection keeps all four members in step.
        /// </summary>
        private Section GetBeamSection() {
            return GetPlateLeft().Section;
        }

        private SlotDirection GetBeamVertSlot() {
            return m_flangePlate.BeamVertSlot;
        }

        private Bolt GetBoltsBeam() {
            return m_flangePlate.BoltsBeam;
        }

        private HoleTypes GetBottomPlateHoleType() {
            return m_flangePlate.BottomFlangePlateBeamHoleType;
        }

        private double GetBottomPlateLeH() {
            return m_flangePlate.BottomFlangePlateBeamLeH;
        }

        private double GetBottomPlateLength() {
            return m_flangePlate.BottomFlangePlateLength;
        }

        private double GetBottomPlateLeV() {
            return m_flangePlate.BottomFlangePlateBeamLeV;
        }

        private double GetBottomPlateThickness() {
            return m_flangePlate.BottomFlangePlateThickness;
        }

        private SlotDirection GetBottomPlateVertSlot() {
            return m_flangePlate.BottomFlangePlateBeamVertSlot;
        }

        /// <summary>
        /// Converts the connector's stored weld size to the integer form that the property exposes.
        /// </summary>
        private int GetBottomPlateWeldD() {
            return WeldTools.WeldSizeToWeldD(m_flangePlate.BottomFlangePlateBeamWeldSize);
        }

        private double GetBottomPlateWidth() {
            return m_flangePlate.BottomFlangePlateWidth;
        }

        private Material GetPlateMaterial() {
            return m_flangePlate.Material;
        }

        private HoleTypes GetTopPlateHoleType() {
            return m_flangePlate.TopFlangePlateBeamHoleType;
        }

        private double GetTopPlateLeH() {
            return m_flangePlate.TopFlangePlateBeamLeH;
        }

        private double GetTopPlateLength() {
            return m_flangePlate.TopFlangePlateLength;
        }

        private double GetTopPlateLeV() {
            return m_flangePlate.TopFlangePlateBeamLeV;
        }

        private double GetTopPlateThickness() {
            return m_flangePlate.TopFlangePlateThickness;
        }

        private SlotDirection GetTopPlateVertSlot() {
            return m_flangePlate.TopFlangePlateBeamVertSlot;
        }

        /// <summary>
        /// Same conversion as the bottom plate, applied to the top plate's weld size.
        /// </summary>
        private int GetTopPlateWeldD() {
            return WeldTools.WeldSizeToWeldD(m_flangePlate.TopFlangePlateBeamWeldSize);
        }

        private double GetTopPlateWidth() {
            return m_flangePlate.TopFlangePlateWidth;
        }

        private Weld GetWeldsBeam() {
            return m_flangePlate.WeldBeam;
        }

        private FilletArrangeType GetWeldsBeamArrangeF() {
            return m_flangePlate.WeldsBeamArrangeF;
        }

        /// <summary>
        /// Both sides get the same type, because the splice is modelled as symmetric.
        /// </summary>
        private void SetBeamConnectionType(ConnectionTypes Value) {
            LeftBeamConnectionType = Value;
            RightBeamConnectionType = Value;
        }

        private void SetBeamHoleType(HoleTypes Value) {
            m_flangePlate.BeamHoleType = Value;
        }

        /// <summary>
        /// Writes the value to both plates and both beams so the splice uses one beam material
        /// throughout.
        /// </summary>
        private void SetBeamMaterial(Material Value) {
            GetPlateLeft().Material = Value;
            GetPlateRight().Material = Value;
            GetBeamLeft().Material = Value;
            GetBeamRight().Material = Value;
        }

        private void SetBeamPlateNrow(int Value) {
            m_flangePlate.FlangePlateBeamNrow = Value;
        }

        private void SetBeamPlateSpaH(double Value) {
            m_flangePlate.FlangePlateBeamSpaH = Value;
        }

        private void SetBeamPlateSpaV(double Value) {
            m_flangePlate.FlangePlateBeamSpaV = Value;
        }

        /// <summary>
        /// Applies the section to all four members; updating only some of them would leave the
        /// sides with different shapes.
        /// </summary>
        private void SetBeamSection(Section Value) {
            GetPlateLeft().Section = Value;
            GetPlateRight().Section = Value;
            GetBeamLeft().Section = Value;
            GetBeamRight().Section = Value;
        }

        private void SetBeamVertSlot(SlotDirection Value) {
            m_flangePlate.BeamVertSlot = Value;
        }

        private void SetBoltsBeam(Bolt Value) {
            m_flangePlate.BoltsBeam = Value;
        }

        private void SetBottomPlateHoleType(HoleTypes Value) {
            m_flangePlate.BottomFlangePlateBeamHoleType = Value;
        }

        private void SetBottomPlateLeH(double Value) {
            m_flangePlate.BottomFlangePlateBeamLeH = Value;
        }

        private void SetBottomPlateLength(double Value) {
            m_flangePlate.BottomFlangePlateLength = Value;
        }

        private void SetBottomPlateLeV(double Value) {
            m_flangePlate.BottomFlangePlateBeamLeV = Value;
        }

        private void SetBottomPlateThickness(double Value) {
            m_flangePlate.BottomFlangePlateThickness = Value;
        }

        private void SetBottomPlateVertSlot(SlotDirection Value) {
            m_flangePlate.BottomFlangePlateBeamVertSlot = Value;
        }

        /// <summary>
        /// Turns the integer weld size back into the connector's weld-size value.
        /// </summary>
        private void SetBottomPlateWeldD(int Value) {
            m_flangePlate.BottomFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        private void SetBottomPlateWidth(double Value) {
            m_flangePlate.BottomFlangePlateWidth = Value;
        }

        private void SetHasDoublePlate(bool Value) {
            m_flangePlate.HasDoublePlate = Value;
        }

        private void SetPlateMaterial(Material Value) {
            m_flangePlate.Material = Value;
        }

        private void SetTopPlateHoleType(HoleTypes Value) {
            m_flangePlate.TopFlangePlateBeamHoleType = Value;
        }

        private void SetTopPlateLeH(double Value) {
            m_flangePlate.TopFlangePlateBeamLeH = Value;
        }

        private void SetTopPlateLength(double Value) {
            m_flangePlate.TopFlangePlateLength = Value;
        }

        private void SetTopPlateLeV(double Value) {
            m_flangePlate.TopFlangePlateBeamLeV = Value;
        }

        private void SetTopPlateThickness(double Value) {
            m_flangePlate.TopFlangePlateThickness = Value;
        }

        private void SetTopPlateVertSlot(SlotDirection Value) {
            m_flangePlate.TopFlangePlateBeamVertSlot = Value;
        }

        private void SetTopPlateWeldD(int Value) {
            m_flangePlate.TopFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        private void SetTopPlateWidth(double Value) {
            m_flangePlate.TopFlangePlateWidth = Value;
        }

        /// <summary>
        /// The bolted check looks only at the left plate; the right plate and the connector are
        /// updated only when that check passes.
        /// </summary>
        private void SetWeldsBeam(Weld Value) {
            if(GetPlateLeft().PlateType == ConnectionTypes.Bolted)
                return;

            // The weld goes to both plates and the connector, so drawing and reports on every part
            // see the same weld.
            GetPlateLeft().Weld = Value;
            GetPlateRight().Weld = Value;
            m_flangePlate.WeldBeam = Value;
        }

        private void SetWeldsBeamArrangeF(FilletArrangeType Value) {
            m_flangePlate.WeldsBeamArrangeF = Value;
        }

        private int GetBeamPlateNcol() {
            return m_flangePlate.FlangePlateBeamNcol;
        }

        private void SetBeamPlateNcol(int Value) {
            m_flangePlate.FlangePlateBeamNcol = Value;
        }

        private double GetBottomLongDistToEdge() {
            return m_flangePlate.BottomFlangePlateDistToBeamEdge;
        }

        private void SetTopLongDistToEdge(double Value) {
            m_flangePlate.TopFlangePlateDistToBeamEdge = Value;
        }

        private void SetBottomLongDistToEdge(double Value) {
            m_flangePlate.BottomFlangePlateDistToBeamEdge = Value;
        }

        private double GetTopLongDistToEdge() {
            return m_flangePlate.TopFlangePlateDistToBeamEdge;
        }

        private double GetBottomPlateWeldSetBack() {
            return m_flangePlate.BottomFlangePlateWeldSetback;
        }

        private double GetTopPlateWeldSetBack() {
            return m_flangePlate.TopFlangePlateWeldSetback;
        }

        /// <summary>
        /// Clamps the stored setback to at least the right plate's setback. Example: writing 5 when
        /// that setback is 12 stores 12, and writing 20 stores 20.
        /// </summary>
        private void SetBottomPlateWeldSetBack(double Value) {
            m_flangePlate.BottomFlangePlateWeldSetback = Math.Max(Value, GetPlateRight().Setback);
        }
        /// <summary>
        /// Same clamp as the bottom plate, also taken from the right plate's setback.
        /// </summary>
        private void SetTopPlateWeldSetBack(double Value) {
            m_flangePlate.TopFlangePlateWeldSetback = Math.Max(Value, GetPlateRight().Setback);
        }

        private bool GetHasDoublePlate() {
            return m_flangePlate.HasDoublePlate;
        }

        /// <summary>
        /// Draws the connector in its own orientation, which is used as the right side of the
        /// splice.
        /// </summary>
        private void DrawRightConnector(Id3d d3d) {
            m_flangePlate.DrawSupportPointView(d3d, false, true);
        }

        /// <summary>
        /// Draws the same connector mirrored so it serves as the left side.
        /// </summary>
        private void DrawLeftConnector(Id3d d3d) {

            // Saves the current transform so the rotation applies only to this drawing.
            d3d.PushMatrix();
            // Turns the connector 180 degrees about Y, so the one connector also appears facing
            // the other way.
            d3d.RotateAboutY(180);
            m_flangePlate.DrawSupportPointView(d3d, false, true);
            // Restores the saved transform; without it, everything drawn later would stay rotated.
            d3d.PopMatrix();
        }
        #endregion

        #region Protected Methods
        protected TFlangePlateConnectorIBSDxf GetConnector() {
            return m_flangePlate;
        }

        /// <summary>
        /// Right and left both return m_flangePlate, so base-class logic that works on each side in
        /// turn uses the same connector twice.
        /// </summary>
        protected override TConnectorDXF GetRightConnector() {
            return m_flangePlate;
        }

        protected override TConnectorDXF GetLeftConnector() {
            return m_flangePlate;
        }

        /// <summary>
        /// Returns false to the base class; with this override the joint never asks it to merge the
        /// width plate element.
        /// </summary>
        protected override bool GetMergeWidthPlateElement() {
            return false;
        }

        /// <summary>
        /// Draws the right side first and then the left; each call keeps its transform to itself,
        /// so the order has no effect on placement.
        /// </summary>
        protected void DrawConnectors(Id3d d3d) {
            DrawRightConnector(d3d);
            DrawLeftConnector(d3d);
        }

        /// <summary>
        /// Draws each member together with its connector, right side before left.
        /// </summary>
        protected void DrawMembersAndConnectors(Id3d d3d) {
            DrawRightMember(d3d);
            DrawRightConnector(d3d);

            DrawLeftMember(d3d);
            DrawLeftConnector(d3d);
        }
        #endregion

        /// <summary>
        /// The order matters: the support plate must be created and set to welded before the
        /// connector is built, because the constructor needs it.
        /// </summary>
        public DeprecatedFlangePlateBSJoint() {

            m_supportPlate = new TGenericPlate();
            m_supportPlate.PlateType = ConnectionTypes.Welded;
            // The connector is tied to the left plate and the support plate; the right plate is
            // not passed to it.
            m_flangePlate = new TFlangePlateConnectorIBSDxf(GetPlateLeft(), m_supportPlate);
            // Marks the connector as belonging to a beam splice rather than another joint type.
            m_flangePlate.SupportPositionType = JointType.BeamSplice;
            // Both sides start as bolted, which also means SetWeldsBeam does nothing until the
            // left plate is changed to welded.
            LeftBeamConnectionType = ConnectionTypes.Bolted;
            RightBeamConnectionType = ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Base geometry is adjusted first, then the connector is adjusted on top of that result.
        /// </summary>
        public override void AdjustGeometry() {
            base.AdjustGeometry();
            m_flangePlate.AdjustGeometry();
        }

        /// <summary>
        /// Base data is updated before the beam drawing lengths are set, since those lengths read
        /// values that the base update may change.
        /// </summary>
        public override void UpdateData() {
            base.UpdateData();

            // The drawing length is the top plate length plus half the beam depth. Example: a 400
            // top plate on a beam 300 deep gives 400 + 150 = 550. Only the top plate is used here.
            GetBeamLeft().DrawingLength = m_flangePlate.TopFlangePlateLength + (GetBeamLeft().SectionDepth / 2);
            // Copies the left length to the right beam so both halves are drawn the same length.
            GetBeamRight().DrawingLength = GetBeamLeft().DrawingLength;
        }
    }
}
