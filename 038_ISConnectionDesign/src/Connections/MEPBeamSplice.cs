/*
 * Holds every user input of a bolted end-plate moment splice between two beams. It moves those
 * inputs between the editing framework, the design joint, the model and persisted storage. Inputs
 * are addressed by integer IDs up to 59, and VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData all share that numbering, so it must stay in step
 * across them. IsActive derives from the current beam type, mini-haunch flag, plate type, weld
 * types, bolt columns, hole type and row counts which IDs matter, and EqualData, AcquireData and
 * the edition lookup only touch active IDs. AssingData resolves names through the connection
 * database, fills a BEPlateBeamSpliceJoint and then calls UpdateData, while AcquireData reads
 * active values back; Save and Load store each input under a key equal to its property name.
 */
using System;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using General.Core;
using General.DataRepository;
using Quantity = Bentley.Structural.Units.Quantity;
using ISStrings = global::ISConnectionDesign.LanguageStrings.ISStrings;
using LanguageReport = global::ISConnectionDesign.LanguageStrings.LanguageReport;
using MathExtensions;
using System.Collections.Generic;


namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute names BEPlateBeamSpliceJoint and DesignParametersIS, the types that
    /// AssingData and AcquireData cast their arguments to. The Model attribute names the
    /// beam-splice model joint interface that AssignModelData and CanAssignModelJoint cast to. The
    /// attribute types and those casts have to agree.
    /// </summary>
    [Connection("Bentley.IS.MEPBeamSplice", "MEPBS", "MEPBeamSpliceIS.html", "")]
    [ISConnection("Combined", "BeamSplice", "Moment bolted plates")]
    [Design(typeof(BEPlateBeamSpliceJoint), typeof(DesignParametersIS))]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamIS))]
    public class MEPBeamSplice : SteelConnection, IMEPBeamSplice
    {
        //-----------------------------------------------------
        // Connection constructor 
        //-----------------------------------------------------

        readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        /// <summary>
        /// Carries the Loads table across to the target through LoadsV2M3Ax.CopyDataTo. In this
        /// class it is the only step that copies the table, and CopyDataTo calls it last, after
        /// every scalar input has been assigned.
        /// </summary>
        private void CopySpreadsheetsTo(IMEPBeamSplice Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every descriptor back to its starting value after base.ResetToDefaults has reset
        /// the inherited inputs. Section, material, weld and bolt defaults are read from mDatabase,
        /// so mDatabase must already be assigned; that is why the constructor stores it before
        /// calling this. Loads is not touched here, so a reset keeps the current load table.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            //Default input from saved or defaul values

            base.ResetToDefaults();

            //Inputs
            ShearPlanePassesThroughBoltThreads = true;
            // The design-criteria flags (IDs 2 to 9) end up in DesignParametersIS rather than in
            // the joint when AssingData runs.
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            IsCorrosionExposed = false;
            AssumePryingForces = true;
            PryingActionMethod = PryingMethod.Method2;
            // Slip resistance starts switched off, so IsActive hides SlipLimitState (ID 8) and
            // FrictionCoefficient (ID 9) until the flag is set. Their defaults are still kept,
            // saved and sent to the design parameters.
            ConsiderSlipResistanceAtBeam = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
            // Geometry
            SlopeAngle = 0;
            // A prismatic beam without mini haunch is the starting case. In that case IsActive
            // hides every mini-haunch and haunch input (IDs 15 to 21), the haunch welds (35 to 39)
            // and the haunch bolt inputs (56 to 59). Of the drawing predicates, the oneWay plate
            // variant and its four-column twin are the true ones.
            BeamType = MemberSectionType.Prismatic;
            // Sections, materials, welds and bolts are stored as database names, not objects.
            // AssingData later resolves them through the same database indexers that HasError
            // consults when it reports code 1.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IncludeMiniHaunch = false;
            // The mini-haunch section and dimensions are kept even while hidden, so switching
            // IncludeMiniHaunch on shows values that HasError already accepts, because both
            // lengths are above zero.
            MiniHaunchSection = mDatabase.Sections.DefaultI.Name;
            MiniHaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
            MiniHaunchLength = Quantity.ParsePersistenceString("100 mm");
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            HaunchInitialDepth = Quantity.ParsePersistenceString("400 mm");
            // HaunchFinalDepth starts at zero. ID 20 is never active and HasError has no case for
            // it, so EqualData, AcquireData and the edition lookup never use it. AssingData still
            // sends it to the joint, and AssignModelData may overwrite it from the model.
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            HaunchLength = Quantity.ParsePersistenceString("200 mm");
            // With oneWay, BottomFlushExtensionDistance (ID 26) is active but
            // FlushExtensionDistance (ID 25), which needs Flush, is not. Lev (ID 44) and
            // OuterTopBoltBeamFlangeDistance (ID 48) stay active because the plate is not Flush.
            // OuterBottomBeamFlangeDistance (ID 55) stays hidden because the plate is not
            // stiffened.
            BEPlateType = ExtendedPlateConfiguration.oneWay;
            Tp = Quantity.ParsePersistenceString("20 mm");
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            BottomFlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");

            // Welds
            BeamTopFlangeWeldType = WeldTypeDraw.FullPenetration;
            // Both flange welds default to full penetration, which is not Fillet. IsActive
            // therefore keeps their weld names and sizes (IDs 28, 29, 31 and 32) editable;
            // choosing Fillet hides them.
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            
            BeamBottomFlangeWeldType = WeldTypeDraw.FullPenetration;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");

            // The web shear weld (IDs 33 and 34) has no rule in this class's IsActive, so its
            // activity comes from base.IsActive. AssingData sends it to the joint as BeamWebWeld.
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldSize = Quantity.ParsePersistenceString("10 mm");

            // The haunch flange weld only matters once a haunch or mini haunch exists. With full
            // penetration as the default, IDs 36 and 37 become active as soon as that happens.
            HaunchFlangeWeldType = WeldTypeDraw.FullPenetration;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldSize = Quantity.ParsePersistenceString("8 mm");
            
            // The haunch-to-beam weld (IDs 38 and 39) follows the same haunch-present rule as the
            // haunch flange weld, but it does not depend on a weld type.
            HaunchToBeamWeld = mDatabase.Welds.Default.Name;
            HaunchToBeamWeldSize = Quantity.ParsePersistenceString("8 mm");

            // Bolts
            Bolt = mDatabase.Bolts.Default.Name;
            // Two bolt columns keep SpaH2 (ID 42) inactive, because IsActive shows it only for
            // exactly four columns.
            BoltColumns = 2;
            SpaH2 = Quantity.ParsePersistenceString("2 in");
            SpaH = Quantity.ParsePersistenceString("90 mm");
            Lev = Quantity.ParsePersistenceString("50 mm");
            Leh = Quantity.ParsePersistenceString("55 mm");
            // Standard holes leave EndPlateBoltsBoltVertSlot (ID 47) inactive; it turns on only
            // for ShortSlot or LongSlot.
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Normal;
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            // Two inner top rows make InnerTopBoltSpaV (ID 51) active, because that spacing is
            // shown only when there is more than one row.
            InnerTopBoltRow = 2;
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            InnerTopBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            // One inner bottom row keeps InnerBottomBoltBeamFlangeDistance (ID 53) active and
            // InnerBottomBoltSpaV (ID 54) hidden. Zero rows would hide both, and on a prismatic
            // beam without mini haunch HasError would then return 33 for ID 52.
            InnerBottomBoltRow = 1;
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            InnerBottomBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            // The outer bottom distance (ID 55) is shown only for a stiffened plate on a beam with
            // no haunch of either kind.
            OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            // With a single haunch row, InnerHaunchBoltSpaV (ID 58) stays hidden even when a
            // haunch is present; two or more rows reveal it.
            InnerHaunchBoltRow = 1;
            InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
        }

        //--------------------------------------------------
        //  Variable handling
        //--------------------------------------------------

        protected override int GetDataCount()
        {
            // The switches in VariableName, HasError, IsActive, EqualData and AcquireData cover
            // IDs 1 through 59. This count has to move with them if an input is added.
            return 60;
        }

        /// <summary>
        /// Maps each descriptor ID to its localized label from ISStrings; any ID outside 1 to 59
        /// falls through to an empty string. Some labels repeat: IDs 15 and 18 share one, as do 16
        /// and 19, and 17 and 21. IsActive never makes those two sets active at once, because the
        /// first needs a prismatic beam and the second a haunched one.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {   // General
                // ID 1 has a label but no case in HasError, EqualData or AcquireData.
                case 1:
                    return ISStrings.LABEL_SER_00000010;
                // Design criteria
                case 2: return ISStrings.LABEL_SER_00000071;
                case 3: return ISStrings.LABEL_SER_00000072;
                case 4: return ISStrings.LABEL_SER_00000073;
                case 5: return ISStrings.LABEL_SER_00000074;
                case 6: return ISStrings.LABEL_SER_00000075;
                case 7: return ISStrings.LABEL_SER_00000076;
                case 8: return ISStrings.LABEL_SER_00000077;
                case 9: return ISStrings.LABEL_SER_00000078;
                // Geometry
                case 10: return ISStrings.LABEL_SER_00000079;
                case 11: return ISStrings.LABEL_SER_0000007A;
                case 12: return ISStrings.LABEL_SER_0000007B;
                case 13: return ISStrings.LABEL_SER_0000007C;
                case 14: return ISStrings.LABEL_SER_0000007D;
                case 15: return ISStrings.LABEL_SER_00000021;
                case 16: return ISStrings.LABEL_SER_0000007E;
                case 17: return ISStrings.LABEL_SER_0000007F;
                case 18: return ISStrings.LABEL_SER_00000021;
                case 19: return ISStrings.LABEL_SER_0000007E;
                case 20: return ISStrings.LABEL_SER_00000080;
                case 21: return ISStrings.LABEL_SER_0000007F;
                case 22: return ISStrings.LABEL_SER_00000081;
                // End plate and stiffener
                case 23: return ISStrings.LABEL_SER_00000082;
                case 24: return ISStrings.LABEL_SER_00000083;
                case 25: return ISStrings.LABEL_SER_00000084;
                case 26: return ISStrings.LABEL_SER_00000085;
                case 27: return ISStrings.LABEL_SER_00000086;
                // Welds
                case 28: return ISStrings.LABEL_SER_00000087;
                case 29: return ISStrings.LABEL_SER_00000088;
                case 30: return ISStrings.LABEL_SER_00000089;
                case 31: return ISStrings.LABEL_SER_0000008A;
                case 32: return ISStrings.LABEL_SER_0000008B;
                case 33: return ISStrings.LABEL_SER_0000008C;
                case 34: return ISStrings.LABEL_SER_0000008D;
                case 35: return ISStrings.LABEL_SER_0000008E;
                case 36: return ISStrings.LABEL_SER_0000008F;
                case 37: return ISStrings.LABEL_SER_00000090;
                case 38: return ISStrings.LABEL_SER_00000091;
                case 39: return ISStrings.LABEL_SER_00000092;
                // Bolts
                case 40: return ISStrings.LABEL_SER_00000093;
                // IDs 41 and 42 take their captions from the MAR label set rather than the SER set
                // used everywhere else in this switch.
                case 41: return ISStrings.LABEL_MAR_00000001;
                case 42: return ISStrings.LABEL_MAR_00000003;
                case 43: return ISStrings.LABEL_SER_00000096;
                case 44: return ISStrings.LABEL_SER_00000097;
                case 45: return ISStrings.LABEL_SER_00000098;
                case 46: return ISStrings.LABEL_SER_00000094;
                case 47: return ISStrings.LABEL_SER_00000095;
                case 48: return ISStrings.LABEL_SER_000000BD;
                case 49: return ISStrings.LABEL_SER_0000009A;
                case 50: return ISStrings.LABEL_SER_0000009B;
                case 51: return ISStrings.LABEL_SER_0000009C;
                case 52: return ISStrings.LABEL_SER_0000009D;
                case 53: return ISStrings.LABEL_SER_0000009E;
                case 54: return ISStrings.LABEL_SER_0000009F;
                case 55: return ISStrings.LABEL_SER_000000A0;
                case 56: return ISStrings.LABEL_SER_000000A1;
                case 57: return ISStrings.LABEL_SER_000000A2;
                case 58: return ISStrings.LABEL_SER_000000A3;
                case 59: return ISStrings.LABEL_SER_000000A4;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns an error code for the input with the given ID, or null when it is acceptable or
        /// has no check. Name inputs follow one ladder: blank gives 0, not found in mDatabase gives
        /// 1, and then a kind check gives a specific code (8 or 32 for sections, 14 for materials,
        /// 15 for welds, 16 for bolts). The length inputs that have a case must be above zero or
        /// they get 6. This method does not consult IsActive, so it answers for hidden inputs as
        /// well.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                //Geometry
                case 10:
                    // The slope is limited in magnitude, with MathEx.ZERO added to the 30 limit as
                    // a margin. The sign does not matter: -35 and 35 both give 4, while -25 and 25
                    // pass.
                    if (Math.Abs(SlopeAngle) >= 30.0+MathEx.ZERO)
                        return 4;
                    break;

                // Beam
                case 12:
                    // The blank test comes first so the database indexer is only asked for a
                    // non-blank name. The lookup comes before the shape test so MatchesShape only
                    // ever sees a section that exists.
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    if (MatchesShape(BeamSection, SectionShapes.I) == false)
                        return 8;
                    break;

                case 13:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    // Material entries follow the same ladder. A name that exists but fails
                    // ValidMaterial gives 14, and the end-plate material uses the same codes.
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    if (ValidMaterial(BeamPlateMaterial) == false)
                        return 14;
                    break;

                // Haunch
                case 15:
                    if (string.IsNullOrWhiteSpace(MiniHaunchSection))
                        return 0;
                    if (mDatabase.Sections[MiniHaunchSection] == null)
                        return 1;
                    if (MatchesShape(MiniHaunchSection, SectionShapes.I, SectionShapes.I) == false)
                        return 32;
                    break;

                case 16:
                    // Zero counts as invalid as well as negative values, so a depth of 0 mm gives
                    // 6 just as -10 mm does.
                    if (MiniHaunchInitialDepth.ToDouble() <= 0)
                        return 6;
                    break;

                case 17:
                    if (MiniHaunchLength.ToDouble() <= 0)
                        return 6;
                    break;

                case 18:
                    if (string.IsNullOrWhiteSpace(HaunchSection))
                        return 0;
                    if (mDatabase.Sections[HaunchSection] == null)
                        return 1;
                    if (MatchesShape(HaunchSection, SectionShapes.I, SectionShapes.I) == false)
                        return 32;
                    break;

                case 19:
                    if (HaunchInitialDepth.ToDouble() <= 0)
                        return 6;
                    break;

                case 21:
                    if (HaunchLength.ToDouble() <= 0)
                        return 6;
                    break;

                // End plate and stiffener
                case 23:
                    // The end-plate thickness follows the same rule: anything not above zero gives
                    // 6.
                    if (Tp.ToDouble() <= 0)
                        return 6;
                    break;

                case 24:
                    if (string.IsNullOrWhiteSpace(EndplateMaterial))
                        return 0;
                    if (mDatabase.Materials[EndplateMaterial] == null)
                        return 1;
                    if (ValidMaterial(EndplateMaterial) == false)
                        return 14;
                    break;

                case 25:
                    if (FlushExtensionDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 26:
                    if (BottomFlushExtensionDistance.ToDouble() <= 0)
                        return 6;
                    break;

                // Welds
                case 28:
                    if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
                        return 0;
                    if (mDatabase.Welds[BeamTopFlangeWeld] == null)
                        return 1;
                    // ValidWelds catches weld entries that exist in the database but are not
                    // acceptable here, returning 15. The same three-step ladder repeats for the
                    // bottom flange, web, haunch flange and haunch-to-beam welds.
                    if (ValidWelds(BeamTopFlangeWeld) == false)
                        return 15;
                    break;

                case 29:
                    if (BeamTopFlangeWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 31:
                    if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
                        return 0;
                    if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
                        return 1;
                    if (ValidWelds(BeamBottomFlangeWeld) == false)
                        return 15;
                    break;

                case 32:
                    if (BeamBottomFlangeWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 33:
                    if (string.IsNullOrWhiteSpace(WebShearWeld))
                        return 0;
                    if (mDatabase.Welds[WebShearWeld] == null)
                        return 1;
                    if (ValidWelds(WebShearWeld) == false)
                        return 15;
                    break;

                case 34:
                    if (WebShearWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 36:
                    if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
                        return 0;
                    if (mDatabase.Welds[HaunchFlangeWeld] == null)
                        return 1;
                    if (ValidWelds(HaunchFlangeWeld) == false)
                        return 15;
                    break;

                case 37:
                    if (HaunchFlangeWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 38:
                    if (string.IsNullOrWhiteSpace(HaunchToBeamWeld))
                        return 0;
                    if (mDatabase.Welds[HaunchToBeamWeld] == null)
                        return 1;
                    if (ValidWelds(HaunchToBeamWeld) == false)
                        return 15;
                    break;

                case 39:
                    if (HaunchToBeamWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                // Connection bolts
                case 40:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    // A bolt that exists but fails ValidBolt gives 16.
                    if (ValidBolt(Bolt) == false)
                        return 16;
                    break;

                case 42:
                    if (SpaH2.ToDouble() <= 0)
                        return 6;
                    break;

                case 44:
                    if (Lev.ToDouble() <= 0)
                        return 6;
                    break;

                case 45:
                    if (Leh.ToDouble() <= 0)
                        return 6;
                    break;

                case 48:
                    if (OuterTopBoltBeamFlangeDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 50:
                    if (InnerTopBoltBeamFlangeDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 51:
                    if (InnerTopBoltSpaV.ToDouble() <= 0)
                        return 6;
                    break;

                case 52:
                    // Because && binds tighter than ||, this check passes when the beam is
                    // prismatic with at least one inner bottom row, or is haunched, or is
                    // prismatic with a mini haunch. A prismatic beam without mini haunch and
                    // InnerBottomBoltRow 0 returns 33. The same beam with a mini haunch and 0 rows
                    // passes, and any other BeamType such as Tapered returns 33 whatever the row
                    // count.
                    if (!(InnerBottomBoltRow > 0 && BeamType == MemberSectionType.Prismatic ||
                        BeamType == MemberSectionType.Haunched ||
                        (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)))
                        return 33;
                    break;

                case 53:
                    if (InnerBottomBoltBeamFlangeDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 54:
                    if (InnerBottomBoltSpaV.ToDouble() <= 0)
                        return 6;
                    break;

                case 55:
                    if (OuterBottomBeamFlangeDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 57:
                    if (InnerHaunchBoltBeamFlangeDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 58:
                    if (InnerHaunchBoltSpaV.ToDouble() <= 0)
                        return 6;
                    break;
            }
            // Null means no error. That covers every ID without a case above, such as the flags,
            // the enum choices and most row counts.
            return null;
        }
        //-----------------------------------------------------
        // IConnectionProperties implementation
        //-----------------------------------------------------
        
        public MEPBeamSplice(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {

            // Stored before the defaults are assigned, because AssignDefaultVariablesValue reads
            // the default section, material, weld and bolt names through it.
            mDatabase = Database;

            // Called directly rather than through the virtual ResetToDefaults; both routes end in
            // the same method.
            AssignDefaultVariablesValue();

            // Loads is created after the defaults, and because its setter is private this is the
            // only assignment to it. ResetToDefaults therefore leaves the existing table in place.
            Loads = new LoadsV2M3Ax("Loads");
        }

        //-----------------------------------------------------
        // Descriptors (IConnectionData implementation)
        //-----------------------------------------------------

        [DescriptorAttribute()]
        public LoadsV2M3Ax Loads { get; private set; }

        /// <summary>
        /// ID 2. IDs 2 to 9 form the design criteria. AssingData writes them to DesignParametersIS
        /// only when that argument has that type, and AcquireData never reads them back.
        /// </summary>
        [DescriptorAttribute()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
          
        /// <summary>
        /// ID 3, copied to DesignParametersIS like the other design criteria.
        /// </summary>
        [DescriptorAttribute()]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
          
        /// <summary>
        /// ID 4, a design-criteria flag stored as a bool in Save and Load.
        /// </summary>
        [DescriptorAttribute()]
        public bool IsCorrosionExposed { get; set; }
          
        /// <summary>
        /// ID 5. Its activity comes from base.IsActive, since this class has no rule for it.
        /// </summary>
        [DescriptorAttribute()]
        public bool AssumePryingForces { get; set; }
          
        /// <summary>
        /// ID 6. It is written as an int by Save and cast back to PryingMethod by Load.
        /// </summary>
        [DescriptorAttribute()]
        public PryingMethod PryingActionMethod { get; set; }
          
        /// <summary>
        /// ID 7. When it is false, IsActive hides SlipLimitState (ID 8) and FrictionCoefficient (ID
        /// 9).
        /// </summary>
        [DescriptorAttribute()]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
          
        /// <summary>
        /// ID 8, shown only while ConsiderSlipResistanceAtBeam is set.
        /// </summary>
        [DescriptorAttribute()]
        public SlipResistanceLimitState SlipLimitState { get; set; }
          
        /// <summary>
        /// ID 9. It is a plain double, so EqualData compares it within the MathEx.ZERO tolerance
        /// instead of exactly.
        /// </summary>
        [DescriptorAttribute()] 
        public double FrictionCoefficient { get; set; }

        /// <summary>
        /// ID 10. It is a double rather than a Quantity, is checked in HasError against the limit
        /// of 30 in magnitude, and is filled from the model's right beam in AssignModelData.
        /// </summary>
        [DescriptorAttribute()]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// ID 11, the main switch in IsActive. Prismatic enables the mini-haunch choice, Haunched
        /// enables the haunch inputs, and any non-prismatic type selects the haunched drawing
        /// variants.
        /// </summary>
        [DescriptorAttribute()]
        public MemberSectionType BeamType { get; set; }
          
        /// <summary>
        /// ID 12. It holds a database name, is compared case-insensitively in EqualData and is
        /// resolved to a section object in AssingData.
        /// </summary>
        [DescriptorAttribute()]
        public string BeamSection { get; set; }
          
        /// <summary>
        /// ID 13. The beam's material name goes to the joint as BeamMaterial.
        /// </summary>
        [DescriptorAttribute()]
        public string BeamPlateMaterial { get; set; }
          
        /// <summary>
        /// ID 14, active only on a prismatic beam. Together with BeamType it decides whether a
        /// haunch exists for the haunch welds and haunch bolt rows.
        /// </summary>
        [DescriptorAttribute()]
        public bool IncludeMiniHaunch { get; set; }
          
        /// <summary>
        /// IDs 15 to 17 describe the mini haunch and are active only on a prismatic beam with
        /// IncludeMiniHaunch set.
        /// </summary>
        [DescriptorAttribute()]
        public string MiniHaunchSection { get; set; }
          
        [DescriptorAttribute()]
        public Quantity MiniHaunchInitialDepth { get; set; }
          
        [DescriptorAttribute()]
        public Quantity MiniHaunchLength { get; set; }
          
        /// <summary>
        /// IDs 18, 19 and 21 describe the full haunch and are active only when BeamType is
        /// Haunched.
        /// </summary>
        [DescriptorAttribute()]
        public string HaunchSection { get; set; }
          
        [DescriptorAttribute()]
        public Quantity HaunchInitialDepth { get; set; }
          
        /// <summary>
        /// ID 20, which IsActive never enables. It still travels to the joint, to storage and from
        /// the model.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity HaunchFinalDepth { get; set; }
          
        [DescriptorAttribute()]
        public Quantity HaunchLength { get; set; }
          
        /// <summary>
        /// ID 22. Flush, oneWay and stiffened drive the extension distances, the outer top bolt
        /// inputs, the outer bottom and outer haunch distances, and which drawing variant is
        /// visible.
        /// </summary>
        [DescriptorAttribute()]
        public ExtendedPlateConfiguration BEPlateType { get; set; }

        /// <summary>
        /// ID 23, the end-plate thickness, sent to the joint as PlateThickness.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Tp { get; set; }
          
        /// <summary>
        /// ID 24, sent to the joint as its Material.
        /// </summary>
        [DescriptorAttribute()]
        public string EndplateMaterial { get; set; }
          
        /// <summary>
        /// ID 25, active only for Flush plates.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity FlushExtensionDistance { get; set; }
          
        /// <summary>
        /// ID 26, active for Flush and oneWay plates.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity BottomFlushExtensionDistance { get; set; }
          
        /// <summary>
        /// ID 27. Choosing Fillet hides the weld name and size of IDs 28 and 29.
        /// </summary>
        [DescriptorAttribute()]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
          
        [DescriptorAttribute()]
        public string BeamTopFlangeWeld { get; set; }
          
        [DescriptorAttribute()]
        public Quantity BeamTopFlangeWeldSize { get; set; }
          
        /// <summary>
        /// ID 30. Choosing Fillet hides the weld name and size of IDs 31 and 32.
        /// </summary>
        [DescriptorAttribute()]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
          
        [DescriptorAttribute()]
        public string BeamBottomFlangeWeld { get; set; }
          
        [DescriptorAttribute()]
        public Quantity BeamBottomFlangeWeldSize { get; set; }
          
        /// <summary>
        /// IDs 33 and 34, sent to the joint as BeamWebWeld and BeamWebWeldSize.
        /// </summary>
        [DescriptorAttribute()]
        public string WebShearWeld { get; set; }
          
        [DescriptorAttribute()]
        public Quantity WebShearWeldSize { get; set; }
          
        /// <summary>
        /// ID 35, shown whenever a haunch or mini haunch exists. Only FullPenetration activates IDs
        /// 36 and 37.
        /// </summary>
        [DescriptorAttribute()]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }
          
        [DescriptorAttribute()]
        public string HaunchFlangeWeld { get; set; }
          
        [DescriptorAttribute()]
        public Quantity HaunchFlangeWeldSize { get; set; }
          
        /// <summary>
        /// IDs 38 and 39, shown whenever a haunch or mini haunch exists, whatever the haunch flange
        /// weld type.
        /// </summary>
        [DescriptorAttribute()]
        public string HaunchToBeamWeld { get; set; }
          
        [DescriptorAttribute()]
        public Quantity HaunchToBeamWeldSize { get; set; }
          
        /// <summary>
        /// ID 40, the bolt name, sent to the joint as BoltsSupport.
        /// </summary>
        [DescriptorAttribute()]
        public string Bolt { get; set; }
          
        /// <summary>
        /// ID 41. Exactly 4 activates SpaH2; any other count hides it.
        /// </summary>
        [DescriptorAttribute()]
        public int BoltColumns { get; set; }
          
        /// <summary>
        /// ID 42, sent to the joint as SupportSpaH2.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity SpaH2 { get; set; }
          
        /// <summary>
        /// ID 43, sent to the joint as SupportSpaH.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity SpaH { get; set; }
          
        /// <summary>
        /// IDs 44 and 45, sent to the joint as PlateLeV and PlateLeH. Lev is hidden for Flush
        /// plates.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Lev { get; set; }
          
        [DescriptorAttribute()]
        public Quantity Leh { get; set; }
          
        /// <summary>
        /// ID 46. ShortSlot and LongSlot activate the slot direction of ID 47.
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }
          
        [DescriptorAttribute()]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
          
        /// <summary>
        /// ID 48, hidden for Flush plates.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
          
        /// <summary>
        /// ID 49. More than one row activates InnerTopBoltSpaV (ID 51).
        /// </summary>
        [DescriptorAttribute()]
        public int InnerTopBoltRow { get; set; }

        [DescriptorAttribute()]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
          
        [DescriptorAttribute()]
        public Quantity InnerTopBoltSpaV { get; set; }
          
        /// <summary>
        /// ID 52. A value above zero activates ID 53 and a value above one activates ID 54;
        /// HasError ties its allowed values to the beam type.
        /// </summary>
        [DescriptorAttribute()]
        public int InnerBottomBoltRow { get; set; }
          
        [DescriptorAttribute()]
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
          
        [DescriptorAttribute()]
        public Quantity InnerBottomBoltSpaV { get; set; }
          
        /// <summary>
        /// ID 55, active only for a stiffened plate on a beam without haunch or mini haunch.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity OuterBottomBeamFlangeDistance { get; set; }
          
        /// <summary>
        /// ID 56, active whenever a haunch or mini haunch exists. A value above one is also needed
        /// before ID 58 is shown.
        /// </summary>
        [DescriptorAttribute()]
        public int InnerHaunchBoltRow { get; set; }
          
        [DescriptorAttribute()]
        public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
          
        [DescriptorAttribute()]
        public Quantity InnerHaunchBoltSpaV { get; set; }
          
        /// <summary>
        /// ID 59, the haunch-side counterpart of ID 55: active for a stiffened plate once a haunch
        /// or mini haunch exists.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        //----------------------------------------------------- 

        public override void CopyDataTo(IConnection Target)
        {
            //-------------------------------------
            // Connection copying 
            //-------------------------------------

            base.CopyDataTo(Target);

            //-------------------------------------
            // Variables input
            //-------------------------------------

            IMEPBeamSplice TargetConnection = Target as IMEPBeamSplice;

            // Target must implement IMEPBeamSplice, because the cast result is used without a null
            // check. Every input is copied whatever IsActive says, so hidden values survive on the
            // copy and reappear if the target later activates them.
            TargetConnection.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            TargetConnection.BoltsBearingStrengthReductionForNonStandardHoles = this.BoltsBearingStrengthReductionForNonStandardHoles;
            TargetConnection.IsCorrosionExposed = this.IsCorrosionExposed;
            TargetConnection.AssumePryingForces = this.AssumePryingForces;
            TargetConnection.PryingActionMethod = this.PryingActionMethod;
            TargetConnection.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            TargetConnection.SlipLimitState = this.SlipLimitState;
            TargetConnection.FrictionCoefficient = this.FrictionCoefficient;
            TargetConnection.SlopeAngle = this.SlopeAngle;
            TargetConnection.BeamType = this.BeamType;
            TargetConnection.BeamSection = this.BeamSection;
            TargetConnection.BeamPlateMaterial = this.BeamPlateMaterial;
            TargetConnection.IncludeMiniHaunch = this.IncludeMiniHaunch;
            TargetConnection.MiniHaunchSection = this.MiniHaunchSection;
            TargetConnection.MiniHaunchInitialDepth = this.MiniHaunchInitialDepth;
            TargetConnection.MiniHaunchLength = this.MiniHaunchLength;
            TargetConnection.HaunchSection = this.HaunchSection;
            TargetConnection.HaunchInitialDepth = this.HaunchInitialDepth;
            TargetConnection.HaunchFinalDepth = this.HaunchFinalDepth;
            TargetConnection.HaunchLength = this.HaunchLength;
            TargetConnection.BEPlateType = this.BEPlateType;
            TargetConnection.Tp = this.Tp;
            TargetConnection.EndplateMaterial = this.EndplateMaterial;
            TargetConnection.FlushExtensionDistance = this.FlushExtensionDistance;
            TargetConnection.BottomFlushExtensionDistance = this.BottomFlushExtensionDistance;
            TargetConnection.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
            TargetConnection.BeamTopFlangeWeld = this.BeamTopFlangeWeld;
            TargetConnection.BeamTopFlangeWeldSize = this.BeamTopFlangeWeldSize;
            TargetConnection.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
            TargetConnection.BeamBottomFlangeWeld = this.BeamBottomFlangeWeld;
            TargetConnection.BeamBottomFlangeWeldSize = this.BeamBottomFlangeWeldSize;
            TargetConnection.WebShearWeld = this.WebShearWeld;
            TargetConnection.WebShearWeldSize = this.WebShearWeldSize;
            TargetConnection.HaunchFlangeWeldType = this.HaunchFlangeWeldType;
            TargetConnection.HaunchFlangeWeld = this.HaunchFlangeWeld;
            TargetConnection.HaunchFlangeWeldSize = this.HaunchFlangeWeldSize;
            TargetConnection.HaunchToBeamWeld = this.HaunchToBeamWeld;
            TargetConnection.HaunchToBeamWeldSize = this.HaunchToBeamWeldSize;
            TargetConnection.Bolt = this.Bolt;
            TargetConnection.BoltColumns = this.BoltColumns;
            TargetConnection.SpaH2 = this.SpaH2;
            TargetConnection.SpaH = this.SpaH;
            TargetConnection.Lev = this.Lev;
            TargetConnection.Leh = this.Leh;
            TargetConnection.EndPlateBoltsBoltHT = this.EndPlateBoltsBoltHT;
            TargetConnection.EndPlateBoltsBoltVertSlot = this.EndPlateBoltsBoltVertSlot;
            TargetConnection.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance;
            TargetConnection.InnerTopBoltRow = this.InnerTopBoltRow;
            TargetConnection.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
            TargetConnection.InnerTopBoltSpaV = this.InnerTopBoltSpaV;
            TargetConnection.InnerBottomBoltRow = this.InnerBottomBoltRow;
            TargetConnection.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance;
            TargetConnection.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV;
            TargetConnection.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance;
            TargetConnection.InnerHaunchBoltRow = this.InnerHaunchBoltRow;
            TargetConnection.InnerHaunchBoltBeamFlangeDistance = this.InnerHaunchBoltBeamFlangeDistance;
            TargetConnection.InnerHaunchBoltSpaV = this.InnerHaunchBoltSpaV;
            TargetConnection.OuterHaunchBoltBeamFlangeDistance = this.OuterHaunchBoltBeamFlangeDistance;

            //-------------------------------------
            // Spreadsheets copying
            //-------------------------------------
            CopySpreadsheetsTo(TargetConnection);
        }

        /// <summary>
        /// Answers whether an input ID is relevant under the current choices; an ID without a rule
        /// here goes to base.IsActive. It reads the live properties, so changing BeamType,
        /// IncludeMiniHaunch, BEPlateType, the weld types, BoltColumns, the hole type or a row
        /// count changes the activity of the dependent IDs at once. AcquireData relies on that.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // General input
            if (ID == 8)
                return ConsiderSlipResistanceAtBeam;
            // The friction coefficient follows the same slip-resistance switch as the limit state.
            if (ID == 9)
                return ConsiderSlipResistanceAtBeam;

            // Geometry
            if (ID == 14)
                return BeamType == MemberSectionType.Prismatic;
            // Mini-haunch inputs need both a prismatic beam and the flag. Prismatic with
            // IncludeMiniHaunch true gives true for IDs 15 to 17, while Haunched gives false even
            // if the flag is still set.
            if (ID == 15)
                return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
            if (ID == 16)
                return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
            if (ID == 17)
                return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
            // The haunch section and initial depth, and the length below, depend only on BeamType
            // being Haunched.
            if (ID == 18)
                return BeamType == MemberSectionType.Haunched;
            if (ID == 19)
                return BeamType == MemberSectionType.Haunched;
            // HaunchFinalDepth is never active, so EqualData skips it and AcquireData never
            // overwrites it.
            if (ID == 20)
                return false;
            if (ID == 21)
                return BeamType == MemberSectionType.Haunched;

            // End plate and stiffener
            if (ID == 25)
                return BEPlateType == ExtendedPlateConfiguration.Flush;
            // The bottom extension is shared by Flush and oneWay plates, while the top extension
            // (ID 25) is Flush only; stiffened plates hide both.
            if (ID == 26)
                return BEPlateType == ExtendedPlateConfiguration.Flush ||
                    BEPlateType == ExtendedPlateConfiguration.oneWay;

            // Welds
            if (ID == 28)
                return BeamTopFlangeWeldType != WeldTypeDraw.Fillet;
            // The weld name and size are hidden only for Fillet; every other WeldTypeDraw value
            // keeps them active.
            if (ID == 29)
                return BeamTopFlangeWeldType != WeldTypeDraw.Fillet;
            if (ID == 31)
                return BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;
            if (ID == 32)
                return BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;
            // A haunch exists when the beam is Haunched or is prismatic with a mini haunch. This
            // same test recurs for IDs 35 to 39 and 56 to 59.
            if (ID == 35)
                return (BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true));
            // The haunch flange weld name and size also need FullPenetration; any other weld type
            // hides them even when a haunch exists.
            if (ID == 36)
                return HaunchFlangeWeldType == WeldTypeDraw.FullPenetration &&
                    (BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true));
            if (ID == 37)
                return HaunchFlangeWeldType == WeldTypeDraw.FullPenetration &&
                    (BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true));
            if (ID == 38)
                return (BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true));
            if (ID == 39)
                return (BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true));
            
            // Bolts
            if (ID == 42)
                return BoltColumns == 4 ;
            // SpaH2 (ID 42, just above) needs exactly four columns, so 2 or 3 columns hide it. Lev
            // is shown unless the plate is Flush.
            if (ID == 44)
                return BEPlateType != ExtendedPlateConfiguration.Flush;
            // The slot direction matters only for slotted holes; Standard and any other hole type
            // hide it.
            if (ID == 47)
                return EndPlateBoltsBoltHT == HoleTypes.ShortSlot || EndPlateBoltsBoltHT == HoleTypes.LongSlot;
            if (ID == 48)
                return BEPlateType != ExtendedPlateConfiguration.Flush;
            // Spacing between inner top rows exists only with two or more rows, so 1 row hides ID
            // 51 and 2 rows show it.
            if (ID == 51)
                return InnerTopBoltRow > 1;
            // Zero inner bottom rows hide the bottom distance; one row shows the distance, and a
            // second row is needed before the spacing appears.
            if (ID == 53)
                return InnerBottomBoltRow > 0;
            if (ID == 54)
                return InnerBottomBoltRow > 1;
            // For example, a stiffened plate on a prismatic beam without mini haunch gives true. A
            // stiffened plate on a Haunched beam gives false, and ID 59 takes over on the haunch
            // side.
            if (ID == 55)
                return (BEPlateType == ExtendedPlateConfiguration.stiffened &&
                    (BeamType != MemberSectionType.Haunched &&
                    !(BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)));
            // The haunch row count and the distance below show whenever any haunch exists,
            // whatever the plate type.
            if (ID == 56)
                return BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true);
            if (ID == 57)
                return BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true);
            // Haunched with InnerHaunchBoltRow 2 gives true; Haunched with 1 row gives false, and
            // so does a prismatic beam without mini haunch.
            if (ID == 58)
                return (BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true)) && InnerHaunchBoltRow > 1;
            // Stiffened plates with any haunch show the outer haunch distance, the mirror image of
            // ID 55's condition.
            if (ID == 59)
                return BEPlateType == ExtendedPlateConfiguration.stiffened &&
                    (BeamType == MemberSectionType.Haunched ||
                    (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));

            // Every ID not handled above, such as ID 1, the criteria flags 2 to 7, BeamType,
            // BeamSection, the web weld and the bolt name, gets its activity from the base class.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Reports whether Other holds the same inputs, comparing only IDs that are active on this
        /// instance, so differences in hidden inputs are ignored. The controlling switches are
        /// compared before their dependents, so a differing switch still gives false. If both have
        /// slip resistance off, differing friction coefficients are ignored, but one on and one off
        /// fails at ID 7. Strings compare ordinally ignoring case, so "ABC" equals "abc"; doubles
        /// use the MathEx.ZERO tolerance; Quantity values use the != operator.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type is never equal, even if it carries similar inputs.
            if (Other is MEPBeamSplice == false)
                return false;

            MEPBeamSplice T = Other as MEPBeamSplice;

            if (IsActive(2) && T.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive(3) && T.BoltsBearingStrengthReductionForNonStandardHoles != this.BoltsBearingStrengthReductionForNonStandardHoles)
                return false;
            if (IsActive(4) && T.IsCorrosionExposed != this.IsCorrosionExposed)
                return false;
            if (IsActive(5) && T.AssumePryingForces != this.AssumePryingForces)
                return false;
            if (IsActive(6) && T.PryingActionMethod != this.PryingActionMethod)
                return false;
            if (IsActive(7) && T.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam)
                return false;
            if (IsActive(8) && T.SlipLimitState != this.SlipLimitState)
                return false;
            // A difference at or below MathEx.ZERO counts as equal, so tiny floating-point noise
            // in the coefficient does not break equality.
            if (IsActive(9) && Math.Abs(T.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO)
                return false;
            //-------------------------------------

            // General inputs            
            if (IsActive(10) && Math.Abs(T.SlopeAngle - this.SlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(11) && T.BeamType != this.BeamType)
                return false;
            // The comparison is called on the other connection's string, so T's value is the
            // receiver and this one's is the argument.
            if (IsActive(12) && T.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(13) && T.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(14) && T.IncludeMiniHaunch != this.IncludeMiniHaunch)
                return false;
            if (IsActive(15) && T.MiniHaunchSection.Equals(this.MiniHaunchSection, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(16) && T.MiniHaunchInitialDepth != this.MiniHaunchInitialDepth)
                return false;
            if (IsActive(17) && T.MiniHaunchLength != this.MiniHaunchLength)
                return false;
            if (IsActive(18) && T.HaunchSection.Equals(this.HaunchSection, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(19) && T.HaunchInitialDepth != this.HaunchInitialDepth)
                return false;
            if (IsActive(20) && T.HaunchFinalDepth != this.HaunchFinalDepth)
                return false;
            if (IsActive(21) && T.HaunchLength != this.HaunchLength)
                return false;
            if (IsActive(22) && T.BEPlateType != this.BEPlateType)
                return false;
            if (IsActive(23) && T.Tp != this.Tp)
                return false;
            if (IsActive(24) && T.EndplateMaterial.Equals(this.EndplateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(25) && T.FlushExtensionDistance != this.FlushExtensionDistance)
                return false;
            if (IsActive(26) && T.BottomFlushExtensionDistance != this.BottomFlushExtensionDistance)
                return false;

            // Welds               
            if (IsActive(27) && T.BeamTopFlangeWeldType != this.BeamTopFlangeWeldType)
                return false;
            if (IsActive(28) && T.BeamTopFlangeWeld.Equals(this.BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(29) && T.BeamTopFlangeWeldSize != this.BeamTopFlangeWeldSize)
                return false;
            if (IsActive(30) && T.BeamBottomFlangeWeldType != this.BeamBottomFlangeWeldType)
                return false;
            if (IsActive(31) && T.BeamBottomFlangeWeld.Equals(this.BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(32) && T.BeamBottomFlangeWeldSize != this.BeamBottomFlangeWeldSize)
                return false;
            if (IsActive(33) && T.WebShearWeld.Equals(this.WebShearWeld, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(34) && T.WebShearWeldSize != this.WebShearWeldSize)
                return false;
            if (IsActive(35) && T.HaunchFlangeWeldType != this.HaunchFlangeWeldType)
                return false;
            if (IsActive(36) && T.HaunchFlangeWeld.Equals(this.HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(37) && T.HaunchFlangeWeldSize != this.HaunchFlangeWeldSize)
                return false;
            if (IsActive(38) && T.HaunchToBeamWeld.Equals(this.HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(39) && T.HaunchToBeamWeldSize != this.HaunchToBeamWeldSize)
                return false;

            // Bolts
            if (IsActive(40) && T.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)==false)
                return false;
            if (IsActive(41) && T.BoltColumns != this.BoltColumns)
                return false;
            if (IsActive(42) && T.SpaH2 != this.SpaH2)
                return false;
            if (IsActive(43) && T.SpaH != this.SpaH)
                return false;
            if (IsActive(44) && T.Lev != this.Lev)
                return false;
            if (IsActive(45) && T.Leh != this.Leh)
                return false;
            if (IsActive(46) && T.EndPlateBoltsBoltHT != this.EndPlateBoltsBoltHT)
                return false;
            if (IsActive(47) && T.EndPlateBoltsBoltVertSlot != this.EndPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(48) && T.OuterTopBoltBeamFlangeDistance != this.OuterTopBoltBeamFlangeDistance)
                return false;
            if (IsActive(49) && T.InnerTopBoltRow != this.InnerTopBoltRow)
                return false;
            if (IsActive(50) && T.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance)
                return false;
            if (IsActive(51) && T.InnerTopBoltSpaV != this.InnerTopBoltSpaV)
                return false;
            if (IsActive(52) && T.InnerBottomBoltRow != this.InnerBottomBoltRow)
                return false;
            if (IsActive(53) && T.InnerBottomBoltBeamFlangeDistance != this.InnerBottomBoltBeamFlangeDistance)
                return false;
            if (IsActive(54) && T.InnerBottomBoltSpaV != this.InnerBottomBoltSpaV)
                return false;
            if (IsActive(55) && T.OuterBottomBeamFlangeDistance != this.OuterBottomBeamFlangeDistance)
                return false;
            if (IsActive(56) && T.InnerHaunchBoltRow != this.InnerHaunchBoltRow)
                return false;
            if (IsActive(57) && T.InnerHaunchBoltBeamFlangeDistance != this.InnerHaunchBoltBeamFlangeDistance)
                return false;
            if (IsActive(58) && T.InnerHaunchBoltSpaV != this.InnerHaunchBoltSpaV)
                return false;
            if (IsActive(59) && T.OuterHaunchBoltBeamFlangeDistance != this.OuterHaunchBoltBeamFlangeDistance)
                return false;

            // We got this far! ...
            return true;
        }

        //-----------------------------------------------------
        // Designs
        //-----------------------------------------------------   

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a BEPlateBeamSpliceJoint, because Projt is used without a null check.
            // DesignParameters may be of another type; in that case the design-criteria flags are
            // skipped and only the joint is filled.
            BEPlateBeamSpliceJoint Projt = Joint as BEPlateBeamSpliceJoint;
            DesignParametersIS VoidParameters = DesignParameters as DesignParametersIS;

            // Each criteria assignment repeats the null test, so none of them runs when
            // DesignParameters is not a DesignParametersIS.
            if (VoidParameters != null)
                VoidParameters.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            if (VoidParameters != null)
                VoidParameters.BoltsBearingStrengthReductionForNonStandardHoles = this.BoltsBearingStrengthReductionForNonStandardHoles;
            if (VoidParameters != null)
                VoidParameters.IsCorrosionExposed = this.IsCorrosionExposed;
            if (VoidParameters != null)
                VoidParameters.AssumePryingForces = this.AssumePryingForces;
            if (VoidParameters != null)
                VoidParameters.PryingActionMethod = this.PryingActionMethod;
            if (VoidParameters != null)
                VoidParameters.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            if (VoidParameters != null)
                VoidParameters.SlipLimitState = this.SlipLimitState;
            if (VoidParameters != null)
                VoidParameters.FrictionCoefficient = this.FrictionCoefficient;

            // General inputs
            Projt.SlopeAngle = this.SlopeAngle;
            Projt.BeamType = this.BeamType;
            // Names are turned into objects here through the mDatabase indexers. HasError reports
            // code 1 for exactly the names whose lookup gives null.
            Projt.BeamSection = mDatabase.Sections[this.BeamSection];
            Projt.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            Projt.IncludeMiniHaunch = this.IncludeMiniHaunch;
            Projt.MiniHaunchSection = mDatabase.Sections[this.MiniHaunchSection];
            Projt.MiniHaunchInitialDepth = this.MiniHaunchInitialDepth.ToDouble();
            Projt.MiniHaunchLength = this.MiniHaunchLength.ToDouble();
            Projt.HaunchSection = mDatabase.Sections[this.HaunchSection];
            Projt.HaunchInitialDepth = this.HaunchInitialDepth.ToDouble();
            Projt.HaunchFinalDepth = this.HaunchFinalDepth.ToDouble();
            Projt.HaunchLength = this.HaunchLength.ToDouble();
            Projt.BEPlateType = this.BEPlateType;
            // Tp and EndplateMaterial map to the joint's PlateThickness and Material.
            Projt.PlateThickness = this.Tp.ToDouble();
            Projt.Material = mDatabase.Materials[this.EndplateMaterial];
            Projt.FlushExtensionDistance = this.FlushExtensionDistance.ToDouble();
            Projt.BottomFlushExtensionDistance = this.BottomFlushExtensionDistance.ToDouble();

            // Welds
            Projt.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
            Projt.BeamTopFlangeWeld = mDatabase.Welds[this.BeamTopFlangeWeld];
            Projt.BeamTopFlangeWeldSize = this.BeamTopFlangeWeldSize.ToDouble();
            Projt.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
            Projt.BeamBottomFlangeWeld = mDatabase.Welds[this.BeamBottomFlangeWeld];
            Projt.BeamBottomFlangeWeldSize = this.BeamBottomFlangeWeldSize.ToDouble();
            // The web shear weld and its size go to the joint as BeamWebWeld and BeamWebWeldSize.
            Projt.BeamWebWeld = mDatabase.Welds[this.WebShearWeld];
            Projt.BeamWebWeldSize = this.WebShearWeldSize.ToDouble();
            Projt.HaunchFlangeWeldType = this.HaunchFlangeWeldType;
            Projt.HaunchFlangeWeld = mDatabase.Welds[this.HaunchFlangeWeld];
            Projt.HaunchFlangeWeldSize = this.HaunchFlangeWeldSize.ToDouble();
            Projt.HaunchToBeamWeld = mDatabase.Welds[this.HaunchToBeamWeld];
            Projt.HaunchToBeamWeldSize = this.HaunchToBeamWeldSize.ToDouble();

            // Bolts
            Projt.BoltsSupport = mDatabase.Bolts[this.Bolt];
            Projt.BoltColumns = this.BoltColumns; 
            // The bolt inputs map onto the joint's support and plate fields: Bolt to BoltsSupport,
            // SpaH2 and SpaH to SupportSpaH2 and SupportSpaH, Lev and Leh to PlateLeV and
            // PlateLeH, and the hole type and slot direction to PlateHoleType and PlateVertSlot.
            Projt.SupportSpaH2 = this.SpaH2.ToDouble();
            Projt.SupportSpaH = this.SpaH.ToDouble();
            Projt.PlateLeV = this.Lev.ToDouble();
            Projt.PlateLeH = this.Leh.ToDouble();
            Projt.PlateHoleType = this.EndPlateBoltsBoltHT;
            Projt.PlateVertSlot = this.EndPlateBoltsBoltVertSlot;
            Projt.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance.ToDouble();
            Projt.InnerTopBoltRow = this.InnerTopBoltRow;
            Projt.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance.ToDouble();
            Projt.InnerTopBoltSpaV = this.InnerTopBoltSpaV.ToDouble();
            Projt.InnerBottomBoltRow = this.InnerBottomBoltRow;
            Projt.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance.ToDouble();
            Projt.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV.ToDouble();
            Projt.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance.ToDouble();
            Projt.InnerHaunchBoltRow = this.InnerHaunchBoltRow;
            Projt.InnerHaunchBoltBeamFlangeDistance = this.InnerHaunchBoltBeamFlangeDistance.ToDouble();
            Projt.InnerHaunchBoltSpaV = this.InnerHaunchBoltSpaV.ToDouble();
            Projt.OuterHaunchBoltBeamFlangeDistance = this.OuterHaunchBoltBeamFlangeDistance.ToDouble();
            // Set on every call; it has no matching descriptor in this class, so the joint is
            // always told it is a BeamSplice.
            Projt.PlateBehaviour = MEPConnectionDesignType.BeamSplice;

            // Called only after every field above has been assigned, so any new field must be set
            // before this call to take part in it.
            Projt.UpdateData();
        }

        /// <summary>
        /// Reads values back from the joint into the descriptors, one active ID at a time. Order
        /// matters, because IsActive is evaluated on each line against properties already updated:
        /// BeamType (ID 11) comes before the haunch IDs, IncludeMiniHaunch (ID 14) before 15 to 17,
        /// BEPlateType (ID 22) before 25 and 26, and row counts before their spacings. If the joint
        /// switches BeamType to Haunched, IDs 18, 19 and 21 are read in the same pass.
        /// DesignParameters is not used, so IDs 2 to 9 keep their values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Cast without a check, so Joint must be a BeamSplice joint of that type.
            BEPlateBeamSpliceJoint Projt = Joint as BEPlateBeamSpliceJoint;

            // General
            if (IsActive(10)) SlopeAngle = Projt.SlopeAngle;
            if (IsActive(11)) BeamType = Projt.BeamType;
            // Object references are checked for null. A joint without a section or material leaves
            // the current name in place instead of clearing it.
            if (IsActive(12) && Projt.BeamSection != null) BeamSection = Projt.BeamSection.Name;
            if (IsActive(13) && Projt.BeamMaterial != null) BeamPlateMaterial = Projt.BeamMaterial.Name;
            // IncludeMiniHaunch is read only when the freshly updated BeamType is Prismatic; for a
            // Haunched beam the flag keeps its previous value.
            if (IsActive(14)) IncludeMiniHaunch = Projt.IncludeMiniHaunch;
            if (IsActive(15) && Projt.MiniHaunchSection != null) MiniHaunchSection = Projt.MiniHaunchSection.Name;
            // Quantity.FromSample builds each length from the joint's double, passing the
            // descriptor's current Quantity as the sample.
            if (IsActive(16)) MiniHaunchInitialDepth = Quantity.FromSample(Projt.MiniHaunchInitialDepth, this.MiniHaunchInitialDepth);
            if (IsActive(17)) MiniHaunchLength = Quantity.FromSample(Projt.MiniHaunchLength, this.MiniHaunchLength);
            if (IsActive(18) && Projt.HaunchSection != null) HaunchSection = Projt.HaunchSection.Name;
            if (IsActive(19)) HaunchInitialDepth = Quantity.FromSample(Projt.HaunchInitialDepth, this.HaunchInitialDepth);
            // HaunchFinalDepth is never read back, because ID 20 is always inactive.
            if (IsActive(20)) HaunchFinalDepth = Quantity.FromSample(Projt.HaunchFinalDepth, this.HaunchFinalDepth);
            if (IsActive(21)) HaunchLength = Quantity.FromSample(Projt.HaunchLength, this.HaunchLength);
            // The plate type is taken before the extension distances, so IDs 25 and 26 are tested
            // against the new BEPlateType.
            if (IsActive(22)) BEPlateType = Projt.BEPlateType;
            if (IsActive(23)) Tp = Quantity.FromSample(Projt.PlateThickness, this.Tp);
            if (IsActive(24) && Projt.Material != null) EndplateMaterial = Projt.Material.Name;
            if (IsActive(25)) FlushExtensionDistance = Quantity.FromSample(Projt.FlushExtensionDistance, this.FlushExtensionDistance);
            if (IsActive(26)) BottomFlushExtensionDistance = Quantity.FromSample(Projt.BottomFlushExtensionDistance, this.BottomFlushExtensionDistance);

            // Welds
            if (IsActive(27)) BeamTopFlangeWeldType = Projt.BeamTopFlangeWeldType;
            // The weld types (IDs 27 and 30) are read before the weld names and sizes, so choosing
            // Fillet on the joint stops these from being copied in the same pass.
            if (IsActive(28) && Projt.BeamTopFlangeWeld != null) BeamTopFlangeWeld = Projt.BeamTopFlangeWeld.Name;
            if (IsActive(29)) BeamTopFlangeWeldSize = Quantity.FromSample(Projt.BeamTopFlangeWeldSize, this.BeamTopFlangeWeldSize);
            if (IsActive(30)) BeamBottomFlangeWeldType = Projt.BeamBottomFlangeWeldType;
            if (IsActive(31) && Projt.BeamBottomFlangeWeld != null) BeamBottomFlangeWeld = Projt.BeamBottomFlangeWeld.Name;
            if (IsActive(32)) BeamBottomFlangeWeldSize = Quantity.FromSample(Projt.BeamBottomFlangeWeldSize, this.BeamBottomFlangeWeldSize);
            if (IsActive(33) && Projt.BeamWebWeld != null) WebShearWeld = Projt.BeamWebWeld.Name;
            if (IsActive(34)) WebShearWeldSize = Quantity.FromSample(Projt.BeamWebWeldSize, this.WebShearWeldSize);
            if (IsActive(35)) HaunchFlangeWeldType = Projt.HaunchFlangeWeldType;
            if (IsActive(36) && Projt.HaunchFlangeWeld != null) HaunchFlangeWeld = Projt.HaunchFlangeWeld.Name;
            if (IsActive(37)) HaunchFlangeWeldSize = Quantity.FromSample(Projt.HaunchFlangeWeldSize, this.HaunchFlangeWeldSize);
            if (IsActive(38) && Projt.HaunchToBeamWeld != null) HaunchToBeamWeld = Projt.HaunchToBeamWeld.Name;
            if (IsActive(39)) HaunchToBeamWeldSize = Quantity.FromSample(Projt.HaunchToBeamWeldSize, this.HaunchToBeamWeldSize);

            // Bolts
            if (IsActive(40) && Projt.BoltsSupport != null) Bolt = Projt.BoltsSupport.Name;
            // BoltColumns is read before SpaH2, so the activity of ID 42 reflects the joint's
            // column count.
            if (IsActive(41)) BoltColumns = Projt.BoltColumns;
            if (IsActive(42)) SpaH2 = Quantity.FromSample(Projt.SupportSpaH2, this.SpaH2);
            if (IsActive(43)) SpaH = Quantity.FromSample(Projt.SupportSpaH, this.SpaH);
            if (IsActive(44)) Lev = Quantity.FromSample(Projt.PlateLeV, this.Lev);
            if (IsActive(45)) Leh = Quantity.FromSample(Projt.PlateLeH, this.Leh);
            // The hole type is read before the slot direction, so ID 47 is copied only when the
            // joint uses slotted holes.
            if (IsActive(46)) EndPlateBoltsBoltHT = Projt.PlateHoleType;
            if (IsActive(47)) EndPlateBoltsBoltVertSlot = Projt.PlateVertSlot;
            if (IsActive(48)) OuterTopBoltBeamFlangeDistance = Quantity.FromSample(Projt.OuterTopBoltBeamFlangeDistance, this.OuterTopBoltBeamFlangeDistance);
            if (IsActive(49)) InnerTopBoltRow = Projt.InnerTopBoltRow;
            if (IsActive(50)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(Projt.InnerTopBoltBeamFlangeDistance, this.InnerTopBoltBeamFlangeDistance);
            if (IsActive(51)) InnerTopBoltSpaV = Quantity.FromSample(Projt.InnerTopBoltSpaV, this.InnerTopBoltSpaV);
            // Row counts are read before their distances and spacings. For example, a joint with 2
            // inner bottom rows makes ID 54 active for the very next line.
            if (IsActive(52)) InnerBottomBoltRow = Projt.InnerBottomBoltRow;
            if (IsActive(53)) InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(Projt.InnerBottomBoltBeamFlangeDistance, this.InnerBottomBoltBeamFlangeDistance);
            if (IsActive(54)) InnerBottomBoltSpaV = Quantity.FromSample(Projt.InnerBottomBoltSpaV, this.InnerBottomBoltSpaV);
            if (IsActive(55)) OuterBottomBeamFlangeDistance = Quantity.FromSample(Projt.OuterBottomBeamFlangeDistance, this.OuterBottomBeamFlangeDistance);
            // The haunch row count is read before ID 58, whose activity needs more than one row.
            if (IsActive(56)) InnerHaunchBoltRow = Projt.InnerHaunchBoltRow;
            if (IsActive(57)) InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(Projt.InnerHaunchBoltBeamFlangeDistance, this.InnerHaunchBoltBeamFlangeDistance);
            if (IsActive(58)) InnerHaunchBoltSpaV = Quantity.FromSample(Projt.InnerHaunchBoltSpaV, this.InnerHaunchBoltSpaV);
            if (IsActive(59)) OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(Projt.OuterHaunchBoltBeamFlangeDistance, this.OuterHaunchBoltBeamFlangeDistance);
        }

        /// <summary>
        /// Reapplies the defaults. AssignDefaultVariablesValue also calls base.ResetToDefaults, so
        /// the inherited inputs reset too, but Loads keeps its content.
        /// </summary>
        public override void ResetToDefaults()
        {    
    //Default input from saved or default values

    AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data first, then the Loads table under "Loads", then every descriptor
        /// under a key equal to its property name, with enums stored as ints. Load reads the same
        /// keys, so renaming a key or renumbering an enum breaks reading data saved before the
        /// change.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            // Save scalar variables

            base.Save(Data);

            // Save vectorial variables

            Loads.SaveToRepository("Loads", Data);

            //--Input
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("AssumePryingForces", AssumePryingForces);
            // Enums go through an int cast here and are cast back in Load; the stored value is the
            // enum's integer.
            Data.Write("PryingActionMethod", (int)PryingActionMethod);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);

            Data.Write("SlopeAngle", SlopeAngle);
            // BeamType is stored as its int like the other enums.
            Data.Write("BeamType", (int)BeamType);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("IncludeMiniHaunch", IncludeMiniHaunch);
            Data.Write("MiniHaunchSection", MiniHaunchSection);
            Data.Write("MiniHaunchInitialDepth", MiniHaunchInitialDepth);
            Data.Write("MiniHaunchLength", MiniHaunchLength);
            Data.Write("HaunchSection", HaunchSection);
            Data.Write("HaunchInitialDepth", HaunchInitialDepth);
            Data.Write("HaunchFinalDepth", HaunchFinalDepth);
            Data.Write("HaunchLength", HaunchLength);
            Data.Write("BEPlateType", (int)BEPlateType);
            Data.Write("Tp", Tp);
            Data.Write("EndplateMaterial", EndplateMaterial);
            Data.Write("FlushExtensionDistance", FlushExtensionDistance);
            Data.Write("BottomFlushExtensionDistance", BottomFlushExtensionDistance);

            Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            Data.Write("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            Data.Write("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            Data.Write("WebShearWeld", WebShearWeld);
            Data.Write("WebShearWeldSize", WebShearWeldSize);
            Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            Data.Write("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
            Data.Write("HaunchToBeamWeldSize", HaunchToBeamWeldSize);

            // Bolt and the other name inputs are stored as plain strings, not resolved objects,
            // matching the properties.
            Data.Write("Bolt", Bolt);
            Data.Write("BoltColumns", BoltColumns);
            Data.Write("SpaH2", SpaH2);
            Data.Write("SpaH", SpaH);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            Data.Write("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltRow", InnerTopBoltRow);
            Data.Write("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltSpaV", InnerTopBoltSpaV);
            Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
            Data.Write("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            Data.Write("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            Data.Write("OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
            Data.Write("InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            Data.Write("InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            Data.Write("OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);       
        }

        /// <summary>
        /// Mirrors Save key for key and in the same order: base data, then Loads, then the
        /// descriptors. Each Data.Read receives the property's current value as its second
        /// argument, and the constructor has already filled those values with defaults.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            // Base data is read before this class's inputs, matching the order in Save.
            base.Load(Data);

            // ReadFromRepository takes Data before the key, the reverse of SaveToRepository's
            // argument order.
            Loads.ReadFromRepository(Data, "Loads");

            //--Input
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            AssumePryingForces = Data.Read("AssumePryingForces", AssumePryingForces);
            // The stored int is cast back to PryingMethod, the counterpart of the cast in Save.
            PryingActionMethod = (PryingMethod)Data.Read("PryingActionMethod", (int)PryingActionMethod);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);

            // SlopeAngle is read as a double, matching the double written by Save.
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            IncludeMiniHaunch = Data.Read("IncludeMiniHaunch", IncludeMiniHaunch);
            MiniHaunchSection = Data.Read("MiniHaunchSection", MiniHaunchSection);
            MiniHaunchInitialDepth = Data.Read("MiniHaunchInitialDepth", MiniHaunchInitialDepth);
            MiniHaunchLength = Data.Read("MiniHaunchLength", MiniHaunchLength);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = Data.Read("HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = Data.Read("HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = Data.Read("HaunchLength", HaunchLength);
            BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
            Tp = Data.Read("Tp", Tp);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            FlushExtensionDistance = Data.Read("FlushExtensionDistance", FlushExtensionDistance);
            BottomFlushExtensionDistance = Data.Read("BottomFlushExtensionDistance", BottomFlushExtensionDistance);
                
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = Data.Read("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = Data.Read("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = Data.Read("WebShearWeldSize", WebShearWeldSize);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = Data.Read("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldSize = Data.Read("HaunchToBeamWeldSize", HaunchToBeamWeldSize);

            // The bolt inputs are restored in the same sequence as they were written.
            Bolt = Data.Read("Bolt", Bolt);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = Data.Read("SpaH2", SpaH2);
            SpaH = Data.Read("SpaH", SpaH);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            OuterTopBoltBeamFlangeDistance = Data.Read("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
            InnerTopBoltBeamFlangeDistance = Data.Read("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = Data.Read("InnerTopBoltSpaV", InnerTopBoltSpaV);
            InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
            InnerBottomBoltBeamFlangeDistance = Data.Read("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = Data.Read("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            OuterBottomBeamFlangeDistance = Data.Read("OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
            InnerHaunchBoltBeamFlangeDistance = Data.Read("InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            InnerHaunchBoltSpaV = Data.Read("InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            OuterHaunchBoltBeamFlangeDistance = Data.Read("OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
        }

        /// <summary>
        /// Maps a click location and an element code to the descriptor it edits, returning that
        /// descriptor's ID and its current value as text. Locations 1 and 2, the 3D and 2D views,
        /// share the same element codes and answers; location 0, the design console, covers plate,
        /// weld and bolt inputs. A known element code whose descriptor is inactive falls out of the
        /// switch to CreateAsInvalid, while an unknown location or element code throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // In order to activate an edition of a variable by clicking on the 2DView (Location), 
            // we need to add the corresponding variable in this switch.

            // We need to check always the variable condition if it is active or not.
            switch (Location)
            {
                #region 3DView location variables
                // The case labels inside are element codes from the view, not descriptor IDs; for
                // example, element 15 edits descriptor 12, BeamSection.
                case 1: //3DView
                    switch (VariableName)
                    {   // Geometry
                        case 13: // Right beam
                            // SlopeAngle is a double, so it is formatted with ToSmartString and
                            // DataTypeNotDefined instead of through a unit system.
                            if (IsActive(10)) 
                                return new EditionVariableData(10, SlopeAngle.ToSmartString(DataType.DataTypeNotDefined), null, null);
                            break;

                        case 15:
                            if (IsActive(12))
                                return new EditionVariableData(12, BeamSection, null, null);
                            break;

                        case 16:
                            if (IsActive(13))
                                return new EditionVariableData(13, BeamPlateMaterial, null, null);
                            break;

                        // One element serves both haunch kinds. Since IDs 15 and 18 are never
                        // active together, at most one return can fire: Prismatic with a mini
                        // haunch gives 15, Haunched gives 18, anything else is invalid.
                        case 105: // Haunch
                            if (IsActive(15))
                                return new EditionVariableData(15, MiniHaunchSection, null, null);
                            if (IsActive(18))
                                return new EditionVariableData(18, HaunchSection, null, null);
                            break;

                        case 101: // Right beam haunch
                            // Lengths are shown in the current unit system through
                            // ToUnitSystem().ToSmartString(); the mini-haunch value is tried
                            // before the full-haunch one.
                            if (IsActive(16))
                                return new EditionVariableData(16, MiniHaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(19))
                                return new EditionVariableData(19, HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 104: // Right beam haunch
                            if (IsActive(17))
                                return new EditionVariableData(17, MiniHaunchLength.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(21))
                                return new EditionVariableData(21, HaunchLength.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        // An unknown element code throws rather than returning an invalid result.
                        default:
                            throw new ArgumentException();
                    }
                    break;
                #endregion
                #region 2DView
                // Repeats the 3D-view block case for case, so a new element code must be added to
                // both blocks.
                case 2: //2DView
                    switch (VariableName)
                    {
                        case 13: // Right beam
                            if (IsActive(10)) 
                                return new EditionVariableData(10, SlopeAngle.ToSmartString(DataType.DataTypeNotDefined), null, null);
                            break;

                        case 15:
                            if (IsActive(12))
                                return new EditionVariableData(12, BeamSection, null, null);
                            break;

                        case 16:
                            if (IsActive(13))
                                return new EditionVariableData(13, BeamPlateMaterial, null, null);
                            break;

                        case 105: // Haunch
                            if (IsActive(15))
                                return new EditionVariableData(15, MiniHaunchSection, null, null);
                            if (IsActive(18))
                                return new EditionVariableData(18, HaunchSection, null, null);
                            break;

                        case 101: // Right beam haunch
                            if (IsActive(16))
                                return new EditionVariableData(16, MiniHaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(19))
                                return new EditionVariableData(19, HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 104: // Right beam haunch
                            if (IsActive(17))
                                return new EditionVariableData(17, MiniHaunchLength.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(21))
                                return new EditionVariableData(21, HaunchLength.ToUnitSystem().ToSmartString(), null, null);
                            break;                       
                        default:
                            throw new ArgumentException();
                    }
                    break;
                #endregion
                #region DesignConsole location variables
                case 0: //DesignConsole
                    // Element codes here cover the end plate, the welds and the bolts; the beam
                    // and haunch geometry are reached only from the views.
                    switch (VariableName)
                    {
                        //  End plate and stiffener
                        case 50:
                            // Element 50 edits the end-plate thickness and element 54 the
                            // end-plate material.
                            if (IsActive(23))
                                return new EditionVariableData(23, Tp.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 54:
                            if (IsActive(24))
                                return new EditionVariableData(24, EndplateMaterial, null, null);
                            break;

                        // Element 95 prefers the top extension: Flush returns ID 25, oneWay
                        // returns ID 26, and stiffened has neither active and gives invalid.
                        case 95:
                            if (IsActive(25))
                                return new EditionVariableData(25, FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(26))
                                return new EditionVariableData(26, BottomFlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        // Welds
                        case 41:
                            // Weld sizes pass "z" as the third argument, which every other entry
                            // leaves null.
                            if (IsActive(29))
                                return new EditionVariableData(29, BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;

                        case 42:
                            if (IsActive(32))
                                return new EditionVariableData(32, BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;

                        case 43:                            
                            if (IsActive(34))
                                return new EditionVariableData(34, WebShearWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;

                        case 102:
                            if (IsActive(37))
                                return new EditionVariableData(37, HaunchFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;

                        case 103:
                            if (IsActive(39))
                                return new EditionVariableData(39, HaunchToBeamWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;

                        // Connection bolts
                        case 30:
                            if (IsActive(40))
                                return new EditionVariableData(40, Bolt, null, null);
                            break;

                        // SpaH2 can only be edited with four bolt columns, as IsActive requires.
                        case 231:
                            if (IsActive(42))
                                return new EditionVariableData(42, SpaH2.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 26:
                            if (IsActive(43))
                                return new EditionVariableData(43, SpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 28:
                            if (IsActive(44))
                                return new EditionVariableData(44, Lev.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 29:
                            if (IsActive(45))
                                return new EditionVariableData(45, Leh.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        // Enum choices are shown through LanguageReport.Description rather than as
                        // numbers.
                        case 33:
                            if (IsActive(46))
                                return new EditionVariableData(46, LanguageReport.Description(EndPlateBoltsBoltHT), null, null);
                            break;

                        case 34:
                            if (IsActive(47))
                                return new EditionVariableData(47, LanguageReport.Description(EndPlateBoltsBoltVertSlot), null, null);
                            break;

                        case 87:
                            if (IsActive(48))
                                return new EditionVariableData(48, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 88:
                            if (IsActive(50))
                                return new EditionVariableData(50, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 92:
                            if (IsActive(51))
                                return new EditionVariableData(51, InnerTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 89:
                            if (IsActive(53))
                                return new EditionVariableData(53, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 93:
                            if (IsActive(54))
                                return new EditionVariableData(54, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 90:
                            if (IsActive(55))
                                return new EditionVariableData(55, OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 97:
                            if (IsActive(57))
                                return new EditionVariableData(57, InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 99:
                            if (IsActive(58))
                                return new EditionVariableData(58, InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;

                        case 98:
                            if (IsActive(59))
                                return new EditionVariableData(59, OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                            break;                        
                        // An element code not listed for the console throws, just as in the view
                        // blocks.
                        default:
                            throw new ArgumentException();
                    }
                    break;
                #endregion
                // Any location other than 0, 1 or 2 throws.
                default:
                    throw new ArgumentException();
            }
            // Reached only when a known element code maps to an inactive descriptor.
            return EditionVariableData.CreateAsInvalid();
        }      

        /// <summary>
        /// Imports geometry from the model joint's right beam: slope, member type, section and
        /// material, then the haunch section and dimensions when haunch parameters exist. With no
        /// right beam nothing changes. The left beam and the mini-haunch inputs are not read here,
        /// and the haunch lengths use Quantity.FromSample with the current values as samples.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must be an IModelJointBeamSplice, because MJoint is used without a check.
            IModelJointBeamSplice MJoint = ModelJoint as IModelJointBeamSplice;

            // Each assignment repeats the RightBeam null test, so a missing right beam leaves
            // every descriptor as it was.
            if (MJoint.RightBeam != null)
                SlopeAngle = MJoint.RightBeam.SlopeAngle;              
            if (MJoint.RightBeam != null)
                BeamType = MJoint.RightBeam.MemberType; 
            if (MJoint.RightBeam != null)
                BeamSection = MJoint.RightBeam.Section;  
            if (MJoint.RightBeam != null)
                BeamPlateMaterial = MJoint.RightBeam.Material;
            // Haunch values need both the right beam and its HaunchMemberParameters. A beam
            // without haunch parameters keeps the current haunch section and dimensions.
            if ((MJoint.RightBeam != null) && (MJoint.RightBeam.HaunchMemberParameters != null))
                HaunchSection = MJoint.RightBeam.HaunchMemberParameters.HaunchSection;
            if ((MJoint.RightBeam != null) && (MJoint.RightBeam.HaunchMemberParameters != null))
                HaunchInitialDepth = Quantity.FromSample(MJoint.RightBeam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
            if ((MJoint.RightBeam != null) && (MJoint.RightBeam.HaunchMemberParameters != null))
                HaunchFinalDepth = Quantity.FromSample(MJoint.RightBeam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
            if ((MJoint.RightBeam != null) && (MJoint.RightBeam.HaunchMemberParameters != null))
                HaunchLength = Quantity.FromSample(MJoint.RightBeam.HaunchMemberParameters.Length, HaunchLength);
        }

        /// <summary>
        /// Each of these twelve predicates selects one drawing variant from BEPlateType, BeamType
        /// and IncludeMiniHaunch. For a given plate type, the Plate variant holds for a prismatic
        /// beam without mini haunch and the Haunched variant for every other beam case, so exactly
        /// one of each pair is true. Any plate type other than Flush, oneWay or stiffened makes all
        /// of them false.
        /// </summary>
        public bool ENMEPPlateSpliceFlush_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.Flush && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == false;
        }
        /// <summary>
        /// The one-way plate variant is true only for a oneWay plate on a prismatic beam without
        /// mini haunch.
        /// </summary>
        public bool ENMEPlateSpliceOneWay_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.oneWay && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == false;
        }
        public bool ENMEPlateSpliceBothWays_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.stiffened && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == false;
        }
        /// <summary>
        /// The haunched flush variant covers both haunch forms: a prismatic beam with a mini
        /// haunch, or any non-prismatic BeamType.
        /// </summary>
        public bool ENMEPHaunchedSpliceFlush_Visible()
        {
            // For example, Flush on a Haunched beam gives true here, while Flush on a prismatic
            // beam also needs IncludeMiniHaunch set.
            return BEPlateType == ExtendedPlateConfiguration.Flush && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true ||
                BEPlateType == ExtendedPlateConfiguration.Flush && BeamType != MemberSectionType.Prismatic;
        }
        public bool ENMEPHaunchedSpliceOneWay_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.oneWay && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true ||
                 BEPlateType == ExtendedPlateConfiguration.oneWay && BeamType != MemberSectionType.Prismatic;
        }
        public bool ENMEPHaunchedSpliceBothWays_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.stiffened && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true ||
                BEPlateType == ExtendedPlateConfiguration.stiffened && BeamType != MemberSectionType.Prismatic;
        }
        /// <summary>
        /// The 4Col variants repeat their two-column counterparts' conditions word for word and do
        /// not read BoltColumns, so each is true exactly when its counterpart is.
        /// </summary>
        public bool ENMEPPlateSpliceFlush4Col_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.Flush && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == false;
        }
        public bool ENMEPlateSpliceOneWay4Col_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.oneWay && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == false;
        }
        public bool ENMEPlateSpliceBothWays4Col_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.stiffened && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == false;
        }
        /// <summary>
        /// Same condition as ENMEPHaunchedSpliceFlush_Visible; only the variant it selects differs.
        /// </summary>
        public bool ENMEPHaunchedSpliceFlush4Col_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.Flush && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true ||
                BEPlateType == ExtendedPlateConfiguration.Flush && BeamType != MemberSectionType.Prismatic;
        }
        public bool ENMEPHaunchedSpliceOneWay4Col_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.oneWay && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true ||
                BEPlateType == ExtendedPlateConfiguration.oneWay && BeamType != MemberSectionType.Prismatic;
        }
        public bool ENMEPHaunchedSpliceBothWays4Col_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.stiffened && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true ||
                BEPlateType == ExtendedPlateConfiguration.stiffened && BeamType != MemberSectionType.Prismatic;
        }

        /// <summary>
        /// Checks whether a model joint can take this connection and lists the reasons it cannot.
        /// Each side adds its own code, so the array can hold duplicates: tapered left and right
        /// beams give [34, 34], and a tapered left beam with a skewed right beam gives [34, 18].
        /// The result is true only when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {

            // Both beams are read without null checks, so the model joint must be an
            // IModelJointBeamSplice with both beams set.
            IModelJointBeamSplice MJoint = ModelJoint as IModelJointBeamSplice;
            object VoidMDesignParameters = ModelJoint.DesignParameters;

            List<int> ListoError = new List<int>();

            // The checks run left taper, right taper, left skew, right skew, and that fixes the
            // order of the codes in Errors.
            if (MJoint.LeftBeam.MemberType ==  MemberSectionType.Tapered)
                    ListoError.Add(34);

            if (MJoint.RightBeam.MemberType ==  MemberSectionType.Tapered)
                    ListoError.Add(34);

            // Any nonzero skew in either direction fails, with no tolerance, so even a tiny angle
            // adds 18.
            if (Math.Abs(MJoint.LeftBeam.SkewAngle) > 0.0)
                    ListoError.Add(18);

            if (Math.Abs(MJoint.RightBeam.SkewAngle) > 0.0)
                    ListoError.Add(18);

            // Errors is always assigned, as an empty array when every check passes.
            Errors = ListoError.ToArray();

            return ListoError.Count == 0;
        }
}
}
