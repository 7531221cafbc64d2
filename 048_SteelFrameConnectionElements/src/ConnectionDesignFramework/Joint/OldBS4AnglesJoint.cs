/*
 * Models a bolted beam splice made of two double clip-angle connectors, one per beam end, each
 * bolted to its own generic support plate built in the constructor. Most public properties forward
 * to private Get/Set pairs that read or write the connectors. A value shared by both sides is
 * written to both connectors, and often to their support plates too, but is read back from the
 * right connector alone. UpdateData must run after inputs change: it refreshes the base members,
 * forces both angles to a common length, offsets one connector vertically when the beam depths
 * differ, then recomputes the top distance and, when symmetry is on, copies the left angle section
 * to the right. Drawing goes through Render3D and RenderDxf, and the DXF views draw the left angle
 * mirrored.
 */
using System;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Splice joint whose left and right connectors are clip angles. It overrides the base class's
    /// connector, beam material and section accessors so that the base logic works on these two
    /// angles and the plates they attach to.
    /// </summary>
    public class OldBS4AnglesJoint : BeamSpliceJointDXFDeprecated
    {
        /// <summary>
        /// Left and right clip-angle connectors. They are created once in the constructor and never
        /// replaced, so every forwarding accessor can use them without a null check once
        /// construction has finished.
        /// </summary>
        readonly SteelFrameConnectionElements.Connector.TClipAngleConnectorDXF FClipAngleLeft;
        readonly SteelFrameConnectionElements.Connector.TClipAngleConnectorDXF FClipAngleRight;
        /// <summary>
        /// Bolted plates handed to the connectors as their support plates. Section writes go to
        /// them crosswise: SetRightAngleSection writes the left plate and SetLeftAngleSection
        /// writes the right plate.
        /// </summary>
        readonly SteelFrameConnectionElements.Plates.TGenericPlate FSupportPlateLeft;
        readonly SteelFrameConnectionElements.Plates.TGenericPlate FSupportPlateRight;
        /// <summary>
        /// When true, the right angle section follows the left one. The copy happens in
        /// SetLeftAngleSection and again in UpdateData through EqualAngles.
        /// </summary>
        bool FSymmetricalAngles;
        /// <summary>
        /// Makes both angles the same length by switching each to a user-defined length equal to
        /// the longer AngleLength. For example, right 8.5 and left 11.5 make both UserLength values
        /// 11.5. Later SetAngleLength calls overwrite both values until UpdateData runs this method
        /// again.
        /// </summary>
        void CalcLength()
        {
            double Length = Math.Max(FClipAngleRight.AngleLength, FClipAngleLeft.AngleLength);
            FClipAngleRight.UseUserLength = true;
            FClipAngleLeft.UseUserLength = true;
            FClipAngleRight.UserLength = Length;
            FClipAngleLeft.UserLength = Length;
        }
        /// <summary>
        /// Does nothing unless SymmetricalAngles is set. When it is set, it assigns through the
        /// RightAngleSection property, so the setter also updates the support plate that the setter
        /// writes.
        /// </summary>
        void EqualAngles()
        {
            if (!SymmetricalAngles) return;
            RightAngleSection = LeftAngleSection;
        }
        //
        // Angles
        //
        double GetAngleLength()
        {
            // Reads only the right angle. This is enough because CalcLength and SetAngleLength
            // always write the same UserLength to both angles.
            return FClipAngleRight.UserLength;
        }
        Database.Bolt GetSupportBolts()
        {
            // Support bolts, clearance, material and short-side flag are written to both angles by
            // their setters, so reading the right angle represents the pair.
            return FClipAngleRight.BoltsSupport;
        }
        double GetClearance()
        {
            return FClipAngleRight.Clearance;
        }
        Database.Material GetMaterial()
        {
            return FClipAngleRight.Material;
        }
        bool GetShortSideonBeam()
        {
            return FClipAngleRight.ShortSideOnBeam;
        }
        //
        // Right Angle
        //
        double GetRightAngleBeamLeH()
        {
            return FClipAngleRight.AngleBeamLeH;

        }
        double GetRightAngleBeamLeV()
        {
            return FClipAngleRight.AngleBeamLeV;
        }
        int GetRightAngleBeamNcol()
        {
            return FClipAngleRight.AngleBeamNcol;
        }
        int GetRightAngleBeamNrow()
        {
            return FClipAngleRight.AngleBeamNrow;
        }
        double GetRightAngleBeamSpaH()
        {
            return FClipAngleRight.AngleBeamSpaH;
        }
        double GetRightAngleBeamSpaV()
        {
            return FClipAngleRight.AngleBeamSpaV;
        }
        double GetRightAngleVerticalStagger()
        {
            return FClipAngleRight.AngleBeamVerticalStagger;
        }
        SteelFrameConnectionElements.SlotDirection GetRightAngleBeamVertSlot()
        {
            return FClipAngleRight.AngleBeamVertSlot;
        }

        SteelFrameConnectionElements.HoleTypes GetRightAngleBeamHoleType()
        {
            return FClipAngleRight.AngleBeamHoleType;
        }
        Database.Section GetRightAngleSection()
        {
            return FClipAngleRight.Section;
        }

        int GetRightBeamWeldD()
        {
            // Converts the connector's stored weld size to the integer weld designation used by
            // this property. SetRightBeamWeldD performs the reverse conversion, so a value makes a
            // round trip through WeldTools.
            return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(FClipAngleRight.BeamWeldSize);
        }
        Database.Bolt GetRightBeamBolts()
        {
            return FClipAngleRight.BoltsBeam;
        }
        Database.Weld GetRightBeamWeld()
        {
            return FClipAngleRight.WeldBeam;
        }
        SteelFrameConnectionElements.HoleTypes GetRightBeamHoleType()
        {
            return FClipAngleRight.BeamHoleType;
        }
        //
        // Left Angle
        //

        double GetLeftAngleBeamLeH()
        {
            return FClipAngleLeft.AngleBeamLeH;
        }
        double GetLeftAngleBeamLeV()
        {
            return FClipAngleLeft.AngleBeamLeV;
        }
        int GetLeftAngleBeamNcol()
        {
            return FClipAngleLeft.AngleBeamNcol;
        }
        int GetLeftAngleBeamNrow()
        {
            return FClipAngleLeft.AngleBeamNrow;
        }
        double GetLeftAngleBeamSpaH()
        {
            return FClipAngleLeft.AngleBeamSpaH;
        }
        double GetLeftAngleBeamSpaV()
        {
            return FClipAngleLeft.AngleBeamSpaV;
        }
        double GetLeftAngleVerticalStagger()
        {
            return FClipAngleLeft.AngleBeamVerticalStagger;
        }
        SteelFrameConnectionElements.SlotDirection GetLeftAngleBeamVertSlot()
        {
            return FClipAngleLeft.AngleBeamVertSlot;
        }
        SteelFrameConnectionElements.HoleTypes GetLeftAngleBeamHoleType()
        {
            return FClipAngleLeft.AngleBeamHoleType;
        }
        Database.Section GetLeftAngleSection()
        {
            return FClipAngleLeft.Section;
        }
        int GetLeftBeamWeldD()
        {
            return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(FClipAngleLeft.BeamWeldSize);
        }
        Database.Bolt GetLeftBeamBolts()
        {
            return FClipAngleLeft.BoltsBeam;
        }
        Database.Weld GetLeftBeamWeld()
        {
            return FClipAngleLeft.WeldBeam;
        }
        SteelFrameConnectionElements.HoleTypes GetLeftBeamHoleType()
        {
            return FClipAngleLeft.BeamHoleType;
        }
        //
        // Support Plate
        //
        double GetAngleSupportLeH()
        {
            // The support-side bolt layout getters below all read the right angle. Each matching
            // setter writes the same value to both angles, so either side would give the same
            // result as long as the connectors are changed only through these setters.
            return FClipAngleRight.AngleSupportLeH;
        }
        double GetAngleSupportLeV()
        {
            return FClipAngleRight.AngleSupportLeV;
        }
        int GetAngleSupportNcol()
        {
            return FClipAngleRight.AngleSupportNcol;
        }
        int GetAngleSupportNrow()
        {
            return FClipAngleRight.AngleSupportNrow;
        }
        double GetAngleSupportSpaH()
        {
            return FClipAngleRight.AngleSupportSpaH;
        }
        double GetAngleSupportSpaV()
        {
            return FClipAngleRight.AngleSupportSpaV;
        }
        SteelFrameConnectionElements.SlotDirection GetAngleSupportVertSlot()
        {
            return FClipAngleRight.AngleSupportVertSlot;
        }
        double GetAngleSupportVerticalStagger()
        {
            return FClipAngleRight.AngleSupportVerticalStagger;
        }
        SteelFrameConnectionElements.HoleTypes GetAngleSupportHoleType()
        {
            return FClipAngleRight.AngleSupportHoleType;
        }
        //
        // Angles
        //
        void SetAngleLength(double Value)
        {
            // Sets the length on both angles without touching UseUserLength. That flag only
            // becomes true inside CalcLength, which UpdateData calls.
            FClipAngleRight.UserLength = Value;
            FClipAngleLeft.UserLength = Value;
        }
        void SetClearance(double Value)
        {
            FClipAngleRight.Clearance = Value;
            FClipAngleLeft.Clearance = Value;
        }
        /// <summary>
        /// Material is written to both angles and to the support plate each angle holds. The bolted
        /// plates stay consistent with the angles they carry.
        /// </summary>
        void SetMaterial(Database.Material Value)
        {
            FClipAngleRight.Material = Value;
            FClipAngleLeft.Material = Value;
            FClipAngleRight.SupportPlate.Material = Value;
            FClipAngleLeft.SupportPlate.Material = Value;

        }
        void SetShortSideonBeam(bool Value)
        {
            FClipAngleRight.ShortSideOnBeam = Value;
            FClipAngleLeft.ShortSideOnBeam = Value;
        }
        //
        // Right Angle
        //
        void SetRightAngleBeamLeH(double Value)
        {
            FClipAngleRight.AngleBeamLeH = Value;
        }
        void SetRightAngleBeamLeV(double Value)
        {
            FClipAngleRight.AngleBeamLeV = Value;
        }
        void SetRightAngleBeamNcol(int Value)
        {
            FClipAngleRight.AngleBeamNcol = Value;
        }
        void SetRightAngleBeamNrow(int Value)
        {
            FClipAngleRight.AngleBeamNrow = Value;
        }
        void SetRightAngleBeamSpaH(double Value)
        {
            FClipAngleRight.AngleBeamSpaH = Value;
        }
        void SetRightAngleBeamSpaV(double Value)
        {
            FClipAngleRight.AngleBeamSpaV = Value;
        }
        void SetRightAngleBeamVertSlot(SteelFrameConnectionElements.SlotDirection Value)
        {
            FClipAngleRight.AngleBeamVertSlot = Value;
        }
        void SetRightAngleVerticalStagger(double Value)
        {
            FClipAngleRight.AngleBeamVerticalStagger = Value;
        }
        void SetRightAngleBeamHoleType(SteelFrameConnectionElements.HoleTypes Value)
        {
            FClipAngleRight.AngleBeamHoleType = Value;
        }
        void SetRightBeamWeld(Database.Weld Value)
        {
            FClipAngleRight.WeldBeam = Value;
        }
        void SetRightBeamWeldD(int Value)
        {
            // The integer designation is converted to a weld size before it is stored. Only the
            // converted value is kept, and the getter converts it back.
            FClipAngleRight.BeamWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
        }
        void SetRightBeamBolts(Database.Bolt Value)
        {
            FClipAngleRight.BoltsBeam = Value;
        }
        void SetRightAngleSection(Database.Section Value)
        {
            FClipAngleRight.Section = Value;
            FSupportPlateLeft.Section = Value;
        }
        void SetRightBeamHoleType(SteelFrameConnectionElements.HoleTypes Value)
        {
            FClipAngleRight.BeamHoleType = Value;
        }
        //
        // Angle Connections
        //
        void SetSupportBolts(Database.Bolt Value)
        {
            // Support bolts go to both angles and to the plate behind each angle. The hole pattern
            // on the angle and on the plate then uses the same bolt.
            FClipAngleRight.BoltsSupport = Value;
            FClipAngleLeft.BoltsSupport = Value;
            FClipAngleRight.SupportPlate.Bolt = Value;
            FClipAngleLeft.SupportPlate.Bolt = Value;
        }
        //
        // Support Plates
        //
        void SetAngleSupportLeH(double Value)
        {
            // Each support layout setter mirrors one value into four places: both angles and both
            // of their support plates. The angle and plate bolt grids describe the same holes and
            // must match.
            FClipAngleRight.AngleSupportLeH = Value;
            FClipAngleLeft.AngleSupportLeH = Value;
            FClipAngleRight.SupportPlate.LeH = Value;
            FClipAngleLeft.SupportPlate.LeH = Value;
        }
        void SetAngleSupportLeV(double Value)
        {
            FClipAngleRight.AngleSupportLeV = Value;
            FClipAngleLeft.AngleSupportLeV = Value;
            FClipAngleRight.SupportPlate.LeV = Value;
            FClipAngleLeft.SupportPlate.LeV = Value;
        }
        void SetAngleSupportNcol(int Value)
        {
            FClipAngleRight.AngleSupportNcol = Value;
            FClipAngleLeft.AngleSupportNcol = Value;
            FClipAngleRight.SupportPlate.ncol = Value;
            FClipAngleLeft.SupportPlate.ncol = Value;
        }
        void SetAngleSupportNrow(int Value)
        {
            FClipAngleRight.AngleSupportNrow = Value;
            FClipAngleLeft.AngleSupportNrow = Value;
            FClipAngleRight.SupportPlate.nrow = Value;
            FClipAngleLeft.SupportPlate.nrow = Value;
        }
        void SetAngleSupportSpaH(double Value)
        {
            FClipAngleRight.AngleSupportSpaH = Value;
            FClipAngleLeft.AngleSupportSpaH = Value;
            FClipAngleRight.SupportPlate.SpaH = Value;
            FClipAngleLeft.SupportPlate.SpaH = Value;
        }
        void SetAngleSupportSpaV(double Value)
        {
            FClipAngleRight.AngleSupportSpaV = Value;
            FClipAngleLeft.AngleSupportSpaV = Value;
            FClipAngleRight.SupportPlate.SpaV = Value;
            FClipAngleLeft.SupportPlate.SpaV = Value;
        }
        void SetAngleSupportVertSlot(SteelFrameConnectionElements.SlotDirection Value)
        {
            // Slot direction is stored under two connector properties per angle,
            // AngleSupportVertSlot and SupportVertSlot. It is also written to both support plates,
            // so every reader sees the same value.
            FClipAngleRight.AngleSupportVertSlot = Value;
            FClipAngleRight.SupportVertSlot = Value;
            FClipAngleLeft.AngleSupportVertSlot = Value;
            FClipAngleLeft.SupportVertSlot = Value;
            FClipAngleRight.SupportPlate.VertSlot = Value;
            FClipAngleLeft.SupportPlate.VertSlot = Value;
        }
        void SetAngleSupportVerticalStagger(double Value)
        {
            FClipAngleRight.AngleSupportVerticalStagger = Value;
            FClipAngleLeft.AngleSupportVerticalStagger = Value;
        }
        void SetAngleSupportHoleType(SteelFrameConnectionElements.HoleTypes Value)
        {
            // The hole type is written under both connector property names on each angle. Support
            // plates receive no hole type here.
            FClipAngleRight.AngleSupportHoleType = Value;
            FClipAngleRight.SupportHoleType = Value;
            FClipAngleLeft.AngleSupportHoleType = Value;
            FClipAngleLeft.SupportHoleType = Value;
        }
        //
        // Left Angle
        //
        void SetLeftAngleBeamLeH(double Value)
        {
            // The left-angle beam-side setters below change only the left connector. The beam-side
            // bolt layouts of the two angles can therefore differ unless SymmetricalAngles is used
            // for the section.
            FClipAngleLeft.AngleBeamLeH = Value;
        }
        void SetLeftAngleBeamLeV(double Value)
        {
            FClipAngleLeft.AngleBeamLeV = Value;
        }
        void SetLeftAngleBeamNcol(int Value)
        {
            FClipAngleLeft.AngleBeamNcol = Value;
        }
        void SetLeftAngleBeamNrow(int Value)
        {
            FClipAngleLeft.AngleBeamNrow = Value;
        }
        void SetLeftAngleBeamSpaH(double Value)
        {
            FClipAngleLeft.AngleBeamSpaH = Value;
        }
        void SetLeftAngleBeamSpaV(double Value)
        {
            FClipAngleLeft.AngleBeamSpaV = Value;
        }
        void SetLeftAngleBeamVertSlot(SteelFrameConnectionElements.SlotDirection Value)
        {
            FClipAngleLeft.AngleBeamVertSlot = Value;
        }
        void SetLeftAngleVerticalStagger(double Value)
        {
            FClipAngleLeft.AngleBeamVerticalStagger = Value;
        }
        void SetLeftAngleBeamHoleType(SteelFrameConnectionElements.HoleTypes Value)
        {
            FClipAngleLeft.AngleBeamHoleType = Value;
        }
        void SetLeftBeamWeld(Database.Weld Value)
        {
            FClipAngleLeft.WeldBeam = Value;
        }
        void SetLeftBeamWeldD(int Value)
        {
            FClipAngleLeft.BeamWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
        }
        void SetLeftBeamBolts(Database.Bolt Value)
        {
            FClipAngleLeft.BoltsBeam = Value;
        }
        void SetLeftAngleSection(Database.Section Value)
        {
            FClipAngleLeft.Section = Value;
            FSupportPlateRight.Section = Value;
            // With symmetry on, the same section is pushed through RightAngleSection. The right
            // angle then matches the left one immediately, without waiting for UpdateData.
            if (SymmetricalAngles) RightAngleSection = Value;
        }
        void SetLeftBeamHoleType(SteelFrameConnectionElements.HoleTypes Value)
        {
            FClipAngleLeft.BeamHoleType = Value;
        }
        SteelFrameConnectionElements.SlotDirection GetLeftBeamVertSlot()
        {
            return FClipAngleLeft.BeamVertSlot;
        }
        SteelFrameConnectionElements.SlotDirection GetRightBeamVertSlot()
        {
            return FClipAngleRight.BeamVertSlot;
        }
        void SetLeftBeamVertSlot(SteelFrameConnectionElements.SlotDirection Value)
        {
            FClipAngleLeft.BeamVertSlot = Value;
        }
        void SetRightBeamVertSlot(SteelFrameConnectionElements.SlotDirection Value)
        {
            FClipAngleRight.BeamVertSlot = Value;
        }

        //
        // Drawing methods
        //
        /// <summary>
        /// Draw connectors
        /// </summary>
        /// <param name="d3d">Drawig object</param>
        void DrawConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Draws only the two connectors, with no beam members. Each angle passes its own side
            // flag to the connector's drawing routine.
            FClipAngleRight.DrawSupportPointView(d3d, true, true);
            FClipAngleLeft.DrawSupportPointView(d3d, false, true);
        }
        /// <summary>
        /// Draw members and connectors
        /// </summary>
        /// <param name="d3d">Drawing object</param>
        void DrawMembersAndConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Each beam member is drawn before its own connector, right side first, then left.
            DrawRightMember(d3d);
            FClipAngleRight.DrawSupportPointView(d3d, true, true);
            DrawLeftMember(d3d);
            FClipAngleLeft.DrawSupportPointView(d3d, false, true);
        }
        /// <summary>
        /// Gives the base class access to the clip angles as generic connectors, so base routines
        /// can treat either side without knowing the connector type.
        /// </summary>
        protected override SteelFrameConnectionElements.Connector.TConnectorDXF GetRightConnector()
        {
            return FClipAngleRight;
        }
        protected override SteelFrameConnectionElements.Connector.TConnectorDXF GetLeftConnector()
        {
            return FClipAngleLeft;
        }
        protected override void InitializeDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // The base drawing setup runs first, then each connector is prepared on the same DXF
            // object. FinalizeDxf releases the connectors after drawing.
            base.InitializeDxf(Dxf);
            FClipAngleRight.InitialiceDxf(Dxf);
            FClipAngleLeft.InitialiceDxf(Dxf);
        }

        protected override void FinalizeDxf()
        {
            // Counterpart of InitializeDxf. It does not call the base FinalizeDxf.
            FClipAngleRight.FinaliceDxf();
            FClipAngleLeft.FinaliceDxf();
        }
        //
        // DXF
        //
        protected override void DrawDxfTopView(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            base.DrawDxfTopView(Dxf);
            // The current transform is saved before the flip and restored afterwards. Only the
            // left angle is drawn mirrored, and the right angle is drawn in the unflipped frame.
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            FClipAngleLeft.DrawDxfTopView(Dxf, false, true);
            Dxf.PopMatrix();
            FClipAngleRight.DrawDxfTopView(Dxf, true, true);
        }
        protected override void DrawDxfLateralView(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Uses the same push, flip and pop pattern as the top view. The left angle appears
            // mirrored in the lateral view, and the right angle is drawn normally after the
            // transform is restored.
            base.DrawDxfLateralView(Dxf);
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            FClipAngleLeft.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
            FClipAngleRight.DrawDxfLateralView(Dxf);
        }
        protected override void DrawDxfFrontView(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            base.DrawDxfFrontView(Dxf);
            // Only the right angle is drawn in the front view, between a matching push and pop of
            // the transform.
            Dxf.PushMatrix();
            FClipAngleRight.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();

        }
        protected override void SetOnDxfVariable(TOnDxfVariable Value)
        {
            // Passes the DXF variable callback on to both connectors after the base stores it, so
            // connector drawing reports through the same handler.
            base.SetOnDxfVariable(Value);
            FClipAngleRight.OnDxfVariable = Value;
            FClipAngleLeft.OnDxfVariable = Value;
        }
        /// <summary>
        /// Moves the right-side DXF position beyond the base value by a fixed seven inches, built
        /// from the global unit system's inch length.
        /// </summary>
        protected override double GetPositionRight()
        {
            // Recalculate DXF position
            return base.GetPositionRight() + 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Beam material and section are read from the plate objects supplied by the base class.
        /// The setters below write both the plate and the beam, so these getters agree with what
        /// was set.
        /// </summary>
        protected override Database.Material GetRightBeamMaterial()
        {
            return GetPlateRight().Material;
        }
        protected override Database.Section GetRightBeamSection()
        {
            return GetPlateRight().Section;
        }
        protected override Database.Material GetLeftBeamMaterial()
        {
            return GetPlateLeft().Material;
        }
        protected override Database.Section GetLeftBeamSection()
        {
            return GetPlateLeft().Section;
        }
        protected override void SetRightBeamMaterial(Database.Material Value)
        {
            // Both objects are updated together. If only the plate were written, the beam used for
            // depth comparisons in UpdateData would keep stale data.
            GetPlateRight().Material = Value;
            GetBeamRight().Material = Value;
        }
        protected override void SetRightBeamSection(Database.Section Value)
        {
            GetPlateRight().Section = Value;
            GetBeamRight().Section = Value;
        }
        protected override void SetLeftBeamMaterial(Database.Material Value)
        {
            GetPlateLeft().Material = Value;
            GetBeamLeft().Material = Value;
        }
        protected override void SetLeftBeamSection(Database.Section Value)
        {
            GetPlateLeft().Section = Value;
            GetBeamLeft().Section = Value;
        }
        //
        // Public
        //
        public OldBS4AnglesJoint()
            : base()
        {
            // The support plates must exist before the connectors, because each connector receives
            // its plate in its constructor. Both plates are marked bolted.
            FSupportPlateLeft = new SteelFrameConnectionElements.Plates.TGenericPlate();
            FSupportPlateLeft.PlateType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            FSupportPlateRight = new SteelFrameConnectionElements.Plates.TGenericPlate();
            FSupportPlateRight.PlateType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            // Each angle is tied to the beam plate for its side and to its own support plate. The
            // position argument distinguishes left from right, and no built-up flange positions
            // are used.
            FClipAngleLeft = new SteelFrameConnectionElements.Connector.TClipAngleConnectorDXF(GetPlateLeft(), FSupportPlateLeft, SteelFrameConnectionElements.ConnectorPosition.LeftColumn, SteelFrameConnectionElements.BuiltUpIFlangePosition.None, SteelFrameConnectionElements.BuiltUpIFlangePosition.None, SteelFrameConnectionElements.BuiltUpIFlangePosition.None);
            FClipAngleRight = new SteelFrameConnectionElements.Connector.TClipAngleConnectorDXF(GetPlateRight(), FSupportPlateRight, SteelFrameConnectionElements.ConnectorPosition.RightColumn, SteelFrameConnectionElements.BuiltUpIFlangePosition.None, SteelFrameConnectionElements.BuiltUpIFlangePosition.None, SteelFrameConnectionElements.BuiltUpIFlangePosition.None);
            // Both angles are bolted to their support plates and placed as beam-splice supports.
            FClipAngleLeft.SupportConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            FClipAngleRight.SupportConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            // Distinct location values are given to the left and right angle.
            FClipAngleLeft.Location = 1;
            FClipAngleRight.Location = 2;
            FClipAngleLeft.DoubleConnector = true; // Always double angle
            FClipAngleRight.DoubleConnector = true; // Always double angle
            FClipAngleLeft.SupportPositionType = SteelFrameConnectionElements.JointType.BeamSplice;
            FClipAngleRight.SupportPositionType = SteelFrameConnectionElements.JointType.BeamSplice;
            // Left angle have a Rotation Angle of 180 degrees
            FClipAngleLeft.RotationAngle = 180;
            // Both beam sides are set as bolted connections, matching the bolted support plates
            // above.
            LeftBeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            RightBeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Adds the parts of both angles to the caller's list, left first. Gathering parts is left
        /// to the connectors.
        /// </summary>
        public override void AssignConnectionElementList(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
        {
            FClipAngleLeft.CollectElementList(ConnectionElementList);
            FClipAngleRight.CollectElementList(ConnectionElementList);
        }
        /// <summary>
        /// Base members must be refreshed first, because the depth comparison below reads the
        /// current beam sections. EqualAngles runs last so that any symmetric section copy follows
        /// all other updates.
        /// </summary>
        public override void UpdateData()
        {
            // Update input members
            base.UpdateData();
            //
            // Calc length of angles
            CalcLength();
            // Vertical offsets are applied only when the members are not centered. Otherwise the
            // connectors keep whatever eccentricity they already had.
            if (!CenteredMembers)
            {
                // MathEx.ZERO acts as a tolerance, so nearly equal depths fall to the else branch.
                // For example, a right depth of 24 and a left depth of 18 set the left
                // eccentricity to 3.
                if (GetBeamRight().SectionDepth > GetBeamLeft().SectionDepth + MathExtensions.MathEx.ZERO)
                {
                    FClipAngleLeft.VerticalEccentricity = (GetBeamRight().SectionDepth - GetBeamLeft().SectionDepth) / 2;
                }
                else
                {
                    // The sign is flipped so the result stays positive when the left beam is
                    // deeper. For example, a right depth of 18 and a left depth of 24 give -(18 -
                    // 24) / 2 = 3 on the right angle. Equal depths give zero.
                    FClipAngleRight.VerticalEccentricity = -(GetBeamRight().SectionDepth - GetBeamLeft().SectionDepth) / 2;
                }

            }
            // Runs after the lengths and eccentricities are fixed, since it is called only once
            // both are set.
            CalcDistTop();
            EqualAngles();
        }
        //
        // Draw methods
        //
        [Registry.Rendering3DMethod]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {
            // A single entry point for 3D rendering. The flag chooses between drawing connectors
            // only and drawing the members as well.
            if (DrawMembers) DrawMembersAndConnectors(d3d);
            else DrawConnectors(d3d);
        }
        //
        // DXF
        //
        [Registry.RenderingDxfMethod]
        public void RenderDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Index) { DrawDxf(Dxf, Index); }

        /// <summary>
        /// Reading returns the right angle's user length, which equals the left one after
        /// CalcLength or this setter has run.
        /// </summary>
        public double AngleLength
        {
            get { return GetAngleLength(); }
            set { SetAngleLength(value); }
        }
        public double Clearance
        {
            get { return GetClearance(); }
            set { SetClearance(value); }
        }
        /// <summary>
        /// Setting the material also updates both support plates. Reading returns the right angle's
        /// value.
        /// </summary>
        public Database.Material Material
        {
            get { return GetMaterial(); }
            set { SetMaterial(value); }
        }
        public bool ShortSideonBeam
        {
            get { return GetShortSideonBeam(); }
            set { SetShortSideonBeam(value); }
        }
        /// <summary>
        /// Setting this flag copies nothing by itself. The left section is copied to the right on
        /// the next SetLeftAngleSection or UpdateData.
        /// </summary>
        public bool SymmetricalAngles
        {
            get { return FSymmetricalAngles; }
            set { FSymmetricalAngles = value; }
        }
        public double RightAngleBeamLeV
        {
            get { return GetRightAngleBeamLeV(); }
            set { SetRightAngleBeamLeV(value); }
        }
        public double RightAngleBeamLeH
        {
            get { return GetRightAngleBeamLeH(); }
            set { SetRightAngleBeamLeH(value); }
        }
        public double RightAngleBeamSpaV
        {
            get { return GetRightAngleBeamSpaV(); }
            set { SetRightAngleBeamSpaV(value); }
        }
        public double RightAngleBeamSpaH
        {
            get { return GetRightAngleBeamSpaH(); }
            set { SetRightAngleBeamSpaH(value); }
        }
        public int RightAngleBeamNcol
        {
            get { return GetRightAngleBeamNcol(); }
            set { SetRightAngleBeamNcol(value); }
        }
        public int RightAngleBeamNrow
        {
            get { return GetRightAngleBeamNrow(); }
            set { SetRightAngleBeamNrow(value); }
        }
        public SteelFrameConnectionElements.SlotDirection RightAngleBeamVertSlot
        {
            get { return GetRightAngleBeamVertSlot(); }
            set { SetRightAngleBeamVertSlot(value); }
        }
        public double RightAngleVerticalStagger
        {
            get { return GetRightAngleVerticalStagger(); }
            set { SetRightAngleVerticalStagger(value); }
        }
        public SteelFrameConnectionElements.HoleTypes RightAngleBeamHoleType
        {
            get { return GetRightAngleBeamHoleType(); }
            set { SetRightAngleBeamHoleType(value); }
        }
        /// <summary>
        /// Integer weld designation, converted to and from the connector's weld size by WeldTools.
        /// </summary>
        public int RightBeamWeldD
        {
            get { return GetRightBeamWeldD(); }
            set { SetRightBeamWeldD(value); }
        }
        public Database.Weld RightBeamWeld
        {
            get { return GetRightBeamWeld(); }
            set { SetRightBeamWeld(value); }
        }
        public Database.Bolt RightBeamBolts
        {
            get { return GetRightBeamBolts(); }
            set { SetRightBeamBolts(value); }
        }
        /// <summary>
        /// Writing this also sets the section of the left support plate. When SymmetricalAngles is
        /// on, a later UpdateData replaces it with the left section.
        /// </summary>
        public Database.Section RightAngleSection
        {
            get { return GetRightAngleSection(); }
            set { SetRightAngleSection(value); }
        }
        public SteelFrameConnectionElements.HoleTypes RightBeamHoleType
        {
            get { return GetRightBeamHoleType(); }
            set { SetRightBeamHoleType(value); }
        }

        public SteelFrameConnectionElements.SlotDirection RightBeamVertSlot
        {
            get { return GetRightBeamVertSlot(); }
            set { SetRightBeamVertSlot(value); }
        }
        public double LeftAngleBeamLeV
        {
            get { return GetLeftAngleBeamLeV(); }
            set { SetLeftAngleBeamLeV(value); }
        }
        public double LeftAngleBeamLeH
        {
            get { return GetLeftAngleBeamLeH(); }
            set { SetLeftAngleBeamLeH(value); }
        }
        public double LeftAngleBeamSpaV
        {
            get { return GetLeftAngleBeamSpaV(); }
            set { SetLeftAngleBeamSpaV(value); }
        }
        public double LeftAngleBeamSpaH
        {
            get { return GetLeftAngleBeamSpaH(); }
            set { SetLeftAngleBeamSpaH(value); }
        }
        public int LeftAngleBeamNcol
        {
            get { return GetLeftAngleBeamNcol(); }
            set { SetLeftAngleBeamNcol(value); }
        }
        public int LeftAngleBeamNrow
        {
            get { return GetLeftAngleBeamNrow(); }
            set { SetLeftAngleBeamNrow(value); }
        }
        public SteelFrameConnectionElements.SlotDirection LeftAngleBeamVertSlot
        {
            get { return GetLeftAngleBeamVertSlot(); }
            set { SetLeftAngleBeamVertSlot(value); }
        }
        public double LeftAngleVerticalStagger
        {
            get { return GetLeftAngleVerticalStagger(); }
            set { SetLeftAngleVerticalStagger(value); }
        }
        public SteelFrameConnectionElements.HoleTypes LeftAngleBeamHoleType
        {
            get { return GetLeftAngleBeamHoleType(); }
            set { SetLeftAngleBeamHoleType(value); }
        }
        public int LeftBeamWeldD
        {
            get { return GetLeftBeamWeldD(); }
            set { SetLeftBeamWeldD(value); }
        }
        public Database.Weld LeftBeamWeld
        {
            get { return GetLeftBeamWeld(); }
            set { SetLeftBeamWeld(value); }
        }
        public Database.Bolt LeftBeamBolts
        {
            get { return GetLeftBeamBolts(); }
            set { SetLeftBeamBolts(value); }
        }
        /// <summary>
        /// Writing this also sets the right support plate's section and, with symmetry on, the
        /// whole right angle section.
        /// </summary>
        public Database.Section LeftAngleSection
        {
            get { return GetLeftAngleSection(); }
            set { SetLeftAngleSection(value); }
        }
        public SteelFrameConnectionElements.HoleTypes LeftBeamHoleType
        {
            get { return GetLeftBeamHoleType(); }
            set { SetLeftBeamHoleType(value); }
        }
        public SteelFrameConnectionElements.SlotDirection LeftBeamVertSlot
        {
            get { return GetLeftBeamVertSlot(); }
            set { SetLeftBeamVertSlot(value); }
        }
        /// <summary>
        /// The support-side properties below act on both angles, and several also act on both
        /// support plates. Reads always come from the right angle.
        /// </summary>
        public double AngleSupportLeV
        {
            get { return GetAngleSupportLeV(); }
            set { SetAngleSupportLeV(value); }
        }
        public double AngleSupportLeH
        {
            get { return GetAngleSupportLeH(); }
            set { SetAngleSupportLeH(value); }
        }
        public double AngleSupportSpaV
        {
            get { return GetAngleSupportSpaV(); }
            set { SetAngleSupportSpaV(value); }
        }
        public double AngleSupportSpaH
        {
            get { return GetAngleSupportSpaH(); }
            set { SetAngleSupportSpaH(value); }
        }
        public int AngleSupportNcol
        {
            get { return GetAngleSupportNcol(); }
            set { SetAngleSupportNcol(value); }
        }
        public int AngleSupportNrow
        {
            get { return GetAngleSupportNrow(); }
            set { SetAngleSupportNrow(value); }
        }
        public SteelFrameConnectionElements.SlotDirection AngleSupportVertSlot
        {
            get { return GetAngleSupportVertSlot(); }
            set { SetAngleSupportVertSlot(value); }
        }
        public double AngleSupportVerticalStagger
        {
            get { return GetAngleSupportVerticalStagger(); }
            set { SetAngleSupportVerticalStagger(value); }
        }
        public SteelFrameConnectionElements.HoleTypes AngleSupportHoleType
        {
            get { return GetAngleSupportHoleType(); }
            set { SetAngleSupportHoleType(value); }
        }
        /// <summary>
        /// Changes the bolt on both angles and both support plates. Reading returns the right
        /// angle's bolt.
        /// </summary>
        public Database.Bolt SupportBolts
        {
            get { return GetSupportBolts(); }
            set { SetSupportBolts(value); }
        }
        /// <summary>
        /// Direct access to the connector objects. Changes made through these bypass the paired
        /// updates that the setters above keep.
        /// </summary>
        public SteelFrameConnectionElements.Connector.TClipAngleConnectorDXF LeftConnector { get { return FClipAngleLeft; } }
        public SteelFrameConnectionElements.Connector.TClipAngleConnectorDXF RightConnector { get { return FClipAngleRight; } }
        /// <summary>
        /// Flange positions are stored on the beam objects from the base class, not on the
        /// connectors.
        /// </summary>
        public SteelFrameConnectionElements.BuiltUpIFlangePosition LeftBeamFlangePosition { get { return GetBeamLeft().BeamFlangePosition; } set { GetBeamLeft().BeamFlangePosition = value; } }
        public SteelFrameConnectionElements.BuiltUpIFlangePosition RightBeamFlangePosition { get { return GetBeamRight().BeamFlangePosition; } set { GetBeamRight().BeamFlangePosition = value; } }
    }
}
