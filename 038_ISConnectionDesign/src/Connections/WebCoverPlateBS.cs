/*
 * Holds the full input set of a bolted web-plate splice between a left and a right beam, and moves
 * it between the variable table, storage, the design joint and the model. Each input has a numeric
 * ID from 1 to 49. That ID ties VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData together, so one ID means the same property in all of them; for
 * example, ID 11 is Setback everywhere. Sections, materials and bolts are kept as names and
 * resolved through the shared mDatabase. AssingData pushes the inputs into a BSShearPlateJoint and
 * a DesignParametersIS before design, and AcquireData reads the active ones back afterwards.
 */
#pragma warning disable 1591

namespace ISConnectionDesign.Connections
{
    using System;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Registry;
    using SteelFrameConnectionElements;
    using SteelConnectionElements;
    using General.Core;
    using ISConnectionDesign.LanguageStrings;

    using ConnectionDesignFramework.Joint;

    /// <summary>
    /// The attribute types must agree with the casts below. DesignAttribute names BSShearPlateJoint
    /// and DesignParametersIS, which AssingData and AcquireData cast their arguments to.
    /// ModelAttribute names IModelJointBeamSplice, which AssignModelData and CanAssignModelJoint
    /// cast to. If an attribute is changed to another type and the matching cast is not, that `as`
    /// cast yields null and the first member access on it throws.
    /// </summary>
    [ConnectionAttribute("Bentley.IS.WebCoverPlateBS", "WCP", "ISWebCoverPlateBS.html", "{1D9AD3B0-A4A8-42BF-858B-C96C6F0E598A}")]
    [ISConnection("Shear", "BeamSplice", "Shear web plate(s)")]
    [ModelAttribute(typeof(ConnectionDesignFramework.Model.IModelJointBeamSplice), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamIS))]
    [DesignAttribute(typeof(BSShearPlateJoint), typeof(DesignParametersIS))]
    public class WebCoverPlateBS : SteelConnection, IWebCoverPlateBS
    {

#region Metodos
            /// <summary>
            /// Database given to the constructor and never replaced. Every name-valued input is
            /// resolved through its Sections, Materials and Bolts indexers. HasError treats a null
            /// result as ObjectDoesNotExist, and AssingData passes whatever the indexer returns
            /// straight into the joint. The defaults in AssignDefaultVariablesValue also read from
            /// it, which is why the constructor assigns it first.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
    
            // Copy the spreadheets to Target
            private void CopySpreadsheetsTo(IWebCoverPlateBS Target)
            {
                // The load table is copied into the target's own Loads object rather than
                // assigned, since Loads has a private setter. The target must therefore already
                // hold a constructed Loads, as a WebCoverPlateBS does once its constructor has
                // run.
                Loads.CopyDataTo(Target.Loads);
            }
    
            // Assign default to variables
            private void AssignDefaultVariablesValue()
            {
                // Shared by the constructor and ResetToDefaults. The base reset runs first, so
                // anything it restores is in place before this class sets its own values. Loads is
                // not touched here, so a reset keeps the current load data.
                base.ResetToDefaults();
                
                // Default values
                ShearPlanePassesThroughBoltThreads = true;
                BoltsBearingStrengthReductionForNonStandardHoles = false;
                ShearedEdges = true;
                IsCorrosionExposed = false;
                ConsiderSlipResistanceAtBeam = false;
                // SlipLimitState and FrictionCoefficient (IDs 7 and 8) are active only while
                // ConsiderSlipResistanceAtBeam is true. With the default of false, the 0.48
                // coefficient is still stored, saved and passed to the design parameters by
                // AssingData, but EqualData does not compare it.
                SlipLimitState = SlipResistanceLimitState.Ultimate;
                FrictionCoefficient = 0.48;
                BeamFlangesCarryWholeMoment = false;
                
                // Quantities are built from persistence strings in millimetres. Each section,
                // material and bolt default is the name of the database's own default entry. A
                // zero Setback is allowed, since HasError for ID 11 accepts values greater than or
                // equal to zero.
                CenteredMembers = true;
                Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
                // Both beams default to the database's DefaultI section. Whenever that section
                // passes MatchesShape for SectionShapes.I, the rotation inputs (IDs 15 and 19)
                // become active in IsActive.
                LMemberSection = mDatabase.Sections.DefaultI.Name;
                LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
                // The flange positions are set here and pushed to the joint by AssingData. IDs 14
                // and 18 are always inactive in IsActive, so these values are never compared in
                // EqualData nor read back in AcquireData. They persist unless AssignModelData or
                // Load replaces them.
                LeftBeamFlangePosition = BuiltUpIFlangePosition.ReallyUpper;
                LeftBeamRotation = SectionRotationAngle.Angle_0;
                RMemberSection = mDatabase.Sections.DefaultI.Name;
                RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
                RightBeamFlangePosition = BuiltUpIFlangePosition.ReallyUpper;
                RightBeamRotation = SectionRotationAngle.Angle_0;
                // Plate thickness and LPlateMaterial describe the single plate set used on both
                // sides. AssingData sends them as PlateThickness and PlateMaterial, and
                // ObtainEditionVariableData returns the same IDs 20 and 21 from both the left and
                // the right table.
                PlateTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
                LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
                // With SymmetricalConnection true, every right-side bolt and edge input (IDs 38 to
                // 49) is inactive. The right-side defaults set below are then neither compared nor
                // read back, yet AssingData still sends them to the joint unchanged.
                SymmetricalConnection = true;
                PlateNp = true;
                // CenterLocated leaves DistTopEdge (ID 25) inactive. Its 50 mm value only takes
                // part in comparison and read-back once PosC is ConnectionPosition.User.
                PosC = ConnectionPosition.CenterLocated;
                DistTopEdge = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
                LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
                // One column keeps the horizontal spacing (ID 29) inactive, because IsActive
                // requires more than one column. Three rows satisfy HasError for ID 28, which
                // rejects fewer than two rows.
                LMemberPlateBoltsNcol = 1;
                LMemberPlateBoltsNrow = 3;
                LMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("60 mm");
                LMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
                LPlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
                LPlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
                // Standard holes keep the slot-direction inputs (IDs 34 and 36) inactive, since
                // IsActive enables them only for slotted or oversize holes. The BearingVertical
                // values are still stored, saved and sent to the joint.
                LMemberPlateBoltsBoltHT = HoleTypes.Standard;
                LMemberPlateBoltsBoltVertSlot = SlotDirection.BearingVertical;
                LPlateBoltsBoltHT = HoleTypes.Standard;
                LPlateBoltsBoltVertSlot = SlotDirection.BearingVertical;
                efL = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
                // The right-side defaults repeat the left-side ones value for value. Turning
                // SymmetricalConnection off therefore starts from an identical bolt layout on both
                // beams.
                RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
                RMemberPlateBoltsNcol = 1;
                RMemberPlateBoltsNrow = 3;
                RMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("60 mm");
                RMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
                RPlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
                RPlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
                RMemberPlateBoltsBoltHT = HoleTypes.Standard;
                RMemberPlateBoltsBoltVertSlot = SlotDirection.BearingVertical;
                RPlateBoltsBoltHT = HoleTypes.Standard;
                RPlateBoltsBoltVertSlot = SlotDirection.BearingVertical;
                efR = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            }
        
			/// <summary>
			/// Size of the variable ID space reported to the framework, fixed whatever is active.
			/// VariableName answers IDs 1 to 49 and returns an empty string otherwise. A new input
			/// therefore needs a new ID here, plus matching cases in VariableName, HasError,
			/// IsActive, EqualData, AcquireData and, if it has a table cell,
			/// ObtainEditionVariableData.
			/// </summary>
			protected override int GetDataCount()
            {
                return 50;
            }
        
            /// <summary>
            /// Maps a variable ID to its localized label from ISStrings. Left and right inputs
            /// share labels (for instance IDs 12 and 16, 26 and 38, 33 and 45), and IDs 13, 17 and
            /// 21 share one too. A label alone does not tell which side an ID belongs to; only the
            /// ID does.
            /// </summary>
            protected override string VariableName(int ID)
            {
                switch (ID)
                {
                    case 1: return ISStrings.LABEL_SER_00000010;
                    case 2: return ISStrings.LABEL_SER_00000071;
                    case 3: return ISStrings.LABEL_SER_00000072;
                    case 4: return ISStrings.LABEL_SER_000000D5;
                    case 5: return ISStrings.LABEL_SER_00000073;
                    case 6: return ISStrings.LABEL_SER_00000076;
                    case 7: return ISStrings.LABEL_SER_00000077;
                    case 8: return ISStrings.LABEL_SER_00000078;
                    case 9: return ISStrings.LABEL_SER_000000FF;
                    case 10: return ISStrings.LABEL_SER_000000B4;
                    case 11: return ISStrings.LABEL_SER_000000D9;
                    case 12: return ISStrings.LABEL_SER_00000021;
                    case 13: return ISStrings.LABEL_SER_00000022;
                    case 14: return ISStrings.LABEL_SER_000000DA;
                    case 15: return ISStrings.LABEL_SER_00000176;
                    case 16: return ISStrings.LABEL_SER_00000021;
                    case 17: return ISStrings.LABEL_SER_00000022;
                    case 18: return ISStrings.LABEL_SER_000000DA;
                    case 19: return ISStrings.LABEL_SER_00000176;
                    case 20: return ISStrings.LABEL_SER_00000118;
                    case 21: return ISStrings.LABEL_SER_00000022;
                    case 22: return ISStrings.LABEL_SER_0000014B;
                    case 23: return ISStrings.LABEL_SER_0000014C;
                    case 24: return ISStrings.LABEL_SER_000000E1;
                    case 25: return ISStrings.LABEL_SER_000000E2;
                    case 26: return ISStrings.LABEL_SER_00000093;
                    case 27: return ISStrings.LABEL_SER_0000014D;
                    case 28: return ISStrings.LABEL_SER_0000014E;
                    case 29: return ISStrings.LABEL_SER_0000014F;
                    case 30: return ISStrings.LABEL_SER_00000150;
                    case 31: return ISStrings.LABEL_SER_00000151;
                    case 32: return ISStrings.LABEL_SER_00000152;
                    case 33: return ISStrings.LABEL_SER_000000E9;
                    case 34: return ISStrings.LABEL_SER_000000EA;
                    case 35: return ISStrings.LABEL_SER_00000094;
                    case 36: return ISStrings.LABEL_SER_00000095;
                    case 37: return ISStrings.LABEL_SER_00000153;
                    case 38: return ISStrings.LABEL_SER_00000093;
                    case 39: return ISStrings.LABEL_SER_00000154;
                    case 40: return ISStrings.LABEL_SER_00000155;
                    case 41: return ISStrings.LABEL_SER_00000156;
                    case 42: return ISStrings.LABEL_SER_00000157;
                    case 43: return ISStrings.LABEL_SER_00000158;
                    case 44: return ISStrings.LABEL_SER_00000159;
                    case 45: return ISStrings.LABEL_SER_000000E9;
                    case 46: return ISStrings.LABEL_SER_000000EA;
                    case 47: return ISStrings.LABEL_SER_00000094;
                    case 48: return ISStrings.LABEL_SER_00000095;
                    case 49: return ISStrings.LABEL_SER_0000015A;
                    // Any ID outside 1 to 49, including 0 and 50, gets an empty label rather than
                    // an exception.
                    default: return string.Empty;
                }
            }
        
            /// <summary>
            /// Validates one input by ID and returns a ConnectionErrors code. It returns null when
            /// the value is acceptable or when the ID has no rule here. Each case returns at its
            /// first failed check, so at most one error per ID is reported. HasError does not
            /// consult IsActive, so, for example, the right-side bolt checks run even while the
            /// connection is symmetrical.
            /// </summary>
            protected override int? HasError(int ID)
            {
                switch (ID)
                {
                    case 11:
                        {
                            // The test is written as a negated comparison so that NaN fails too:
                            // NaN >= 0.0 is false, so the error is returned. Setback may be
                            // exactly zero, whereas the other lengths below must be strictly
                            // positive.
                            if (!(Setback.ToDouble() >= 0.0))
                            { return ConnectionErrors.MustBeGreaterThanOrEqualToZero; }
                        }
                        break;
                    case 12:
                        {
                            // Name checks run in a fixed order. An empty or whitespace name is
                            // reported before any database lookup, and a name the database cannot
                            // resolve is reported before the shape test. As a result, MatchesShape
                            // only ever sees names that exist.
                            if (string.IsNullOrWhiteSpace(LMemberSection))
                            { return ConnectionErrors.ObjectMustBeAssigned; }
                            if (mDatabase.Sections[LMemberSection] == null)
                            { return ConnectionErrors.ObjectDoesNotExist; }
                            if (!MatchesShape(LMemberSection, SectionShapes.I, SectionShapes.I))
                            { return ConnectionErrors.MustBeIorCSection; }
                        }
                        break;
                    case 13:
                        {
                            if (string.IsNullOrWhiteSpace(LMemberPlateMaterial))
                            { return ConnectionErrors.ObjectMustBeAssigned; }
                            if (mDatabase.Materials[LMemberPlateMaterial] == null)
                            { return ConnectionErrors.ObjectDoesNotExist; }
                            // ValidMaterial is the last of the three checks, so it only receives a
                            // name that is non-blank and present in the database.
                            if (!ValidMaterial(LMemberPlateMaterial))
                            { return ConnectionErrors.MustBeValidMaterial; }
                        }
                        break;
                    case 14:
                        {
                            if (!MatchesShape(LMemberSection, SectionShapes.I))
                            { return ConnectionErrors.InvidValue; }
                        }
                        break;
                    case 16:
                        {
                            if (string.IsNullOrWhiteSpace(RMemberSection))
                            { return ConnectionErrors.ObjectMustBeAssigned; }
                            if (mDatabase.Sections[RMemberSection] == null)
                            { return ConnectionErrors.ObjectDoesNotExist; }
                            if (!MatchesShape(RMemberSection, SectionShapes.I, SectionShapes.I))
                            { return ConnectionErrors.MustBeIorCSection; }
                        }
                        break;
                    case 17:
                        {
                            if (string.IsNullOrWhiteSpace(RMemberPlateMaterial))
                            { return ConnectionErrors.ObjectMustBeAssigned; }
                            if (mDatabase.Materials[RMemberPlateMaterial] == null)
                            { return ConnectionErrors.ObjectDoesNotExist; }
                            if (!ValidMaterial(RMemberPlateMaterial))
                            { return ConnectionErrors.MustBeValidMaterial; }
                        }
                        break;
                    case 18:
                        {
                            if (!MatchesShape(RMemberSection, SectionShapes.I))
                            { return ConnectionErrors.InvidValue; }
                        }
                        break;
                    case 20:
                        {
                            // Unlike Setback, zero is rejected here: a thickness of 0 mm fails 0 >
                            // 0, and NaN fails as well.
                            if (!(PlateTp.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 21:
                        {
                            if (string.IsNullOrWhiteSpace(LPlateMaterial))
                            { return ConnectionErrors.ObjectMustBeAssigned; }
                            if (mDatabase.Materials[LPlateMaterial] == null)
                            { return ConnectionErrors.ObjectDoesNotExist; }
                            if (!ValidMaterial(LPlateMaterial))
                            { return ConnectionErrors.MustBeValidMaterial; }
                        }
                        break;
                    // DistTopEdge must be strictly positive even while PosC leaves it inactive,
                    // because this method does not check activity.
                    case 25:
                        {
                            if (!(DistTopEdge.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 26:
                        {
                            // Bolt names follow the same three-step order as sections and
                            // materials, ending with ValidBolt.
                            if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt))
                            { return ConnectionErrors.ObjectMustBeAssigned; }
                            if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null)
                            { return ConnectionErrors.ObjectDoesNotExist; }
                            if (!ValidBolt(LMemberPlateBoltsBolt))
                            { return ConnectionErrors.MustBeValidBolt; }
                        }
                        break;
                    case 27:
                        {
                            // Columns need at least one: Ncol = 0 gives 0 > 0, which is false, so
                            // the error is returned.
                            if (!(LMemberPlateBoltsNcol > 0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 28:
                        {
                            // Rows need at least two: with Nrow = 1 the test 1 > 1 is false and
                            // the error is returned, while the default of 3 passes.
                            if (!(LMemberPlateBoltsNrow > 1))
                            { return ConnectionErrors.MustBeInt1OrMore; }
                        }
                        break;
                    case 29:
                        {
                            if (!(LMemberPlateBoltsSpaH.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 30:
                        {
                            if (!(LMemberPlateBoltsSpaV.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 31:
                        {
                            if (!(LPlateLev.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 32:
                        {
                            if (!(LPlateLeh.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    // ID 37 guards efL, which AssingData sends as LeftLongDistToEdge; zero,
                    // negative and NaN values are rejected.
                    case 37:
                        {
                            if (!(efL.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 38:
                        {
                            // The right-side checks repeat the left-side ones with IDs shifted by
                            // twelve (26 to 38, 27 to 39, and so on up to 37 to 49). They keep the
                            // same order of assigned, exists and valid.
                            if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt))
                            { return ConnectionErrors.ObjectMustBeAssigned; }
                            if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null)
                            { return ConnectionErrors.ObjectDoesNotExist; }
                            if (!ValidBolt(RMemberPlateBoltsBolt))
                            { return ConnectionErrors.MustBeValidBolt; }
                        }
                        break;
                    case 39:
                        {
                            if (!(RMemberPlateBoltsNcol > 0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 40:
                        {
                            if (!(RMemberPlateBoltsNrow > 1))
                            { return ConnectionErrors.MustBeInt1OrMore; }
                        }
                        break;
                    case 41:
                        {
                            if (!(RMemberPlateBoltsSpaH.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 42:
                        {
                            if (!(RMemberPlateBoltsSpaV.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 43:
                        {
                            if (!(RPlateLev.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 44:
                        {
                            if (!(RPlateLeh.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                    case 49:
                        {
                            if (!(efR.ToDouble() > 0.0))
                            { return ConnectionErrors.MustBeGreaterThanZero; }
                        }
                        break;
                }
            
                // Reached for every ID without a case and for every case whose checks all pass.
                return null;
            }
#endregion


#region Constructores
            /// <summary>
            /// Initializes a new instance of the <see cref="WebCoverPlateBS"/> class.
            /// </summary>
            /// <param name="ID">The identifier.</param>
            /// <param name="Database">The database.</param>
            public WebCoverPlateBS(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
                : base(ID, Database)
            {
                // The database must be stored before AssignDefaultVariablesValue runs, since that
                // method reads its default section, material and bolt names. Reversing the two
                // lines would dereference a null field.
                mDatabase = Database;
            
                // Defaults are applied before Loads exists. This works because
                // AssignDefaultVariablesValue never touches Loads, which is created right after
                // with the label "Loads".
                AssignDefaultVariablesValue();
            
                // Spreadsheets initialization
                Loads = new LoadsV2M3Ax("Loads");
            }
#endregion

#region ISConnection
    
            /// <summary>
            /// Copies every input to another connection of the same kind. Unlike EqualData and
            /// AcquireData, it ignores IsActive and copies every property, inactive ones included,
            /// so the target ends up with the full state. The load table goes last, through
            /// CopySpreadsheetsTo.
            /// </summary>
            public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
            {
                // Default Copy Data
                base.CopyDataTo(Target);
                // The target must implement IWebCoverPlateBS. For any other connection, the `as`
                // cast yields null and the first assignment below throws NullReferenceException,
                // after base.CopyDataTo has already run.
                IWebCoverPlateBS target = Target as IWebCoverPlateBS;
            
                // Target field assignation
                target.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
                target.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
                target.ShearedEdges = ShearedEdges;
                target.IsCorrosionExposed = IsCorrosionExposed;
                target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
                target.SlipLimitState = SlipLimitState;
                target.FrictionCoefficient = FrictionCoefficient;
                target.BeamFlangesCarryWholeMoment = BeamFlangesCarryWholeMoment;
                target.CenteredMembers = CenteredMembers;
                target.Setback = Setback;
                target.LMemberSection = LMemberSection;
                target.LMemberPlateMaterial = LMemberPlateMaterial;
                target.LeftBeamFlangePosition = LeftBeamFlangePosition;
                target.LeftBeamRotation = LeftBeamRotation;
                target.RMemberSection = RMemberSection;
                target.RMemberPlateMaterial = RMemberPlateMaterial;
                target.RightBeamFlangePosition = RightBeamFlangePosition;
                target.RightBeamRotation = RightBeamRotation;
                target.PlateTp = PlateTp;
                target.LPlateMaterial = LPlateMaterial;
                target.SymmetricalConnection = SymmetricalConnection;
                target.PlateNp = PlateNp;
                target.PosC = PosC;
                target.DistTopEdge = DistTopEdge;
                target.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
                target.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
                target.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
                target.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
                target.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
                target.LPlateLev = LPlateLev;
                target.LPlateLeh = LPlateLeh;
                target.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
                target.LMemberPlateBoltsBoltVertSlot = LMemberPlateBoltsBoltVertSlot;
                target.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
                target.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
                target.efL = efL;
                target.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
                target.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
                target.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
                target.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
                target.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
                target.RPlateLev = RPlateLev;
                target.RPlateLeh = RPlateLeh;
                target.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
                target.RMemberPlateBoltsBoltVertSlot = RMemberPlateBoltsBoltVertSlot;
                target.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
                target.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
                target.efR = efR;
                CopySpreadsheetsTo(target);
            }
        
    
        /// <summary>
        /// Decides which inputs apply, given the current values of the others; any ID not listed
        /// defers to base.IsActive. For example, with SymmetricalConnection false and
        /// RMemberPlateBoltsNcol = 1, ID 41 is inactive, and setting Ncol to 2 makes it active. The
        /// result gates EqualData, AcquireData and ObtainEditionVariableData.
        /// </summary>
        public override bool IsActive(int ID)
            { 
                switch (ID)
                {
                    case 7: return (ConsiderSlipResistanceAtBeam);
                    case 8: return (ConsiderSlipResistanceAtBeam);
                    // The flange positions (IDs 14 and 18) are always inactive. The rotations (IDs
                    // 15 and 19) apply only when the matching section matches SectionShapes.I.
                    case 14: return false;
                    case 15: return (MatchesShape(LMemberSection, SectionShapes.I));
                    case 18: return false;
                    case 19: return (MatchesShape(RMemberSection, SectionShapes.I));
                    // DistTopEdge applies only when PosC is ConnectionPosition.User; every other
                    // position leaves it inactive.
                    case 25: return(PosC==ConnectionPosition.User);
                    case 29: return (LMemberPlateBoltsNcol > 1);
                    // A slot direction applies only to slotted or oversize holes, so IDs 34 and 36
                    // follow the hole types held under IDs 33 and 35.
                    case 34: return(LMemberPlateBoltsBoltHT==HoleTypes.Slotted || LMemberPlateBoltsBoltHT==HoleTypes.Oversize);
                    case 36: return(LPlateBoltsBoltHT==HoleTypes.Slotted || LPlateBoltsBoltHT==HoleTypes.Oversize);
                    // Every right-side bolt and edge input, IDs 38 to 49, requires an
                    // unsymmetrical connection, and some add the same extra condition as their
                    // left-side twin. The right section and material (IDs 16 and 17) are not
                    // listed and fall through to base.IsActive.
                    case 38: return(!SymmetricalConnection);
                    case 39: return(!SymmetricalConnection);
                    case 40: return(!SymmetricalConnection);
                    case 41: return(!SymmetricalConnection && RMemberPlateBoltsNcol > 1);
                    case 42: return(!SymmetricalConnection);
                    case 43: return(!SymmetricalConnection);
                    case 44: return(!SymmetricalConnection);
                    case 45: return(!SymmetricalConnection);
                    case 46: return(!SymmetricalConnection && (RMemberPlateBoltsBoltHT == HoleTypes.Slotted || RMemberPlateBoltsBoltHT == HoleTypes.Oversize));
                    case 47: return(!SymmetricalConnection);
                    case 48: return(!SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.Slotted || RPlateBoltsBoltHT == HoleTypes.Oversize));
                    case 49: return(!SymmetricalConnection);
                    default : return (base.IsActive(ID));
                }
            }
        
            /// <summary>
            /// Compares only the inputs that are active on this instance. Two connections that
            /// differ only in, say, right-side spacing while symmetrical therefore count as equal.
            /// Activity is taken from this object alone, so when the two differ in a gating value
            /// such as SymmetricalConnection, the result can depend on which object the call is
            /// made on. Loads are not compared.
            /// </summary>
            public override bool EqualData(CDFConnection Other)
            {
            
                #pragma warning disable 162
            
                // A null Other, or one of another type, fails the `is` test and returns false
                // before any property is read.
                if (!(Other is WebCoverPlateBS)) return false;
                WebCoverPlateBS other = Other as WebCoverPlateBS;
            
                if ((IsActive(2) && (other.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads))) return false;
                if ((IsActive(3) && (other.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles))) return false;
                if ((IsActive(4) && (other.ShearedEdges != ShearedEdges))) return false;
                if ((IsActive(5) && (other.IsCorrosionExposed != IsCorrosionExposed))) return false;
                if ((IsActive(6) && (other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam))) return false;
                if ((IsActive(7) && (other.SlipLimitState != SlipLimitState))) return false;
                // The friction coefficient is compared against the tolerance MathEx.ZERO rather
                // than by exact equality. Values that differ by less than that tolerance count as
                // equal.
                if ((IsActive(8) && (Math.Abs(other.FrictionCoefficient - FrictionCoefficient) > MathExtensions.MathEx.ZERO))) return false;
                if ((IsActive(9) && (other.BeamFlangesCarryWholeMoment != BeamFlangesCarryWholeMoment))) return false;
                if ((IsActive(10) && (other.CenteredMembers != CenteredMembers))) return false;
                // Quantities are compared through the Quantity type's own != operator.
                if ((IsActive(11) && (Setback != other.Setback))) return false;
                // Database names are compared ordinally and case-insensitively, so names differing
                // only in letter case are equal. The call is made on the other object's string,
                // which therefore must be non-null whenever the ID is active.
                if ((IsActive(12) && (!other.LMemberSection.Equals(LMemberSection, StringComparison.OrdinalIgnoreCase)))) return false;
                if ((IsActive(13) && (!other.LMemberPlateMaterial.Equals(LMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)))) return false;
                if ((IsActive(14) && (other.LeftBeamFlangePosition != LeftBeamFlangePosition))) return false;
                if ((IsActive(15) && (other.LeftBeamRotation != LeftBeamRotation))) return false;
                if ((IsActive(16) && (!other.RMemberSection.Equals(RMemberSection, StringComparison.OrdinalIgnoreCase)))) return false;
                if ((IsActive(17) && (!other.RMemberPlateMaterial.Equals(RMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)))) return false;
                if ((IsActive(18) && (other.RightBeamFlangePosition != RightBeamFlangePosition))) return false;
                if ((IsActive(19) && (other.RightBeamRotation != RightBeamRotation))) return false;
                if ((IsActive(20) && (other.PlateTp != PlateTp))) return false;
                if ((IsActive(21) && (!other.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase)))) return false;
                if ((IsActive(22) && (other.SymmetricalConnection != SymmetricalConnection))) return false;
                if ((IsActive(23) && (other.PlateNp != PlateNp))) return false;
                if ((IsActive(24) && (other.PosC != PosC))) return false;
                if ((IsActive(25) && (other.DistTopEdge != DistTopEdge))) return false;
                if ((IsActive(26) && (!other.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)))) return false;
                if ((IsActive(27) && (other.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol))) return false;
                if ((IsActive(28) && (other.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow))) return false;
                if ((IsActive(29) && (other.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH))) return false;
                if ((IsActive(30) && (other.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV))) return false;
                if ((IsActive(31) && (other.LPlateLev != LPlateLev))) return false;
                if ((IsActive(32) && (other.LPlateLeh != LPlateLeh))) return false;
                if ((IsActive(33) && (other.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT))) return false;
                if ((IsActive(34) && (other.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot))) return false;
                if ((IsActive(35) && (other.LPlateBoltsBoltHT != LPlateBoltsBoltHT))) return false;
                if ((IsActive(36) && (other.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot))) return false;
                if ((IsActive(37) && (other.efL != efL))) return false;
                if ((IsActive(38) && (!other.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)))) return false;
                if ((IsActive(39) && (other.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol))) return false;
                if ((IsActive(40) && (other.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow))) return false;
                if ((IsActive(41) && (other.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH))) return false;
                if ((IsActive(42) && (other.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV))) return false;
                if ((IsActive(43) && (other.RPlateLev != RPlateLev))) return false;
                if ((IsActive(44) && (other.RPlateLeh != RPlateLeh))) return false;
                if ((IsActive(45) && (other.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT))) return false;
                if ((IsActive(46) && (other.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot))) return false;
                if ((IsActive(47) && (other.RPlateBoltsBoltHT != RPlateBoltsBoltHT))) return false;
                if ((IsActive(48) && (other.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot))) return false;
                if ((IsActive(49) && (other.efR != efR))) return false;
                return true;
            
                #pragma warning restore 162
            
            }
            /// <summary>
            /// Load table owned by this connection. It is created once in the constructor and has a
            /// private setter. It is copied, saved and loaded through its own methods rather than
            /// reassigned.
            /// </summary>
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public LoadsV2M3Ax Loads { get; private set; }
            /// <summary>
            /// Each input is a plain auto-property without validation. Range and existence rules
            /// live only in HasError, and gating lives only in IsActive.
            /// </summary>
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool ShearPlanePassesThroughBoltThreads { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool ShearedEdges { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool IsCorrosionExposed { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool ConsiderSlipResistanceAtBeam { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public SlipResistanceLimitState SlipLimitState { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public double FrictionCoefficient { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool BeamFlangesCarryWholeMoment { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool CenteredMembers { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity Setback { get; set; }
            /// <summary>
            /// Sections, materials and bolts are held as database names, not objects, and are
            /// resolved through mDatabase when the joint is filled.
            /// </summary>
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public string LMemberSection { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public string LMemberPlateMaterial { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public SectionRotationAngle LeftBeamRotation { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public string RMemberSection { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public string RMemberPlateMaterial { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public SectionRotationAngle RightBeamRotation { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity PlateTp { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public string LPlateMaterial { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool SymmetricalConnection { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public bool PlateNp { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public ConnectionPosition PosC { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity DistTopEdge { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public string LMemberPlateBoltsBolt { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public int LMemberPlateBoltsNcol { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public int LMemberPlateBoltsNrow { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaH { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaV { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity LPlateLev { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity LPlateLeh { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public HoleTypes LPlateBoltsBoltHT { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity efL { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public string RMemberPlateBoltsBolt { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public int RMemberPlateBoltsNcol { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public int RMemberPlateBoltsNrow { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaH { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaV { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity RPlateLev { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity RPlateLeh { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public HoleTypes RMemberPlateBoltsBoltHT { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public HoleTypes RPlateBoltsBoltHT { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
            [ConnectionDesignFramework.Registry.DescriptorAttribute] public Bentley.Structural.Units.Quantity efR { get; set; }
        
            /// <summary>
            /// Pushes every input into the design joint and, when given, the design parameters.
            /// Names are resolved through mDatabase, so a name the database cannot resolve reaches
            /// the joint as null, the same result HasError reports as ObjectDoesNotExist.
            /// Right-side values are sent whatever SymmetricalConnection is, both beam connection
            /// types are set to SplicePlate, and quantities go in as plain doubles.
            /// </summary>
            public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
            {
                // Data Assignation
                BSShearPlateJoint joint = Joint as BSShearPlateJoint;
                // DesignParameters may be null or of another type, and every write to it is
                // guarded by a null check. The joint is used without such a check and must be a
                // BSShearPlateJoint.
                DesignParametersIS designParameters = DesignParameters as DesignParametersIS;
            
                joint.SymmetricalConnection = SymmetricalConnection;
                joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
                joint.RightBeamSection = mDatabase.Sections[RMemberSection];
                joint.LeftBeamConnectionType = ConnectionTypes.SplicePlate;
                joint.RightBeamConnectionType = ConnectionTypes.SplicePlate;
                // HasOppositeConnection is always set true for this splice whenever design
                // parameters are present.
                if (designParameters != null) designParameters.HasOppositeConnection = true;
                // PlateNp drives the joint's DoublePlate flag, and AcquireData reads DoublePlate
                // back into PlateNp.
                joint.DoublePlate = PlateNp;
                joint.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
                joint.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
                joint.CenteredMembers= CenteredMembers;
                joint.Setback= Setback.ToDouble();
                joint.PosOfConnection= PosC;
                joint.DistTopEdge= DistTopEdge.ToDouble();
                // The left bolt layout is copied field by field from the L-prefixed inputs to the
                // joint's LeftPlateBeam members. The right side below mirrors it with the
                // R-prefixed inputs and the RightPlateBeam members.
                joint.LeftPlateBeamNcol= LMemberPlateBoltsNcol;
                joint.LeftPlateBeamNrow= LMemberPlateBoltsNrow;
                joint.LeftPlateBeamSpaH= LMemberPlateBoltsSpaH.ToDouble();
                joint.LeftPlateBeamSpaV= LMemberPlateBoltsSpaV.ToDouble();
                joint.LeftPlateBeamLeV= LPlateLev.ToDouble();
                joint.LeftPlateBeamLeH= LPlateLeh.ToDouble();
                joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
                joint.LeftBeamHoleType= LMemberPlateBoltsBoltHT;
                joint.LeftBeamVertSlot= LMemberPlateBoltsBoltVertSlot;
                joint.LeftPlateBeamHoleType= LPlateBoltsBoltHT;
                joint.LeftPlateBeamVertSlot= LPlateBoltsBoltVertSlot;
                joint.LeftLongDistToEdge= efL.ToDouble();
                joint.RightPlateBeamNcol= RMemberPlateBoltsNcol;
                joint.RightPlateBeamNrow= RMemberPlateBoltsNrow;
                joint.RightPlateBeamSpaH= RMemberPlateBoltsSpaH.ToDouble();
                joint.RightPlateBeamSpaV= RMemberPlateBoltsSpaV.ToDouble();
                joint.RightPlateBeamLeV= RPlateLev.ToDouble();
                joint.RightPlateBeamLeH= RPlateLeh.ToDouble();
                joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
                joint.RightBeamHoleType= RMemberPlateBoltsBoltHT;
                joint.RightBeamVertSlot= RMemberPlateBoltsBoltVertSlot;
                joint.RightPlateBeamHoleType= RPlateBoltsBoltHT;
                joint.RightPlateBeamVertSlot= RPlateBoltsBoltVertSlot;
                joint.RightLongDistToEdge= efR.ToDouble();
                joint.PlateThickness= PlateTp.ToDouble();
                // One plate material serves both sides. It comes from LPlateMaterial, which
                // HasError validates under ID 21.
                joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
                // The design-check options (IDs 2 to 9) go to the design parameters only, not to
                // the joint, and AcquireData never reads them back.
                if (designParameters != null) designParameters.ShearPlanePassesThroughBoltThreads= ShearPlanePassesThroughBoltThreads;
                if (designParameters != null) designParameters.BoltsBearingStrengthReductionForNonStandardHoles= BoltsBearingStrengthReductionForNonStandardHoles;
                if (designParameters != null) designParameters.ShearedEdges= ShearedEdges;
                if (designParameters != null) designParameters.IsCorrosionExposed= IsCorrosionExposed;
                if (designParameters != null) designParameters.ConsiderSlipResistanceAtBeam= ConsiderSlipResistanceAtBeam;
                if (designParameters != null) designParameters.SlipLimitState= SlipLimitState;
                if (designParameters != null) designParameters.FrictionCoefficient= FrictionCoefficient;
                if (designParameters != null) designParameters.BeamFlangesCarryWholeMoment= BeamFlangesCarryWholeMoment;
                joint.LeftBeamFlangePosition= LeftBeamFlangePosition;
                joint.LeftBeamRotation= LeftBeamRotation;
                joint.RightBeamFlangePosition= RightBeamFlangePosition;
                joint.RightBeamRotation= RightBeamRotation;
                // These three joint flags are set to fixed values here rather than taken from any
                // input.
                joint.ExistsPlateWidthDxfVariable = false;
                joint.ExistsBoltInfoDxfVariables = true;
                joint.MeasureInternalTransversallDistanceToEdgeOnly= true;
                // UpdateData runs after every value above has been assigned; any new assignment
                // belongs before this call.
                joint.UpdateData();
            }
        
            /// <summary>
            /// Reads design results back from the joint, but only for IDs that are active at the
            /// moment of each read. IDs 2 to 9 and the loads are not read. Database objects come
            /// back as names, and only when the joint's object is non-null, so a null leaves the
            /// current name in place.
            /// </summary>
            public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
            {
                // Data Acquisition
                BSShearPlateJoint joint = Joint as BSShearPlateJoint;
                if (IsActive(10))  CenteredMembers= joint.CenteredMembers;
                // Quantities are rebuilt from the joint's doubles with FromSample, with the
                // current property serving as the sample.
                if (IsActive(11))  Setback = Bentley.Structural.Units.Quantity.FromSample(joint.Setback, Setback);
                if (IsActive(12))  if (joint.LeftBeamSection != null) LMemberSection = joint.LeftBeamSection.Name;
                if (IsActive(13))  if (joint.LeftBeamMaterial != null) LMemberPlateMaterial = joint.LeftBeamMaterial.Name;
                if (IsActive(14))  LeftBeamFlangePosition= joint.LeftBeamFlangePosition;
                if (IsActive(15))  LeftBeamRotation= joint.LeftBeamRotation;
                if (IsActive(16))  if (joint.RightBeamSection != null) RMemberSection = joint.RightBeamSection.Name;
                if (IsActive(17))  if (joint.RightBeamMaterial != null) RMemberPlateMaterial = joint.RightBeamMaterial.Name;
                if (IsActive(18))  RightBeamFlangePosition= joint.RightBeamFlangePosition;
                if (IsActive(19))  RightBeamRotation= joint.RightBeamRotation;
                if (IsActive(20))  PlateTp = Bentley.Structural.Units.Quantity.FromSample(joint.PlateThickness, PlateTp);
                if (IsActive(21))  if (joint.PlateMaterial != null) LPlateMaterial = joint.PlateMaterial.Name;
                // Order matters here. SymmetricalConnection is updated before the IsActive checks
                // for IDs 38 to 49 run, so the right-side reads follow the joint's value, not the
                // previous one. Likewise, PosC is read before DistTopEdge, and the column counts
                // and hole types are read before the spacings and slot directions they gate.
                if (IsActive(22))  SymmetricalConnection= joint.SymmetricalConnection;
                if (IsActive(23))  PlateNp= joint.DoublePlate;
                if (IsActive(24))  PosC= joint.PosOfConnection;
                // DistTopEdge is read back only while the PosC value just taken from the joint is
                // User.
                if (IsActive(25))  DistTopEdge = Bentley.Structural.Units.Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
                if (IsActive(26))  if (joint.LeftBeamBolts != null) LMemberPlateBoltsBolt = joint.LeftBeamBolts.Name;
                if (IsActive(27))  LMemberPlateBoltsNcol= joint.LeftPlateBeamNcol;
                if (IsActive(28))  LMemberPlateBoltsNrow= joint.LeftPlateBeamNrow;
                if (IsActive(29))  LMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(joint.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
                if (IsActive(30))  LMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(joint.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
                if (IsActive(31))  LPlateLev = Bentley.Structural.Units.Quantity.FromSample(joint.LeftPlateBeamLeV, LPlateLev);
                if (IsActive(32))  LPlateLeh = Bentley.Structural.Units.Quantity.FromSample(joint.LeftPlateBeamLeH, LPlateLeh);
                if (IsActive(33))  LMemberPlateBoltsBoltHT= joint.LeftBeamHoleType;
                if (IsActive(34))  LMemberPlateBoltsBoltVertSlot= joint.LeftBeamVertSlot;
                if (IsActive(35))  LPlateBoltsBoltHT= joint.LeftPlateBeamHoleType;
                if (IsActive(36))  LPlateBoltsBoltVertSlot= joint.LeftPlateBeamVertSlot;
                if (IsActive(37))  efL = Bentley.Structural.Units.Quantity.FromSample(joint.LeftLongDistToEdge, efL);
                if (IsActive(38))  if (joint.RightBeamBolts != null) RMemberPlateBoltsBolt = joint.RightBeamBolts.Name;
                if (IsActive(39))  RMemberPlateBoltsNcol= joint.RightPlateBeamNcol;
                if (IsActive(40))  RMemberPlateBoltsNrow= joint.RightPlateBeamNrow;
                if (IsActive(41))  RMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(joint.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
                if (IsActive(42))  RMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(joint.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
                if (IsActive(43))  RPlateLev = Bentley.Structural.Units.Quantity.FromSample(joint.RightPlateBeamLeV, RPlateLev);
                if (IsActive(44))  RPlateLeh = Bentley.Structural.Units.Quantity.FromSample(joint.RightPlateBeamLeH, RPlateLeh);
                if (IsActive(45))  RMemberPlateBoltsBoltHT= joint.RightBeamHoleType;
                if (IsActive(46))  RMemberPlateBoltsBoltVertSlot= joint.RightBeamVertSlot;
                if (IsActive(47))  RPlateBoltsBoltHT= joint.RightPlateBeamHoleType;
                if (IsActive(48))  RPlateBoltsBoltVertSlot= joint.RightPlateBeamVertSlot;
                if (IsActive(49))  efR = Bentley.Structural.Units.Quantity.FromSample(joint.RightLongDistToEdge, efR);
            }
        
            /// <summary>
            /// Restores the defaults through AssignDefaultVariablesValue, which also calls
            /// base.ResetToDefaults. The load table stays as it is.
            /// </summary>
            public override void ResetToDefaults()
            {
                AssignDefaultVariablesValue();
            }
        
            /// <summary>
            /// Writes the base data first, then the load table under the key "Loads", then every
            /// input under a key equal to its property name. Load reads the same keys. If a key is
            /// renamed on one side only, stored data for that input falls back to the current value
            /// when loaded.
            /// </summary>
            public override void Save(General.DataRepository.IData Data)
            {
                base.Save(Data);
                Loads.SaveToRepository("Loads", Data);
                Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
                Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
                Data.Write("ShearedEdges", ShearedEdges);
                Data.Write("IsCorrosionExposed", IsCorrosionExposed);
                Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
                // Enums are stored as their integer values, so reordering or renumbering an enum's
                // members changes what existing stored data means.
                Data.Write("SlipLimitState", (int) SlipLimitState);
                Data.Write("FrictionCoefficient", FrictionCoefficient);
                Data.Write("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
                Data.Write("CenteredMembers", CenteredMembers);
                // Quantities are written through QuantityRepositoryTools, and Load reads them back
                // the same way.
                General.Core.QuantityRepositoryTools.Write(Data, "Setback", Setback);
                Data.Write("LMemberSection", LMemberSection);
                Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
                Data.Write("LeftBeamFlangePosition", (int) LeftBeamFlangePosition);
                Data.Write("LeftBeamRotation", (int) LeftBeamRotation);
                Data.Write("RMemberSection", RMemberSection);
                Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
                Data.Write("RightBeamFlangePosition", (int) RightBeamFlangePosition);
                Data.Write("RightBeamRotation", (int) RightBeamRotation);
                General.Core.QuantityRepositoryTools.Write(Data, "PlateTp", PlateTp);
                Data.Write("LPlateMaterial", LPlateMaterial);
                Data.Write("SymmetricalConnection", SymmetricalConnection);
                Data.Write("PlateNp", PlateNp);
                Data.Write("PosC", (int) PosC);
                General.Core.QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
                Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
                Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
                Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
                General.Core.QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
                General.Core.QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
                General.Core.QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
                General.Core.QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
                Data.Write("LMemberPlateBoltsBoltHT", (int) LMemberPlateBoltsBoltHT);
                Data.Write("LMemberPlateBoltsBoltVertSlot", (int) LMemberPlateBoltsBoltVertSlot);
                Data.Write("LPlateBoltsBoltHT", (int) LPlateBoltsBoltHT);
                Data.Write("LPlateBoltsBoltVertSlot", (int) LPlateBoltsBoltVertSlot);
                General.Core.QuantityRepositoryTools.Write(Data, "efL", efL);
                Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
                Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
                Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
                General.Core.QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
                General.Core.QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
                General.Core.QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
                General.Core.QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
                Data.Write("RMemberPlateBoltsBoltHT", (int) RMemberPlateBoltsBoltHT);
                Data.Write("RMemberPlateBoltsBoltVertSlot", (int) RMemberPlateBoltsBoltVertSlot);
                Data.Write("RPlateBoltsBoltHT", (int) RPlateBoltsBoltHT);
                Data.Write("RPlateBoltsBoltVertSlot", (int) RPlateBoltsBoltVertSlot);
                General.Core.QuantityRepositoryTools.Write(Data, "efR", efR);
            }
        
            /// <summary>
            /// Reads the base data and the load table, then each input. The current value is passed
            /// as the default, so a missing key leaves that input as it is, which after
            /// construction means its default. Nothing here calls HasError.
            /// </summary>
            public override void Load(General.DataRepository.IData Data)
            {
                base.Load(Data);
                Loads.ReadFromRepository(Data, "Loads");
                ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
                BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
                ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
                IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
                ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
                // The stored integer is cast straight to the enum. C# does not range-check such
                // casts, so an integer outside the enum's members is kept as an undefined enum
                // value.
                SlipLimitState = (SlipResistanceLimitState) Data.Read("SlipLimitState", (int) SlipLimitState);
                FrictionCoefficient = Data.Read("FrictionCoefficient", (double) FrictionCoefficient);
                BeamFlangesCarryWholeMoment = Data.Read("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
                CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
                Setback = General.Core.QuantityRepositoryTools.Read(Data, "Setback", Setback);
                LMemberSection = Data.Read("LMemberSection", LMemberSection);
                LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
                LeftBeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("LeftBeamFlangePosition", (int) LeftBeamFlangePosition);
                LeftBeamRotation = (SectionRotationAngle) Data.Read("LeftBeamRotation", (int) LeftBeamRotation);
                RMemberSection = Data.Read("RMemberSection", RMemberSection);
                RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
                RightBeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("RightBeamFlangePosition", (int) RightBeamFlangePosition);
                RightBeamRotation = (SectionRotationAngle) Data.Read("RightBeamRotation", (int) RightBeamRotation);
                PlateTp = General.Core.QuantityRepositoryTools.Read(Data, "PlateTp", PlateTp);
                LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
                SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
                PlateNp = Data.Read("PlateNp", PlateNp);
                PosC = (ConnectionPosition) Data.Read("PosC", (int) PosC);
                DistTopEdge = General.Core.QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
                LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
                LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
                LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
                LMemberPlateBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
                LMemberPlateBoltsSpaV = General.Core.QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
                LPlateLev = General.Core.QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
                LPlateLeh = General.Core.QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
                LMemberPlateBoltsBoltHT = (HoleTypes) Data.Read("LMemberPlateBoltsBoltHT", (int) LMemberPlateBoltsBoltHT);
                LMemberPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("LMemberPlateBoltsBoltVertSlot", (int) LMemberPlateBoltsBoltVertSlot);
                LPlateBoltsBoltHT = (HoleTypes) Data.Read("LPlateBoltsBoltHT", (int) LPlateBoltsBoltHT);
                LPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("LPlateBoltsBoltVertSlot", (int) LPlateBoltsBoltVertSlot);
                efL = General.Core.QuantityRepositoryTools.Read(Data, "efL", efL);
                RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
                RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
                RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
                RMemberPlateBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
                RMemberPlateBoltsSpaV = General.Core.QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
                RPlateLev = General.Core.QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
                RPlateLeh = General.Core.QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
                RMemberPlateBoltsBoltHT = (HoleTypes) Data.Read("RMemberPlateBoltsBoltHT", (int) RMemberPlateBoltsBoltHT);
                RMemberPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("RMemberPlateBoltsBoltVertSlot", (int) RMemberPlateBoltsBoltVertSlot);
                RPlateBoltsBoltHT = (HoleTypes) Data.Read("RPlateBoltsBoltHT", (int) RPlateBoltsBoltHT);
                RPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("RPlateBoltsBoltVertSlot", (int) RPlateBoltsBoltVertSlot);
                efR = General.Core.QuantityRepositoryTools.Read(Data, "efR", efR);
            }
        
            /// <summary>
            /// Serves the variable table. Given a table location and a column code, it returns the
            /// input's ID with its display text: quantities through ToUnitSystem().ToSmartString(),
            /// enums through Description(). An unknown location or column code throws
            /// ArgumentException, while a known code whose ID is inactive breaks out and returns
            /// CreateAsInvalid. For example, location 1 with code 2 returns the invalid marker for
            /// one left column, and ID 29 with the formatted spacing for two.
            /// </summary>
            public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
            {
                // Returns the data that defines the behavior of a cell in the variable table
                switch (Location)
                {
                    // Location 0 carries only Setback, under column code 14.
                    case 0: 
                        switch (VariableName)
                        {
                            case 14: {if (IsActive(11)) return new EditionVariableData(11, Setback.ToUnitSystem().ToSmartString()); break;}
                            default: throw new ArgumentException();
                        }
                        break;
                    // Location 1 serves the left side: beam section and material, the shared plate
                    // inputs and the left bolt group.
                    case 1: 
                        switch (VariableName)
                        {
                            case 15: {if (IsActive(12)) return new EditionVariableData(12, LMemberSection); break;}
                            case 16: {if (IsActive(13)) return new EditionVariableData(13, LMemberPlateMaterial); break;}
                            case 50: {if (IsActive(20)) return new EditionVariableData(20, PlateTp.ToUnitSystem().ToSmartString()); break;}
                            case 54: {if (IsActive(21)) return new EditionVariableData(21, LPlateMaterial); break;}
                            case 6: {if (IsActive(26)) return new EditionVariableData(26, LMemberPlateBoltsBolt); break;}
                            case 2: {if (IsActive(29)) return new EditionVariableData(29, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString()); break;}
                            case 1: {if (IsActive(30)) return new EditionVariableData(30, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString()); break;}
                            case 4: {if (IsActive(31)) return new EditionVariableData(31, LPlateLev.ToUnitSystem().ToSmartString()); break;}
                            case 5: {if (IsActive(32)) return new EditionVariableData(32, LPlateLeh.ToUnitSystem().ToSmartString()); break;}
                            case 7: {if (IsActive(33)) return new EditionVariableData(33, LMemberPlateBoltsBoltHT.Description()); break;}
                            case 8: {if (IsActive(34)) return new EditionVariableData(34, LMemberPlateBoltsBoltVertSlot.Description()); break;}
                            case 9: {if (IsActive(35)) return new EditionVariableData(35, LPlateBoltsBoltHT.Description()); break;}
                            case 10: {if (IsActive(36)) return new EditionVariableData(36, LPlateBoltsBoltVertSlot.Description()); break;}
                            case 84: {if (IsActive(37)) return new EditionVariableData(37, efL.ToUnitSystem().ToSmartString()); break;}
                            default: throw new ArgumentException();
                        }
                        break;
                    // Location 2 uses the same column codes as location 1, mapped to the
                    // right-side IDs. For the bolt group these are twelve higher, while codes 50
                    // and 54 still return the shared plate IDs 20 and 21.
                    case 2: 
                        switch (VariableName)
                        {
                            case 15: {if (IsActive(16)) return new EditionVariableData(16, RMemberSection); break;}
                            case 16: {if (IsActive(17)) return new EditionVariableData(17, RMemberPlateMaterial); break;}
                            // Plate thickness and plate material appear in both side tables with
                            // the same IDs and the same properties behind them.
                            case 50: {if (IsActive(20)) return new EditionVariableData(20, PlateTp.ToUnitSystem().ToSmartString()); break;}
                            case 54: {if (IsActive(21)) return new EditionVariableData(21, LPlateMaterial); break;}
                            case 6: {if (IsActive(38)) return new EditionVariableData(38, RMemberPlateBoltsBolt); break;}
                            case 2: {if (IsActive(41)) return new EditionVariableData(41, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString()); break;}
                            case 1: {if (IsActive(42)) return new EditionVariableData(42, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString()); break;}
                            case 4: {if (IsActive(43)) return new EditionVariableData(43, RPlateLev.ToUnitSystem().ToSmartString()); break;}
                            case 5: {if (IsActive(44)) return new EditionVariableData(44, RPlateLeh.ToUnitSystem().ToSmartString()); break;}
                            case 7: {if (IsActive(45)) return new EditionVariableData(45, RMemberPlateBoltsBoltHT.Description()); break;}
                            case 8: {if (IsActive(46)) return new EditionVariableData(46, RMemberPlateBoltsBoltVertSlot.Description()); break;}
                            case 9: {if (IsActive(47)) return new EditionVariableData(47, RPlateBoltsBoltHT.Description()); break;}
                            case 10: {if (IsActive(48)) return new EditionVariableData(48, RPlateBoltsBoltVertSlot.Description()); break;}
                            case 84: {if (IsActive(49)) return new EditionVariableData(49, efR.ToUnitSystem().ToSmartString()); break;}
                            default: throw new ArgumentException();
                        }
                        break;
                    default: throw new ArgumentException();
                }
            
                // Reached only when a known column code's ID is inactive.
                return EditionVariableData.CreateAsInvalid();
            }
            // Assign a database Model Joint and the correspondent Design Parameters database
            public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
            {
                ConnectionDesignFramework.Model.IModelJointBeamSplice mjoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamSplice;
            
                // Setback comes only from the right beam's SetBack, rebuilt with FromSample
                // against the current Setback.
                if (mjoint.RightBeam != null) Setback = Bentley.Structural.Units.Quantity.FromSample(mjoint.RightBeam.SetBack, Setback);
                if (mjoint.LeftBeam != null) LMemberSection = mjoint.LeftBeam.Section;
                if (mjoint.LeftBeam != null) LMemberPlateMaterial = mjoint.LeftBeam.Material;
                if (mjoint.LeftBeam != null) LeftBeamFlangePosition = mjoint.LeftBeam.FlangePosition;
                if (mjoint.LeftBeam != null) LeftBeamRotation = Func_SectionRotationAngle(mjoint.LeftBeam.RotationAngle);
                if (mjoint.RightBeam != null) RMemberSection = mjoint.RightBeam.Section;
                if (mjoint.RightBeam != null) RMemberPlateMaterial = mjoint.RightBeam.Material;
                if (mjoint.RightBeam != null) RightBeamFlangePosition = mjoint.RightBeam.FlangePosition;
                if (mjoint.RightBeam != null) RightBeamRotation = Func_SectionRotationAngle(mjoint.RightBeam.RotationAngle);
            }
        
            // Check compatibility between a design parameters database object and a model joint
            public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
            {
                // Collects model-level error codes and succeeds only when none are found: 17 for
                // non-prismatic members, and 19 for each beam that has angles. A non-prismatic
                // joint whose two beams both have angles yields [17, 19, 19] and returns false. A
                // prismatic joint without angles yields an empty array and returns true.
                ConnectionDesignFramework.Model.IModelJointBeamSplice b = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamSplice;
                System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
                if (!b.AreMembersPrismatic) list.Add(17);
                if (b.LeftBeam.HasAngles) list.Add(19);
                if (b.RightBeam.HasAngles) list.Add(19);
                Errors = list.ToArray();
                return list.Count == 0;
            }
#endregion
    }
}
#pragma warning restore 1591
