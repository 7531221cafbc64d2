/*
 * Moves the chevron gusset plate's inputs both ways between this connection and a
 * ChevronGussetJointDXF, and keeps them across save, load and copy. AssingData copies the design
 * options into a DesignParametersAISC, then writes every brace, beam, gusset plate and beam
 * connector value into the joint, looking names up in mDatabase, and finishes with the joint's
 * UpdateData. AcquireData reads the joint's values back into the same fields as names and
 * quantities. AssignDefaultVariablesValue gives every quantity a zero value; this matters because
 * AcquireData only refreshes a quantity field that is already non-null. Save and Load share one
 * order for their three stores, and CopyDataTo and EqualData work over the same descriptor set.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The data exchange of the gusset plate with its ChevronGussetJointDXF: each input stands for the joint
    /// member of the same meaning that the part's other gusset plates (GPlateCBB, GPlateVXB) exchange, or of
    /// its own name; the design options go to DesignParametersAISC. Save, Load and CopyDataTo go over the
    /// descriptor properties (048's DescriptorValues) and the tables.
    /// </summary>
    public partial class GPlateCVR
    {
        /// <summary>
        /// The design-parameter defaults the part's other gusset plates start with; no file gives
        /// defaults for the gusset geometry, which the model joint or the user sets.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // These two options do not reach the design by themselves. Only AssingData copies
            // ShearedEdges and IsCorrosionExposed into a DesignParametersAISC, so when the design
            // parameters are of another type these defaults stay on this object.
            ShearedEdges = true;
            IsCorrosionExposed = false;
            // No file gives the gusset's lengths (all its quantities are lengths): the model joint
            // (setbacks), the joint's geometry (AcquireData) or the user sets them; until then
            // they stand at zero.
            SteelConnectionElements.DescriptorValues.SetQuantities(this, "0 in");
        }

        /// <summary>
        /// Writes three stores in a fixed order: the framework's base data, then the Loads table,
        /// then the descriptor properties. Load reads them back in the same order, so a new stored
        /// item belongs at the same place in both methods.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            // Both this call and the read in Load use the name "Loads". SaveToRepository takes the
            // name as its first argument and ReadFromRepository as its second, so a change to the
            // name has to be made in both calls.
            Loads.SaveToRepository("Loads", Data);
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Reads back what Save wrote, in the same three steps. base.Load runs first, so the
        /// framework's data is in place before the Loads table and the descriptor properties are
        /// restored.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// Copies into Target in three layers: framework data, then the descriptor properties, then
        /// the spreadsheet tables through CopySpreadsheetsTo, which takes the target as an
        /// IGPlateCVR.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            // The explicit cast throws InvalidCastException when Target does not implement
            // IGPlateCVR. By then the base copy and the descriptor copy have already run, so such
            // a target is left holding part of the data.
            CopySpreadsheetsTo((IGPlateCVR)Target);
        }

        /// <summary>
        /// The descriptor properties but the framework's name and optimize flag are compared (048's DescriptorValues.Equal).
        /// </summary>
        public override bool EqualData(CDFConnection OtherConnection)
        {
            // A null OtherConnection, or one that is not a GPlateCVR, fails the is test, and &&
            // then skips the call. DescriptorValues.Equal is therefore only ever called with
            // another GPlateCVR or a subclass of it.
            return OtherConnection is GPlateCVR && SteelConnectionElements.DescriptorValues.Equal(this, OtherConnection);
        }

        /// <summary>
        /// Names become database objects; a name or quantity never given leaves the joint's value.
        /// UpdateData runs last so the joint works from the full set of values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            // as gives null for any joint that is not a ChevronGussetJointDXF, and the first write
            // through MyJoint further down then throws NullReferenceException. Callers must
            // therefore pass this joint type.
            ChevronGussetJointDXF MyJoint = Joint as ChevronGussetJointDXF;
            // A null or non-AISC DesignParameters also becomes null here. That only skips the
            // options block below; the joint is filled either way.
            DesignParametersAISC designParameters = DesignParameters as DesignParametersAISC;
            if (designParameters != null)
            {
                // Seven options are copied one for one. BracedFrameSystem is the only one whose
                // target has a different name, BracingSystem, so a search for either name finds
                // only one side of the pair.
                designParameters.DesignCode = DesignCode;
                designParameters.SeismicProvisions = SeismicProvisions;
                designParameters.BracingSystem = BracedFrameSystem;
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
                designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb = ConsiderStaggeredBoltsBraceFlangeAndWeb;
                designParameters.HoleDeformation = HoleDeformation;
                designParameters.ShearedEdges = ShearedEdges;
            }
            // A side's available braces first: setting its braces present goes through them.
            MyJoint.UpperBracesMembersAvailable = UpperBracesMembersAvailable;
            MyJoint.HasUpperBraces = HasUpperBraces;
            MyJoint.LowerBracesMembersAvailable = LowerBracesMembersAvailable;
            MyJoint.HasLowerBraces = HasLowerBraces;
            // The lower right brace's claw angle bolts and splice plates are sent here, well ahead
            // of the rest of that brace. Its member values and its connection block come near the
            // end of the method, and its claw angle section, material and long-side flag are the
            // very last values before UpdateData.
            if (LRBrace_Claw_Bolts_bolt != null)
                MyJoint.LowerRightBraceClawAnglesBolt = mDatabase.Bolts[LRBrace_Claw_Bolts_bolt];
            // Hole type, slot and row count are written with no null test. Whatever these fields
            // hold, including values that came from a default, replaces the joint's own on every
            // call.
            MyJoint.LowerRightBraceClawAnglesHT = LRBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerRightBraceClawAnglesVertSlot = LRBrace_Claw_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceClawAnglesNrow = LRBrace_Claw_Bolts_nrow;
            if (LRBrace_Claw_Gage != null)
                MyJoint.LowerRightBraceClawAnglesGage = LRBrace_Claw_Gage.ToDouble();
            // The claw angles carry one bolt spacing. The field named spaV feeds the joint's SpaH,
            // and AcquireData reads SpaH back into spaV, so the two stay one value across a round
            // trip. The same pairing holds for the claw angles of all four braces.
            if (LRBrace_Claw_Bolts_spaV != null)
                MyJoint.LowerRightBraceClawAnglesSpaH = LRBrace_Claw_Bolts_spaV.ToDouble();
            // Leh feeds LeH and Lev feeds LeV. This pairing by letter case holds for every edge
            // distance in the method.
            if (LRBrace_Claw_Leh != null)
                MyJoint.LowerRightBraceClawAnglesLeH = LRBrace_Claw_Leh.ToDouble();
            if (LRBrace_Claw_Lev != null)
                MyJoint.LowerRightBraceClawAnglesLeV = LRBrace_Claw_Lev.ToDouble();
            // A field still at the default "0 in" is non-null, so it is sent and sets the joint's
            // eccentricity to 0, which is zero in any unit. Only a null field is skipped and
            // leaves the joint's value.
            if (LRBrace_Claw_Ecc != null)
                MyJoint.LowerRightBraceClawAnglesEccentricity = LRBrace_Claw_Ecc.ToDouble();
            // The splice plate material is looked up by name in mDatabase.Materials, in the same
            // way the splice bolt on the next line is looked up in mDatabase.Bolts.
            if (LRBrace_Splice_Material != null)
                MyJoint.LowerRightBraceSplicePlatesMaterial = mDatabase.Materials[LRBrace_Splice_Material];
            if (LRBrace_Splice_Bolts_bolt != null)
                MyJoint.LowerRightBraceSplicePlatesBolt = mDatabase.Bolts[LRBrace_Splice_Bolts_bolt];
            // Hole type, slot, column count and row count follow with no tests. Unlike the claw
            // angles above, the splice plates give the joint both a column count and a row count.
            MyJoint.LowerRightBraceSplicePlatesHT = LRBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerRightBraceSplicePlatesVertSlot = LRBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceSplicePlatesNcol = LRBrace_Splice_Bolts_ncol;
            MyJoint.LowerRightBraceSplicePlatesNrow = LRBrace_Splice_Bolts_nrow;
            if (LRBrace_Splice_Bolts_spaH != null)
                MyJoint.LowerRightBraceSplicePlatesSpaH = LRBrace_Splice_Bolts_spaH.ToDouble();
            if (LRBrace_Splice_Bolts_spaV != null)
                MyJoint.LowerRightBraceSplicePlatesSpaV = LRBrace_Splice_Bolts_spaV.ToDouble();
            if (LRBrace_Splice_Leh != null)
                MyJoint.LowerRightBraceSplicePlatesLeH = LRBrace_Splice_Leh.ToDouble();
            if (LRBrace_Splice_Lev != null)
                MyJoint.LowerRightBraceSplicePlatesLeV = LRBrace_Splice_Lev.ToDouble();
            // LRBrace_Splice_t feeds SplicePlatesT. The Double flag after it is written with no
            // test, so it always replaces the joint's value, while the eccentricity after that
            // waits on a non-null field.
            if (LRBrace_Splice_t != null)
                MyJoint.LowerRightBraceSplicePlatesT = LRBrace_Splice_t.ToDouble();
            MyJoint.LowerRightBraceSplicePlatesDouble = LRBrace_Splice_Double;
            if (LRBrace_Splice_Ecc != null)
                MyJoint.LowerRightBraceSplicePlatesEccentricity = LRBrace_Splice_Ecc.ToDouble();
            // Manual feeds ManualGeometry. Neither this flag nor the stiffener values belong to a
            // brace side, so AcquireData reads them back without testing HasUpperBraces or
            // HasLowerBraces.
            MyJoint.ManualGeometry = Manual;
            MyJoint.WithStiffeners = WithStiffeners;
            // Stiffener thickness and separation are sent whenever they are given, whatever
            // WithStiffeners holds, so the joint can hold stiffener sizes while its stiffener flag
            // is off.
            if (GussetStiffenerThickness != null)
                MyJoint.GussetStiffenerThickness = GussetStiffenerThickness.ToDouble();
            if (GussetStiffenerSeparation != null)
                MyJoint.GussetStiffenerSeparation = GussetStiffenerSeparation.ToDouble();
            // The beam's section name is looked up in mDatabase.Sections and its material in
            // mDatabase.Materials. A null name keeps the joint's object, and AcquireData then
            // copies that object's name back into the field.
            if (Beam_Section != null)
                MyJoint.BeamSection = mDatabase.Sections[Beam_Section];
            if (Beam_Material != null)
                MyJoint.BeamMaterial = mDatabase.Materials[Beam_Material];
            // SupportingMemberFlangePosition is written here with no test and read back in
            // AcquireData with no test. It is one of the few values that never depends on a side's
            // braces.
            MyJoint.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            // Upper right brace member: section and material by name, then six angle and
            // orientation values with no tests, then length, work point and five gusset plate edge
            // values when given. The upper left, lower left and lower right blocks below repeat
            // this list of sixteen values in the same order.
            if (URBrace_Section != null)
                MyJoint.UpperRightBraceSection = mDatabase.Sections[URBrace_Section];
            if (URBrace_Material != null)
                MyJoint.UpperRightBraceMaterial = mDatabase.Materials[URBrace_Material];
            MyJoint.UpperRightBraceSlopeAngle = URBrace_SlopeAngle;
            MyJoint.UpperRightBraceRotationAngle = URBrace_Rotation;
            // Double, OSL, LSOG and Invert feed the Double, OSLonBeamSide, LongSideOverGusset and
            // Invert properties of the same brace. The field names are used exactly as they stand.
            MyJoint.UpperRightBraceDouble = URBrace_DoubleSection;
            MyJoint.UpperRightBraceOSLonBeamSide = URBrace_OSL;
            MyJoint.UpperRightBraceLongSideOverGusset = URBrace_LSOG;
            MyJoint.UpperRightBraceInvert = URBrace_Invert;
            // Length, WP_x and WP_y each need a non-null field. WP_x feeds WpX and WP_y feeds WpY,
            // so at the default "0 in" the brace's work point arrives as (0, 0).
            if (URBrace_Length != null)
                MyJoint.UpperRightBraceLength = URBrace_Length.ToDouble();
            if (URBrace_WP_x != null)
                MyJoint.UpperRightBraceWpX = URBrace_WP_x.ToDouble();
            if (URBrace_WP_y != null)
                MyJoint.UpperRightBraceWpY = URBrace_WP_y.ToDouble();
            // The gusset plate edge values pair by position, not by name: Le feeds Le, LeS feeds
            // L1 and LeI feeds L2. AcquireData reads L1 and L2 back into LeS and LeI.
            if (URBrace_GussetPlate_Le != null)
                MyJoint.UpperRightBraceGussetPlateLe = URBrace_GussetPlate_Le.ToDouble();
            if (URBrace_GussetPlate_LeS != null)
                MyJoint.UpperRightBraceGussetPlateL1 = URBrace_GussetPlate_LeS.ToDouble();
            if (URBrace_GussetPlate_LeI != null)
                MyJoint.UpperRightBraceGussetPlateL2 = URBrace_GussetPlate_LeI.ToDouble();
            // HorLength and VerLength keep their names on the joint side and close this brace's
            // gusset plate values.
            if (URBrace_GussetPlate_HorLength != null)
                MyJoint.UpperRightBraceGussetPlateHorLength = URBrace_GussetPlate_HorLength.ToDouble();
            if (URBrace_GussetPlate_VerLength != null)
                MyJoint.UpperRightBraceGussetPlateVerLength = URBrace_GussetPlate_VerLength.ToDouble();
            // Upper left brace member: the same sixteen values as the upper right one, in the same
            // order, each into its UpperLeft twin. The four brace blocks are kept parallel, so a
            // value added to one is expected in the other three and in AcquireData.
            if (ULBrace_Section != null)
                MyJoint.UpperLeftBraceSection = mDatabase.Sections[ULBrace_Section];
            if (ULBrace_Material != null)
                MyJoint.UpperLeftBraceMaterial = mDatabase.Materials[ULBrace_Material];
            // The angles and the four flags of this brace are sent with no tests, just as for the
            // upper right brace.
            MyJoint.UpperLeftBraceSlopeAngle = ULBrace_SlopeAngle;
            MyJoint.UpperLeftBraceRotationAngle = ULBrace_Rotation;
            MyJoint.UpperLeftBraceDouble = ULBrace_DoubleSection;
            MyJoint.UpperLeftBraceOSLonBeamSide = ULBrace_OSL;
            MyJoint.UpperLeftBraceLongSideOverGusset = ULBrace_LSOG;
            MyJoint.UpperLeftBraceInvert = ULBrace_Invert;
            if (ULBrace_Length != null)
                MyJoint.UpperLeftBraceLength = ULBrace_Length.ToDouble();
            if (ULBrace_WP_x != null)
                MyJoint.UpperLeftBraceWpX = ULBrace_WP_x.ToDouble();
            if (ULBrace_WP_y != null)
                MyJoint.UpperLeftBraceWpY = ULBrace_WP_y.ToDouble();
            if (ULBrace_GussetPlate_Le != null)
                MyJoint.UpperLeftBraceGussetPlateLe = ULBrace_GussetPlate_Le.ToDouble();
            // LeS and LeI again feed L1 and L2 for this brace.
            if (ULBrace_GussetPlate_LeS != null)
                MyJoint.UpperLeftBraceGussetPlateL1 = ULBrace_GussetPlate_LeS.ToDouble();
            if (ULBrace_GussetPlate_LeI != null)
                MyJoint.UpperLeftBraceGussetPlateL2 = ULBrace_GussetPlate_LeI.ToDouble();
            if (ULBrace_GussetPlate_HorLength != null)
                MyJoint.UpperLeftBraceGussetPlateHorLength = ULBrace_GussetPlate_HorLength.ToDouble();
            if (ULBrace_GussetPlate_VerLength != null)
                MyJoint.UpperLeftBraceGussetPlateVerLength = ULBrace_GussetPlate_VerLength.ToDouble();
            // Lower left brace member, the same list again. It is sent whether or not the joint
            // has lower braces, because nothing in this method tests HasLowerBraces.
            if (LLBrace_Section != null)
                MyJoint.LowerLeftBraceSection = mDatabase.Sections[LLBrace_Section];
            if (LLBrace_Material != null)
                MyJoint.LowerLeftBraceMaterial = mDatabase.Materials[LLBrace_Material];
            MyJoint.LowerLeftBraceSlopeAngle = LLBrace_SlopeAngle;
            MyJoint.LowerLeftBraceRotationAngle = LLBrace_Rotation;
            MyJoint.LowerLeftBraceDouble = LLBrace_DoubleSection;
            MyJoint.LowerLeftBraceOSLonBeamSide = LLBrace_OSL;
            MyJoint.LowerLeftBraceLongSideOverGusset = LLBrace_LSOG;
            MyJoint.LowerLeftBraceInvert = LLBrace_Invert;
            if (LLBrace_Length != null)
                MyJoint.LowerLeftBraceLength = LLBrace_Length.ToDouble();
            if (LLBrace_WP_x != null)
                MyJoint.LowerLeftBraceWpX = LLBrace_WP_x.ToDouble();
            if (LLBrace_WP_y != null)
                MyJoint.LowerLeftBraceWpY = LLBrace_WP_y.ToDouble();
            if (LLBrace_GussetPlate_Le != null)
                MyJoint.LowerLeftBraceGussetPlateLe = LLBrace_GussetPlate_Le.ToDouble();
            if (LLBrace_GussetPlate_LeS != null)
                MyJoint.LowerLeftBraceGussetPlateL1 = LLBrace_GussetPlate_LeS.ToDouble();
            if (LLBrace_GussetPlate_LeI != null)
                MyJoint.LowerLeftBraceGussetPlateL2 = LLBrace_GussetPlate_LeI.ToDouble();
            if (LLBrace_GussetPlate_HorLength != null)
                MyJoint.LowerLeftBraceGussetPlateHorLength = LLBrace_GussetPlate_HorLength.ToDouble();
            if (LLBrace_GussetPlate_VerLength != null)
                MyJoint.LowerLeftBraceGussetPlateVerLength = LLBrace_GussetPlate_VerLength.ToDouble();
            // Lower right brace member. Its claw bolt and splice values were sent near the top of
            // the method, so this block holds only the member's own sixteen values.
            if (LRBrace_Section != null)
                MyJoint.LowerRightBraceSection = mDatabase.Sections[LRBrace_Section];
            if (LRBrace_Material != null)
                MyJoint.LowerRightBraceMaterial = mDatabase.Materials[LRBrace_Material];
            // Lower right angles and flags, again assigned directly.
            MyJoint.LowerRightBraceSlopeAngle = LRBrace_SlopeAngle;
            MyJoint.LowerRightBraceRotationAngle = LRBrace_Rotation;
            MyJoint.LowerRightBraceDouble = LRBrace_DoubleSection;
            MyJoint.LowerRightBraceOSLonBeamSide = LRBrace_OSL;
            MyJoint.LowerRightBraceLongSideOverGusset = LRBrace_LSOG;
            MyJoint.LowerRightBraceInvert = LRBrace_Invert;
            if (LRBrace_Length != null)
                MyJoint.LowerRightBraceLength = LRBrace_Length.ToDouble();
            if (LRBrace_WP_x != null)
                MyJoint.LowerRightBraceWpX = LRBrace_WP_x.ToDouble();
            if (LRBrace_WP_y != null)
                MyJoint.LowerRightBraceWpY = LRBrace_WP_y.ToDouble();
            if (LRBrace_GussetPlate_Le != null)
                MyJoint.LowerRightBraceGussetPlateLe = LRBrace_GussetPlate_Le.ToDouble();
            // L1 and L2 of the lower right gusset edges come from LeS and LeI.
            if (LRBrace_GussetPlate_LeS != null)
                MyJoint.LowerRightBraceGussetPlateL1 = LRBrace_GussetPlate_LeS.ToDouble();
            if (LRBrace_GussetPlate_LeI != null)
                MyJoint.LowerRightBraceGussetPlateL2 = LRBrace_GussetPlate_LeI.ToDouble();
            if (LRBrace_GussetPlate_HorLength != null)
                MyJoint.LowerRightBraceGussetPlateHorLength = LRBrace_GussetPlate_HorLength.ToDouble();
            if (LRBrace_GussetPlate_VerLength != null)
                MyJoint.LowerRightBraceGussetPlateVerLength = LRBrace_GussetPlate_VerLength.ToDouble();
            // The upper gusset plate's thickness and material come only from the upper right
            // brace's fields. No upper left field is sent to UpperGussetPlatet or
            // UpperGussetPlateMaterial, and AcquireData fills the same upper right fields back.
            if (URBrace_GussetPlate_t != null)
                MyJoint.UpperGussetPlatet = URBrace_GussetPlate_t.ToDouble();
            if (URBrace_GussetPlate_Material != null)
                MyJoint.UpperGussetPlateMaterial = mDatabase.Materials[URBrace_GussetPlate_Material];
            // URBeamCnx_ClipType sets UpperConnectorBeamType. The single plate, directly welded
            // and clip angle groups that follow are all sent whichever type it names, so the joint
            // holds the values of every variant.
            MyJoint.UpperConnectorBeamType = URBeamCnx_ClipType;
            if (URBeamCnx_SP_tp != null)
                MyJoint.UpperConnectorBeamSinglePlatetp = URBeamCnx_SP_tp.ToDouble();
            if (URBeamCnx_SP_Material != null)
                MyJoint.UpperConnectorBeamSinglePlateMaterial = mDatabase.Materials[URBeamCnx_SP_Material];
            // The SP_BP bolt group feeds properties whose names carry Beam. The bolt is looked up
            // in mDatabase.Bolts; then HT goes to BeamHoleType, followed by VertSlot, rows and
            // columns, all with no tests.
            if (URBeamCnx_SP_BP_bolts_bolt != null)
                MyJoint.UpperConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[URBeamCnx_SP_BP_bolts_bolt];
            MyJoint.UpperConnectorBeamSinglePlateBeamHoleType = URBeamCnx_SP_BP_bolts_bolt_HT;
            MyJoint.UpperConnectorBeamSinglePlateBeamVertSlot = URBeamCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.UpperConnectorBeamSinglePlateBeamNrow = URBeamCnx_SP_BP_bolts_nrow;
            MyJoint.UpperConnectorBeamSinglePlateBeamNcol = URBeamCnx_SP_BP_bolts_ncol;
            // The group's spacings and edge distances follow. Lev is sent before Leh here, while
            // most other groups send Leh first; each still feeds its own property.
            if (URBeamCnx_SP_BP_bolts_spaH != null)
                MyJoint.UpperConnectorBeamSinglePlateBeamSpaH = URBeamCnx_SP_BP_bolts_spaH.ToDouble();
            if (URBeamCnx_SP_BP_bolts_spaV != null)
                MyJoint.UpperConnectorBeamSinglePlateBeamSpaV = URBeamCnx_SP_BP_bolts_spaV.ToDouble();
            if (URBeamCnx_SP_BP_Lev != null)
                MyJoint.UpperConnectorBeamSinglePlateBeamLeV = URBeamCnx_SP_BP_Lev.ToDouble();
            if (URBeamCnx_SP_BP_Leh != null)
                MyJoint.UpperConnectorBeamSinglePlateBeamLeH = URBeamCnx_SP_BP_Leh.ToDouble();
            if (URBeamCnx_SP_a != null)
                MyJoint.UpperConnectorBeamSinglePlatea = URBeamCnx_SP_a.ToDouble();
            // The SP_SP_welds weld feeds the single plate's SupportWeld. The weld object comes
            // from mDatabase.Welds only when named, but its D size on the next line is always
            // sent.
            if (URBeamCnx_SP_SP_welds_Weld != null)
                MyJoint.UpperConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[URBeamCnx_SP_SP_welds_Weld];
            // A weld's D size never waits on its weld name. With the weld name null and D set, the
            // joint keeps its old weld object but takes the new size.
            MyJoint.UpperConnectorBeamSinglePlateSupportWeldD = URBeamCnx_SP_SP_welds_Weld_D;
            if (URBeamCnx_SP_Eccentricity != null)
                MyJoint.UpperConnectorBeamSinglePlateEccentricity = URBeamCnx_SP_Eccentricity.ToDouble();
            // The DW_BP_welds weld feeds the directly welded beam weld. As with every weld in this
            // method, the object needs a name but the D size is sent with no test.
            if (URBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[URBeamCnx_DW_BP_welds_Weld];
            MyJoint.UpperConnectorBeamDirectlyWeldedBeamWeldD = URBeamCnx_DW_BP_welds_Weld_D;
            // The clip angles take their shape as a section, so the CA_Angle name is looked up in
            // mDatabase.Sections.
            if (URBeamCnx_CA_Angle != null)
                MyJoint.UpperConnectorBeamClipAnglesSection = mDatabase.Sections[URBeamCnx_CA_Angle];
            if (URBeamCnx_CA_Material != null)
                MyJoint.UpperConnectorBeamClipAnglesMaterial = mDatabase.Materials[URBeamCnx_CA_Material];
            // LongSideOnSupport is a flag sent with no test, while the clip angle eccentricity
            // after it needs a non-null field.
            MyJoint.UpperConnectorBeamClipAnglesLongSideOnSupport = URBeamCnx_CA_LongSideOnSupport;
            if (URBeamCnx_CA_Eccentricity != null)
                MyJoint.UpperConnectorBeamClipAnglesEccentricity = URBeamCnx_CA_Eccentricity.ToDouble();
            // CA_WeldedToSupport feeds UpperConnectorBeamConnectorWeldedToSupport, a property
            // whose name does not contain ClipAngles. AcquireData reads that same property back
            // into this field.
            MyJoint.UpperConnectorBeamConnectorWeldedToSupport = URBeamCnx_CA_WeldedToSupport;
            // CA_SP fields feed the clip angles' Support properties, and the CA_BP fields further
            // down feed the Beam properties. Each side gets its own bolt, hole type, slot, rows,
            // columns, spacings, edge distances and weld.
            if (URBeamCnx_CA_SP_bolts_bolt != null)
                MyJoint.UpperConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[URBeamCnx_CA_SP_bolts_bolt];
            MyJoint.UpperConnectorBeamClipAnglesSupportHoleType = URBeamCnx_CA_SP_bolts_bolt_HT;
            MyJoint.UpperConnectorBeamClipAnglesSupportVertSlot = URBeamCnx_CA_SP_bolts_bolt_VertSlot;
            if (URBeamCnx_CA_Gage != null)
                MyJoint.UpperConnectorBeamClipAnglesGage = URBeamCnx_CA_Gage.ToDouble();
            // Support-side rows and columns are sent after the gage, with no tests.
            MyJoint.UpperConnectorBeamClipAnglesSupportNrow = URBeamCnx_CA_SP_bolts_nrow;
            MyJoint.UpperConnectorBeamClipAnglesSupportNcol = URBeamCnx_CA_SP_bolts_ncol;
            if (URBeamCnx_CA_SP_bolts_spaH != null)
                MyJoint.UpperConnectorBeamClipAnglesSupportSpaH = URBeamCnx_CA_SP_bolts_spaH.ToDouble();
            if (URBeamCnx_CA_SP_bolts_spaV != null)
                MyJoint.UpperConnectorBeamClipAnglesSupportSpaV = URBeamCnx_CA_SP_bolts_spaV.ToDouble();
            if (URBeamCnx_CA_SP_Leh != null)
                MyJoint.UpperConnectorBeamClipAnglesSupportLeH = URBeamCnx_CA_SP_Leh.ToDouble();
            if (URBeamCnx_CA_SP_Lev != null)
                MyJoint.UpperConnectorBeamClipAnglesSupportLeV = URBeamCnx_CA_SP_Lev.ToDouble();
            if (URBeamCnx_CA_SP_welds_Weld != null)
                MyJoint.UpperConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[URBeamCnx_CA_SP_welds_Weld];
            MyJoint.UpperConnectorBeamClipAnglesSupportWeldD = URBeamCnx_CA_SP_welds_Weld_D;
            // CA_WeldedToBeam sits between the support-side and beam-side groups and is sent with
            // no test.
            MyJoint.UpperConnectorBeamClipAnglesWeldedToBeam = URBeamCnx_CA_WeldedToBeam;
            // Beam-side clip angle bolts: the bolt by name, then HT to BeamHoleType, VertSlot,
            // rows and columns.
            if (URBeamCnx_CA_BP_bolts_bolt != null)
                MyJoint.UpperConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[URBeamCnx_CA_BP_bolts_bolt];
            MyJoint.UpperConnectorBeamClipAnglesBeamHoleType = URBeamCnx_CA_BP_bolts_bolt_HT;
            MyJoint.UpperConnectorBeamClipAnglesBeamVertSlot = URBeamCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.UpperConnectorBeamClipAnglesBeamNrow = URBeamCnx_CA_BP_bolts_nrow;
            MyJoint.UpperConnectorBeamClipAnglesBeamNcol = URBeamCnx_CA_BP_bolts_ncol;
            if (URBeamCnx_CA_BP_bolts_spaH != null)
                MyJoint.UpperConnectorBeamClipAnglesBeamSpaH = URBeamCnx_CA_BP_bolts_spaH.ToDouble();
            if (URBeamCnx_CA_BP_bolts_spaV != null)
                MyJoint.UpperConnectorBeamClipAnglesBeamSpaV = URBeamCnx_CA_BP_bolts_spaV.ToDouble();
            if (URBeamCnx_CA_BP_Leh != null)
                MyJoint.UpperConnectorBeamClipAnglesBeamLeH = URBeamCnx_CA_BP_Leh.ToDouble();
            if (URBeamCnx_CA_BP_Lev != null)
                MyJoint.UpperConnectorBeamClipAnglesBeamLeV = URBeamCnx_CA_BP_Lev.ToDouble();
            if (URBeamCnx_CA_BP_welds_Weld != null)
                MyJoint.UpperConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[URBeamCnx_CA_BP_welds_Weld];
            MyJoint.UpperConnectorBeamClipAnglesBeamWeldD = URBeamCnx_CA_BP_welds_Weld_D;
            // The clip angles' one length comes from URBeamCnx_CA_SP_L and feeds
            // UpperConnectorBeamClipAnglesLength.
            if (URBeamCnx_CA_SP_L != null)
                MyJoint.UpperConnectorBeamClipAnglesLength = URBeamCnx_CA_SP_L.ToDouble();
            // The upper right brace's own connection starts here. It runs through reinforcement,
            // connector type and setbacks, then the directly bolted, tie rod, directly welded, end
            // connection, claw angle and splice plate groups, all sent whatever ConnectorType
            // picks.
            MyJoint.UpperRightBraceWithReinforcementArea = URBrace_WithReinforcementArea;
            if (URBrace_ReinforcementThickness != null)
                MyJoint.UpperRightBraceReinforcementThickness = URBrace_ReinforcementThickness.ToDouble();
            if (URBrace_ReinforcementHeight != null)
                MyJoint.UpperRightBraceReinforcementHeight = URBrace_ReinforcementHeight.ToDouble();
            if (URBrace_ReinforcementLength != null)
                MyJoint.UpperRightBraceReinforcementLength = URBrace_ReinforcementLength.ToDouble();
            // The reinforcement weld object comes from mDatabase.Welds when named. Its D size and
            // the WithReinforcementArea flag are sent with no tests, so sizes reach the joint even
            // when the flag is off.
            if (URBrace_ReinforcementWeld != null)
                MyJoint.UpperRightBraceReinforcementWeld = mDatabase.Welds[URBrace_ReinforcementWeld];
            MyJoint.UpperRightBraceReinforcementWeldD = URBrace_ReinforcementWeldD;
            // ConnectorType is sent with no test, before any of the connector groups that it
            // chooses between.
            MyJoint.UpperRightBraceConnectorType = URBrace_ConnectorType;
            // Three setback fields feed three joint properties. URBrace_s feeds
            // UpperRightBraceSetBack, URBraceDirectlyBoltedEndPlateBraceSetback feeds the end
            // plate setback, and URBrace_DC_s, further down, feeds
            // UpperRightDirectlyWeldedSetBack.
            if (URBrace_s != null)
                MyJoint.UpperRightBraceSetBack = URBrace_s.ToDouble();
            if (URBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = URBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // WithAngles, WithPlates and DC_Welded are plain flags; DC_Welded feeds
            // UpperRightBraceDirectlyWelded.
            MyJoint.UpperRightBraceWithAngles = URBrace_WithAngles;
            MyJoint.UpperRightBraceWithPlates = URBrace_WithPlates;
            MyJoint.UpperRightBraceDirectlyWelded = URBrace_DC_Welded;
            // DC bolt fields feed the DirectlyBolted properties: the bolt by name, then HT,
            // VertSlot, columns, rows, spacings and edge distances.
            if (URBrace_DC_Bolts_bolt != null)
                MyJoint.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[URBrace_DC_Bolts_bolt];
            MyJoint.UpperRightBraceDirectlyBoltedHT = URBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperRightBraceDirectlyBoltedVertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            // The gusset side has its own hole settings. URGusset_DC_Bolts_bolt_HT feeds
            // GussetDirectlyBoltedHoleType and its VertSlot field feeds
            // GussetDirectlyBoltedSlotDirection, apart from the brace-side HT and VertSlot just
            // above.
            MyJoint.UpperRightGussetDirectlyBoltedHoleType = URGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperRightGussetDirectlyBoltedSlotDirection = URGusset_DC_Bolts_bolt_VertSlot;
            // Columns are sent before rows for the directly bolted group.
            MyJoint.UpperRightBraceDirectlyBoltedNcol = URBrace_DC_Bolts_ncol;
            MyJoint.UpperRightBraceDirectlyBoltedNrow = URBrace_DC_Bolts_nrow;
            if (URBrace_DC_Bolts_spaH != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaH = URBrace_DC_Bolts_spaH.ToDouble();
            if (URBrace_DC_Bolts_spaV != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaV = URBrace_DC_Bolts_spaV.ToDouble();
            if (URBrace_DC_Leh != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeH = URBrace_DC_Leh.ToDouble();
            if (URBrace_DC_Lev != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeV = URBrace_DC_Lev.ToDouble();
            // Tie rod group: plate material by name, plate thickness and setback as doubles, weld
            // by name with its D size, then weld length and clearance. All of them land on
            // DirectlyBoltedTieRod properties.
            if (URBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[URBrace_DC_TieRod_PlateMaterial];
            if (URBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness = URBrace_DC_TieRod_PlateThickness.ToDouble();
            if (URBrace_DC_TieRod_Setback != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback = URBrace_DC_TieRod_Setback.ToDouble();
            if (URBrace_DC_TieRod_Weld != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[URBrace_DC_TieRod_Weld];
            // The tie rod weld size is sent with no test, as every weld D is.
            MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldD = URBrace_DC_TieRod_WeldD;
            if (URBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength = URBrace_DC_TieRod_WeldLength.ToDouble();
            if (URBrace_DC_TieRod_WeldClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldClearance = URBrace_DC_TieRod_WeldClearance.ToDouble();
            // DC_Toe_L and DC_Heel_L feed the DirectlyWelded toe and heel lengths, followed by
            // that weld and its D size.
            if (URBrace_DC_Toe_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedToeL = URBrace_DC_Toe_L.ToDouble();
            if (URBrace_DC_Heel_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedHeelL = URBrace_DC_Heel_L.ToDouble();
            if (URBrace_DC_Weld != null)
                MyJoint.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[URBrace_DC_Weld];
            // URBrace_DC_Weld_D feeds UpperRightBraceDirectlyWeldedD, without Weld in the target's
            // name.
            MyJoint.UpperRightBraceDirectlyWeldedD = URBrace_DC_Weld_D;
            if (URBrace_DC_s != null)
                MyJoint.UpperRightDirectlyWeldedSetBack = URBrace_DC_s.ToDouble();
            // The end connection type and the tee connector type are sent with no tests, ahead of
            // the tee's material, section and thicknesses.
            MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType = URBrace_DC_EndConnectionType;
            MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            if (URBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[URBrace_DC_EndTeeConnectorMaterial];
            if (URBrace_DC_EndTeeSection != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[URBrace_DC_EndTeeSection];
            if (URBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness = URBrace_DC_EndTeePlateThickness.ToDouble();
            // URBrace_DC_EndFlangePlateThickness feeds EndTeeFlangePlateThickness, a separate
            // value from the EndTeePlateThickness sent just above.
            if (URBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness = URBrace_DC_EndFlangePlateThickness.ToDouble();
            // URBrace_FlattenedEndClearance has no DC in its name, yet it feeds a DirectlyBolted
            // property.
            if (URBrace_FlattenedEndClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance = URBrace_FlattenedEndClearance.ToDouble();
            // End plate and cover plate values follow: materials by name, thicknesses and splice
            // gap as doubles.
            if (URBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[URBrace_DC_EndPlateMaterial];
            if (URBrace_DC_EndPlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness = URBrace_DC_EndPlateThickness.ToDouble();
            if (URBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[URBrace_DC_CoverPlatesMaterial];
            if (URBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap = URBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (URBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness = URBrace_DC_CoverPlatesThickness.ToDouble();
            // The end weld object is looked up by name, then its D size is sent. The next two
            // assignments send EndWeldType to TeeStemFlangeWeldType and EndTeeStemFlangeWeldD to
            // TeeStemFlangeWeldD.
            if (URBrace_DC_EndWeld != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[URBrace_DC_EndWeld];
            MyJoint.UpperRightBraceDirectlyBoltedEndWeldD = URBrace_DC_EndWeld_D;
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType = URBrace_DC_EndWeldType;
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldD = URBrace_DC_EndTeeStemFlangeWeldD;
            // The end plate brace weld clearance and the slotted weld length close the directly
            // bolted values for this brace.
            if (URBrace_DC_EndPlateBraceWeldClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceWeldClearance = URBrace_DC_EndPlateBraceWeldClearance.ToDouble();
            if (URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Upper right claw angles: section and material by name, the long-side flag, bolt, HT,
            // nrow and gage, then spaV into SpaH as for the lower right claw angles.
            if (URBrace_Claw_Angle != null)
                MyJoint.UpperRightBraceClawAnglesSection = mDatabase.Sections[URBrace_Claw_Angle];
            if (URBrace_Claw_Material != null)
                MyJoint.UpperRightBraceClawAnglesMaterial = mDatabase.Materials[URBrace_Claw_Material];
            // The claw angles' LSOGus flag feeds ClawAnglesLongSideOverGusset, separate from the
            // brace member's LSOG sent earlier.
            MyJoint.UpperRightBraceClawAnglesLongSideOverGusset = URBrace_Claw_LSOGus;
            if (URBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperRightBraceClawAnglesBolt = mDatabase.Bolts[URBrace_Claw_Bolts_bolt];
            MyJoint.UpperRightBraceClawAnglesHT = URBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperRightBraceClawAnglesNrow = URBrace_Claw_Bolts_nrow;
            if (URBrace_Claw_Gage != null)
                MyJoint.UpperRightBraceClawAnglesGage = URBrace_Claw_Gage.ToDouble();
            if (URBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperRightBraceClawAnglesSpaH = URBrace_Claw_Bolts_spaV.ToDouble();
            // Here the claw VertSlot is sent after the spacing, while the lower right block sends
            // it before; each still feeds its own ClawAnglesVertSlot.
            MyJoint.UpperRightBraceClawAnglesVertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            if (URBrace_Claw_Leh != null)
                MyJoint.UpperRightBraceClawAnglesLeH = URBrace_Claw_Leh.ToDouble();
            if (URBrace_Claw_Lev != null)
                MyJoint.UpperRightBraceClawAnglesLeV = URBrace_Claw_Lev.ToDouble();
            if (URBrace_Claw_Ecc != null)
                MyJoint.UpperRightBraceClawAnglesEccentricity = URBrace_Claw_Ecc.ToDouble();
            // Upper right splice plates: the same values as the lower right ones at the top of the
            // method, with VertSlot sent after t instead of after HT.
            if (URBrace_Splice_Material != null)
                MyJoint.UpperRightBraceSplicePlatesMaterial = mDatabase.Materials[URBrace_Splice_Material];
            if (URBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperRightBraceSplicePlatesBolt = mDatabase.Bolts[URBrace_Splice_Bolts_bolt];
            MyJoint.UpperRightBraceSplicePlatesHT = URBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperRightBraceSplicePlatesNcol = URBrace_Splice_Bolts_ncol;
            MyJoint.UpperRightBraceSplicePlatesNrow = URBrace_Splice_Bolts_nrow;
            if (URBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperRightBraceSplicePlatesSpaH = URBrace_Splice_Bolts_spaH.ToDouble();
            if (URBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperRightBraceSplicePlatesSpaV = URBrace_Splice_Bolts_spaV.ToDouble();
            if (URBrace_Splice_Leh != null)
                MyJoint.UpperRightBraceSplicePlatesLeH = URBrace_Splice_Leh.ToDouble();
            if (URBrace_Splice_Lev != null)
                MyJoint.UpperRightBraceSplicePlatesLeV = URBrace_Splice_Lev.ToDouble();
            if (URBrace_Splice_t != null)
                MyJoint.UpperRightBraceSplicePlatesT = URBrace_Splice_t.ToDouble();
            MyJoint.UpperRightBraceSplicePlatesVertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceSplicePlatesDouble = URBrace_Splice_Double;
            if (URBrace_Splice_Ecc != null)
                MyJoint.UpperRightBraceSplicePlatesEccentricity = URBrace_Splice_Ecc.ToDouble();
            // Upper left brace connection, with the same groups in the same order as the upper
            // right one that just ended.
            MyJoint.UpperLeftBraceWithReinforcementArea = ULBrace_WithReinforcementArea;
            if (ULBrace_ReinforcementThickness != null)
                MyJoint.UpperLeftBraceReinforcementThickness = ULBrace_ReinforcementThickness.ToDouble();
            if (ULBrace_ReinforcementHeight != null)
                MyJoint.UpperLeftBraceReinforcementHeight = ULBrace_ReinforcementHeight.ToDouble();
            if (ULBrace_ReinforcementLength != null)
                MyJoint.UpperLeftBraceReinforcementLength = ULBrace_ReinforcementLength.ToDouble();
            if (ULBrace_ReinforcementWeld != null)
                MyJoint.UpperLeftBraceReinforcementWeld = mDatabase.Welds[ULBrace_ReinforcementWeld];
            MyJoint.UpperLeftBraceReinforcementWeldD = ULBrace_ReinforcementWeldD;
            // UL connector type, followed by the three UL setbacks mapped as for the upper right
            // brace.
            MyJoint.UpperLeftBraceConnectorType = ULBrace_ConnectorType;
            if (ULBrace_s != null)
                MyJoint.UpperLeftBraceSetBack = ULBrace_s.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = ULBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.UpperLeftBraceWithAngles = ULBrace_WithAngles;
            MyJoint.UpperLeftBraceWithPlates = ULBrace_WithPlates;
            MyJoint.UpperLeftBraceDirectlyWelded = ULBrace_DC_Welded;
            if (ULBrace_DC_Bolts_bolt != null)
                MyJoint.UpperLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[ULBrace_DC_Bolts_bolt];
            MyJoint.UpperLeftBraceDirectlyBoltedHT = ULBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceDirectlyBoltedVertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            // ULGusset fields give the upper left gusset side its own hole type and slot
            // direction.
            MyJoint.UpperLeftGussetDirectlyBoltedHoleType = ULGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection = ULGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceDirectlyBoltedNcol = ULBrace_DC_Bolts_ncol;
            MyJoint.UpperLeftBraceDirectlyBoltedNrow = ULBrace_DC_Bolts_nrow;
            if (ULBrace_DC_Bolts_spaH != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaH = ULBrace_DC_Bolts_spaH.ToDouble();
            if (ULBrace_DC_Bolts_spaV != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaV = ULBrace_DC_Bolts_spaV.ToDouble();
            if (ULBrace_DC_Leh != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeH = ULBrace_DC_Leh.ToDouble();
            if (ULBrace_DC_Lev != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeV = ULBrace_DC_Lev.ToDouble();
            // Upper left tie rod group: material and weld by name, four quantities as doubles,
            // weld D with no test.
            if (ULBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[ULBrace_DC_TieRod_PlateMaterial];
            if (ULBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness = ULBrace_DC_TieRod_PlateThickness.ToDouble();
            if (ULBrace_DC_TieRod_Setback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback = ULBrace_DC_TieRod_Setback.ToDouble();
            if (ULBrace_DC_TieRod_Weld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[ULBrace_DC_TieRod_Weld];
            MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldD = ULBrace_DC_TieRod_WeldD;
            if (ULBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength = ULBrace_DC_TieRod_WeldLength.ToDouble();
            if (ULBrace_DC_TieRod_WeldClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldClearance = ULBrace_DC_TieRod_WeldClearance.ToDouble();
            // Upper left directly welded toe and heel lengths, then its weld and D.
            if (ULBrace_DC_Toe_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedToeL = ULBrace_DC_Toe_L.ToDouble();
            if (ULBrace_DC_Heel_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedHeelL = ULBrace_DC_Heel_L.ToDouble();
            if (ULBrace_DC_Weld != null)
                MyJoint.UpperLeftBraceDirectlyWeldedWeld = mDatabase.Welds[ULBrace_DC_Weld];
            MyJoint.UpperLeftBraceDirectlyWeldedD = ULBrace_DC_Weld_D;
            if (ULBrace_DC_s != null)
                MyJoint.UpperLeftDirectlyWeldedSetBack = ULBrace_DC_s.ToDouble();
            // Upper left end connection and tee connector types, then the tee, end plate and cover
            // plate values.
            MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType = ULBrace_DC_EndConnectionType;
            MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            if (ULBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[ULBrace_DC_EndTeeConnectorMaterial];
            if (ULBrace_DC_EndTeeSection != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[ULBrace_DC_EndTeeSection];
            if (ULBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness = ULBrace_DC_EndTeePlateThickness.ToDouble();
            if (ULBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = ULBrace_DC_EndFlangePlateThickness.ToDouble();
            if (ULBrace_FlattenedEndClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance = ULBrace_FlattenedEndClearance.ToDouble();
            if (ULBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[ULBrace_DC_EndPlateMaterial];
            if (ULBrace_DC_EndPlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness = ULBrace_DC_EndPlateThickness.ToDouble();
            if (ULBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[ULBrace_DC_CoverPlatesMaterial];
            if (ULBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap = ULBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (ULBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness = ULBrace_DC_CoverPlatesThickness.ToDouble();
            if (ULBrace_DC_EndWeld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[ULBrace_DC_EndWeld];
            MyJoint.UpperLeftBraceDirectlyBoltedEndWeldD = ULBrace_DC_EndWeld_D;
            // EndWeldType feeds TeeStemFlangeWeldType for the upper left brace too.
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType = ULBrace_DC_EndWeldType;
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldD = ULBrace_DC_EndTeeStemFlangeWeldD;
            if (ULBrace_DC_EndPlateBraceWeldClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceWeldClearance = ULBrace_DC_EndPlateBraceWeldClearance.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Upper left claw angles; ULBrace_Claw_Bolts_spaV again feeds SpaH.
            if (ULBrace_Claw_Angle != null)
                MyJoint.UpperLeftBraceClawAnglesSection = mDatabase.Sections[ULBrace_Claw_Angle];
            if (ULBrace_Claw_Material != null)
                MyJoint.UpperLeftBraceClawAnglesMaterial = mDatabase.Materials[ULBrace_Claw_Material];
            MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset = ULBrace_Claw_LSOGus;
            if (ULBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperLeftBraceClawAnglesBolt = mDatabase.Bolts[ULBrace_Claw_Bolts_bolt];
            MyJoint.UpperLeftBraceClawAnglesHT = ULBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceClawAnglesNrow = ULBrace_Claw_Bolts_nrow;
            if (ULBrace_Claw_Gage != null)
                MyJoint.UpperLeftBraceClawAnglesGage = ULBrace_Claw_Gage.ToDouble();
            if (ULBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperLeftBraceClawAnglesSpaH = ULBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.UpperLeftBraceClawAnglesVertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            if (ULBrace_Claw_Leh != null)
                MyJoint.UpperLeftBraceClawAnglesLeH = ULBrace_Claw_Leh.ToDouble();
            if (ULBrace_Claw_Lev != null)
                MyJoint.UpperLeftBraceClawAnglesLeV = ULBrace_Claw_Lev.ToDouble();
            if (ULBrace_Claw_Ecc != null)
                MyJoint.UpperLeftBraceClawAnglesEccentricity = ULBrace_Claw_Ecc.ToDouble();
            // Upper left splice plates, which end the upper left brace's values.
            if (ULBrace_Splice_Material != null)
                MyJoint.UpperLeftBraceSplicePlatesMaterial = mDatabase.Materials[ULBrace_Splice_Material];
            if (ULBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperLeftBraceSplicePlatesBolt = mDatabase.Bolts[ULBrace_Splice_Bolts_bolt];
            MyJoint.UpperLeftBraceSplicePlatesHT = ULBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceSplicePlatesNcol = ULBrace_Splice_Bolts_ncol;
            MyJoint.UpperLeftBraceSplicePlatesNrow = ULBrace_Splice_Bolts_nrow;
            if (ULBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaH = ULBrace_Splice_Bolts_spaH.ToDouble();
            if (ULBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaV = ULBrace_Splice_Bolts_spaV.ToDouble();
            if (ULBrace_Splice_Leh != null)
                MyJoint.UpperLeftBraceSplicePlatesLeH = ULBrace_Splice_Leh.ToDouble();
            if (ULBrace_Splice_Lev != null)
                MyJoint.UpperLeftBraceSplicePlatesLeV = ULBrace_Splice_Lev.ToDouble();
            if (ULBrace_Splice_t != null)
                MyJoint.UpperLeftBraceSplicePlatesT = ULBrace_Splice_t.ToDouble();
            MyJoint.UpperLeftBraceSplicePlatesVertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceSplicePlatesDouble = ULBrace_Splice_Double;
            if (ULBrace_Splice_Ecc != null)
                MyJoint.UpperLeftBraceSplicePlatesEccentricity = ULBrace_Splice_Ecc.ToDouble();
            // The lower gusset plate's thickness and material come only from the lower right
            // brace's fields, matching how the upper right fields feed the upper gusset plate.
            if (LRBrace_GussetPlate_t != null)
                MyJoint.LowerGussetPlatet = LRBrace_GussetPlate_t.ToDouble();
            if (LRBrace_GussetPlate_Material != null)
                MyJoint.LowerGussetPlateMaterial = mDatabase.Materials[LRBrace_GussetPlate_Material];
            // LRBeamCnx_ClipType sets LowerConnectorBeamType. As on the upper side, the values of
            // every connector variant are sent after it.
            MyJoint.LowerConnectorBeamType = LRBeamCnx_ClipType;
            if (LRBeamCnx_SP_tp != null)
                MyJoint.LowerConnectorBeamSinglePlatetp = LRBeamCnx_SP_tp.ToDouble();
            if (LRBeamCnx_SP_Material != null)
                MyJoint.LowerConnectorBeamSinglePlateMaterial = mDatabase.Materials[LRBeamCnx_SP_Material];
            if (LRBeamCnx_SP_BP_bolts_bolt != null)
                MyJoint.LowerConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[LRBeamCnx_SP_BP_bolts_bolt];
            // Lower single plate beam-side bolts: HT to BeamHoleType, then VertSlot, rows and
            // columns.
            MyJoint.LowerConnectorBeamSinglePlateBeamHoleType = LRBeamCnx_SP_BP_bolts_bolt_HT;
            MyJoint.LowerConnectorBeamSinglePlateBeamVertSlot = LRBeamCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.LowerConnectorBeamSinglePlateBeamNrow = LRBeamCnx_SP_BP_bolts_nrow;
            MyJoint.LowerConnectorBeamSinglePlateBeamNcol = LRBeamCnx_SP_BP_bolts_ncol;
            if (LRBeamCnx_SP_BP_bolts_spaH != null)
                MyJoint.LowerConnectorBeamSinglePlateBeamSpaH = LRBeamCnx_SP_BP_bolts_spaH.ToDouble();
            if (LRBeamCnx_SP_BP_bolts_spaV != null)
                MyJoint.LowerConnectorBeamSinglePlateBeamSpaV = LRBeamCnx_SP_BP_bolts_spaV.ToDouble();
            if (LRBeamCnx_SP_BP_Lev != null)
                MyJoint.LowerConnectorBeamSinglePlateBeamLeV = LRBeamCnx_SP_BP_Lev.ToDouble();
            if (LRBeamCnx_SP_BP_Leh != null)
                MyJoint.LowerConnectorBeamSinglePlateBeamLeH = LRBeamCnx_SP_BP_Leh.ToDouble();
            if (LRBeamCnx_SP_a != null)
                MyJoint.LowerConnectorBeamSinglePlatea = LRBeamCnx_SP_a.ToDouble();
            // LRBeamCnx_SP_SP_welds feeds the lower single plate's SupportWeld, with its D size
            // sent with no test.
            if (LRBeamCnx_SP_SP_welds_Weld != null)
                MyJoint.LowerConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[LRBeamCnx_SP_SP_welds_Weld];
            MyJoint.LowerConnectorBeamSinglePlateSupportWeldD = LRBeamCnx_SP_SP_welds_Weld_D;
            if (LRBeamCnx_SP_Eccentricity != null)
                MyJoint.LowerConnectorBeamSinglePlateEccentricity = LRBeamCnx_SP_Eccentricity.ToDouble();
            if (LRBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[LRBeamCnx_DW_BP_welds_Weld];
            MyJoint.LowerConnectorBeamDirectlyWeldedBeamWeldD = LRBeamCnx_DW_BP_welds_Weld_D;
            // Lower clip angles: the support-side group, WeldedToBeam, the beam-side group and the
            // length, matching the upper clip angles one for one.
            if (LRBeamCnx_CA_Angle != null)
                MyJoint.LowerConnectorBeamClipAnglesSection = mDatabase.Sections[LRBeamCnx_CA_Angle];
            if (LRBeamCnx_CA_Material != null)
                MyJoint.LowerConnectorBeamClipAnglesMaterial = mDatabase.Materials[LRBeamCnx_CA_Material];
            MyJoint.LowerConnectorBeamClipAnglesLongSideOnSupport = LRBeamCnx_CA_LongSideOnSupport;
            if (LRBeamCnx_CA_Eccentricity != null)
                MyJoint.LowerConnectorBeamClipAnglesEccentricity = LRBeamCnx_CA_Eccentricity.ToDouble();
            MyJoint.LowerConnectorBeamConnectorWeldedToSupport = LRBeamCnx_CA_WeldedToSupport;
            // Lower support-side clip angle bolts, with CA_Gage placed between the slot and the
            // rows as on the upper side.
            if (LRBeamCnx_CA_SP_bolts_bolt != null)
                MyJoint.LowerConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[LRBeamCnx_CA_SP_bolts_bolt];
            MyJoint.LowerConnectorBeamClipAnglesSupportHoleType = LRBeamCnx_CA_SP_bolts_bolt_HT;
            MyJoint.LowerConnectorBeamClipAnglesSupportVertSlot = LRBeamCnx_CA_SP_bolts_bolt_VertSlot;
            if (LRBeamCnx_CA_Gage != null)
                MyJoint.LowerConnectorBeamClipAnglesGage = LRBeamCnx_CA_Gage.ToDouble();
            MyJoint.LowerConnectorBeamClipAnglesSupportNrow = LRBeamCnx_CA_SP_bolts_nrow;
            MyJoint.LowerConnectorBeamClipAnglesSupportNcol = LRBeamCnx_CA_SP_bolts_ncol;
            if (LRBeamCnx_CA_SP_bolts_spaH != null)
                MyJoint.LowerConnectorBeamClipAnglesSupportSpaH = LRBeamCnx_CA_SP_bolts_spaH.ToDouble();
            if (LRBeamCnx_CA_SP_bolts_spaV != null)
                MyJoint.LowerConnectorBeamClipAnglesSupportSpaV = LRBeamCnx_CA_SP_bolts_spaV.ToDouble();
            if (LRBeamCnx_CA_SP_Leh != null)
                MyJoint.LowerConnectorBeamClipAnglesSupportLeH = LRBeamCnx_CA_SP_Leh.ToDouble();
            if (LRBeamCnx_CA_SP_Lev != null)
                MyJoint.LowerConnectorBeamClipAnglesSupportLeV = LRBeamCnx_CA_SP_Lev.ToDouble();
            if (LRBeamCnx_CA_SP_welds_Weld != null)
                MyJoint.LowerConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[LRBeamCnx_CA_SP_welds_Weld];
            MyJoint.LowerConnectorBeamClipAnglesSupportWeldD = LRBeamCnx_CA_SP_welds_Weld_D;
            MyJoint.LowerConnectorBeamClipAnglesWeldedToBeam = LRBeamCnx_CA_WeldedToBeam;
            // Lower beam-side clip angle bolts and their weld.
            if (LRBeamCnx_CA_BP_bolts_bolt != null)
                MyJoint.LowerConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[LRBeamCnx_CA_BP_bolts_bolt];
            MyJoint.LowerConnectorBeamClipAnglesBeamHoleType = LRBeamCnx_CA_BP_bolts_bolt_HT;
            MyJoint.LowerConnectorBeamClipAnglesBeamVertSlot = LRBeamCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.LowerConnectorBeamClipAnglesBeamNrow = LRBeamCnx_CA_BP_bolts_nrow;
            MyJoint.LowerConnectorBeamClipAnglesBeamNcol = LRBeamCnx_CA_BP_bolts_ncol;
            if (LRBeamCnx_CA_BP_bolts_spaH != null)
                MyJoint.LowerConnectorBeamClipAnglesBeamSpaH = LRBeamCnx_CA_BP_bolts_spaH.ToDouble();
            if (LRBeamCnx_CA_BP_bolts_spaV != null)
                MyJoint.LowerConnectorBeamClipAnglesBeamSpaV = LRBeamCnx_CA_BP_bolts_spaV.ToDouble();
            if (LRBeamCnx_CA_BP_Leh != null)
                MyJoint.LowerConnectorBeamClipAnglesBeamLeH = LRBeamCnx_CA_BP_Leh.ToDouble();
            if (LRBeamCnx_CA_BP_Lev != null)
                MyJoint.LowerConnectorBeamClipAnglesBeamLeV = LRBeamCnx_CA_BP_Lev.ToDouble();
            if (LRBeamCnx_CA_BP_welds_Weld != null)
                MyJoint.LowerConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[LRBeamCnx_CA_BP_welds_Weld];
            MyJoint.LowerConnectorBeamClipAnglesBeamWeldD = LRBeamCnx_CA_BP_welds_Weld_D;
            // The lower clip angles' length comes from LRBeamCnx_CA_SP_L.
            if (LRBeamCnx_CA_SP_L != null)
                MyJoint.LowerConnectorBeamClipAnglesLength = LRBeamCnx_CA_SP_L.ToDouble();
            // Lower left brace connection, with the same groups as the upper braces. Nothing here
            // tests HasLowerBraces, so these values are sent even when the joint has no lower
            // braces.
            MyJoint.LowerLeftBraceWithReinforcementArea = LLBrace_WithReinforcementArea;
            if (LLBrace_ReinforcementThickness != null)
                MyJoint.LowerLeftBraceReinforcementThickness = LLBrace_ReinforcementThickness.ToDouble();
            if (LLBrace_ReinforcementHeight != null)
                MyJoint.LowerLeftBraceReinforcementHeight = LLBrace_ReinforcementHeight.ToDouble();
            if (LLBrace_ReinforcementLength != null)
                MyJoint.LowerLeftBraceReinforcementLength = LLBrace_ReinforcementLength.ToDouble();
            if (LLBrace_ReinforcementWeld != null)
                MyJoint.LowerLeftBraceReinforcementWeld = mDatabase.Welds[LLBrace_ReinforcementWeld];
            MyJoint.LowerLeftBraceReinforcementWeldD = LLBrace_ReinforcementWeldD;
            // LL connector type, then its setbacks and flags.
            MyJoint.LowerLeftBraceConnectorType = LLBrace_ConnectorType;
            if (LLBrace_s != null)
                MyJoint.LowerLeftBraceSetBack = LLBrace_s.ToDouble();
            if (LLBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = LLBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.LowerLeftBraceWithAngles = LLBrace_WithAngles;
            MyJoint.LowerLeftBraceWithPlates = LLBrace_WithPlates;
            MyJoint.LowerLeftBraceDirectlyWelded = LLBrace_DC_Welded;
            if (LLBrace_DC_Bolts_bolt != null)
                MyJoint.LowerLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[LLBrace_DC_Bolts_bolt];
            MyJoint.LowerLeftBraceDirectlyBoltedHT = LLBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceDirectlyBoltedVertSlot = LLBrace_DC_Bolts_bolt_VertSlot;
            // LLGusset fields set the lower left gusset side's hole type and slot direction.
            MyJoint.LowerLeftGussetDirectlyBoltedHoleType = LLGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection = LLGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceDirectlyBoltedNcol = LLBrace_DC_Bolts_ncol;
            MyJoint.LowerLeftBraceDirectlyBoltedNrow = LLBrace_DC_Bolts_nrow;
            if (LLBrace_DC_Bolts_spaH != null)
                MyJoint.LowerLeftBraceDirectlyBoltedSpaH = LLBrace_DC_Bolts_spaH.ToDouble();
            if (LLBrace_DC_Bolts_spaV != null)
                MyJoint.LowerLeftBraceDirectlyBoltedSpaV = LLBrace_DC_Bolts_spaV.ToDouble();
            if (LLBrace_DC_Leh != null)
                MyJoint.LowerLeftBraceDirectlyBoltedLeH = LLBrace_DC_Leh.ToDouble();
            if (LLBrace_DC_Lev != null)
                MyJoint.LowerLeftBraceDirectlyBoltedLeV = LLBrace_DC_Lev.ToDouble();
            // Lower left tie rod group, mapped as for the upper braces.
            if (LLBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LLBrace_DC_TieRod_PlateMaterial];
            if (LLBrace_DC_TieRod_PlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness = LLBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LLBrace_DC_TieRod_Setback != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback = LLBrace_DC_TieRod_Setback.ToDouble();
            if (LLBrace_DC_TieRod_Weld != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LLBrace_DC_TieRod_Weld];
            MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldD = LLBrace_DC_TieRod_WeldD;
            if (LLBrace_DC_TieRod_WeldLength != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength = LLBrace_DC_TieRod_WeldLength.ToDouble();
            if (LLBrace_DC_TieRod_WeldClearance != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldClearance = LLBrace_DC_TieRod_WeldClearance.ToDouble();
            if (LLBrace_DC_Toe_L != null)
                MyJoint.LowerLeftBraceDirectlyWeldedToeL = LLBrace_DC_Toe_L.ToDouble();
            if (LLBrace_DC_Heel_L != null)
                MyJoint.LowerLeftBraceDirectlyWeldedHeelL = LLBrace_DC_Heel_L.ToDouble();
            if (LLBrace_DC_Weld != null)
                MyJoint.LowerLeftBraceDirectlyWeldedWeld = mDatabase.Welds[LLBrace_DC_Weld];
            MyJoint.LowerLeftBraceDirectlyWeldedD = LLBrace_DC_Weld_D;
            if (LLBrace_DC_s != null)
                MyJoint.LowerLeftDirectlyWeldedSetBack = LLBrace_DC_s.ToDouble();
            // Lower left end connection values, mapped as for the upper braces.
            MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType = LLBrace_DC_EndConnectionType;
            MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType = LLBrace_DC_EndTeeConnectorType;
            if (LLBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LLBrace_DC_EndTeeConnectorMaterial];
            if (LLBrace_DC_EndTeeSection != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LLBrace_DC_EndTeeSection];
            if (LLBrace_DC_EndTeePlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness = LLBrace_DC_EndTeePlateThickness.ToDouble();
            if (LLBrace_DC_EndFlangePlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = LLBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LLBrace_FlattenedEndClearance != null)
                MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance = LLBrace_FlattenedEndClearance.ToDouble();
            if (LLBrace_DC_EndPlateMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LLBrace_DC_EndPlateMaterial];
            if (LLBrace_DC_EndPlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness = LLBrace_DC_EndPlateThickness.ToDouble();
            if (LLBrace_DC_CoverPlatesMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LLBrace_DC_CoverPlatesMaterial];
            if (LLBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap = LLBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LLBrace_DC_CoverPlatesThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness = LLBrace_DC_CoverPlatesThickness.ToDouble();
            if (LLBrace_DC_EndWeld != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[LLBrace_DC_EndWeld];
            MyJoint.LowerLeftBraceDirectlyBoltedEndWeldD = LLBrace_DC_EndWeld_D;
            MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType = LLBrace_DC_EndWeldType;
            MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldD = LLBrace_DC_EndTeeStemFlangeWeldD;
            if (LLBrace_DC_EndPlateBraceWeldClearance != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceWeldClearance = LLBrace_DC_EndPlateBraceWeldClearance.ToDouble();
            if (LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // The lower left claw angles send rows, gage and spacing before the bolt, HT and
            // VertSlot. Each value still lands on its own ClawAngles property.
            if (LLBrace_Claw_Angle != null)
                MyJoint.LowerLeftBraceClawAnglesSection = mDatabase.Sections[LLBrace_Claw_Angle];
            if (LLBrace_Claw_Material != null)
                MyJoint.LowerLeftBraceClawAnglesMaterial = mDatabase.Materials[LLBrace_Claw_Material];
            MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset = LLBrace_Claw_LSOGus;
            MyJoint.LowerLeftBraceClawAnglesNrow = LLBrace_Claw_Bolts_nrow;
            if (LLBrace_Claw_Gage != null)
                MyJoint.LowerLeftBraceClawAnglesGage = LLBrace_Claw_Gage.ToDouble();
            // LLBrace_Claw_Bolts_spaV feeds SpaH, as it does for every claw angle set.
            if (LLBrace_Claw_Bolts_spaV != null)
                MyJoint.LowerLeftBraceClawAnglesSpaH = LLBrace_Claw_Bolts_spaV.ToDouble();
            if (LLBrace_Claw_Bolts_bolt != null)
                MyJoint.LowerLeftBraceClawAnglesBolt = mDatabase.Bolts[LLBrace_Claw_Bolts_bolt];
            MyJoint.LowerLeftBraceClawAnglesHT = LLBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceClawAnglesVertSlot = LLBrace_Claw_Bolts_bolt_VertSlot;
            if (LLBrace_Claw_Leh != null)
                MyJoint.LowerLeftBraceClawAnglesLeH = LLBrace_Claw_Leh.ToDouble();
            if (LLBrace_Claw_Lev != null)
                MyJoint.LowerLeftBraceClawAnglesLeV = LLBrace_Claw_Lev.ToDouble();
            if (LLBrace_Claw_Ecc != null)
                MyJoint.LowerLeftBraceClawAnglesEccentricity = LLBrace_Claw_Ecc.ToDouble();
            // Lower left splice plates, with VertSlot sent right after HT as in the lower right
            // group.
            if (LLBrace_Splice_Material != null)
                MyJoint.LowerLeftBraceSplicePlatesMaterial = mDatabase.Materials[LLBrace_Splice_Material];
            if (LLBrace_Splice_Bolts_bolt != null)
                MyJoint.LowerLeftBraceSplicePlatesBolt = mDatabase.Bolts[LLBrace_Splice_Bolts_bolt];
            MyJoint.LowerLeftBraceSplicePlatesHT = LLBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceSplicePlatesVertSlot = LLBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceSplicePlatesNcol = LLBrace_Splice_Bolts_ncol;
            MyJoint.LowerLeftBraceSplicePlatesNrow = LLBrace_Splice_Bolts_nrow;
            if (LLBrace_Splice_Bolts_spaH != null)
                MyJoint.LowerLeftBraceSplicePlatesSpaH = LLBrace_Splice_Bolts_spaH.ToDouble();
            if (LLBrace_Splice_Bolts_spaV != null)
                MyJoint.LowerLeftBraceSplicePlatesSpaV = LLBrace_Splice_Bolts_spaV.ToDouble();
            if (LLBrace_Splice_Leh != null)
                MyJoint.LowerLeftBraceSplicePlatesLeH = LLBrace_Splice_Leh.ToDouble();
            if (LLBrace_Splice_Lev != null)
                MyJoint.LowerLeftBraceSplicePlatesLeV = LLBrace_Splice_Lev.ToDouble();
            if (LLBrace_Splice_t != null)
                MyJoint.LowerLeftBraceSplicePlatesT = LLBrace_Splice_t.ToDouble();
            MyJoint.LowerLeftBraceSplicePlatesDouble = LLBrace_Splice_Double;
            if (LLBrace_Splice_Ecc != null)
                MyJoint.LowerLeftBraceSplicePlatesEccentricity = LLBrace_Splice_Ecc.ToDouble();
            // Lower right brace connection. Its claw bolts and splice plates were already sent at
            // the top, so this block ends with only the claw section, material and long-side flag.
            MyJoint.LowerRightBraceWithReinforcementArea = LRBrace_WithReinforcementArea;
            if (LRBrace_ReinforcementThickness != null)
                MyJoint.LowerRightBraceReinforcementThickness = LRBrace_ReinforcementThickness.ToDouble();
            if (LRBrace_ReinforcementHeight != null)
                MyJoint.LowerRightBraceReinforcementHeight = LRBrace_ReinforcementHeight.ToDouble();
            if (LRBrace_ReinforcementLength != null)
                MyJoint.LowerRightBraceReinforcementLength = LRBrace_ReinforcementLength.ToDouble();
            if (LRBrace_ReinforcementWeld != null)
                MyJoint.LowerRightBraceReinforcementWeld = mDatabase.Welds[LRBrace_ReinforcementWeld];
            MyJoint.LowerRightBraceReinforcementWeldD = LRBrace_ReinforcementWeldD;
            // LR connector type, then its three setbacks.
            MyJoint.LowerRightBraceConnectorType = LRBrace_ConnectorType;
            if (LRBrace_s != null)
                MyJoint.LowerRightBraceSetBack = LRBrace_s.ToDouble();
            if (LRBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = LRBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.LowerRightBraceWithAngles = LRBrace_WithAngles;
            MyJoint.LowerRightBraceWithPlates = LRBrace_WithPlates;
            MyJoint.LowerRightBraceDirectlyWelded = LRBrace_DC_Welded;
            if (LRBrace_DC_Bolts_bolt != null)
                MyJoint.LowerRightBraceDirectlyBoltedBolt = mDatabase.Bolts[LRBrace_DC_Bolts_bolt];
            MyJoint.LowerRightBraceDirectlyBoltedHT = LRBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerRightBraceDirectlyBoltedVertSlot = LRBrace_DC_Bolts_bolt_VertSlot;
            // LRGusset fields set the lower right gusset side's hole type and slot direction.
            MyJoint.LowerRightGussetDirectlyBoltedHoleType = LRGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerRightGussetDirectlyBoltedSlotDirection = LRGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceDirectlyBoltedNcol = LRBrace_DC_Bolts_ncol;
            MyJoint.LowerRightBraceDirectlyBoltedNrow = LRBrace_DC_Bolts_nrow;
            if (LRBrace_DC_Bolts_spaH != null)
                MyJoint.LowerRightBraceDirectlyBoltedSpaH = LRBrace_DC_Bolts_spaH.ToDouble();
            if (LRBrace_DC_Bolts_spaV != null)
                MyJoint.LowerRightBraceDirectlyBoltedSpaV = LRBrace_DC_Bolts_spaV.ToDouble();
            if (LRBrace_DC_Leh != null)
                MyJoint.LowerRightBraceDirectlyBoltedLeH = LRBrace_DC_Leh.ToDouble();
            if (LRBrace_DC_Lev != null)
                MyJoint.LowerRightBraceDirectlyBoltedLeV = LRBrace_DC_Lev.ToDouble();
            // Lower right tie rod group.
            if (LRBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LRBrace_DC_TieRod_PlateMaterial];
            if (LRBrace_DC_TieRod_PlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness = LRBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LRBrace_DC_TieRod_Setback != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback = LRBrace_DC_TieRod_Setback.ToDouble();
            if (LRBrace_DC_TieRod_Weld != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LRBrace_DC_TieRod_Weld];
            MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldD = LRBrace_DC_TieRod_WeldD;
            if (LRBrace_DC_TieRod_WeldLength != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength = LRBrace_DC_TieRod_WeldLength.ToDouble();
            if (LRBrace_DC_TieRod_WeldClearance != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldClearance = LRBrace_DC_TieRod_WeldClearance.ToDouble();
            if (LRBrace_DC_Toe_L != null)
                MyJoint.LowerRightBraceDirectlyWeldedToeL = LRBrace_DC_Toe_L.ToDouble();
            if (LRBrace_DC_Heel_L != null)
                MyJoint.LowerRightBraceDirectlyWeldedHeelL = LRBrace_DC_Heel_L.ToDouble();
            if (LRBrace_DC_Weld != null)
                MyJoint.LowerRightBraceDirectlyWeldedWeld = mDatabase.Welds[LRBrace_DC_Weld];
            MyJoint.LowerRightBraceDirectlyWeldedD = LRBrace_DC_Weld_D;
            if (LRBrace_DC_s != null)
                MyJoint.LowerRightDirectlyWeldedSetBack = LRBrace_DC_s.ToDouble();
            // Lower right end connection values.
            MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType = LRBrace_DC_EndConnectionType;
            MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType = LRBrace_DC_EndTeeConnectorType;
            if (LRBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LRBrace_DC_EndTeeConnectorMaterial];
            if (LRBrace_DC_EndTeeSection != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LRBrace_DC_EndTeeSection];
            if (LRBrace_DC_EndTeePlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness = LRBrace_DC_EndTeePlateThickness.ToDouble();
            if (LRBrace_DC_EndFlangePlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness = LRBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LRBrace_FlattenedEndClearance != null)
                MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance = LRBrace_FlattenedEndClearance.ToDouble();
            if (LRBrace_DC_EndPlateMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LRBrace_DC_EndPlateMaterial];
            if (LRBrace_DC_EndPlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness = LRBrace_DC_EndPlateThickness.ToDouble();
            if (LRBrace_DC_CoverPlatesMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LRBrace_DC_CoverPlatesMaterial];
            if (LRBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap = LRBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LRBrace_DC_CoverPlatesThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness = LRBrace_DC_CoverPlatesThickness.ToDouble();
            // The lower right end weld, then the tee stem-to-flange weld type and size.
            if (LRBrace_DC_EndWeld != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[LRBrace_DC_EndWeld];
            MyJoint.LowerRightBraceDirectlyBoltedEndWeldD = LRBrace_DC_EndWeld_D;
            MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType = LRBrace_DC_EndWeldType;
            MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldD = LRBrace_DC_EndTeeStemFlangeWeldD;
            if (LRBrace_DC_EndPlateBraceWeldClearance != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceWeldClearance = LRBrace_DC_EndPlateBraceWeldClearance.ToDouble();
            if (LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength = LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // The claw section from mDatabase.Sections and the material from mDatabase.Materials
            // are the last two name lookups before the update.
            if (LRBrace_Claw_Angle != null)
                MyJoint.LowerRightBraceClawAnglesSection = mDatabase.Sections[LRBrace_Claw_Angle];
            if (LRBrace_Claw_Material != null)
                MyJoint.LowerRightBraceClawAnglesMaterial = mDatabase.Materials[LRBrace_Claw_Material];
            MyJoint.LowerRightBraceClawAnglesLongSideOverGusset = LRBrace_Claw_LSOGus;
            // A value written after this call would not be part of the update, so new assignments
            // belong above it.
            MyJoint.UpdateData();
        }

        /// <summary>
        /// The joint's values read back, those of a brace only when the joint has it; a null section,
        /// material, bolt or weld keeps the name, and a quantity is read in the kind and unit of the value it holds.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            // as gives null for a joint of another type, and the read just below then throws
            // NullReferenceException.
            ChevronGussetJointDXF MyJoint = Joint as ChevronGussetJointDXF;
            // The available and present flags come back first and always. The tests below read
            // MyJoint.HasUpperBraces and HasLowerBraces straight from the joint; after these
            // assignments they match the fields.
            UpperBracesMembersAvailable = MyJoint.UpperBracesMembersAvailable;
            HasUpperBraces = MyJoint.HasUpperBraces;
            LowerBracesMembersAvailable = MyJoint.LowerBracesMembersAvailable;
            HasLowerBraces = MyJoint.HasLowerBraces;
            // Only the bolt's Name is kept, so the field holds a name that AssingData will look up
            // in mDatabase.Bolts again.
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceClawAnglesBolt != null)
                LRBrace_Claw_Bolts_bolt = MyJoint.LowerRightBraceClawAnglesBolt.Name;
            // Every read of a lower brace value is tested on HasLowerBraces alone. When it is
            // false the field keeps what it held, and the next AssingData sends that held value
            // back to the joint.
            if (MyJoint.HasLowerBraces)
                LRBrace_Claw_Bolts_bolt_HT = MyJoint.LowerRightBraceClawAnglesHT;
            if (MyJoint.HasLowerBraces)
                LRBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceClawAnglesVertSlot;
            if (MyJoint.HasLowerBraces)
                LRBrace_Claw_Bolts_nrow = MyJoint.LowerRightBraceClawAnglesNrow;
            // A quantity also needs its own field non-null, because FromSample takes the field as
            // its sample; a field left null stays null whatever the joint holds. After
            // AssignDefaultVariablesValue the field holds "0 in", so the joint's gage comes back
            // in that field's unit.
            if (MyJoint.HasLowerBraces && LRBrace_Claw_Gage != null)
                LRBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesGage, LRBrace_Claw_Gage);
            // The joint's SpaH comes back into the field named spaV, closing the claw spacing pair
            // that AssingData sends the other way.
            if (MyJoint.HasLowerBraces && LRBrace_Claw_Bolts_spaV != null)
                LRBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesSpaH, LRBrace_Claw_Bolts_spaV);
            if (MyJoint.HasLowerBraces && LRBrace_Claw_Leh != null)
                LRBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeH, LRBrace_Claw_Leh);
            if (MyJoint.HasLowerBraces && LRBrace_Claw_Lev != null)
                LRBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeV, LRBrace_Claw_Lev);
            if (MyJoint.HasLowerBraces && LRBrace_Claw_Ecc != null)
                LRBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesEccentricity, LRBrace_Claw_Ecc);
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceSplicePlatesMaterial != null)
                LRBrace_Splice_Material = MyJoint.LowerRightBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceSplicePlatesBolt != null)
                LRBrace_Splice_Bolts_bolt = MyJoint.LowerRightBraceSplicePlatesBolt.Name;
            // Hole type, slot and counts are copied directly under the side test, with no null
            // test on the field.
            if (MyJoint.HasLowerBraces)
                LRBrace_Splice_Bolts_bolt_HT = MyJoint.LowerRightBraceSplicePlatesHT;
            if (MyJoint.HasLowerBraces)
                LRBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceSplicePlatesVertSlot;
            if (MyJoint.HasLowerBraces)
                LRBrace_Splice_Bolts_ncol = MyJoint.LowerRightBraceSplicePlatesNcol;
            if (MyJoint.HasLowerBraces)
                LRBrace_Splice_Bolts_nrow = MyJoint.LowerRightBraceSplicePlatesNrow;
            // The splice spacings, edge distances and thickness each need their field non-null.
            if (MyJoint.HasLowerBraces && LRBrace_Splice_Bolts_spaH != null)
                LRBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaH, LRBrace_Splice_Bolts_spaH);
            if (MyJoint.HasLowerBraces && LRBrace_Splice_Bolts_spaV != null)
                LRBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaV, LRBrace_Splice_Bolts_spaV);
            if (MyJoint.HasLowerBraces && LRBrace_Splice_Leh != null)
                LRBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeH, LRBrace_Splice_Leh);
            if (MyJoint.HasLowerBraces && LRBrace_Splice_Lev != null)
                LRBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeV, LRBrace_Splice_Lev);
            if (MyJoint.HasLowerBraces && LRBrace_Splice_t != null)
                LRBrace_Splice_t = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesT, LRBrace_Splice_t);
            // Double is a flag, so it needs only HasLowerBraces.
            if (MyJoint.HasLowerBraces)
                LRBrace_Splice_Double = MyJoint.LowerRightBraceSplicePlatesDouble;
            if (MyJoint.HasLowerBraces && LRBrace_Splice_Ecc != null)
                LRBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesEccentricity, LRBrace_Splice_Ecc);
            // Manual and WithStiffeners come back with no brace test at all, so they refresh even
            // in a joint with neither upper nor lower braces.
            Manual = MyJoint.ManualGeometry;
            WithStiffeners = MyJoint.WithStiffeners;
            // The stiffener quantities need only their own field non-null.
            if (GussetStiffenerThickness != null)
                GussetStiffenerThickness = Quantity.FromSample(MyJoint.GussetStiffenerThickness, GussetStiffenerThickness);
            if (GussetStiffenerSeparation != null)
                GussetStiffenerSeparation = Quantity.FromSample(MyJoint.GussetStiffenerSeparation, GussetStiffenerSeparation);
            // The beam section and material names refresh whenever the joint holds objects,
            // whatever braces it has.
            if (MyJoint.BeamSection != null)
                Beam_Section = MyJoint.BeamSection.Name;
            if (MyJoint.BeamMaterial != null)
                Beam_Material = MyJoint.BeamMaterial.Name;
            SupportingMemberFlangePosition = MyJoint.SupportingMemberFlangePosition;
            // Upper right member values need HasUpperBraces. The test is per side, not per brace,
            // so the upper right and upper left fields refresh together.
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceSection != null)
                URBrace_Section = MyJoint.UpperRightBraceSection.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceMaterial != null)
                URBrace_Material = MyJoint.UpperRightBraceMaterial.Name;
            // Angles and orientation flags come back with no test beyond the side test, just as
            // AssingData sent them.
            if (MyJoint.HasUpperBraces)
                URBrace_SlopeAngle = MyJoint.UpperRightBraceSlopeAngle;
            if (MyJoint.HasUpperBraces)
                URBrace_Rotation = MyJoint.UpperRightBraceRotationAngle;
            // The four flags return into DoubleSection, OSL, LSOG and Invert.
            if (MyJoint.HasUpperBraces)
                URBrace_DoubleSection = MyJoint.UpperRightBraceDouble;
            if (MyJoint.HasUpperBraces)
                URBrace_OSL = MyJoint.UpperRightBraceOSLonBeamSide;
            if (MyJoint.HasUpperBraces)
                URBrace_LSOG = MyJoint.UpperRightBraceLongSideOverGusset;
            if (MyJoint.HasUpperBraces)
                URBrace_Invert = MyJoint.UpperRightBraceInvert;
            // Length, work point and gusset values need a non-null field as well as upper braces.
            // WpX and WpY return into WP_x and WP_y.
            if (MyJoint.HasUpperBraces && URBrace_Length != null)
                URBrace_Length = Quantity.FromSample(MyJoint.UpperRightBraceLength, URBrace_Length);
            if (MyJoint.HasUpperBraces && URBrace_WP_x != null)
                URBrace_WP_x = Quantity.FromSample(MyJoint.UpperRightBraceWpX, URBrace_WP_x);
            if (MyJoint.HasUpperBraces && URBrace_WP_y != null)
                URBrace_WP_y = Quantity.FromSample(MyJoint.UpperRightBraceWpY, URBrace_WP_y);
            if (MyJoint.HasUpperBraces && URBrace_GussetPlate_Le != null)
                URBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateLe, URBrace_GussetPlate_Le);
            // L1 returns into LeS and L2 into LeI, the reverse of AssingData's pairing.
            if (MyJoint.HasUpperBraces && URBrace_GussetPlate_LeS != null)
                URBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL1, URBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperBraces && URBrace_GussetPlate_LeI != null)
                URBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL2, URBrace_GussetPlate_LeI);
            if (MyJoint.HasUpperBraces && URBrace_GussetPlate_HorLength != null)
                URBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateHorLength, URBrace_GussetPlate_HorLength);
            if (MyJoint.HasUpperBraces && URBrace_GussetPlate_VerLength != null)
                URBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateVerLength, URBrace_GussetPlate_VerLength);
            // Upper left brace member: the same reads as the upper right block, also under
            // HasUpperBraces.
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceSection != null)
                ULBrace_Section = MyJoint.UpperLeftBraceSection.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceMaterial != null)
                ULBrace_Material = MyJoint.UpperLeftBraceMaterial.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_SlopeAngle = MyJoint.UpperLeftBraceSlopeAngle;
            if (MyJoint.HasUpperBraces)
                ULBrace_Rotation = MyJoint.UpperLeftBraceRotationAngle;
            if (MyJoint.HasUpperBraces)
                ULBrace_DoubleSection = MyJoint.UpperLeftBraceDouble;
            if (MyJoint.HasUpperBraces)
                ULBrace_OSL = MyJoint.UpperLeftBraceOSLonBeamSide;
            if (MyJoint.HasUpperBraces)
                ULBrace_LSOG = MyJoint.UpperLeftBraceLongSideOverGusset;
            if (MyJoint.HasUpperBraces)
                ULBrace_Invert = MyJoint.UpperLeftBraceInvert;
            // Upper left length and work point, each needing a non-null field.
            if (MyJoint.HasUpperBraces && ULBrace_Length != null)
                ULBrace_Length = Quantity.FromSample(MyJoint.UpperLeftBraceLength, ULBrace_Length);
            if (MyJoint.HasUpperBraces && ULBrace_WP_x != null)
                ULBrace_WP_x = Quantity.FromSample(MyJoint.UpperLeftBraceWpX, ULBrace_WP_x);
            if (MyJoint.HasUpperBraces && ULBrace_WP_y != null)
                ULBrace_WP_y = Quantity.FromSample(MyJoint.UpperLeftBraceWpY, ULBrace_WP_y);
            if (MyJoint.HasUpperBraces && ULBrace_GussetPlate_Le != null)
                ULBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateLe, ULBrace_GussetPlate_Le);
            if (MyJoint.HasUpperBraces && ULBrace_GussetPlate_LeS != null)
                ULBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL1, ULBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperBraces && ULBrace_GussetPlate_LeI != null)
                ULBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL2, ULBrace_GussetPlate_LeI);
            if (MyJoint.HasUpperBraces && ULBrace_GussetPlate_HorLength != null)
                ULBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateHorLength, ULBrace_GussetPlate_HorLength);
            if (MyJoint.HasUpperBraces && ULBrace_GussetPlate_VerLength != null)
                ULBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateVerLength, ULBrace_GussetPlate_VerLength);
            // Lower left brace member under HasLowerBraces. A joint with lower braces refreshes
            // both lower members at once.
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceSection != null)
                LLBrace_Section = MyJoint.LowerLeftBraceSection.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceMaterial != null)
                LLBrace_Material = MyJoint.LowerLeftBraceMaterial.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_SlopeAngle = MyJoint.LowerLeftBraceSlopeAngle;
            if (MyJoint.HasLowerBraces)
                LLBrace_Rotation = MyJoint.LowerLeftBraceRotationAngle;
            if (MyJoint.HasLowerBraces)
                LLBrace_DoubleSection = MyJoint.LowerLeftBraceDouble;
            if (MyJoint.HasLowerBraces)
                LLBrace_OSL = MyJoint.LowerLeftBraceOSLonBeamSide;
            if (MyJoint.HasLowerBraces)
                LLBrace_LSOG = MyJoint.LowerLeftBraceLongSideOverGusset;
            if (MyJoint.HasLowerBraces)
                LLBrace_Invert = MyJoint.LowerLeftBraceInvert;
            // Lower left length, work point and gusset values.
            if (MyJoint.HasLowerBraces && LLBrace_Length != null)
                LLBrace_Length = Quantity.FromSample(MyJoint.LowerLeftBraceLength, LLBrace_Length);
            if (MyJoint.HasLowerBraces && LLBrace_WP_x != null)
                LLBrace_WP_x = Quantity.FromSample(MyJoint.LowerLeftBraceWpX, LLBrace_WP_x);
            if (MyJoint.HasLowerBraces && LLBrace_WP_y != null)
                LLBrace_WP_y = Quantity.FromSample(MyJoint.LowerLeftBraceWpY, LLBrace_WP_y);
            if (MyJoint.HasLowerBraces && LLBrace_GussetPlate_Le != null)
                LLBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateLe, LLBrace_GussetPlate_Le);
            if (MyJoint.HasLowerBraces && LLBrace_GussetPlate_LeS != null)
                LLBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL1, LLBrace_GussetPlate_LeS);
            if (MyJoint.HasLowerBraces && LLBrace_GussetPlate_LeI != null)
                LLBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL2, LLBrace_GussetPlate_LeI);
            if (MyJoint.HasLowerBraces && LLBrace_GussetPlate_HorLength != null)
                LLBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateHorLength, LLBrace_GussetPlate_HorLength);
            if (MyJoint.HasLowerBraces && LLBrace_GussetPlate_VerLength != null)
                LLBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateVerLength, LLBrace_GussetPlate_VerLength);
            // Lower right brace member, the second lower brace under the same test.
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceSection != null)
                LRBrace_Section = MyJoint.LowerRightBraceSection.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceMaterial != null)
                LRBrace_Material = MyJoint.LowerRightBraceMaterial.Name;
            if (MyJoint.HasLowerBraces)
                LRBrace_SlopeAngle = MyJoint.LowerRightBraceSlopeAngle;
            if (MyJoint.HasLowerBraces)
                LRBrace_Rotation = MyJoint.LowerRightBraceRotationAngle;
            if (MyJoint.HasLowerBraces)
                LRBrace_DoubleSection = MyJoint.LowerRightBraceDouble;
            if (MyJoint.HasLowerBraces)
                LRBrace_OSL = MyJoint.LowerRightBraceOSLonBeamSide;
            if (MyJoint.HasLowerBraces)
                LRBrace_LSOG = MyJoint.LowerRightBraceLongSideOverGusset;
            if (MyJoint.HasLowerBraces)
                LRBrace_Invert = MyJoint.LowerRightBraceInvert;
            // Lower right length, work point and gusset values, with L1 and L2 returning into LeS
            // and LeI.
            if (MyJoint.HasLowerBraces && LRBrace_Length != null)
                LRBrace_Length = Quantity.FromSample(MyJoint.LowerRightBraceLength, LRBrace_Length);
            if (MyJoint.HasLowerBraces && LRBrace_WP_x != null)
                LRBrace_WP_x = Quantity.FromSample(MyJoint.LowerRightBraceWpX, LRBrace_WP_x);
            if (MyJoint.HasLowerBraces && LRBrace_WP_y != null)
                LRBrace_WP_y = Quantity.FromSample(MyJoint.LowerRightBraceWpY, LRBrace_WP_y);
            if (MyJoint.HasLowerBraces && LRBrace_GussetPlate_Le != null)
                LRBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateLe, LRBrace_GussetPlate_Le);
            if (MyJoint.HasLowerBraces && LRBrace_GussetPlate_LeS != null)
                LRBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL1, LRBrace_GussetPlate_LeS);
            if (MyJoint.HasLowerBraces && LRBrace_GussetPlate_LeI != null)
                LRBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL2, LRBrace_GussetPlate_LeI);
            if (MyJoint.HasLowerBraces && LRBrace_GussetPlate_HorLength != null)
                LRBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateHorLength, LRBrace_GussetPlate_HorLength);
            if (MyJoint.HasLowerBraces && LRBrace_GussetPlate_VerLength != null)
                LRBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateVerLength, LRBrace_GussetPlate_VerLength);
            // The upper gusset plate's thickness and material return into the upper right brace's
            // fields, the same ones AssingData sends from.
            if (MyJoint.HasUpperBraces && URBrace_GussetPlate_t != null)
                URBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperGussetPlatet, URBrace_GussetPlate_t);
            if (MyJoint.HasUpperBraces && MyJoint.UpperGussetPlateMaterial != null)
                URBrace_GussetPlate_Material = MyJoint.UpperGussetPlateMaterial.Name;
            // The upper connector type returns under HasUpperBraces, followed by the values of
            // every connector variant, whichever type it names.
            if (MyJoint.HasUpperBraces)
                URBeamCnx_ClipType = MyJoint.UpperConnectorBeamType;
            // The single plate's thickness needs its field non-null; its material and bolt return
            // as names.
            if (MyJoint.HasUpperBraces && URBeamCnx_SP_tp != null)
                URBeamCnx_SP_tp = Quantity.FromSample(MyJoint.UpperConnectorBeamSinglePlatetp, URBeamCnx_SP_tp);
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamSinglePlateMaterial != null)
                URBeamCnx_SP_Material = MyJoint.UpperConnectorBeamSinglePlateMaterial.Name;
            // Bolt and weld objects come back as names only when the joint has one. Their hole
            // types, slots, counts and D sizes need only the side test.
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamSinglePlateBeamBolt != null)
                URBeamCnx_SP_BP_bolts_bolt = MyJoint.UpperConnectorBeamSinglePlateBeamBolt.Name;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_SP_BP_bolts_bolt_HT = MyJoint.UpperConnectorBeamSinglePlateBeamHoleType;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.UpperConnectorBeamSinglePlateBeamVertSlot;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_SP_BP_bolts_nrow = MyJoint.UpperConnectorBeamSinglePlateBeamNrow;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_SP_BP_bolts_ncol = MyJoint.UpperConnectorBeamSinglePlateBeamNcol;
            // Beam-side single plate spacings and edge distances, Lev before Leh as AssingData
            // sends them.
            if (MyJoint.HasUpperBraces && URBeamCnx_SP_BP_bolts_spaH != null)
                URBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperConnectorBeamSinglePlateBeamSpaH, URBeamCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasUpperBraces && URBeamCnx_SP_BP_bolts_spaV != null)
                URBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperConnectorBeamSinglePlateBeamSpaV, URBeamCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasUpperBraces && URBeamCnx_SP_BP_Lev != null)
                URBeamCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.UpperConnectorBeamSinglePlateBeamLeV, URBeamCnx_SP_BP_Lev);
            if (MyJoint.HasUpperBraces && URBeamCnx_SP_BP_Leh != null)
                URBeamCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.UpperConnectorBeamSinglePlateBeamLeH, URBeamCnx_SP_BP_Leh);
            if (MyJoint.HasUpperBraces && URBeamCnx_SP_a != null)
                URBeamCnx_SP_a = Quantity.FromSample(MyJoint.UpperConnectorBeamSinglePlatea, URBeamCnx_SP_a);
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamSinglePlateSupportWeld != null)
                URBeamCnx_SP_SP_welds_Weld = MyJoint.UpperConnectorBeamSinglePlateSupportWeld.Name;
            // The support weld's D size returns directly, with no null test.
            if (MyJoint.HasUpperBraces)
                URBeamCnx_SP_SP_welds_Weld_D = MyJoint.UpperConnectorBeamSinglePlateSupportWeldD;
            if (MyJoint.HasUpperBraces && URBeamCnx_SP_Eccentricity != null)
                URBeamCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.UpperConnectorBeamSinglePlateEccentricity, URBeamCnx_SP_Eccentricity);
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamDirectlyWeldedBeamWeld != null)
                URBeamCnx_DW_BP_welds_Weld = MyJoint.UpperConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_DW_BP_welds_Weld_D = MyJoint.UpperConnectorBeamDirectlyWeldedBeamWeldD;
            // The clip angle section returns as a name that AssingData will look up in
            // mDatabase.Sections.
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamClipAnglesSection != null)
                URBeamCnx_CA_Angle = MyJoint.UpperConnectorBeamClipAnglesSection.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamClipAnglesMaterial != null)
                URBeamCnx_CA_Material = MyJoint.UpperConnectorBeamClipAnglesMaterial.Name;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_LongSideOnSupport = MyJoint.UpperConnectorBeamClipAnglesLongSideOnSupport;
            // CA_Eccentricity is a quantity and needs its field non-null; the LongSideOnSupport
            // flag before it does not.
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_Eccentricity != null)
                URBeamCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesEccentricity, URBeamCnx_CA_Eccentricity);
            // WeldedToSupport returns from UpperConnectorBeamConnectorWeldedToSupport, the
            // property AssingData writes.
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_WeldedToSupport = MyJoint.UpperConnectorBeamConnectorWeldedToSupport;
            // Support-side clip angle bolt name, hole type and slot.
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamClipAnglesSupportBolt != null)
                URBeamCnx_CA_SP_bolts_bolt = MyJoint.UpperConnectorBeamClipAnglesSupportBolt.Name;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_SP_bolts_bolt_HT = MyJoint.UpperConnectorBeamClipAnglesSupportHoleType;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.UpperConnectorBeamClipAnglesSupportVertSlot;
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_Gage != null)
                URBeamCnx_CA_Gage = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesGage, URBeamCnx_CA_Gage);
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_SP_bolts_nrow = MyJoint.UpperConnectorBeamClipAnglesSupportNrow;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_SP_bolts_ncol = MyJoint.UpperConnectorBeamClipAnglesSupportNcol;
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_SP_bolts_spaH != null)
                URBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesSupportSpaH, URBeamCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_SP_bolts_spaV != null)
                URBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesSupportSpaV, URBeamCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_SP_Leh != null)
                URBeamCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesSupportLeH, URBeamCnx_CA_SP_Leh);
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_SP_Lev != null)
                URBeamCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesSupportLeV, URBeamCnx_CA_SP_Lev);
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamClipAnglesSupportWeld != null)
                URBeamCnx_CA_SP_welds_Weld = MyJoint.UpperConnectorBeamClipAnglesSupportWeld.Name;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_SP_welds_Weld_D = MyJoint.UpperConnectorBeamClipAnglesSupportWeldD;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_WeldedToBeam = MyJoint.UpperConnectorBeamClipAnglesWeldedToBeam;
            // Beam-side clip angle bolt name, hole type, slot, rows and columns.
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamClipAnglesBeamBolt != null)
                URBeamCnx_CA_BP_bolts_bolt = MyJoint.UpperConnectorBeamClipAnglesBeamBolt.Name;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_BP_bolts_bolt_HT = MyJoint.UpperConnectorBeamClipAnglesBeamHoleType;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.UpperConnectorBeamClipAnglesBeamVertSlot;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_BP_bolts_nrow = MyJoint.UpperConnectorBeamClipAnglesBeamNrow;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_BP_bolts_ncol = MyJoint.UpperConnectorBeamClipAnglesBeamNcol;
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_BP_bolts_spaH != null)
                URBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesBeamSpaH, URBeamCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_BP_bolts_spaV != null)
                URBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesBeamSpaV, URBeamCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_BP_Leh != null)
                URBeamCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesBeamLeH, URBeamCnx_CA_BP_Leh);
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_BP_Lev != null)
                URBeamCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesBeamLeV, URBeamCnx_CA_BP_Lev);
            if (MyJoint.HasUpperBraces && MyJoint.UpperConnectorBeamClipAnglesBeamWeld != null)
                URBeamCnx_CA_BP_welds_Weld = MyJoint.UpperConnectorBeamClipAnglesBeamWeld.Name;
            if (MyJoint.HasUpperBraces)
                URBeamCnx_CA_BP_welds_Weld_D = MyJoint.UpperConnectorBeamClipAnglesBeamWeldD;
            // The clip angles' length returns into URBeamCnx_CA_SP_L.
            if (MyJoint.HasUpperBraces && URBeamCnx_CA_SP_L != null)
                URBeamCnx_CA_SP_L = Quantity.FromSample(MyJoint.UpperConnectorBeamClipAnglesLength, URBeamCnx_CA_SP_L);
            // Upper right brace connection values, read in the same group order AssingData writes
            // them.
            if (MyJoint.HasUpperBraces)
                URBrace_WithReinforcementArea = MyJoint.UpperRightBraceWithReinforcementArea;
            // The reinforcement sizes need non-null fields; the flag and the weld D do not.
            if (MyJoint.HasUpperBraces && URBrace_ReinforcementThickness != null)
                URBrace_ReinforcementThickness = Quantity.FromSample(MyJoint.UpperRightBraceReinforcementThickness, URBrace_ReinforcementThickness);
            if (MyJoint.HasUpperBraces && URBrace_ReinforcementHeight != null)
                URBrace_ReinforcementHeight = Quantity.FromSample(MyJoint.UpperRightBraceReinforcementHeight, URBrace_ReinforcementHeight);
            if (MyJoint.HasUpperBraces && URBrace_ReinforcementLength != null)
                URBrace_ReinforcementLength = Quantity.FromSample(MyJoint.UpperRightBraceReinforcementLength, URBrace_ReinforcementLength);
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceReinforcementWeld != null)
                URBrace_ReinforcementWeld = MyJoint.UpperRightBraceReinforcementWeld.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_ReinforcementWeldD = MyJoint.UpperRightBraceReinforcementWeldD;
            if (MyJoint.HasUpperBraces)
                URBrace_ConnectorType = MyJoint.UpperRightBraceConnectorType;
            // The setbacks return to their own fields: SetBack into URBrace_s, the end plate
            // setback into its field, and later UpperRightDirectlyWeldedSetBack into URBrace_DC_s.
            if (MyJoint.HasUpperBraces && URBrace_s != null)
                URBrace_s = Quantity.FromSample(MyJoint.UpperRightBraceSetBack, URBrace_s);
            if (MyJoint.HasUpperBraces && URBraceDirectlyBoltedEndPlateBraceSetback != null)
                URBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback, URBraceDirectlyBoltedEndPlateBraceSetback);
            // WithAngles, WithPlates and DirectlyWelded return as flags.
            if (MyJoint.HasUpperBraces)
                URBrace_WithAngles = MyJoint.UpperRightBraceWithAngles;
            if (MyJoint.HasUpperBraces)
                URBrace_WithPlates = MyJoint.UpperRightBraceWithPlates;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_Welded = MyJoint.UpperRightBraceDirectlyWelded;
            // Directly bolted bolt name, then hole type, slot, columns and rows.
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedBolt != null)
                URBrace_DC_Bolts_bolt = MyJoint.UpperRightBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_Bolts_bolt_HT = MyJoint.UpperRightBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceDirectlyBoltedVertSlot;
            // The gusset-side hole type and slot direction return into the URGusset fields, apart
            // from the brace-side ones above.
            if (MyJoint.HasUpperBraces)
                URGusset_DC_Bolts_bolt_HT = MyJoint.UpperRightGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperBraces)
                URGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_Bolts_ncol = MyJoint.UpperRightBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_Bolts_nrow = MyJoint.UpperRightBraceDirectlyBoltedNrow;
            // Directly bolted spacings and edge distances, each needing a non-null field.
            if (MyJoint.HasUpperBraces && URBrace_DC_Bolts_spaH != null)
                URBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaH, URBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperBraces && URBrace_DC_Bolts_spaV != null)
                URBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaV, URBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperBraces && URBrace_DC_Leh != null)
                URBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeH, URBrace_DC_Leh);
            if (MyJoint.HasUpperBraces && URBrace_DC_Lev != null)
                URBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeV, URBrace_DC_Lev);
            // Tie rod values: material and weld as names, plate thickness, setback, weld length
            // and clearance as quantities, and the weld D as it is.
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial != null)
                URBrace_DC_TieRod_PlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperBraces && URBrace_DC_TieRod_PlateThickness != null)
                URBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness, URBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperBraces && URBrace_DC_TieRod_Setback != null)
                URBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback, URBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld != null)
                URBrace_DC_TieRod_Weld = MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_TieRod_WeldD = MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldD;
            if (MyJoint.HasUpperBraces && URBrace_DC_TieRod_WeldLength != null)
                URBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength, URBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperBraces && URBrace_DC_TieRod_WeldClearance != null)
                URBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldClearance, URBrace_DC_TieRod_WeldClearance);
            // Toe and heel lengths return from DirectlyWeldedToeL and HeelL.
            if (MyJoint.HasUpperBraces && URBrace_DC_Toe_L != null)
                URBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedToeL, URBrace_DC_Toe_L);
            if (MyJoint.HasUpperBraces && URBrace_DC_Heel_L != null)
                URBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedHeelL, URBrace_DC_Heel_L);
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyWeldedWeld != null)
                URBrace_DC_Weld = MyJoint.UpperRightBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_Weld_D = MyJoint.UpperRightBraceDirectlyWeldedD;
            if (MyJoint.HasUpperBraces && URBrace_DC_s != null)
                URBrace_DC_s = Quantity.FromSample(MyJoint.UpperRightDirectlyWeldedSetBack, URBrace_DC_s);
            // End connection type and tee connector type return directly.
            if (MyJoint.HasUpperBraces)
                URBrace_DC_EndConnectionType = MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_EndTeeConnectorType = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType;
            // The end tee material and section come back as names, and the plate and flange plate
            // thicknesses as quantities.
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                URBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection != null)
                URBrace_DC_EndTeeSection = MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperBraces && URBrace_DC_EndTeePlateThickness != null)
                URBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness, URBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperBraces && URBrace_DC_EndFlangePlateThickness != null)
                URBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness, URBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasUpperBraces && URBrace_FlattenedEndClearance != null)
                URBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance, URBrace_FlattenedEndClearance);
            // End plate and cover plate material names and thicknesses.
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial != null)
                URBrace_DC_EndPlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperBraces && URBrace_DC_EndPlateThickness != null)
                URBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness, URBrace_DC_EndPlateThickness);
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial != null)
                URBrace_DC_CoverPlatesMaterial = MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperBraces && URBrace_DC_CoverPlatesSpliceGap != null)
                URBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap, URBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperBraces && URBrace_DC_CoverPlatesThickness != null)
                URBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness, URBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceDirectlyBoltedEndWeld != null)
                URBrace_DC_EndWeld = MyJoint.UpperRightBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_EndWeld_D = MyJoint.UpperRightBraceDirectlyBoltedEndWeldD;
            // TeeStemFlangeWeldType returns into URBrace_DC_EndWeldType, and its D into
            // EndTeeStemFlangeWeldD.
            if (MyJoint.HasUpperBraces)
                URBrace_DC_EndWeldType = MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperBraces)
                URBrace_DC_EndTeeStemFlangeWeldD = MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldD;
            if (MyJoint.HasUpperBraces && URBrace_DC_EndPlateBraceWeldClearance != null)
                URBrace_DC_EndPlateBraceWeldClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceWeldClearance, URBrace_DC_EndPlateBraceWeldClearance);
            if (MyJoint.HasUpperBraces && URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength, URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // Upper right claw angles, read in the order AssingData sends them.
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceClawAnglesSection != null)
                URBrace_Claw_Angle = MyJoint.UpperRightBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceClawAnglesMaterial != null)
                URBrace_Claw_Material = MyJoint.UpperRightBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_Claw_LSOGus = MyJoint.UpperRightBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceClawAnglesBolt != null)
                URBrace_Claw_Bolts_bolt = MyJoint.UpperRightBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_Claw_Bolts_bolt_HT = MyJoint.UpperRightBraceClawAnglesHT;
            if (MyJoint.HasUpperBraces)
                URBrace_Claw_Bolts_nrow = MyJoint.UpperRightBraceClawAnglesNrow;
            if (MyJoint.HasUpperBraces && URBrace_Claw_Gage != null)
                URBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesGage, URBrace_Claw_Gage);
            // SpaH returns into URBrace_Claw_Bolts_spaV.
            if (MyJoint.HasUpperBraces && URBrace_Claw_Bolts_spaV != null)
                URBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesSpaH, URBrace_Claw_Bolts_spaV);
            if (MyJoint.HasUpperBraces)
                URBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperBraces && URBrace_Claw_Leh != null)
                URBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeH, URBrace_Claw_Leh);
            if (MyJoint.HasUpperBraces && URBrace_Claw_Lev != null)
                URBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeV, URBrace_Claw_Lev);
            if (MyJoint.HasUpperBraces && URBrace_Claw_Ecc != null)
                URBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesEccentricity, URBrace_Claw_Ecc);
            // Upper right splice plates, the last upper right group.
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceSplicePlatesMaterial != null)
                URBrace_Splice_Material = MyJoint.UpperRightBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperRightBraceSplicePlatesBolt != null)
                URBrace_Splice_Bolts_bolt = MyJoint.UpperRightBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperBraces)
                URBrace_Splice_Bolts_bolt_HT = MyJoint.UpperRightBraceSplicePlatesHT;
            if (MyJoint.HasUpperBraces)
                URBrace_Splice_Bolts_ncol = MyJoint.UpperRightBraceSplicePlatesNcol;
            if (MyJoint.HasUpperBraces)
                URBrace_Splice_Bolts_nrow = MyJoint.UpperRightBraceSplicePlatesNrow;
            if (MyJoint.HasUpperBraces && URBrace_Splice_Bolts_spaH != null)
                URBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaH, URBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperBraces && URBrace_Splice_Bolts_spaV != null)
                URBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaV, URBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperBraces && URBrace_Splice_Leh != null)
                URBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeH, URBrace_Splice_Leh);
            if (MyJoint.HasUpperBraces && URBrace_Splice_Lev != null)
                URBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeV, URBrace_Splice_Lev);
            if (MyJoint.HasUpperBraces && URBrace_Splice_t != null)
                URBrace_Splice_t = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesT, URBrace_Splice_t);
            if (MyJoint.HasUpperBraces)
                URBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperBraces)
                URBrace_Splice_Double = MyJoint.UpperRightBraceSplicePlatesDouble;
            if (MyJoint.HasUpperBraces && URBrace_Splice_Ecc != null)
                URBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesEccentricity, URBrace_Splice_Ecc);
            // Upper left brace connection, read like the upper right one. With no upper braces
            // none of it changes.
            if (MyJoint.HasUpperBraces)
                ULBrace_WithReinforcementArea = MyJoint.UpperLeftBraceWithReinforcementArea;
            if (MyJoint.HasUpperBraces && ULBrace_ReinforcementThickness != null)
                ULBrace_ReinforcementThickness = Quantity.FromSample(MyJoint.UpperLeftBraceReinforcementThickness, ULBrace_ReinforcementThickness);
            if (MyJoint.HasUpperBraces && ULBrace_ReinforcementHeight != null)
                ULBrace_ReinforcementHeight = Quantity.FromSample(MyJoint.UpperLeftBraceReinforcementHeight, ULBrace_ReinforcementHeight);
            if (MyJoint.HasUpperBraces && ULBrace_ReinforcementLength != null)
                ULBrace_ReinforcementLength = Quantity.FromSample(MyJoint.UpperLeftBraceReinforcementLength, ULBrace_ReinforcementLength);
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceReinforcementWeld != null)
                ULBrace_ReinforcementWeld = MyJoint.UpperLeftBraceReinforcementWeld.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_ReinforcementWeldD = MyJoint.UpperLeftBraceReinforcementWeldD;
            if (MyJoint.HasUpperBraces)
                ULBrace_ConnectorType = MyJoint.UpperLeftBraceConnectorType;
            // Upper left setbacks return to their own fields.
            if (MyJoint.HasUpperBraces && ULBrace_s != null)
                ULBrace_s = Quantity.FromSample(MyJoint.UpperLeftBraceSetBack, ULBrace_s);
            if (MyJoint.HasUpperBraces && ULBraceDirectlyBoltedEndPlateBraceSetback != null)
                ULBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback, ULBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasUpperBraces)
                ULBrace_WithAngles = MyJoint.UpperLeftBraceWithAngles;
            if (MyJoint.HasUpperBraces)
                ULBrace_WithPlates = MyJoint.UpperLeftBraceWithPlates;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_Welded = MyJoint.UpperLeftBraceDirectlyWelded;
            // Upper left directly bolted bolt, hole type, slot and counts.
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedBolt != null)
                ULBrace_DC_Bolts_bolt = MyJoint.UpperLeftBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_Bolts_bolt_HT = MyJoint.UpperLeftBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceDirectlyBoltedVertSlot;
            // ULGusset hole type and slot direction come back from the UpperLeftGusset properties.
            if (MyJoint.HasUpperBraces)
                ULGusset_DC_Bolts_bolt_HT = MyJoint.UpperLeftGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperBraces)
                ULGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_Bolts_ncol = MyJoint.UpperLeftBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_Bolts_nrow = MyJoint.UpperLeftBraceDirectlyBoltedNrow;
            if (MyJoint.HasUpperBraces && ULBrace_DC_Bolts_spaH != null)
                ULBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaH, ULBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperBraces && ULBrace_DC_Bolts_spaV != null)
                ULBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaV, ULBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperBraces && ULBrace_DC_Leh != null)
                ULBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeH, ULBrace_DC_Leh);
            if (MyJoint.HasUpperBraces && ULBrace_DC_Lev != null)
                ULBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeV, ULBrace_DC_Lev);
            // Upper left tie rod values.
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
                ULBrace_DC_TieRod_PlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperBraces && ULBrace_DC_TieRod_PlateThickness != null)
                ULBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness, ULBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperBraces && ULBrace_DC_TieRod_Setback != null)
                ULBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback, ULBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld != null)
                ULBrace_DC_TieRod_Weld = MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_TieRod_WeldD = MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldD;
            if (MyJoint.HasUpperBraces && ULBrace_DC_TieRod_WeldLength != null)
                ULBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength, ULBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperBraces && ULBrace_DC_TieRod_WeldClearance != null)
                ULBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldClearance, ULBrace_DC_TieRod_WeldClearance);
            if (MyJoint.HasUpperBraces && ULBrace_DC_Toe_L != null)
                ULBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedToeL, ULBrace_DC_Toe_L);
            if (MyJoint.HasUpperBraces && ULBrace_DC_Heel_L != null)
                ULBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedHeelL, ULBrace_DC_Heel_L);
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyWeldedWeld != null)
                ULBrace_DC_Weld = MyJoint.UpperLeftBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_Weld_D = MyJoint.UpperLeftBraceDirectlyWeldedD;
            if (MyJoint.HasUpperBraces && ULBrace_DC_s != null)
                ULBrace_DC_s = Quantity.FromSample(MyJoint.UpperLeftDirectlyWeldedSetBack, ULBrace_DC_s);
            // Upper left end connection values.
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_EndConnectionType = MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_EndTeeConnectorType = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                ULBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection != null)
                ULBrace_DC_EndTeeSection = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperBraces && ULBrace_DC_EndTeePlateThickness != null)
                ULBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness, ULBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperBraces && ULBrace_DC_EndFlangePlateThickness != null)
                ULBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasUpperBraces && ULBrace_FlattenedEndClearance != null)
                ULBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance, ULBrace_FlattenedEndClearance);
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial != null)
                ULBrace_DC_EndPlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperBraces && ULBrace_DC_EndPlateThickness != null)
                ULBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness, ULBrace_DC_EndPlateThickness);
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
                ULBrace_DC_CoverPlatesMaterial = MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperBraces && ULBrace_DC_CoverPlatesSpliceGap != null)
                ULBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap, ULBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperBraces && ULBrace_DC_CoverPlatesThickness != null)
                ULBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness, ULBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceDirectlyBoltedEndWeld != null)
                ULBrace_DC_EndWeld = MyJoint.UpperLeftBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_EndWeld_D = MyJoint.UpperLeftBraceDirectlyBoltedEndWeldD;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_EndWeldType = MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperBraces)
                ULBrace_DC_EndTeeStemFlangeWeldD = MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldD;
            if (MyJoint.HasUpperBraces && ULBrace_DC_EndPlateBraceWeldClearance != null)
                ULBrace_DC_EndPlateBraceWeldClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceWeldClearance, ULBrace_DC_EndPlateBraceWeldClearance);
            if (MyJoint.HasUpperBraces && ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // Upper left claw angles.
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceClawAnglesSection != null)
                ULBrace_Claw_Angle = MyJoint.UpperLeftBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceClawAnglesMaterial != null)
                ULBrace_Claw_Material = MyJoint.UpperLeftBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_Claw_LSOGus = MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceClawAnglesBolt != null)
                ULBrace_Claw_Bolts_bolt = MyJoint.UpperLeftBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_Claw_Bolts_bolt_HT = MyJoint.UpperLeftBraceClawAnglesHT;
            if (MyJoint.HasUpperBraces)
                ULBrace_Claw_Bolts_nrow = MyJoint.UpperLeftBraceClawAnglesNrow;
            if (MyJoint.HasUpperBraces && ULBrace_Claw_Gage != null)
                ULBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesGage, ULBrace_Claw_Gage);
            // SpaH returns into ULBrace_Claw_Bolts_spaV.
            if (MyJoint.HasUpperBraces && ULBrace_Claw_Bolts_spaV != null)
                ULBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesSpaH, ULBrace_Claw_Bolts_spaV);
            if (MyJoint.HasUpperBraces)
                ULBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperBraces && ULBrace_Claw_Leh != null)
                ULBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeH, ULBrace_Claw_Leh);
            if (MyJoint.HasUpperBraces && ULBrace_Claw_Lev != null)
                ULBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeV, ULBrace_Claw_Lev);
            if (MyJoint.HasUpperBraces && ULBrace_Claw_Ecc != null)
                ULBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesEccentricity, ULBrace_Claw_Ecc);
            // Upper left splice plates.
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceSplicePlatesMaterial != null)
                ULBrace_Splice_Material = MyJoint.UpperLeftBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperBraces && MyJoint.UpperLeftBraceSplicePlatesBolt != null)
                ULBrace_Splice_Bolts_bolt = MyJoint.UpperLeftBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperBraces)
                ULBrace_Splice_Bolts_bolt_HT = MyJoint.UpperLeftBraceSplicePlatesHT;
            if (MyJoint.HasUpperBraces)
                ULBrace_Splice_Bolts_ncol = MyJoint.UpperLeftBraceSplicePlatesNcol;
            if (MyJoint.HasUpperBraces)
                ULBrace_Splice_Bolts_nrow = MyJoint.UpperLeftBraceSplicePlatesNrow;
            if (MyJoint.HasUpperBraces && ULBrace_Splice_Bolts_spaH != null)
                ULBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaH, ULBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperBraces && ULBrace_Splice_Bolts_spaV != null)
                ULBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaV, ULBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperBraces && ULBrace_Splice_Leh != null)
                ULBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeH, ULBrace_Splice_Leh);
            if (MyJoint.HasUpperBraces && ULBrace_Splice_Lev != null)
                ULBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeV, ULBrace_Splice_Lev);
            if (MyJoint.HasUpperBraces && ULBrace_Splice_t != null)
                ULBrace_Splice_t = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesT, ULBrace_Splice_t);
            if (MyJoint.HasUpperBraces)
                ULBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperBraces)
                ULBrace_Splice_Double = MyJoint.UpperLeftBraceSplicePlatesDouble;
            if (MyJoint.HasUpperBraces && ULBrace_Splice_Ecc != null)
                ULBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesEccentricity, ULBrace_Splice_Ecc);
            // The lower gusset plate's thickness and material return into the lower right brace's
            // fields, under HasLowerBraces.
            if (MyJoint.HasLowerBraces && LRBrace_GussetPlate_t != null)
                LRBrace_GussetPlate_t = Quantity.FromSample(MyJoint.LowerGussetPlatet, LRBrace_GussetPlate_t);
            if (MyJoint.HasLowerBraces && MyJoint.LowerGussetPlateMaterial != null)
                LRBrace_GussetPlate_Material = MyJoint.LowerGussetPlateMaterial.Name;
            // The lower connector type and all the lower connector variants follow, mirroring the
            // upper connector reads.
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_ClipType = MyJoint.LowerConnectorBeamType;
            if (MyJoint.HasLowerBraces && LRBeamCnx_SP_tp != null)
                LRBeamCnx_SP_tp = Quantity.FromSample(MyJoint.LowerConnectorBeamSinglePlatetp, LRBeamCnx_SP_tp);
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamSinglePlateMaterial != null)
                LRBeamCnx_SP_Material = MyJoint.LowerConnectorBeamSinglePlateMaterial.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamSinglePlateBeamBolt != null)
                LRBeamCnx_SP_BP_bolts_bolt = MyJoint.LowerConnectorBeamSinglePlateBeamBolt.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_SP_BP_bolts_bolt_HT = MyJoint.LowerConnectorBeamSinglePlateBeamHoleType;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.LowerConnectorBeamSinglePlateBeamVertSlot;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_SP_BP_bolts_nrow = MyJoint.LowerConnectorBeamSinglePlateBeamNrow;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_SP_BP_bolts_ncol = MyJoint.LowerConnectorBeamSinglePlateBeamNcol;
            if (MyJoint.HasLowerBraces && LRBeamCnx_SP_BP_bolts_spaH != null)
                LRBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerConnectorBeamSinglePlateBeamSpaH, LRBeamCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasLowerBraces && LRBeamCnx_SP_BP_bolts_spaV != null)
                LRBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerConnectorBeamSinglePlateBeamSpaV, LRBeamCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasLowerBraces && LRBeamCnx_SP_BP_Lev != null)
                LRBeamCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.LowerConnectorBeamSinglePlateBeamLeV, LRBeamCnx_SP_BP_Lev);
            if (MyJoint.HasLowerBraces && LRBeamCnx_SP_BP_Leh != null)
                LRBeamCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.LowerConnectorBeamSinglePlateBeamLeH, LRBeamCnx_SP_BP_Leh);
            if (MyJoint.HasLowerBraces && LRBeamCnx_SP_a != null)
                LRBeamCnx_SP_a = Quantity.FromSample(MyJoint.LowerConnectorBeamSinglePlatea, LRBeamCnx_SP_a);
            // The lower single plate support weld returns as a name, and its D directly.
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamSinglePlateSupportWeld != null)
                LRBeamCnx_SP_SP_welds_Weld = MyJoint.LowerConnectorBeamSinglePlateSupportWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_SP_SP_welds_Weld_D = MyJoint.LowerConnectorBeamSinglePlateSupportWeldD;
            if (MyJoint.HasLowerBraces && LRBeamCnx_SP_Eccentricity != null)
                LRBeamCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.LowerConnectorBeamSinglePlateEccentricity, LRBeamCnx_SP_Eccentricity);
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamDirectlyWeldedBeamWeld != null)
                LRBeamCnx_DW_BP_welds_Weld = MyJoint.LowerConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_DW_BP_welds_Weld_D = MyJoint.LowerConnectorBeamDirectlyWeldedBeamWeldD;
            // The lower clip angle section and material return as names.
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamClipAnglesSection != null)
                LRBeamCnx_CA_Angle = MyJoint.LowerConnectorBeamClipAnglesSection.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamClipAnglesMaterial != null)
                LRBeamCnx_CA_Material = MyJoint.LowerConnectorBeamClipAnglesMaterial.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_LongSideOnSupport = MyJoint.LowerConnectorBeamClipAnglesLongSideOnSupport;
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_Eccentricity != null)
                LRBeamCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesEccentricity, LRBeamCnx_CA_Eccentricity);
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_WeldedToSupport = MyJoint.LowerConnectorBeamConnectorWeldedToSupport;
            // Lower support-side clip angle bolts.
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamClipAnglesSupportBolt != null)
                LRBeamCnx_CA_SP_bolts_bolt = MyJoint.LowerConnectorBeamClipAnglesSupportBolt.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_SP_bolts_bolt_HT = MyJoint.LowerConnectorBeamClipAnglesSupportHoleType;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.LowerConnectorBeamClipAnglesSupportVertSlot;
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_Gage != null)
                LRBeamCnx_CA_Gage = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesGage, LRBeamCnx_CA_Gage);
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_SP_bolts_nrow = MyJoint.LowerConnectorBeamClipAnglesSupportNrow;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_SP_bolts_ncol = MyJoint.LowerConnectorBeamClipAnglesSupportNcol;
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_SP_bolts_spaH != null)
                LRBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesSupportSpaH, LRBeamCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_SP_bolts_spaV != null)
                LRBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesSupportSpaV, LRBeamCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_SP_Leh != null)
                LRBeamCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesSupportLeH, LRBeamCnx_CA_SP_Leh);
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_SP_Lev != null)
                LRBeamCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesSupportLeV, LRBeamCnx_CA_SP_Lev);
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamClipAnglesSupportWeld != null)
                LRBeamCnx_CA_SP_welds_Weld = MyJoint.LowerConnectorBeamClipAnglesSupportWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_SP_welds_Weld_D = MyJoint.LowerConnectorBeamClipAnglesSupportWeldD;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_WeldedToBeam = MyJoint.LowerConnectorBeamClipAnglesWeldedToBeam;
            // Lower beam-side clip angle bolts.
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamClipAnglesBeamBolt != null)
                LRBeamCnx_CA_BP_bolts_bolt = MyJoint.LowerConnectorBeamClipAnglesBeamBolt.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_BP_bolts_bolt_HT = MyJoint.LowerConnectorBeamClipAnglesBeamHoleType;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.LowerConnectorBeamClipAnglesBeamVertSlot;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_BP_bolts_nrow = MyJoint.LowerConnectorBeamClipAnglesBeamNrow;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_BP_bolts_ncol = MyJoint.LowerConnectorBeamClipAnglesBeamNcol;
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_BP_bolts_spaH != null)
                LRBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesBeamSpaH, LRBeamCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_BP_bolts_spaV != null)
                LRBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesBeamSpaV, LRBeamCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_BP_Leh != null)
                LRBeamCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesBeamLeH, LRBeamCnx_CA_BP_Leh);
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_BP_Lev != null)
                LRBeamCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesBeamLeV, LRBeamCnx_CA_BP_Lev);
            if (MyJoint.HasLowerBraces && MyJoint.LowerConnectorBeamClipAnglesBeamWeld != null)
                LRBeamCnx_CA_BP_welds_Weld = MyJoint.LowerConnectorBeamClipAnglesBeamWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBeamCnx_CA_BP_welds_Weld_D = MyJoint.LowerConnectorBeamClipAnglesBeamWeldD;
            // The lower clip angle length returns into LRBeamCnx_CA_SP_L.
            if (MyJoint.HasLowerBraces && LRBeamCnx_CA_SP_L != null)
                LRBeamCnx_CA_SP_L = Quantity.FromSample(MyJoint.LowerConnectorBeamClipAnglesLength, LRBeamCnx_CA_SP_L);
            // Lower left brace connection values under HasLowerBraces.
            if (MyJoint.HasLowerBraces)
                LLBrace_WithReinforcementArea = MyJoint.LowerLeftBraceWithReinforcementArea;
            if (MyJoint.HasLowerBraces && LLBrace_ReinforcementThickness != null)
                LLBrace_ReinforcementThickness = Quantity.FromSample(MyJoint.LowerLeftBraceReinforcementThickness, LLBrace_ReinforcementThickness);
            if (MyJoint.HasLowerBraces && LLBrace_ReinforcementHeight != null)
                LLBrace_ReinforcementHeight = Quantity.FromSample(MyJoint.LowerLeftBraceReinforcementHeight, LLBrace_ReinforcementHeight);
            if (MyJoint.HasLowerBraces && LLBrace_ReinforcementLength != null)
                LLBrace_ReinforcementLength = Quantity.FromSample(MyJoint.LowerLeftBraceReinforcementLength, LLBrace_ReinforcementLength);
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceReinforcementWeld != null)
                LLBrace_ReinforcementWeld = MyJoint.LowerLeftBraceReinforcementWeld.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_ReinforcementWeldD = MyJoint.LowerLeftBraceReinforcementWeldD;
            // LL connector type and setbacks.
            if (MyJoint.HasLowerBraces)
                LLBrace_ConnectorType = MyJoint.LowerLeftBraceConnectorType;
            if (MyJoint.HasLowerBraces && LLBrace_s != null)
                LLBrace_s = Quantity.FromSample(MyJoint.LowerLeftBraceSetBack, LLBrace_s);
            if (MyJoint.HasLowerBraces && LLBraceDirectlyBoltedEndPlateBraceSetback != null)
                LLBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback, LLBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasLowerBraces)
                LLBrace_WithAngles = MyJoint.LowerLeftBraceWithAngles;
            if (MyJoint.HasLowerBraces)
                LLBrace_WithPlates = MyJoint.LowerLeftBraceWithPlates;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_Welded = MyJoint.LowerLeftBraceDirectlyWelded;
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedBolt != null)
                LLBrace_DC_Bolts_bolt = MyJoint.LowerLeftBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_Bolts_bolt_HT = MyJoint.LowerLeftBraceDirectlyBoltedHT;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceDirectlyBoltedVertSlot;
            // LLGusset hole type and slot direction.
            if (MyJoint.HasLowerBraces)
                LLGusset_DC_Bolts_bolt_HT = MyJoint.LowerLeftGussetDirectlyBoltedHoleType;
            if (MyJoint.HasLowerBraces)
                LLGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_Bolts_ncol = MyJoint.LowerLeftBraceDirectlyBoltedNcol;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_Bolts_nrow = MyJoint.LowerLeftBraceDirectlyBoltedNrow;
            if (MyJoint.HasLowerBraces && LLBrace_DC_Bolts_spaH != null)
                LLBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaH, LLBrace_DC_Bolts_spaH);
            if (MyJoint.HasLowerBraces && LLBrace_DC_Bolts_spaV != null)
                LLBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaV, LLBrace_DC_Bolts_spaV);
            if (MyJoint.HasLowerBraces && LLBrace_DC_Leh != null)
                LLBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeH, LLBrace_DC_Leh);
            if (MyJoint.HasLowerBraces && LLBrace_DC_Lev != null)
                LLBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeV, LLBrace_DC_Lev);
            // Lower left tie rod values.
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
                LLBrace_DC_TieRod_PlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasLowerBraces && LLBrace_DC_TieRod_PlateThickness != null)
                LLBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness, LLBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasLowerBraces && LLBrace_DC_TieRod_Setback != null)
                LLBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback, LLBrace_DC_TieRod_Setback);
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld != null)
                LLBrace_DC_TieRod_Weld = MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_TieRod_WeldD = MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldD;
            if (MyJoint.HasLowerBraces && LLBrace_DC_TieRod_WeldLength != null)
                LLBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength, LLBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasLowerBraces && LLBrace_DC_TieRod_WeldClearance != null)
                LLBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldClearance, LLBrace_DC_TieRod_WeldClearance);
            if (MyJoint.HasLowerBraces && LLBrace_DC_Toe_L != null)
                LLBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedToeL, LLBrace_DC_Toe_L);
            if (MyJoint.HasLowerBraces && LLBrace_DC_Heel_L != null)
                LLBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedHeelL, LLBrace_DC_Heel_L);
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyWeldedWeld != null)
                LLBrace_DC_Weld = MyJoint.LowerLeftBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_Weld_D = MyJoint.LowerLeftBraceDirectlyWeldedD;
            if (MyJoint.HasLowerBraces && LLBrace_DC_s != null)
                LLBrace_DC_s = Quantity.FromSample(MyJoint.LowerLeftDirectlyWeldedSetBack, LLBrace_DC_s);
            // Lower left end connection values.
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_EndConnectionType = MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_EndTeeConnectorType = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                LLBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection != null)
                LLBrace_DC_EndTeeSection = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasLowerBraces && LLBrace_DC_EndTeePlateThickness != null)
                LLBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness, LLBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasLowerBraces && LLBrace_DC_EndFlangePlateThickness != null)
                LLBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, LLBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasLowerBraces && LLBrace_FlattenedEndClearance != null)
                LLBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance, LLBrace_FlattenedEndClearance);
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial != null)
                LLBrace_DC_EndPlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasLowerBraces && LLBrace_DC_EndPlateThickness != null)
                LLBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness, LLBrace_DC_EndPlateThickness);
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
                LLBrace_DC_CoverPlatesMaterial = MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasLowerBraces && LLBrace_DC_CoverPlatesSpliceGap != null)
                LLBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap, LLBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasLowerBraces && LLBrace_DC_CoverPlatesThickness != null)
                LLBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness, LLBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceDirectlyBoltedEndWeld != null)
                LLBrace_DC_EndWeld = MyJoint.LowerLeftBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_EndWeld_D = MyJoint.LowerLeftBraceDirectlyBoltedEndWeldD;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_EndWeldType = MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasLowerBraces)
                LLBrace_DC_EndTeeStemFlangeWeldD = MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldD;
            if (MyJoint.HasLowerBraces && LLBrace_DC_EndPlateBraceWeldClearance != null)
                LLBrace_DC_EndPlateBraceWeldClearance = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceWeldClearance, LLBrace_DC_EndPlateBraceWeldClearance);
            if (MyJoint.HasLowerBraces && LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                LLBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, LLBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // Lower left claw section and material names.
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceClawAnglesSection != null)
                LLBrace_Claw_Angle = MyJoint.LowerLeftBraceClawAnglesSection.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceClawAnglesMaterial != null)
                LLBrace_Claw_Material = MyJoint.LowerLeftBraceClawAnglesMaterial.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_Claw_LSOGus = MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset;
            // Lower left claw angles read rows, gage and spacing before the bolt, as AssingData
            // sends them.
            if (MyJoint.HasLowerBraces)
                LLBrace_Claw_Bolts_nrow = MyJoint.LowerLeftBraceClawAnglesNrow;
            if (MyJoint.HasLowerBraces && LLBrace_Claw_Gage != null)
                LLBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesGage, LLBrace_Claw_Gage);
            // SpaH returns into LLBrace_Claw_Bolts_spaV.
            if (MyJoint.HasLowerBraces && LLBrace_Claw_Bolts_spaV != null)
                LLBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesSpaH, LLBrace_Claw_Bolts_spaV);
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceClawAnglesBolt != null)
                LLBrace_Claw_Bolts_bolt = MyJoint.LowerLeftBraceClawAnglesBolt.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_Claw_Bolts_bolt_HT = MyJoint.LowerLeftBraceClawAnglesHT;
            if (MyJoint.HasLowerBraces)
                LLBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceClawAnglesVertSlot;
            if (MyJoint.HasLowerBraces && LLBrace_Claw_Leh != null)
                LLBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeH, LLBrace_Claw_Leh);
            if (MyJoint.HasLowerBraces && LLBrace_Claw_Lev != null)
                LLBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeV, LLBrace_Claw_Lev);
            if (MyJoint.HasLowerBraces && LLBrace_Claw_Ecc != null)
                LLBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesEccentricity, LLBrace_Claw_Ecc);
            // Lower left splice plates.
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceSplicePlatesMaterial != null)
                LLBrace_Splice_Material = MyJoint.LowerLeftBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerLeftBraceSplicePlatesBolt != null)
                LLBrace_Splice_Bolts_bolt = MyJoint.LowerLeftBraceSplicePlatesBolt.Name;
            if (MyJoint.HasLowerBraces)
                LLBrace_Splice_Bolts_bolt_HT = MyJoint.LowerLeftBraceSplicePlatesHT;
            if (MyJoint.HasLowerBraces)
                LLBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceSplicePlatesVertSlot;
            if (MyJoint.HasLowerBraces)
                LLBrace_Splice_Bolts_ncol = MyJoint.LowerLeftBraceSplicePlatesNcol;
            if (MyJoint.HasLowerBraces)
                LLBrace_Splice_Bolts_nrow = MyJoint.LowerLeftBraceSplicePlatesNrow;
            if (MyJoint.HasLowerBraces && LLBrace_Splice_Bolts_spaH != null)
                LLBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaH, LLBrace_Splice_Bolts_spaH);
            if (MyJoint.HasLowerBraces && LLBrace_Splice_Bolts_spaV != null)
                LLBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaV, LLBrace_Splice_Bolts_spaV);
            if (MyJoint.HasLowerBraces && LLBrace_Splice_Leh != null)
                LLBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeH, LLBrace_Splice_Leh);
            if (MyJoint.HasLowerBraces && LLBrace_Splice_Lev != null)
                LLBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeV, LLBrace_Splice_Lev);
            if (MyJoint.HasLowerBraces && LLBrace_Splice_t != null)
                LLBrace_Splice_t = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesT, LLBrace_Splice_t);
            if (MyJoint.HasLowerBraces)
                LLBrace_Splice_Double = MyJoint.LowerLeftBraceSplicePlatesDouble;
            if (MyJoint.HasLowerBraces && LLBrace_Splice_Ecc != null)
                LLBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesEccentricity, LLBrace_Splice_Ecc);
            // Lower right brace connection. Its claw bolts and splice plates were read at the top,
            // so this block ends with the claw section, material and long-side flag.
            if (MyJoint.HasLowerBraces)
                LRBrace_WithReinforcementArea = MyJoint.LowerRightBraceWithReinforcementArea;
            if (MyJoint.HasLowerBraces && LRBrace_ReinforcementThickness != null)
                LRBrace_ReinforcementThickness = Quantity.FromSample(MyJoint.LowerRightBraceReinforcementThickness, LRBrace_ReinforcementThickness);
            if (MyJoint.HasLowerBraces && LRBrace_ReinforcementHeight != null)
                LRBrace_ReinforcementHeight = Quantity.FromSample(MyJoint.LowerRightBraceReinforcementHeight, LRBrace_ReinforcementHeight);
            if (MyJoint.HasLowerBraces && LRBrace_ReinforcementLength != null)
                LRBrace_ReinforcementLength = Quantity.FromSample(MyJoint.LowerRightBraceReinforcementLength, LRBrace_ReinforcementLength);
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceReinforcementWeld != null)
                LRBrace_ReinforcementWeld = MyJoint.LowerRightBraceReinforcementWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBrace_ReinforcementWeldD = MyJoint.LowerRightBraceReinforcementWeldD;
            // LR connector type and setbacks.
            if (MyJoint.HasLowerBraces)
                LRBrace_ConnectorType = MyJoint.LowerRightBraceConnectorType;
            if (MyJoint.HasLowerBraces && LRBrace_s != null)
                LRBrace_s = Quantity.FromSample(MyJoint.LowerRightBraceSetBack, LRBrace_s);
            if (MyJoint.HasLowerBraces && LRBraceDirectlyBoltedEndPlateBraceSetback != null)
                LRBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback, LRBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasLowerBraces)
                LRBrace_WithAngles = MyJoint.LowerRightBraceWithAngles;
            if (MyJoint.HasLowerBraces)
                LRBrace_WithPlates = MyJoint.LowerRightBraceWithPlates;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_Welded = MyJoint.LowerRightBraceDirectlyWelded;
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedBolt != null)
                LRBrace_DC_Bolts_bolt = MyJoint.LowerRightBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_Bolts_bolt_HT = MyJoint.LowerRightBraceDirectlyBoltedHT;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceDirectlyBoltedVertSlot;
            // LRGusset hole type and slot direction.
            if (MyJoint.HasLowerBraces)
                LRGusset_DC_Bolts_bolt_HT = MyJoint.LowerRightGussetDirectlyBoltedHoleType;
            if (MyJoint.HasLowerBraces)
                LRGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_Bolts_ncol = MyJoint.LowerRightBraceDirectlyBoltedNcol;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_Bolts_nrow = MyJoint.LowerRightBraceDirectlyBoltedNrow;
            if (MyJoint.HasLowerBraces && LRBrace_DC_Bolts_spaH != null)
                LRBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaH, LRBrace_DC_Bolts_spaH);
            if (MyJoint.HasLowerBraces && LRBrace_DC_Bolts_spaV != null)
                LRBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaV, LRBrace_DC_Bolts_spaV);
            if (MyJoint.HasLowerBraces && LRBrace_DC_Leh != null)
                LRBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeH, LRBrace_DC_Leh);
            if (MyJoint.HasLowerBraces && LRBrace_DC_Lev != null)
                LRBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeV, LRBrace_DC_Lev);
            // Lower right tie rod values.
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial != null)
                LRBrace_DC_TieRod_PlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasLowerBraces && LRBrace_DC_TieRod_PlateThickness != null)
                LRBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness, LRBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasLowerBraces && LRBrace_DC_TieRod_Setback != null)
                LRBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback, LRBrace_DC_TieRod_Setback);
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld != null)
                LRBrace_DC_TieRod_Weld = MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_TieRod_WeldD = MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldD;
            if (MyJoint.HasLowerBraces && LRBrace_DC_TieRod_WeldLength != null)
                LRBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength, LRBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasLowerBraces && LRBrace_DC_TieRod_WeldClearance != null)
                LRBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldClearance, LRBrace_DC_TieRod_WeldClearance);
            if (MyJoint.HasLowerBraces && LRBrace_DC_Toe_L != null)
                LRBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedToeL, LRBrace_DC_Toe_L);
            if (MyJoint.HasLowerBraces && LRBrace_DC_Heel_L != null)
                LRBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedHeelL, LRBrace_DC_Heel_L);
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyWeldedWeld != null)
                LRBrace_DC_Weld = MyJoint.LowerRightBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_Weld_D = MyJoint.LowerRightBraceDirectlyWeldedD;
            if (MyJoint.HasLowerBraces && LRBrace_DC_s != null)
                LRBrace_DC_s = Quantity.FromSample(MyJoint.LowerRightDirectlyWeldedSetBack, LRBrace_DC_s);
            // Lower right end connection values.
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_EndConnectionType = MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_EndTeeConnectorType = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                LRBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection != null)
                LRBrace_DC_EndTeeSection = MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasLowerBraces && LRBrace_DC_EndTeePlateThickness != null)
                LRBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness, LRBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasLowerBraces && LRBrace_DC_EndFlangePlateThickness != null)
                LRBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness, LRBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasLowerBraces && LRBrace_FlattenedEndClearance != null)
                LRBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance, LRBrace_FlattenedEndClearance);
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial != null)
                LRBrace_DC_EndPlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasLowerBraces && LRBrace_DC_EndPlateThickness != null)
                LRBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness, LRBrace_DC_EndPlateThickness);
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial != null)
                LRBrace_DC_CoverPlatesMaterial = MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasLowerBraces && LRBrace_DC_CoverPlatesSpliceGap != null)
                LRBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap, LRBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasLowerBraces && LRBrace_DC_CoverPlatesThickness != null)
                LRBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness, LRBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceDirectlyBoltedEndWeld != null)
                LRBrace_DC_EndWeld = MyJoint.LowerRightBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_EndWeld_D = MyJoint.LowerRightBraceDirectlyBoltedEndWeldD;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_EndWeldType = MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasLowerBraces)
                LRBrace_DC_EndTeeStemFlangeWeldD = MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldD;
            if (MyJoint.HasLowerBraces && LRBrace_DC_EndPlateBraceWeldClearance != null)
                LRBrace_DC_EndPlateBraceWeldClearance = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceWeldClearance, LRBrace_DC_EndPlateBraceWeldClearance);
            if (MyJoint.HasLowerBraces && LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                LRBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength, LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // The last reads: the lower right claw section and material names, then the long-side
            // flag.
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceClawAnglesSection != null)
                LRBrace_Claw_Angle = MyJoint.LowerRightBraceClawAnglesSection.Name;
            if (MyJoint.HasLowerBraces && MyJoint.LowerRightBraceClawAnglesMaterial != null)
                LRBrace_Claw_Material = MyJoint.LowerRightBraceClawAnglesMaterial.Name;
            if (MyJoint.HasLowerBraces)
                LRBrace_Claw_LSOGus = MyJoint.LowerRightBraceClawAnglesLongSideOverGusset;
        }
    }
}
