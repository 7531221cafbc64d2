/*
 * Defines a moment end-plate connection between a beam and the web of a column. It holds every
 * design input as a property and moves those inputs between the model, a design joint, storage and
 * the editing grid. Values start from AssignDefaultVariablesValue, which takes default section,
 * material, weld and bolt names from the connection database; AssignModelData or Load can then
 * overwrite them. AssingData pushes the values into a MomentEndPlateJointObsolete and a
 * DesignParametersAISC, and AcquireData pulls the joint's values back afterwards. IsActive decides
 * which inputs count, and EqualData, AcquireData and ObtainEditionVariableData all consult it,
 * while HasError validates one input id at a time against the database.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    [Connection("Bentley.AISC.MEPlateBCW", "MEP", "MEPlateBCW.html", "{1BD1C536-5973-4C89-BDAF-E407831EC1FD}")]
    [AISCConnection("Combined", "BeamToColumnWeb", "Moment end plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(MomentEndPlateJointObsolete), typeof(DesignParametersAISC))]
    public partial class MEPlateBCW : SteelConnection, IMEPlateBCW, IConnection
    {
        /// <summary>
        /// Connection database passed to the constructor. It supplies the default names in
        /// AssignDefaultVariablesValue, and it turns the stored section, material, weld and bolt
        /// names back into objects in HasError and AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Private methods
        /// <summary>
        /// Copies the load spreadsheet into the target's Loads. CopyDataTo calls it last, after the
        /// scalar inputs have been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IMEPlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every input back to its default. It reads names from mDatabase, so mDatabase must
        /// be set before this runs, which is why the constructor assigns that field first. Loads is
        /// not touched here, so a reset keeps the current load spreadsheet.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation directly. Calling ResetToDefaults instead would reach
            // the override below, which calls back into this method, so the two would recurse
            // without end.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;

            FrameStability = false;
            HoleDef = true;
            ShearedEdges = true;
            HasOppositeConnection = false;
            // BeamType starts as BUCK. IsActive never enables its id, so it is never edited,
            // acquired or compared.
            BeamType = MemberSectionType.BUCK;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            BeamFlangePosition = BuiltUpIFlangePosition.LEFT;
            // The default support is a rectangular HSS section. That is the shape HasError
            // requires for the support, and it also makes the column plate thickness input active
            // in IsActive.
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.LEFT;
            // Lengths are parsed from persistence strings that carry their unit, here inches.
            Tp = Quantity.ParsePersistenceString("1.0 in");
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Long;
            BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            // Weld sizes are plain integers, not Quantity values, so they take no unit string.
            BeamTopFlangeWeldD = 4;
            BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldD = 4;
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldD = 4;
            Bolt = mDatabase.Bolts.Default.Name;
            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Long;
            // SpaV has no editable id, because IsActive returns false for COLUMN_PLATE_BOLTS_V. It
            // is still saved, copied and handed to the joint as SupportSpaV, so this default
            // reaches the design unless Load or CopyDataTo supplies another value.
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            SpaV = Quantity.ParsePersistenceString("2.5 in");
            Lev = Quantity.ParsePersistenceString("1.75 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");
            // The inside and outside bolt-to-flange distances share one default. AssingData feeds
            // each of them into both the top and the bottom flange rows.
            BoltsBeamFlangeDistanceInside = Quantity.ParsePersistenceString("1.625 in");
            BoltsBeamFlangeDistanceOutside = Quantity.ParsePersistenceString("1.625 in");
            // Thickness of the plate on the column side, passed to the joint as
            // ConnectionPlateThickness. It is editable only while the support section is a
            // rectangular HSS.
            ColEndPlateTp = Quantity.ParsePersistenceString("0.5 in");
            ColumnWeld = mDatabase.Welds.Default.Name;
        }
        #endregion

        #region SteelConnection overriding
        /// <summary>
        /// Number of input ids this connection reports to the base class. VariableName, HasError
        /// and IsActive all key on these ids cast to the Data enum.
        /// </summary>
        protected override int GetDataCount() => 39;

        /// <summary>
        /// Returns the localized label for an input id. An id with no case falls through to an
        /// empty string. BEAM_FLANGE and SUPPORT_FLANGE share one label string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch ((Data)ID)
            {
                case Data.MOMENT_MODE:
                    return AISCStrings.LABEL_SCR_00000014;
                case Data.DESIGN_CODE:
                    return AISCStrings.LABEL_SCR_00000018;
                case Data.STABILITY:
                    return AISCStrings.LABEL_SCR_000000FF;
                case Data.HOLE_DEF:
                    return AISCStrings.LABEL_SCR_0000006B;
                case Data.SHEARED_EDGES:
                    return AISCStrings.LABEL_SCR_0000006C;
                case Data.OPPOSITE_CONNECTION:
                    return AISCStrings.LABEL_SCR_000000A0;
                case Data.MEMBER_TYPE:
                    return AISCStrings.LABEL_SCR_000001C2;
                case Data.BEAM_SECTION:
                    return AISCStrings.LABEL_SCR_0000006D;
                case Data.BEAM_PLATE_MATERIAL:
                    return AISCStrings.LABEL_SCR_0000006E;
                case Data.BEAM_SKEW_ANGLE:
                    return AISCStrings.LABEL_SCR_0000006F;
                case Data.BEAM_SLOPE_ANGLE:
                    return AISCStrings.LABEL_SCR_000000E8;
                case Data.BEAM_FLANGE:
                    return AISCStrings.LABEL_SCR_0000029E;
                case Data.SUPPORT_SECTION:
                    return AISCStrings.LABEL_SCR_00000076;
                case Data.SUPPORT_MATERIAL:
                    return AISCStrings.LABEL_SCR_00000077;
                case Data.SUPPORT_FLANGE:
                    return AISCStrings.LABEL_SCR_0000029E;
                case Data.TP:
                    return AISCStrings.LABEL_SCR_0000007B;
                case Data.ENDPLATE_MATERIAL:
                    return AISCStrings.LABEL_SCR_000000A6;
                case Data.ENDPLATE_BOLTS_HT:
                    return AISCStrings.LABEL_SCR_0000008A;
                case Data.ENDPLATE_BOLTS_VS:
                    return AISCStrings.LABEL_SCR_000000D1;
                case Data.BEAM_TOP_FLANGE_WELD_TYPE:
                    return AISCStrings.LABEL_SCR_000001CA;
                case Data.BEAM_TOP_FLANGE_WELD:
                    return AISCStrings.LABEL_SCR_000001CB;
                case Data.BEAM_TOP_FLANGE_WELD_D:
                    return AISCStrings.LABEL_SCR_000001CC;
                case Data.BEAM_BOTTOM_FLANGE_WELD_TYPE:
                    return AISCStrings.LABEL_SCR_000001CD;
                case Data.BEAM_BOTTOM_FLANGE_WELD:
                    return AISCStrings.LABEL_SCR_000001CE;
                case Data.BEAM_BOTTOM_FLANGE_WELD_D:
                    return AISCStrings.LABEL_SCR_000001CF;
                case Data.WEB_SHEAR_WELD:
                    return AISCStrings.LABEL_SCR_000001D0;
                case Data.WEB_SHEAR_WELD_D:
                    return AISCStrings.LABEL_SCR_000001D1;
                case Data.BOLT:
                    return AISCStrings.LABEL_SCR_0000007F;
                case Data.COLUMN_PLATE_BOLTS_HT:
                    return AISCStrings.LABEL_SCR_000001F9;
                case Data.COLUMN_PLATE_BOLTS_VS:
                    return AISCStrings.LABEL_SCR_000001FA;
                // The COLUMN_PLATE_BOLTS ids for H, V, END_DIST, EDGE_DIST_X, EDGE_DIST_Y and T
                // map to SpaH, SpaV, Lev, Leh, BoltsBeamFlangeDistanceInside and
                // BoltsBeamFlangeDistanceOutside, the same mapping used by every switch in this
                // class.
                case Data.COLUMN_PLATE_BOLTS_H:
                    return AISCStrings.LABEL_SCR_00000082;
                case Data.COLUMN_PLATE_BOLTS_V:
                    return AISCStrings.LABEL_SCR_000001EC;
                case Data.COLUMN_PLATE_BOLTS_END_DIST:
                    return AISCStrings.LABEL_SCR_00000084;
                case Data.COLUMN_PLATE_BOLTS_EDGE_DIST_X:
                    return AISCStrings.LABEL_SCR_00000085;
                case Data.COLUMN_PLATE_BOLTS_EDGE_DIST_Y:
                    return AISCStrings.LABEL_SCR_000001ED;
                case Data.COLUMN_PLATE_BOLTS_T:
                    return AISCStrings.LABEL_SCR_000001EE;
                case Data.COLUMN_END_PLATE_TP:
                    return AISCStrings.LABEL_SCR_000000D8;
                case Data.COLUMN_WELD:
                    return AISCStrings.LABEL_SCR_000001EF;
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Validates one input id and returns an error code, or null when the id passes or has no
        /// case. The checks run in order and the first failure wins. For a name input, a blank
        /// value gives 56 before the database lookup is tried, a name the database lacks gives 55,
        /// and only a found entry reaches the shape or validity test. IsActive is not consulted, so
        /// the name of an inactive fillet weld is still validated.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch ((Data)ID)
            {
                    case Data.BEAM_SECTION:
                        if (string.IsNullOrWhiteSpace(BeamSection))
                            return 56;

                        // The lookup comes after the blank check, so an empty or whitespace name
                        // never reaches the database indexer.
                        if (mDatabase.Sections[BeamSection] == null)
                            return 55;

                        if (!MatchesShape(BeamSection, SectionShapes.I))
                            return 33;
                        break;
                        
                    case Data.BEAM_PLATE_MATERIAL:
                        if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                            return 56;

                        if (mDatabase.Materials[BeamPlateMaterial] == null)
                            return 55;

                        if (!ValidMaterial(BeamPlateMaterial))
                            return 45;
                        break;

                    case Data.BEAM_SKEW_ANGLE:
                        // The pair check receives skew first and slope second, and the slope case
                        // below passes them swapped. A failure returns 0, which still counts as an
                        // error because only null means no error. The limit passed to
                        // IsAngleLessThan is 60 for skew and 45 for slope.
                        if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle))
                            return 0;

                        if (!IsAngleLessThan(SkewAngle, 60))
                            return 34;
                        break;

                    case Data.BEAM_SLOPE_ANGLE:
                        if (!HasOnlyOneOrNoneAngle(SlopeAngle, SkewAngle))
                            return 0;

                        if (!IsAngleLessThan(SlopeAngle, 45))
                            return 34;
                        break;

                    case Data.BEAM_FLANGE:
                        if (!MatchesShape(BeamSection, SectionShapes.I))
                            return 22;
                        break;

                    case Data.SUPPORT_SECTION:
                        if (string.IsNullOrWhiteSpace(SupportSection))
                            return 56;

                        if (mDatabase.Sections[SupportSection] == null)
                            return 55;
                    
                        // The support must be a rectangular HSS. IsActive tests the same shape for
                        // the column plate thickness id.
                        if (!MatchesShape(SupportSection, SectionShapes.HSS_RECT))
                            return 43;
                        break;
                        
                    case Data.SUPPORT_MATERIAL:
                        if (string.IsNullOrWhiteSpace(SupportMaterial))
                            return 56;

                        if (mDatabase.Materials[SupportMaterial] == null)
                            return 55;
                    
                        if (!ValidMaterial(SupportMaterial))
                            return 45;
                        break;

                    case Data.TP:
                        // The test is written as a negated greater-than so that NaN also fails.
                        // NaN > 0.0 is false, so a NaN thickness returns 27, just as 0 or a
                        // negative value does.
                        if (!(Tp.ToDouble() > 0.0))
                            return 27;
                        break;

                    case Data.ENDPLATE_MATERIAL:
                        if (string.IsNullOrWhiteSpace(EndplateMaterial))
                            return 56;

                        if (mDatabase.Materials[EndplateMaterial] == null)
                            return 55;
                    
                        if (!ValidMaterial(EndplateMaterial))
                            return 45;
                        break;

                    case Data.BEAM_TOP_FLANGE_WELD:
                        if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
                            return 56;

                        if (mDatabase.Welds[BeamTopFlangeWeld] == null)
                            return 55;
                    
                        if (!ValidWelds(BeamTopFlangeWeld))
                            return 47;
                        break;

                    case Data.BEAM_TOP_FLANGE_WELD_D:
                        // The size is an integer, so 0 and any negative size return 27. The
                        // default of 4 passes.
                        if (!(BeamTopFlangeWeldD > 0))
                            return 27;
                        break;

                    case Data.BEAM_BOTTOM_FLANGE_WELD:
                        if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
                            return 56;

                        if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
                            return 55;
                    
                        if (!ValidWelds(BeamBottomFlangeWeld))
                            return 47;
                        break;

                    case Data.BEAM_BOTTOM_FLANGE_WELD_D:
                        if (!(BeamBottomFlangeWeldD > 0))
                            return 27;
                        break;

                    case Data.WEB_SHEAR_WELD:
                        if (string.IsNullOrWhiteSpace(WebShearWeld))
                            return 56;

                        if (mDatabase.Welds[WebShearWeld] == null)
                            return 55;
                    
                        if (!ValidWelds(WebShearWeld))
                            return 47;
                        break;

                    case Data.WEB_SHEAR_WELD_D:
                        if (!(WebShearWeldD > 0))
                            return 27;
                        break;

                    case Data.BOLT:
                        if (string.IsNullOrWhiteSpace(Bolt))
                            return 56;

                        if (mDatabase.Bolts[Bolt] == null)
                            return 55;
                    
                        if (!ValidBolt(Bolt))
                            return 37;
                        break;

                    // Only the end and edge distances, the two plate thicknesses and the weld
                    // sizes are range-checked. The spacing and flange-distance ids have no case
                    // and report no error.
                    case Data.COLUMN_PLATE_BOLTS_END_DIST:
                        if (!(Lev.ToDouble() > 0.0))
                            return 27;
                        break;

                    case Data.COLUMN_PLATE_BOLTS_EDGE_DIST_X:
                        if (!(Leh.ToDouble() > 0.0))
                            return 27;
                        break;

                    case Data.COLUMN_END_PLATE_TP:
                        if (!(ColEndPlateTp.ToDouble() > 0.0))
                            return 27;
                        break;
                    // The column weld runs the same blank, lookup and validity sequence as the
                    // beam welds.
                    case Data.COLUMN_WELD:
                        if (string.IsNullOrWhiteSpace(ColumnWeld))
                            return 56;

                        if (mDatabase.Welds[ColumnWeld] == null)
                            return 55;
                    
                        if (!ValidWelds(ColumnWeld))
                            return 47;
                        break;

                
            }

            return null;
        }
        #endregion

        /// <summary>
        /// The database is stored before the defaults are assigned, because
        /// AssignDefaultVariablesValue reads default names from it. Loads is created afterwards and
        /// exists from then on for Save, Load and CopyDataTo.
        /// </summary>
        public MEPlateBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2M3Ax("Loads");
        }

        #region IConnection interface
        /// <summary>
        /// Copies the base data, then every input, then the load spreadsheet into Target. Target
        /// must implement IMEPlateBCW, since the result of the as-cast is dereferenced. Quantity
        /// values are copied by assignment.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IMEPlateBCW AsIMEPlateBCW = Target as IMEPlateBCW;

            AsIMEPlateBCW.DesignCode = DesignCode;
            AsIMEPlateBCW.FrameStability = FrameStability;
            AsIMEPlateBCW.HoleDef = HoleDef;
            AsIMEPlateBCW.ShearedEdges = ShearedEdges;
            AsIMEPlateBCW.HasOppositeConnection = HasOppositeConnection;
            AsIMEPlateBCW.BeamType = BeamType;
            AsIMEPlateBCW.BeamSection = BeamSection;
            AsIMEPlateBCW.BeamPlateMaterial = BeamPlateMaterial;
            AsIMEPlateBCW.SkewAngle = SkewAngle;
            AsIMEPlateBCW.SlopeAngle = SlopeAngle;
            AsIMEPlateBCW.BeamFlangePosition = BeamFlangePosition;
            AsIMEPlateBCW.SupportSection = SupportSection;
            AsIMEPlateBCW.SupportMaterial = SupportMaterial;
            AsIMEPlateBCW.SupportFlangePosition = SupportFlangePosition;
            AsIMEPlateBCW.Tp = Tp;
            AsIMEPlateBCW.EndplateMaterial = EndplateMaterial;
            AsIMEPlateBCW.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
            AsIMEPlateBCW.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
            AsIMEPlateBCW.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            AsIMEPlateBCW.BeamTopFlangeWeld = BeamTopFlangeWeld;
            AsIMEPlateBCW.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
            AsIMEPlateBCW.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            AsIMEPlateBCW.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
            AsIMEPlateBCW.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
            AsIMEPlateBCW.WebShearWeld = WebShearWeld;
            AsIMEPlateBCW.WebShearWeldD = WebShearWeldD;
            AsIMEPlateBCW.Bolt = Bolt;
            AsIMEPlateBCW.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
            AsIMEPlateBCW.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
            AsIMEPlateBCW.SpaH = SpaH;
            AsIMEPlateBCW.SpaV = SpaV;
            AsIMEPlateBCW.Lev = Lev;
            AsIMEPlateBCW.Leh = Leh;
            AsIMEPlateBCW.BoltsBeamFlangeDistanceInside = BoltsBeamFlangeDistanceInside;
            AsIMEPlateBCW.BoltsBeamFlangeDistanceOutside = BoltsBeamFlangeDistanceOutside;
            AsIMEPlateBCW.ColEndPlateTp = ColEndPlateTp;
            AsIMEPlateBCW.ColumnWeld = ColumnWeld;

            // Loads goes last through CopySpreadsheetsTo, which fills the target's existing Loads
            // instance rather than replacing it.
            CopySpreadsheetsTo(AsIMEPlateBCW);
        }

        /// <summary>
        /// Decides which inputs count in the current state. An input made inactive here is not
        /// compared in EqualData, not read back in AcquireData and not offered in
        /// ObtainEditionVariableData. Ids with no case use the base class answer.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch ((Data)ID)
            {
                case Data.MEMBER_TYPE: // Always BUCK, not editable
                    return false;
                // Both flange positions and the vertical column bolt spacing are switched off
                // whatever the state.
                case Data.BEAM_FLANGE:
                    return false; 
                case Data.SUPPORT_FLANGE:
                    return false;
                // Slot direction is active only for the SSLTPS and SSLTPL hole types. The default
                // Standard hole type therefore leaves it inactive.
                case Data.ENDPLATE_BOLTS_VS:
                    return EndPlateBoltsBoltHT == HoleTypes.SSLTPS || EndPlateBoltsBoltHT == HoleTypes.SSLTPL;
                // The top and bottom flange weld name and size are active only for fillet welds.
                // With any other weld type they are ignored in comparison and acquisition.
                case Data.BEAM_TOP_FLANGE_WELD:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
                case Data.BEAM_TOP_FLANGE_WELD_D:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
                case Data.BEAM_BOTTOM_FLANGE_WELD:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
                case Data.BEAM_BOTTOM_FLANGE_WELD_D:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
                case Data.COLUMN_PLATE_BOLTS_VS:
                    return ColumnPlateBoltsBoltHT == HoleTypes.SSLTPS || ColumnPlateBoltsBoltHT == HoleTypes.SSLTPL;
                case Data.COLUMN_PLATE_BOLTS_V:
                    return false;
                // The column plate thickness follows the support shape. With the default
                // rectangular HSS support it is active, and with any other section it drops out.
                case Data.COLUMN_END_PLATE_TP:
                    return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns true when Other is an MEPlateBCW whose active inputs match this one. Each field
        /// is checked only if this instance reports it active, so a difference in an inactive
        /// field, such as the fixed BeamType, is ignored. Loads takes no part in the comparison.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is MEPlateBCW))
                return false;

            MEPlateBCW AsMEPlateBCW = Other as MEPlateBCW;

            if (IsActive((int)Data.DESIGN_CODE) && AsMEPlateBCW.DesignCode != DesignCode )
                return false;
            if (IsActive((int)Data.STABILITY) && AsMEPlateBCW.FrameStability != FrameStability )
                return false;
            if (IsActive((int)Data.HOLE_DEF) && AsMEPlateBCW.HoleDef != HoleDef )
                return false;
            if (IsActive((int)Data.SHEARED_EDGES) && AsMEPlateBCW.ShearedEdges != ShearedEdges )
                return false;
            if (IsActive((int)Data.OPPOSITE_CONNECTION) && AsMEPlateBCW.HasOppositeConnection != HasOppositeConnection )
                return false;
            if (IsActive((int)Data.MEMBER_TYPE) && AsMEPlateBCW.BeamType != BeamType )
                return false;
            // Name inputs are compared ordinally and ignoring case, so "Abc" and "ABC" count as
            // equal.
            if (IsActive((int)Data.BEAM_SECTION) && !AsMEPlateBCW.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase) )
                return false;
            if (IsActive((int)Data.BEAM_PLATE_MATERIAL) && !AsMEPlateBCW.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase) )
                return false;
            // Angles count as equal when they differ by no more than MathEx.ZERO, so values that
            // differ only by rounding still match.
            if (IsActive((int)Data.BEAM_SKEW_ANGLE) && Math.Abs(AsMEPlateBCW.SkewAngle - SkewAngle) > MathEx.ZERO )
                return false;
            if (IsActive((int)Data.BEAM_SLOPE_ANGLE) && Math.Abs(AsMEPlateBCW.SlopeAngle - SlopeAngle) > MathEx.ZERO )
                return false;
            if (IsActive((int)Data.BEAM_FLANGE) && AsMEPlateBCW.BeamFlangePosition != BeamFlangePosition )
                return false;
            if (IsActive((int)Data.SUPPORT_SECTION) && !AsMEPlateBCW.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase) )
                return false;
            if (IsActive((int)Data.SUPPORT_MATERIAL) && !AsMEPlateBCW.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase) )
                return false;
            if (IsActive((int)Data.SUPPORT_FLANGE) && AsMEPlateBCW.SupportFlangePosition != SupportFlangePosition )
                return false;
            // Quantity inputs are compared with the Quantity type's own != operator.
            if (IsActive((int)Data.TP) && AsMEPlateBCW.Tp != Tp )
                return false;
            if (IsActive((int)Data.ENDPLATE_MATERIAL) && !AsMEPlateBCW.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase) )
                return false;
            if (IsActive((int)Data.ENDPLATE_BOLTS_HT) && AsMEPlateBCW.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT )
                return false;
            if (IsActive((int)Data.ENDPLATE_BOLTS_VS) && AsMEPlateBCW.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot )
                return false;
            if (IsActive((int)Data.BEAM_TOP_FLANGE_WELD_TYPE) && AsMEPlateBCW.BeamTopFlangeWeldType != BeamTopFlangeWeldType )
                return false;
            if (IsActive((int)Data.BEAM_TOP_FLANGE_WELD) && !AsMEPlateBCW.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase) )
                return false;
            // Weld sizes are integers and are compared exactly.
            if (IsActive((int)Data.BEAM_TOP_FLANGE_WELD_D) && AsMEPlateBCW.BeamTopFlangeWeldD != BeamTopFlangeWeldD )
                return false;
            if (IsActive((int)Data.BEAM_BOTTOM_FLANGE_WELD_TYPE) && AsMEPlateBCW.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType )
                return false;
            if (IsActive((int)Data.BEAM_BOTTOM_FLANGE_WELD) && !AsMEPlateBCW.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase) )
                return false;
            if (IsActive((int)Data.BEAM_BOTTOM_FLANGE_WELD_D) && AsMEPlateBCW.BeamBottomFlangeWeldD != BeamBottomFlangeWeldD )
                return false;
            if (IsActive((int)Data.WEB_SHEAR_WELD) && !AsMEPlateBCW.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase) )
                return false;
            if (IsActive((int)Data.WEB_SHEAR_WELD_D) && AsMEPlateBCW.WebShearWeldD != WebShearWeldD )
                return false;
            if (IsActive((int)Data.BOLT) && !AsMEPlateBCW.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase) )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_HT) && AsMEPlateBCW.ColumnPlateBoltsBoltHT != ColumnPlateBoltsBoltHT )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_VS) && AsMEPlateBCW.ColumnPlateBoltsBoltVertSlot != ColumnPlateBoltsBoltVertSlot )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_H) && AsMEPlateBCW.SpaH != SpaH )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_V) && AsMEPlateBCW.SpaV != SpaV )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_END_DIST) && AsMEPlateBCW.Lev != Lev )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_X) && AsMEPlateBCW.Leh != Leh )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_Y) && AsMEPlateBCW.BoltsBeamFlangeDistanceInside != BoltsBeamFlangeDistanceInside )
                return false;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_T) && AsMEPlateBCW.BoltsBeamFlangeDistanceOutside != BoltsBeamFlangeDistanceOutside )
                return false;
            if (IsActive((int)Data.COLUMN_END_PLATE_TP) && AsMEPlateBCW.ColEndPlateTp != ColEndPlateTp )
                return false;
            if (IsActive((int)Data.COLUMN_WELD) && !AsMEPlateBCW.ColumnWeld.Equals(ColumnWeld, StringComparison.OrdinalIgnoreCase) )
                return false;

            return true;
        }

        /// <summary>
        /// Pushes the inputs into the design joint and, when present, into the AISC design
        /// parameters. Joint must be a MomentEndPlateJointObsolete, since the cast result is
        /// dereferenced. DesignParameters may be null or of another type, and every use of it below
        /// is guarded. Name inputs are resolved through mDatabase here, so they should already have
        /// passed HasError.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            MomentEndPlateJointObsolete AsMomentEndPlateJointObsolete = Joint as MomentEndPlateJointObsolete;
            DesignParametersAISC AsDesignParametersAISC = DesignParameters as DesignParametersAISC; 

            //Support
            AsMomentEndPlateJointObsolete.BeamSection = mDatabase.Sections[BeamSection];
            AsMomentEndPlateJointObsolete.SupportSection = mDatabase.Sections[SupportSection];
            AsMomentEndPlateJointObsolete.BoltsSupport = mDatabase.Bolts[Bolt];
            // The fixed layout for this connection is two bolts per row, a double end plate, the
            // CHA1 support position and no stiffener. None of these has an input id.
            AsMomentEndPlateJointObsolete.FourBoltsEndPlate = MEPBoltConfiguration.TwoBoltsPerRow;
            AsMomentEndPlateJointObsolete.DoubleEndPlate = true;
            AsMomentEndPlateJointObsolete.SupportPositionType = JointType.CHA1;  //It's the only posibility for columns
            AsMomentEndPlateJointObsolete.IncludeStiffener = false;  

            //Beam
            AsMomentEndPlateJointObsolete.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            AsMomentEndPlateJointObsolete.BeamType = BeamType;

            AsMomentEndPlateJointObsolete.SkewAngle = SkewAngle;       
            AsMomentEndPlateJointObsolete.SlopeAngle = SlopeAngle;       
            // HasOppositeConnection goes both to the design parameters, when they are present, and
            // to the joint as HasOppositeBeam.
            if (AsDesignParametersAISC != null)
                AsDesignParametersAISC.HasOppositeConnection = HasOppositeConnection;
            AsMomentEndPlateJointObsolete.HasOppositeBeam = HasOppositeConnection;
         
            //Support
            AsMomentEndPlateJointObsolete.SupportMaterial = mDatabase.Materials[SupportMaterial];
            //Plate
            AsMomentEndPlateJointObsolete.PlateBehaviour = MEPConnectionDesignType.FML;
            //AISC
            if (AsDesignParametersAISC != null)
                AsDesignParametersAISC.HoleDeformation = HoleDef;
            // Each design-parameter write carries its own null guard, so the joint assignments
            // between them still run when DesignParameters is not a DesignParametersAISC.
            if (AsDesignParametersAISC != null)
                AsDesignParametersAISC.ShearedEdges = ShearedEdges;
            if (AsDesignParametersAISC != null)
                AsDesignParametersAISC.FrameStability = FrameStability;

            //Beam welding
            AsMomentEndPlateJointObsolete.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            // Weld type and size are passed even for a non-fillet weld, when IsActive would hide
            // them.
            AsMomentEndPlateJointObsolete.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            AsMomentEndPlateJointObsolete.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
            AsMomentEndPlateJointObsolete.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            AsMomentEndPlateJointObsolete.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            AsMomentEndPlateJointObsolete.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
            AsMomentEndPlateJointObsolete.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            AsMomentEndPlateJointObsolete.BeamWebWeldD = WebShearWeldD;

            //Support
            AsMomentEndPlateJointObsolete.ConnectionPlateThickness = ColEndPlateTp.ToDouble();
            // The column-side plate takes its own weld, hole type and slot direction, separate
            // from the end plate values set further down.
            AsMomentEndPlateJointObsolete.HSSSupportWeld = mDatabase.Welds[ColumnWeld];
            AsMomentEndPlateJointObsolete.SupportHoleType = ColumnPlateBoltsBoltHT;
            AsMomentEndPlateJointObsolete.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            // SupportSpaH is set here, while SupportSpaV is set near the end, just before
            // UpdateData.
            AsMomentEndPlateJointObsolete.SupportSpaH = SpaH.ToDouble();


            //Plate
            AsMomentEndPlateJointObsolete.PlateThickness = Tp.ToDouble();
            AsMomentEndPlateJointObsolete.Material = mDatabase.Materials[EndplateMaterial];
            AsMomentEndPlateJointObsolete.PlateHoleType = EndPlateBoltsBoltHT;
            AsMomentEndPlateJointObsolete.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            // Lev and Leh, labelled by the COLUMN_PLATE_BOLTS end and edge distance ids, go to the
            // plate's PlateLeV and PlateLeH.
            AsMomentEndPlateJointObsolete.PlateLeV = Lev.ToDouble();
            AsMomentEndPlateJointObsolete.PlateLeH = Leh.ToDouble();
            AsMomentEndPlateJointObsolete.BoltsBeamFlangeDistanceInside = BoltsBeamFlangeDistanceInside.ToDouble();
            AsMomentEndPlateJointObsolete.BoltsBeamFlangeDistanceOutside = BoltsBeamFlangeDistanceOutside.ToDouble();
            // The design reads the plate's bolts by row group: one row of two bolts outside and one
            // inside each flange (the four-bolt extended plate), at the two distances above.
            AsMomentEndPlateJointObsolete.BEPlateType = ExtendedPlateConfiguration.ExtendedBoth;
            // There is one inner bolt row at each flange. Each inner distance pair takes the
            // inside value and each outer pair takes the outside value, so the top and bottom rows
            // stay symmetric.
            AsMomentEndPlateJointObsolete.InnerTopBoltRow = AsMomentEndPlateJointObsolete.InnerBottomBoltRow = 1;
            AsMomentEndPlateJointObsolete.InnerTopBoltBeamFlangeDistance = AsMomentEndPlateJointObsolete.InnerBottomBoltBeamFlangeDistance = BoltsBeamFlangeDistanceInside.ToDouble();
            AsMomentEndPlateJointObsolete.OuterTopBoltBeamFlangeDistance = AsMomentEndPlateJointObsolete.OuterBottomBoltBeamFlangeDistance = BoltsBeamFlangeDistanceOutside.ToDouble();

            //AISC

            if (AsDesignParametersAISC != null)
                AsDesignParametersAISC.DesignCode = DesignCode;

            AsMomentEndPlateJointObsolete.BeamFlangePosition = BeamFlangePosition;
            AsMomentEndPlateJointObsolete.SupportFlangePosition = SupportFlangePosition;
            AsMomentEndPlateJointObsolete.SupportSpaV = SpaV.ToDouble();
            // Two bolt columns match the two-bolts-per-row setting made earlier.
            AsMomentEndPlateJointObsolete.BoltColumns = 2;
            // UpdateData is called only after every field has been set, so any new assignment
            // belongs above this line.
            AsMomentEndPlateJointObsolete.UpdateData();
        }

        /// <summary>
        /// Reads design results back from the joint into the inputs, the reverse of AssingData.
        /// Each input is taken only when active, and an object-valued one only when the joint holds
        /// a non-null object, whose Name is then stored. Design code, frame stability, hole
        /// deformation, sheared edges and the opposite-connection flag are not read back and keep
        /// their values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            MomentEndPlateJointObsolete AsMomentEndPlateJointObsolete = Joint as MomentEndPlateJointObsolete;

            //Beam
            if (IsActive((int)Data.MEMBER_TYPE))
                BeamType = AsMomentEndPlateJointObsolete.BeamType;
            // A null section on the joint leaves the stored name unchanged instead of clearing it.
            if (IsActive((int)Data.BEAM_SECTION) && AsMomentEndPlateJointObsolete.BeamSection != null)
                BeamSection = AsMomentEndPlateJointObsolete.BeamSection.Name;
            if (IsActive((int)Data.BEAM_PLATE_MATERIAL) && AsMomentEndPlateJointObsolete.BeamMaterial != null)
                BeamPlateMaterial = AsMomentEndPlateJointObsolete.BeamMaterial.Name;
            if (IsActive((int)Data.BEAM_SKEW_ANGLE)) 
                SkewAngle = AsMomentEndPlateJointObsolete.SkewAngle;
            if (IsActive((int)Data.BEAM_SLOPE_ANGLE))
                SlopeAngle = AsMomentEndPlateJointObsolete.SlopeAngle;
            if (IsActive((int)Data.BEAM_FLANGE))
                BeamFlangePosition = AsMomentEndPlateJointObsolete.BeamFlangePosition;

            //Support
            if (IsActive((int)Data.SUPPORT_SECTION) && AsMomentEndPlateJointObsolete.SupportSection != null)
                SupportSection = AsMomentEndPlateJointObsolete.SupportSection.Name;
            if (IsActive((int)Data.SUPPORT_MATERIAL) && AsMomentEndPlateJointObsolete.SupportMaterial != null)
                SupportMaterial = AsMomentEndPlateJointObsolete.SupportMaterial.Name;
            if (IsActive((int)Data.SUPPORT_FLANGE))
                SupportFlangePosition = AsMomentEndPlateJointObsolete.SupportFlangePosition;

         
            //Plate
            if (IsActive((int)Data.TP))
                Tp = Quantity.FromSample(AsMomentEndPlateJointObsolete.PlateThickness, Tp);
            if (IsActive((int)Data.ENDPLATE_MATERIAL) && AsMomentEndPlateJointObsolete.Material != null)
                EndplateMaterial = AsMomentEndPlateJointObsolete.Material.Name;
            // The hole type is read before the slot direction, so the slot's IsActive check sees
            // the newly acquired hole type. The weld type is likewise read before the weld name
            // and size.
            if (IsActive((int)Data.ENDPLATE_BOLTS_HT))
                EndPlateBoltsBoltHT = AsMomentEndPlateJointObsolete.PlateHoleType;
            if (IsActive((int)Data.ENDPLATE_BOLTS_VS))
                EndPlateBoltsBoltVertSlot = AsMomentEndPlateJointObsolete.PlateVertSlot;

            //Beam Welding
            if (IsActive((int)Data.BEAM_TOP_FLANGE_WELD_TYPE))
                BeamTopFlangeWeldType = AsMomentEndPlateJointObsolete.BeamTopFlangeWeldType;
            if (IsActive((int)Data.BEAM_TOP_FLANGE_WELD) && AsMomentEndPlateJointObsolete.BeamTopFlangeWeld != null)
                BeamTopFlangeWeld = AsMomentEndPlateJointObsolete.BeamTopFlangeWeld.Name;
            if (IsActive((int)Data.BEAM_TOP_FLANGE_WELD_D))
                BeamTopFlangeWeldD = AsMomentEndPlateJointObsolete.BeamTopFlangeWeldD;

            if (IsActive((int)Data.BEAM_BOTTOM_FLANGE_WELD_TYPE))
                BeamBottomFlangeWeldType = AsMomentEndPlateJointObsolete.BeamBottomFlangeWeldType;
            if (IsActive((int)Data.BEAM_BOTTOM_FLANGE_WELD) && AsMomentEndPlateJointObsolete.BeamBottomFlangeWeld != null)
                BeamBottomFlangeWeld = AsMomentEndPlateJointObsolete.BeamBottomFlangeWeld.Name;
            if (IsActive((int)Data.BEAM_BOTTOM_FLANGE_WELD_D))
                BeamBottomFlangeWeldD = AsMomentEndPlateJointObsolete.BeamBottomFlangeWeldD;
            if (IsActive((int)Data.WEB_SHEAR_WELD) && AsMomentEndPlateJointObsolete.BeamWebWeld != null)
                WebShearWeld = AsMomentEndPlateJointObsolete.BeamWebWeld.Name;
            if (IsActive((int)Data.WEB_SHEAR_WELD_D))
                WebShearWeldD = AsMomentEndPlateJointObsolete.BeamWebWeldD;

            //Support
            if (IsActive((int)Data.BOLT) && AsMomentEndPlateJointObsolete.BoltsSupport != null)
                Bolt = AsMomentEndPlateJointObsolete.BoltsSupport.Name;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_HT))
                ColumnPlateBoltsBoltHT = AsMomentEndPlateJointObsolete.SupportHoleType;
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_VS))
                ColumnPlateBoltsBoltVertSlot = AsMomentEndPlateJointObsolete.SupportVertSlot;
            // Doubles from the joint become Quantity values again, with the current value passed
            // to FromSample as the sample.
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_H))
                SpaH = Quantity.FromSample(AsMomentEndPlateJointObsolete.SupportSpaH, SpaH);
            // COLUMN_PLATE_BOLTS_V is never active, so SpaV is not read back here.
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_V))
                SpaV = Quantity.FromSample(AsMomentEndPlateJointObsolete.SupportSpaV, SpaV);
            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_END_DIST))
                Lev = Quantity.FromSample(AsMomentEndPlateJointObsolete.PlateLeV, Lev);

            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_X))
                Leh = Quantity.FromSample(AsMomentEndPlateJointObsolete.PlateLeH, Leh);

            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_Y))
                BoltsBeamFlangeDistanceInside = Quantity.FromSample(AsMomentEndPlateJointObsolete.BoltsBeamFlangeDistanceInside, BoltsBeamFlangeDistanceInside);

            if (IsActive((int)Data.COLUMN_PLATE_BOLTS_T))
                BoltsBeamFlangeDistanceOutside = Quantity.FromSample(AsMomentEndPlateJointObsolete.BoltsBeamFlangeDistanceOutside, BoltsBeamFlangeDistanceOutside);
            // The column plate thickness is read back only while the support is a rectangular HSS.
            if (IsActive((int)Data.COLUMN_END_PLATE_TP))
                ColEndPlateTp = Quantity.FromSample(AsMomentEndPlateJointObsolete.ConnectionPlateThickness, ColEndPlateTp);
            if (IsActive((int)Data.COLUMN_WELD) && AsMomentEndPlateJointObsolete.HSSSupportWeld != null)
                ColumnWeld = AsMomentEndPlateJointObsolete.HSSSupportWeld.Name;
        }

        /// <summary>
        /// Resets by reusing the private default routine, which also resets the base class. Loads
        /// is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, the load spreadsheet under "Loads" and each input under its own
        /// key. Enums are stored as their int values, and Quantity values go through
        /// QuantityRepositoryTools. Load must read the same keys with matching types, and any new
        /// input needs a key in both methods.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("FrameStability", FrameStability);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("BeamType", (int)BeamType);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            Data.Write("EndplateMaterial", EndplateMaterial);
            Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            Data.Write("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            Data.Write("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
            Data.Write("WebShearWeld", WebShearWeld);
            Data.Write("WebShearWeldD", WebShearWeldD);
            Data.Write("Bolt", Bolt);
            Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "BoltsBeamFlangeDistanceInside", BoltsBeamFlangeDistanceInside);
            QuantityRepositoryTools.Write(Data, "BoltsBeamFlangeDistanceOutside", BoltsBeamFlangeDistanceOutside);
            QuantityRepositoryTools.Write(Data, "ColEndPlateTp", ColEndPlateTp);
            Data.Write("ColumnWeld", ColumnWeld);
        }

        /// <summary>
        /// Mirror of Save, reading the same keys in the same order. Each read passes the current
        /// value as its second argument, the value to fall back on, so the values set before Load
        /// runs act as the baseline.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            // Enum inputs are read as int and cast back, matching the int writes in Save.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            FrameStability = Data.Read("FrameStability", FrameStability);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            // Quantity inputs are read through the same helper that Save used to write them.
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldD = Data.Read("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldD = Data.Read("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldD = Data.Read("WebShearWeldD", WebShearWeldD);
            Bolt = Data.Read("Bolt", Bolt);
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            BoltsBeamFlangeDistanceInside = QuantityRepositoryTools.Read(Data, "BoltsBeamFlangeDistanceInside", BoltsBeamFlangeDistanceInside);
            BoltsBeamFlangeDistanceOutside = QuantityRepositoryTools.Read(Data, "BoltsBeamFlangeDistanceOutside", BoltsBeamFlangeDistanceOutside);
            ColEndPlateTp = QuantityRepositoryTools.Read(Data, "ColEndPlateTp", ColEndPlateTp);
            ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
        }

        /// <summary>
        /// Returns the text the editing grid shows for one cell. VariableName values are cell
        /// numbers, not Data ids, and each case maps one cell to its Data id. Only Location 0 is
        /// handled: any other location, or a cell number with no case, throws ArgumentException. A
        /// known cell whose input is inactive breaks out of the switch and yields CreateAsInvalid.
        /// Cell 92 always does this, because IsActive never enables the vertical spacing id.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive((int)Data.BEAM_SECTION))
                            return new EditionVariableData((int)Data.BEAM_SECTION, BeamSection);
                        break;
                    case 16:
                        if (IsActive((int)Data.BEAM_PLATE_MATERIAL))
                            return new EditionVariableData((int)Data.BEAM_PLATE_MATERIAL, BeamPlateMaterial);
                        break;
                    case 12:
                        // Angles are formatted as basic angles. Lengths below are first converted
                        // to the current unit system and then formatted.
                        if (IsActive((int)Data.BEAM_SKEW_ANGLE))
                            return new EditionVariableData((int)Data.BEAM_SKEW_ANGLE, SkewAngle.ToSmartString(DataType.BasicAngle));
                        break;
                    case 13:
                        if (IsActive((int)Data.BEAM_SLOPE_ANGLE))
                            return new EditionVariableData((int)Data.BEAM_SLOPE_ANGLE, SlopeAngle.ToSmartString(DataType.BasicAngle));
                        break;
                    case 35:
                        if (IsActive((int)Data.SUPPORT_SECTION))
                            return new EditionVariableData((int)Data.SUPPORT_SECTION, SupportSection);
                        break;
                    case 36:
                        if (IsActive((int)Data.SUPPORT_MATERIAL))
                            return new EditionVariableData((int)Data.SUPPORT_MATERIAL, SupportMaterial);
                        break;
                    case 50:
                        if (IsActive((int)Data.TP))
                            return new EditionVariableData((int)Data.TP, Tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive((int)Data.ENDPLATE_MATERIAL))
                            return new EditionVariableData((int)Data.ENDPLATE_MATERIAL, EndplateMaterial);
                        break;
                    case 33:
                        if (IsActive((int)Data.ENDPLATE_BOLTS_HT))
                            return new EditionVariableData((int)Data.ENDPLATE_BOLTS_HT, LanguageReport.Description(EndPlateBoltsBoltHT));
                        break;
                    case 34:
                        if (IsActive((int)Data.ENDPLATE_BOLTS_VS))
                            return new EditionVariableData((int)Data.ENDPLATE_BOLTS_VS, LanguageReport.Description(EndPlateBoltsBoltVertSlot));
                        break;
                    case 41:
                        // Weld sizes are shown as the integer with a "/16" suffix, so the default
                        // 4 appears as "4" with that suffix.
                        if (IsActive((int)Data.BEAM_TOP_FLANGE_WELD_D))
                            return new EditionVariableData((int)Data.BEAM_TOP_FLANGE_WELD_D, BeamTopFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 42:
                        if (IsActive((int)Data.BEAM_BOTTOM_FLANGE_WELD_D))
                            return new EditionVariableData((int)Data.BEAM_BOTTOM_FLANGE_WELD_D, BeamBottomFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 43:
                        if (IsActive((int)Data.WEB_SHEAR_WELD_D))
                            return new EditionVariableData((int)Data.WEB_SHEAR_WELD_D, WebShearWeldD.ToString(), null, "/16");
                        break;
                    case 30:
                        if (IsActive((int)Data.BOLT))
                            return new EditionVariableData((int)Data.BOLT, Bolt);
                        break;
                    case 31:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_HT))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_HT, LanguageReport.Description(ColumnPlateBoltsBoltHT));
                        break;
                    case 32:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_VS))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_VS, LanguageReport.Description(ColumnPlateBoltsBoltVertSlot));
                        break;
                    case 26:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_H))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_H, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 92:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_V))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_V, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_END_DIST))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_END_DIST, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_X))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_X, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 88:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_Y))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_EDGE_DIST_Y, BoltsBeamFlangeDistanceInside.ToUnitSystem().ToSmartString());
                        break;
                    case 87:
                        if (IsActive((int)Data.COLUMN_PLATE_BOLTS_T))
                            return new EditionVariableData((int)Data.COLUMN_PLATE_BOLTS_T, BoltsBeamFlangeDistanceOutside.ToUnitSystem().ToSmartString());
                        break;
                    case 56:
                        if (IsActive((int)Data.COLUMN_END_PLATE_TP))
                            return new EditionVariableData((int)Data.COLUMN_END_PLATE_TP, ColEndPlateTp.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive((int)Data.COLUMN_WELD))
                            return new EditionVariableData((int)Data.COLUMN_WELD, ColumnWeld);
                        break;
                
                    default:
                        // An unknown cell number throws, unlike a known but inactive cell, which
                        // falls through to the invalid result below.
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();

            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills inputs from a model joint and its AISC design parameters. Both arguments are cast
        /// with as and then dereferenced, so they must be an IModelJointBeamColumnWeb and an
        /// IModelJointDesignSupportBeamMomentAISC. Beam and column fields are copied only when that
        /// member exists, and plate, bolt and weld inputs are not touched.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb AsModelJointBeamColumnWeb = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC AsModelJointDesignSupportBeamMomentAISC = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = AsModelJointDesignSupportBeamMomentAISC.DesignCode;

            // HasOppositeConnection is taken from the joint even when no beam or column is
            // present.
            HasOppositeConnection = AsModelJointBeamColumnWeb.HasOppositeConnection;
            
            // Every beam field has its own null test, so a missing beam leaves all six beam inputs
            // as they were.
            if (AsModelJointBeamColumnWeb.Beam != null)
                BeamSection = AsModelJointBeamColumnWeb.Beam.Section;
            if (AsModelJointBeamColumnWeb.Beam != null)
                BeamPlateMaterial = AsModelJointBeamColumnWeb.Beam.Material;
            if (AsModelJointBeamColumnWeb.Beam != null)
                SkewAngle = AsModelJointBeamColumnWeb.Beam.SkewAngle;
            if (AsModelJointBeamColumnWeb.Beam != null)
                SlopeAngle = AsModelJointBeamColumnWeb.Beam.SlopeAngle;
            if (AsModelJointBeamColumnWeb.Beam != null)
                BeamFlangePosition = AsModelJointBeamColumnWeb.Beam.FlangePosition;
            if (AsModelJointBeamColumnWeb.Beam != null)
                BeamType = AsModelJointBeamColumnWeb.Beam.MemberType;
            
            // A missing column likewise leaves the support section, material and flange position
            // unchanged.
            if (AsModelJointBeamColumnWeb.Column != null)
                SupportSection = AsModelJointBeamColumnWeb.Column.Section;
            if (AsModelJointBeamColumnWeb.Column != null)
                SupportMaterial = AsModelJointBeamColumnWeb.Column.Material;
            if (AsModelJointBeamColumnWeb.Column != null)
                SupportFlangePosition = AsModelJointBeamColumnWeb.Column.FlangePosition;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns true when the top flange weld type is anything other than fillet. IsActive uses
        /// the fillet comparison the other way round for the weld size.
        /// </summary>
        public bool BeamTopFlangeWeldD_Visible() => BeamTopFlangeWeldType != WeldTypeDraw.Fillet;
        
        public bool BeamBottomFlangeWeldD_Visible() => BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;
        #endregion

        /// <summary>
        /// Accepts a model joint only when its members are prismatic. Otherwise Errors holds
        /// MEMBER_SHOULD_BE_PRISMATIC and false is returned. ModelJoint must be an
        /// IModelJointBeamColumnWeb, since that cast result is used directly.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb AsModelJointBeamColumnWeb = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC AsModelJointDesignSupportBeamMomentAISC = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;

            System.Collections.Generic.List<int> Results = new System.Collections.Generic.List<int>();

            if (!AsModelJointBeamColumnWeb.AreMembersPrismatic)
                Results.Add((int)ErrorMessages.MEMBER_SHOULD_BE_PRISMATIC);

            Errors = Results.ToArray();

            // Success is judged from the error list, so any check added later only needs to add
            // its code to Results.
            return Results.Count == 0;
        }

        #region Descriptors
        /// <summary>
        /// Load spreadsheet, created once in the constructor. Its setter is private, so CopyDataTo
        /// and Load fill it in place rather than replacing it.
        /// </summary>
        [Descriptor()]
        public LoadsV2M3Ax Loads { get; private set; }

        [Descriptor()]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor()]
        public bool FrameStability { get; set; }

        [Descriptor()]
        public bool HoleDef { get; set; }

        [Descriptor()]
        public bool ShearedEdges { get; set; }

        [Descriptor()]
        public bool HasOppositeConnection { get; set; }

        [Descriptor()]
        public MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Section, material, weld and bolt inputs hold database names, not objects. AssingData
        /// looks them up in mDatabase, and AcquireData stores the Name of the joint's object.
        /// </summary>
        [Descriptor()]
        public string BeamSection { get; set; }

        [Descriptor()]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Skew and slope angles are doubles, compared within MathEx.ZERO in EqualData and shown as
        /// basic angles.
        /// </summary>
        [Descriptor()]
        public double SkewAngle { get; set; }

        [Descriptor()]
        public double SlopeAngle { get; set; }

        [Descriptor()]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor()]
        public string SupportSection { get; set; }

        [Descriptor()]
        public string SupportMaterial { get; set; }

        [Descriptor()]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// End plate thickness, passed to the joint as PlateThickness. HasError requires it to be
        /// above zero.
        /// </summary>
        [Descriptor()]
        public Quantity Tp { get; set; }

        [Descriptor()]
        public string EndplateMaterial { get; set; }

        [Descriptor()]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        [Descriptor()]
        public string BeamTopFlangeWeld { get; set; }

        /// <summary>
        /// Weld size as an integer count, shown with a "/16" suffix. HasError requires it to be
        /// above zero.
        /// </summary>
        [Descriptor()]
        public int BeamTopFlangeWeldD { get; set; }

        [Descriptor()]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        [Descriptor()]
        public string BeamBottomFlangeWeld { get; set; }

        [Descriptor()]
        public int BeamBottomFlangeWeldD { get; set; }

        [Descriptor()]
        public string WebShearWeld { get; set; }

        [Descriptor()]
        public int WebShearWeldD { get; set; }

        [Descriptor()]
        public string Bolt { get; set; }

        [Descriptor()]
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Column plate bolt spacing, passed to the joint as SupportSpaH.
        /// </summary>
        [Descriptor()]
        public Quantity SpaH { get; set; }

        [Descriptor()]
        public Quantity SpaV { get; set; }

        /// <summary>
        /// End distance, labelled by the COLUMN_PLATE_BOLTS_END_DIST id and passed to the joint as
        /// PlateLeV.
        /// </summary>
        [Descriptor()]
        public Quantity Lev { get; set; }

        /// <summary>
        /// Edge distance, labelled by the COLUMN_PLATE_BOLTS_EDGE_DIST_X id and passed to the joint
        /// as PlateLeH.
        /// </summary>
        [Descriptor()]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Inner bolt row distance from the beam flange, mapped to the
        /// COLUMN_PLATE_BOLTS_EDGE_DIST_Y id and used for both the top and bottom inner rows.
        /// </summary>
        [Descriptor()]
        public Quantity BoltsBeamFlangeDistanceInside { get; set; }
       
        /// <summary>
        /// Outer bolt row distance from the beam flange, mapped to the COLUMN_PLATE_BOLTS_T id and
        /// used for both the top and bottom outer rows.
        /// </summary>
        [Descriptor()]
        public Quantity BoltsBeamFlangeDistanceOutside { get; set; }
        
        [Descriptor()]
        public Quantity ColEndPlateTp { get; set; }

        /// <summary>
        /// Name of the weld at the HSS support, passed to the joint as HSSSupportWeld.
        /// </summary>
        [Descriptor()]
        public string ColumnWeld { get; set; }
        #endregion
    }
}
