/*
 * Keeps the input of a bolted end plate beam splice as named properties and moves it between a
 * data repository (Save, Load), another instance (CopyDataTo, EqualData), the design joint
 * (AssingData writes it, AcquireData reads it back) and the model joint (AssignModelData,
 * CanAssignModelJoint). The table-facing methods address each property by an integer ID, 2 to 52
 * in the order of the defaults, so VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData must agree on that numbering. IsActive turns the beam type, haunch,
 * plate and bolt choices into the set of IDs that apply, and the *_Visible methods pick a sketch
 * from the same flags.
 */
namespace JalsaLia.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using LanguageStrings;
    using General.Core;
    using MathExtensions;
    using SteelFrameConnectionElements;
    using Bentley.Structural.Units;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bolted moment end plate connection to a beam connecting
    /// columns or another beam.
    /// </summary>
    [Connection("Bentley.BS.BEPBeamSpliceBS", "BEPBS", "BEPBeamSpliceBS.html", "{6933D206-1453-4040-AFDC-E6D71D916568}")]
    [BSConnection("Combined", "BeamSplice", "Moment bolted plates")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(BEPlateBeamSpliceJoint), typeof(DesignParametersBS))]
    public class BEPBeamSpliceBS : SteelConnectionElements.SteelConnection, IBEPBeamSpliceBS
    {
        /// <summary>
        /// The database to take the predefined entries from
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the data from spreadsheets into the target
        /// </summary>
        /// <param name="Target">The target to copy the spreadsheet data to</param>
        private void CopySpreadsheetsTo(IBEPBeamSpliceBS Target)
        {
            // Copies into the target's own Loads object through its CopyDataTo rather than
            // replacing the reference, so the target must already hold a Loads instance; for
            // instances of this class the constructor creates one.
            this.Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assigns the default values to all the variables
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly rather than this.ResetToDefaults, because the
            // ResetToDefaults override below calls this method; a virtual call here would recurse
            // without end. Loads is not touched by this method, so a reset keeps the current loads
            // while every listed property returns to its default.
            base.ResetToDefaults();

            this.IsCorrosionExposed = false;
            this.ShearedEdges = false;
            // A zero slope starts well inside the range that HasError accepts for ID 4, which
            // flags a magnitude of 30 or more.
            this.SlopeAngle = 0.0;
            // Prismatic together with IncludeMiniHaunch false makes IsActive hide the mini haunch
            // inputs (IDs 9 to 11) and the full haunch inputs (12, 13, 15). The haunch defaults
            // below therefore only show once the beam type changes to Haunched or the mini haunch
            // is switched on.
            this.BeamType = SteelFrameConnectionElements.MemberSectionType.Prismatic;
            // Section, material, weld and bolt defaults are names taken from the database's own
            // default entries. These reads go through mDatabase, which is why the constructor
            // assigns that field before calling this method.
            this.BeamSection = this.mDatabase.Sections.DefaultI.Name;
            this.BeamPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            // With the mini haunch off, the haunch weld inputs (28 to 32) and haunch bolt inputs
            // (49 to 52) are hidden too, since each needs a Haunched beam or a prismatic beam with
            // a mini haunch.
            this.IncludeMiniHaunch = false;
            this.MiniHaunchSection = this.mDatabase.Sections.DefaultI.Name;
            // Length defaults are persistence strings with a unit suffix, parsed into Quantity
            // values; HasError requires most of them to be positive, and each default here is.
            this.MiniHaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
            this.MiniHaunchLength = Quantity.ParsePersistenceString("100 mm");
            this.HaunchSection = this.mDatabase.Sections.DefaultI.Name;
            this.HaunchInitialDepth = Quantity.ParsePersistenceString("400 mm");
            // HaunchFinalDepth starts at zero. IsActive returns false for ID 14 in every case, so
            // this value is never shown, never compared by EqualData and never read back by
            // AcquireData, though AssingData still hands it to the joint.
            this.HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            this.HaunchLength = Quantity.ParsePersistenceString("200 mm");
            // ExtendedTop keeps Lev (39) and the outer top distance (41) active and hides the
            // outer bottom distance (48). IsActive hides 39 and 41 only for Flush, and hides
            // FlushExtensionDistance (19) only for ExtendedBoth, so 19 stays active with this
            // default.
            this.BEPlateType = ExtendedPlateConfiguration.ExtendedTop;
            // Plate thickness must be positive for HasError ID 17; AssingData passes it to the
            // joint as PlateThickness.
            this.Tp = Quantity.ParsePersistenceString("20 mm");
            this.EndplateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            // The same value feeds both the top and the bottom flush extension of the joint in
            // AssingData.
            this.FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            // Fillet on both beam flanges keeps the weld name and size IDs 21, 22, 24 and 25
            // active; setting a flange weld type to FullPenetration hides that flange's name and
            // size in IsActive.
            this.BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            this.BeamTopFlangeWeld = this.mDatabase.Welds.Default.Name;
            this.BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            this.BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            this.BeamBottomFlangeWeld = this.mDatabase.Welds.Default.Name;
            this.BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            this.WebShearWeld = this.mDatabase.Welds.Default.Name;
            this.WebShearWeldSize = Quantity.ParsePersistenceString("10 mm");
            // The haunch flange weld name and size (29, 30) need both a Fillet type and a haunch,
            // so with the default prismatic beam they stay hidden even though a Fillet type is set
            // here.
            this.HaunchFlangeWeldType = WeldTypeDraw.Fillet;
            this.HaunchFlangeWeld = this.mDatabase.Welds.Default.Name;
            this.HaunchFlangeWeldSize = Quantity.ParsePersistenceString("8 mm");
            this.HaunchToBeamWeld = this.mDatabase.Welds.Default.Name;
            this.HaunchToBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            this.Bolt = this.mDatabase.Bolts.Default.Name;
            // Two columns leaves SpaH2 (ID 35) inactive, because IsActive shows it only when
            // BoltColumns is exactly 4. The *_Visible methods also branch on the values 2 and 4,
            // so another count leaves the column-specific sketches unmatched.
            this.BoltColumns = 2;
            this.SpaH2 = Quantity.ParsePersistenceString("2 in");
            // A Standard hole keeps the slot direction (ID 37) hidden; it becomes active only for
            // ShortSlot or LongSlot.
            this.EndPlateBoltsBoltHT = HoleTypes.Standard;
            this.EndPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            this.SpaH = Quantity.ParsePersistenceString("90 mm");
            // Lev is active for the default ExtendedTop plate; Leh has no IsActive case here and
            // follows the base class.
            this.Lev = Quantity.ParsePersistenceString("50 mm");
            this.Leh = Quantity.ParsePersistenceString("55 mm");
            this.OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            // Two inner top rows make InnerTopBoltSpaV (ID 44) active, because IsActive shows a
            // spacing only when there is more than one row.
            this.InnerTopBoltRow = 2;
            this.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            this.InnerTopBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            // One inner bottom row shows its flange distance (46, active from one row) but not its
            // spacing (47, active from two rows). The value also keeps HasError ID 45 clear for
            // the default prismatic beam without a haunch, where 0 rows would return 16.
            this.InnerBottomBoltRow = 1;
            this.InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            this.InnerBottomBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            this.OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            // A single inner haunch row keeps InnerHaunchBoltSpaV (51) hidden even once a haunch
            // exists, since 51 also needs more than one row.
            this.InnerHaunchBoltRow = 1;
            this.InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            this.InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            // With the default ExtendedTop plate and no haunch, this outer haunch distance (52)
            // and the outer bottom distance (48) are both hidden, as each needs ExtendedBoth.
            this.OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
        }

        /// <summary>
        /// <see cref="IRESTAPI.GetDataCount"/>
        /// </summary>
        /// <returns>53</returns>
        protected override int GetDataCount()
        {
            // The count is 53 while VariableName names IDs 1 to 52 and returns string.Empty for
            // any other ID, 0 included. The count and every ID-based switch in this class must
            // change together when an input is added or removed.
            return 53;
        }

        /// <summary>
        /// <see cref="SteelConnection.VariableName"/>
        /// </summary>
        /// <param name="ID">The ID whose variable name will be returned</param>
        /// <returns>The name of the variable</returns>
        protected override string VariableName(int ID)
        {
            // IDs 2 to 52 follow the property order of AssignDefaultVariablesValue, as EqualData
            // shows: 2 is IsCorrosionExposed, 6 is BeamSection, 17 is Tp, 33 is Bolt, 52 is
            // OuterHaunchBoltBeamFlangeDistance. ID 1 has a label but no property in this class.
            switch (ID)
            {
                case 1: return BSStrings.LABEL_SCR_0000000C;
                case 2: return BSStrings.LABEL_SCR_0000000D;
                case 3: return BSStrings.LABEL_SCR_00000111;
                case 4: return BSStrings.LABEL_SCR_0000000F;
                case 5: return BSStrings.LABEL_SCR_00000010;
                case 6: return BSStrings.LABEL_SCR_00000011;
                case 7: return BSStrings.LABEL_SCR_00000012;
                case 8: return BSStrings.LABEL_SCR_00000013;
                case 9: return BSStrings.LABEL_SCR_00000014;
                case 10: return BSStrings.LABEL_SCR_00000015;
                case 11: return BSStrings.LABEL_SCR_00000016;
                // HaunchSection, HaunchInitialDepth and HaunchLength (12, 13, 15) reuse the labels
                // of the mini haunch IDs 9, 10 and 11. IsActive never shows both sets at once,
                // since one set needs Prismatic and the other Haunched.
                case 12: return BSStrings.LABEL_SCR_00000014;
                case 13: return BSStrings.LABEL_SCR_00000015;
                case 14: return BSStrings.LABEL_SCR_00000017;
                case 15: return BSStrings.LABEL_SCR_00000016;
                case 16: return BSStrings.LABEL_SCR_00000018;
                case 17: return BSStrings.LABEL_SCR_00000019;
                case 18: return BSStrings.LABEL_SCR_0000001A;
                case 19: return BSStrings.LABEL_SCR_0000001B;
                case 20: return BSStrings.LABEL_SCR_0000011E;
                case 21: return BSStrings.LABEL_SCR_0000011F;
                case 22: return BSStrings.LABEL_SCR_00000120;
                case 23: return BSStrings.LABEL_SCR_00000121;
                case 24: return BSStrings.LABEL_SCR_00000122;
                case 25: return BSStrings.LABEL_SCR_00000123;
                case 26: return BSStrings.LABEL_SCR_00000022;
                case 27: return BSStrings.LABEL_SCR_00000023;
                case 28: return BSStrings.LABEL_SCR_00000024;
                case 29: return BSStrings.LABEL_SCR_00000025;
                case 30: return BSStrings.LABEL_SCR_00000026;
                case 31: return BSStrings.LABEL_SCR_00000027;
                case 32: return BSStrings.LABEL_SCR_00000028;
                case 33: return BSStrings.LABEL_JOA_00000001;
                case 34: return BSStrings.LABEL_MAR_00000001;
                case 35: return BSStrings.LABEL_MAR_00000002;
                case 36: return BSStrings.LABEL_SCR_0000002A;
                case 37: return BSStrings.LABEL_SCR_0000002B;
                case 38: return BSStrings.LABEL_SCR_0000002C;
                case 39: return BSStrings.LABEL_SCR_0000002D;
                case 40: return BSStrings.LABEL_SCR_0000002E;
                case 41: return BSStrings.LABEL_SCR_0000002F;
                case 42: return BSStrings.LABEL_SCR_00000030;
                case 43: return BSStrings.LABEL_SCR_00000031;
                case 44: return BSStrings.LABEL_DEP_00000001;
                case 45: return BSStrings.LABEL_SCR_00000033;
                case 46: return BSStrings.LABEL_SCR_00000034;
                case 47: return BSStrings.LABEL_SCR_00000035;
                case 48: return BSStrings.LABEL_SCR_00000036;
                case 49: return BSStrings.LABEL_SCR_00000037;
                case 50: return BSStrings.LABEL_SCR_00000038;
                case 51: return BSStrings.LABEL_SCR_00000039;
                case 52: return BSStrings.LABEL_SCR_0000003A;
                // Out-of-range IDs, 0 and negatives included, get an empty string rather than an
                // exception.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// <see cref="SteelConnection.HasError"/>
        /// </summary>
        /// <param name="ID">The variable ID to check if it has error or not.</param>
        /// <returns>
        /// The ID of the error message that the value of the give variable is conflicting with.
        /// null means no error, 0 means is empty
        /// </returns>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 4:
                    // Compared by magnitude, so a slope of -40 gives the same result as +40; the
                    // limit is 30.0 plus MathEx.ZERO rather than exactly 30.
                    if (Math.Abs(this.SlopeAngle) >= (30.0 + MathEx.ZERO))
                    {
                        return 3;
                    }

                    break;
                case 6:
                    // IsNullOrWhiteSpace runs before the database lookup, so a blank or
                    // whitespace-only name stops at 0 and never reaches the indexer.
                    if (string.IsNullOrWhiteSpace(this.BeamSection))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Sections[this.BeamSection] == null)
                    {
                        return 1;
                    }
                    else if (!this.MatchesShape(this.BeamSection, SectionShapes.I))
                    {
                        return 8;
                    }

                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Materials[this.BeamPlateMaterial] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidMaterial(this.BeamPlateMaterial))
                    {
                        // A material that exists in the database but fails ValidMaterial gives 19;
                        // the same ladder guards EndplateMaterial (ID 18).
                        return 19;
                    }

                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(this.MiniHaunchSection))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Sections[this.MiniHaunchSection] == null)
                    {
                        return 1;
                    }
                    else if (!this.MatchesShape(this.MiniHaunchSection, SectionShapes.I, SectionShapes.T))
                    {
                        // A T section passes here although the same name would fail the beam
                        // section check of ID 6.
                        return 9;
                    }

                    break;
                case 10:
                    if (this.MiniHaunchInitialDepth.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 11:
                    if (this.MiniHaunchLength.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(this.HaunchSection))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Sections[this.HaunchSection] == null)
                    {
                        return 1;
                    }
                    else if (!this.MatchesShape(this.HaunchSection, SectionShapes.I, SectionShapes.T))
                    {
                        // Same shape rule as the mini haunch section; the two section IDs are
                        // never active together.
                        return 9;
                    }

                    break;
                case 15:
                    // Only the length is sign checked among the haunch geometry values; the depths
                    // 13 and 14 have no case here.
                    if (this.HaunchLength.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 17:
                    if (this.Tp.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(this.EndplateMaterial))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Materials[this.EndplateMaterial] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidMaterial(this.EndplateMaterial))
                    {
                        return 19;
                    }

                    break;
                case 19:
                    // Checked whatever the plate type, although IsActive hides this input for
                    // ExtendedBoth plates.
                    if (this.FlushExtensionDistance.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(this.BeamTopFlangeWeld))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Welds[this.BeamTopFlangeWeld] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidWelds(this.BeamTopFlangeWeld))
                    {
                        // Weld names fail with 20 when ValidWelds rejects them; the bottom flange,
                        // web, haunch flange and haunch-to-beam welds (24, 26, 29, 31) repeat this
                        // ladder.
                        return 20;
                    }

                    break;
                case 22:
                    // Weld sizes are checked even when a FullPenetration type hides them in
                    // IsActive.
                    if (this.BeamTopFlangeWeldSize.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(this.BeamBottomFlangeWeld))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Welds[this.BeamBottomFlangeWeld] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidWelds(this.BeamBottomFlangeWeld))
                    {
                        return 20;
                    }

                    break;
                case 25:
                    if (this.BeamBottomFlangeWeldSize.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(this.WebShearWeld))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Welds[this.WebShearWeld] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidWelds(this.WebShearWeld))
                    {
                        return 20;
                    }

                    break;
                case 27:
                    if (this.WebShearWeldSize.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(this.HaunchFlangeWeld))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Welds[this.HaunchFlangeWeld] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidWelds(this.HaunchFlangeWeld))
                    {
                        return 20;
                    }
                    
                    break;
                case 30:
                    if (this.HaunchFlangeWeldSize.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(this.HaunchToBeamWeld))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Welds[this.HaunchToBeamWeld] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidWelds(this.HaunchToBeamWeld))
                    {
                        return 20;
                    }
                    
                    break;
                case 32:
                    if (this.HaunchToBeamWeldSize.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(this.Bolt))
                    {
                        return 0;
                    }
                    else if (this.mDatabase.Bolts[this.Bolt] == null)
                    {
                        return 1;
                    }
                    else if (!this.ValidBolt(this.Bolt))
                    {
                        // Bolt names fail with 21 when ValidBolt rejects them. BoltColumns (34),
                        // the hole type (36) and the slot direction (37) have no case in HasError.
                        return 21;
                    }
                    
                    break;
                case 35:
                    // Checked even while BoltColumns is 2 and IsActive hides this spacing; SpaH
                    // (38) itself has no case.
                    if (this.SpaH2.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 39:
                    if (this.Lev.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 40:
                    if (this.Leh.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 41:
                    // The outer top distance is checked even for Flush plates, where IsActive
                    // hides it.
                    if (this.OuterTopBoltBeamFlangeDistance.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 43:
                    if (this.InnerTopBoltBeamFlangeDistance.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 44:
                    if (this.InnerTopBoltSpaV.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 45:
                    // Error 16 needs all three terms. Prismatic, no mini haunch, 0 rows: first
                    // term true, second true, third true, so 16. Prismatic with 1 row: first term
                    // false, passes. Haunched: second term false, passes. Prismatic with a mini
                    // haunch: third term false, passes. Any other beam type makes every term true,
                    // giving 16 whatever the row count.
                    if ((this.InnerBottomBoltRow <= 0 || this.BeamType != MemberSectionType.Prismatic) &&
                        this.BeamType != MemberSectionType.Haunched &&
                        (this.BeamType != MemberSectionType.Prismatic || !this.IncludeMiniHaunch))
                    {
                        return 16;
                    }

                    break;
                case 46:
                    // The bottom row distance is checked even when InnerBottomBoltRow is 0 and
                    // IsActive hides it.
                    if (this.InnerBottomBoltBeamFlangeDistance.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    
                    break;
                case 47:
                    if (this.InnerBottomBoltSpaV.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 48:
                    if (this.OuterBottomBeamFlangeDistance.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 50:
                    // The haunch bolt distance and spacing are checked even when there is no
                    // haunch; the outer haunch distance (52) has no case.
                    if (this.InnerHaunchBoltBeamFlangeDistance.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
                case 51:
                    if (this.InnerHaunchBoltSpaV.ToDouble() <= 0.0)
                    {
                        return 6;
                    }

                    break;
            }

            // Reached for every ID without a case and for every case whose checks pass.
            return null;
        }

        #region IConnection methods

        /// <summary>
        /// Constructor for the BEPBeamSpliceBS, needs a unique ID and database from where taking the predefined entries
        /// </summary>
        /// <param name="ID">ID to identify this connection in the containing connection data, facilities locating the report in the output file</param>
        /// <param name="Database">The database to take the predefined entries from</param>
        public BEPBeamSpliceBS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Must precede AssignDefaultVariablesValue, which reads Sections, Materials, Welds and
            // Bolts through mDatabase; with the field still null those reads would throw
            // NullReferenceException.
            this.mDatabase = Database;

            this.AssignDefaultVariablesValue();

            // Loads is created once, after the defaults. ResetToDefaults does not replace it, and
            // Load and CopyDataTo only fill the existing object.
            this.Loads = new LoadsV2M3Ax("Loads");
        }

        /// <summary>
        /// Copies all the data from this connection to the target connection
        /// </summary>
        /// <param name="Target">The target connection to copy the data to</param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base copies its own state first; this override then adds every property declared
            // here and finally the loads.
            base.CopyDataTo(Target);

            // Target is expected to implement IBEPBeamSpliceBS; every assignment below writes
            // through this cast.
            IBEPBeamSpliceBS target = Target as IBEPBeamSpliceBS;

            // Copies all properties regardless of IsActive, so hidden values such as the haunch
            // inputs of a prismatic beam travel too. EqualData and AcquireData, by contrast, skip
            // inactive IDs.
            target.IsCorrosionExposed = this.IsCorrosionExposed;
            target.ShearedEdges = this.ShearedEdges;
            target.SlopeAngle = this.SlopeAngle;
            target.BeamType = this.BeamType;
            target.BeamSection = this.BeamSection;
            target.BeamPlateMaterial = this.BeamPlateMaterial;
            target.IncludeMiniHaunch = this.IncludeMiniHaunch;
            target.MiniHaunchSection = this.MiniHaunchSection;
            target.MiniHaunchInitialDepth = this.MiniHaunchInitialDepth;
            target.MiniHaunchLength = this.MiniHaunchLength;
            target.HaunchSection = this.HaunchSection;
            target.HaunchInitialDepth = this.HaunchInitialDepth;
            target.HaunchFinalDepth = this.HaunchFinalDepth;
            target.HaunchLength = this.HaunchLength;
            target.BEPlateType = this.BEPlateType;
            target.Tp = this.Tp;
            target.EndplateMaterial = this.EndplateMaterial;
            target.FlushExtensionDistance = this.FlushExtensionDistance;
            target.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
            target.BeamTopFlangeWeld = this.BeamTopFlangeWeld;
            target.BeamTopFlangeWeldSize = this.BeamTopFlangeWeldSize;
            target.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
            target.BeamBottomFlangeWeld = this.BeamBottomFlangeWeld;
            target.BeamBottomFlangeWeldSize = this.BeamBottomFlangeWeldSize;
            target.WebShearWeld = this.WebShearWeld;
            target.WebShearWeldSize = this.WebShearWeldSize;
            target.HaunchFlangeWeldType = this.HaunchFlangeWeldType;
            target.HaunchFlangeWeld = this.HaunchFlangeWeld;
            target.HaunchFlangeWeldSize = this.HaunchFlangeWeldSize;
            target.HaunchToBeamWeld = this.HaunchToBeamWeld;
            target.HaunchToBeamWeldSize = this.HaunchToBeamWeldSize;
            target.Bolt = this.Bolt;
            target.BoltColumns = this.BoltColumns;
            target.SpaH2 = this.SpaH2;
            target.EndPlateBoltsBoltHT = this.EndPlateBoltsBoltHT;
            target.EndPlateBoltsBoltVertSlot = this.EndPlateBoltsBoltVertSlot;
            target.SpaH = this.SpaH;
            target.Lev = this.Lev;
            target.Leh = this.Leh;
            target.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance;
            target.InnerTopBoltRow = this.InnerTopBoltRow;
            target.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
            target.InnerTopBoltSpaV = this.InnerTopBoltSpaV;
            target.InnerBottomBoltRow = this.InnerBottomBoltRow;
            target.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance;
            target.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV;
            target.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance;
            target.InnerHaunchBoltRow = this.InnerHaunchBoltRow;
            target.InnerHaunchBoltBeamFlangeDistance = this.InnerHaunchBoltBeamFlangeDistance;
            target.InnerHaunchBoltSpaV = this.InnerHaunchBoltSpaV;
            target.OuterHaunchBoltBeamFlangeDistance = this.OuterHaunchBoltBeamFlangeDistance;
            // Loads go last, copied into the target's existing Loads object.
            this.CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Check if the given variable is active in the current input.
        /// </summary>
        /// <param name="ID">The variable ID to check if it is active for the variables table</param>
        /// <returns>True if it is active</returns>
        public override bool IsActive(int ID)
        {
            // The beam type and IncludeMiniHaunch gate the haunch inputs, BEPlateType gates the
            // extension and outer row distances, the weld types gate weld names and sizes, and the
            // row counts gate spacings. IDs 1 to 7, 16 to 18, 20, 23, 26, 27, 33, 34, 36, 38, 40,
            // 42, 43 and 45 have no case and fall through to the base class.
            switch (ID)
            {
                case 8:
                    // The mini haunch switch is offered only for prismatic beams, so for a
                    // Haunched beam its stored value is ignored by every condition below, each of
                    // which pairs it with Prismatic.
                    return this.BeamType == MemberSectionType.Prismatic;
                case 9:
                    // Example: Prismatic with IncludeMiniHaunch true shows 9, 10 and 11 and hides
                    // 12, 13 and 15; switching to Haunched reverses that.
                    return this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch;
                case 10:
                    return this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch;
                case 11:
                    return this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch;
                case 12:
                    return this.BeamType == MemberSectionType.Haunched;
                case 13:
                    return this.BeamType == MemberSectionType.Haunched;
                case 14: // Haunch final depth
                    // Never active, whatever the other inputs, so this value changes only through
                    // the defaults, Load, CopyDataTo or AssignModelData.
                    return false;
                case 15:
                    return this.BeamType == MemberSectionType.Haunched;
                case 19:
                    // Hidden only for ExtendedBoth; Flush and ExtendedTop both show the extension
                    // distance.
                    return this.BEPlateType != ExtendedPlateConfiguration.ExtendedBoth;
                case 21:
                    // If the weld is a full penetration just welded, there is no weld to define
                    return this.BeamTopFlangeWeldType != WeldTypeDraw.FullPenetration;
                case 22:
                    // If the weld is a full penetration just welded, there is no weld to define
                    return this.BeamTopFlangeWeldType != WeldTypeDraw.FullPenetration;
                case 24:
                    // If the weld is a full penetration just welded, there is no weld to define
                    return this.BeamBottomFlangeWeldType != WeldTypeDraw.FullPenetration;
                case 25:
                    // The bottom flange weld size follows its type just like the top flange pair
                    // 21 and 22.
                    return this.BeamBottomFlangeWeldType != WeldTypeDraw.FullPenetration;
                case 28:
                    // A haunch exists either as a Haunched beam type or as a prismatic beam with
                    // IncludeMiniHaunch; this condition recurs for 28 to 32 and 49 to 52.
                    return this.BeamType == MemberSectionType.Haunched ||
                           (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch);
                case 29:
                    // Unlike 28, 31 and 32, these also require the Fillet type, so a haunch whose
                    // flange weld type is anything other than Fillet hides the weld name and size.
                    return this.HaunchFlangeWeldType == WeldTypeDraw.Fillet && (this.BeamType == MemberSectionType.Haunched || 
                        (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch));
                case 30:
                    return this.HaunchFlangeWeldType == WeldTypeDraw.Fillet && (this.BeamType == MemberSectionType.Haunched ||
                        (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch));
                case 31:
                    return this.BeamType == MemberSectionType.Haunched ||
                        (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch);
                case 32:
                    return this.BeamType == MemberSectionType.Haunched ||
                        (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch);
                case 35:
                    // Exactly 4; counts such as 2, 3 or 6 all hide the second horizontal spacing.
                    return this.BoltColumns == 4;
                case 37:
                    // The slot direction applies only to slotted holes; Standard or any other hole
                    // type hides it.
                    return this.EndPlateBoltsBoltHT == HoleTypes.ShortSlot ||
                           this.EndPlateBoltsBoltHT == HoleTypes.LongSlot;
                case 39:
                    // Lev and the outer top distance are hidden for Flush plates only; ExtendedTop
                    // and ExtendedBoth show both.
                    return this.BEPlateType != ExtendedPlateConfiguration.Flush;
                case 41:
                    return this.BEPlateType != ExtendedPlateConfiguration.Flush;
                case 44:
                    // A spacing needs at least two rows: InnerTopBoltRow 1 hides it, 2 shows it.
                    // Bottom rows follow the same rule for 47, while the bottom flange distance 46
                    // needs only one row.
                    return this.InnerTopBoltRow > 1;
                case 46:
                    return this.InnerBottomBoltRow > 0;
                case 47:
                    return this.InnerBottomBoltRow > 1;
                case 48:
                    // The outer bottom distance applies only to an ExtendedBoth plate without any
                    // haunch. With a haunch, the outer haunch distance 52 applies instead, so 48
                    // and 52 are never active together.
                    return this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                        this.BeamType != MemberSectionType.Haunched &&
                        (this.BeamType != MemberSectionType.Prismatic || !this.IncludeMiniHaunch);
                case 49:
                    return this.BeamType == MemberSectionType.Haunched ||
                        (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch);
                case 50:
                    return this.BeamType == MemberSectionType.Haunched ||
                        (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch);
                case 51:
                    // Example: Haunched with InnerHaunchBoltRow 2 shows the spacing; the same beam
                    // with 1 row, or a prismatic beam without a mini haunch, hides it.
                    return (this.BeamType == MemberSectionType.Haunched || (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch)) && this.InnerHaunchBoltRow > 1;
                case 52:
                    return this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                        (this.BeamType == MemberSectionType.Haunched ||
                        (this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch));
                    
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares the data of this connection against the given other connection and returns wheter they are equal or not.
        /// </summary>
        /// <param name="Other">The other connection to compare with</param>
        /// <returns>True if both connections are equal, false otherwise.</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other type, and null, is unequal, since the is-check fails for both.
            if (!(Other is BEPBeamSpliceBS))
            {
                return false;
            }

            // Fields are compared only when IsActive on this instance reports them, so two splices
            // that differ only in hidden inputs, such as the haunch data of prismatic beams
            // without a mini haunch, compare equal. Activity is judged on this instance only,
            // never on Other.
            BEPBeamSpliceBS other = Other as BEPBeamSpliceBS;

            if (this.IsActive(2) && other.IsCorrosionExposed != this.IsCorrosionExposed)
            {
                return false;
            }

            if (this.IsActive(3) && other.ShearedEdges != this.ShearedEdges)
            {
                return false;
            }

            // The slope uses an absolute tolerance of MathEx.ZERO instead of exact equality.
            if (this.IsActive(4) && Math.Abs(other.SlopeAngle - this.SlopeAngle) > MathEx.ZERO)
            {
                return false;
            }

            if (this.IsActive(5) && other.BeamType != this.BeamType)
            {
                return false;
            }

            // Names compare ordinally and ignore case, so spellings of one section name that
            // differ only in case count as equal.
            if (this.IsActive(6) && !other.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(7) && !other.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(8) && other.IncludeMiniHaunch != this.IncludeMiniHaunch)
            {
                return false;
            }

            if (this.IsActive(9) && !other.MiniHaunchSection.Equals(this.MiniHaunchSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            // Quantity values compare through their != operator, while the int, bool and enum
            // fields compare directly.
            if (this.IsActive(10) && other.MiniHaunchInitialDepth != this.MiniHaunchInitialDepth)
            {
                return false;
            }

            if (this.IsActive(11) && other.MiniHaunchLength != this.MiniHaunchLength)
            {
                return false;
            }

            if (this.IsActive(12) && !other.HaunchSection.Equals(this.HaunchSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(13) && other.HaunchInitialDepth != this.HaunchInitialDepth)
            {
                return false;
            }

            // IsActive(14) is always false, so HaunchFinalDepth never takes part in the
            // comparison.
            if (this.IsActive(14) && other.HaunchFinalDepth != this.HaunchFinalDepth)
            {
                return false;
            }

            if (this.IsActive(15) && other.HaunchLength != this.HaunchLength)
            {
                return false;
            }

            if (this.IsActive(16) && other.BEPlateType != this.BEPlateType)
            {
                return false;
            }

            if (this.IsActive(17) && other.Tp != this.Tp)
            {
                return false;
            }

            if (this.IsActive(18) && !other.EndplateMaterial.Equals(this.EndplateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(19) && other.FlushExtensionDistance != this.FlushExtensionDistance)
            {
                return false;
            }

            if (this.IsActive(20) && other.BeamTopFlangeWeldType != this.BeamTopFlangeWeldType)
            {
                return false;
            }

            if (this.IsActive(21) && !other.BeamTopFlangeWeld.Equals(this.BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(22) && other.BeamTopFlangeWeldSize != this.BeamTopFlangeWeldSize)
            {
                return false;
            }

            if (this.IsActive(23) && other.BeamBottomFlangeWeldType != this.BeamBottomFlangeWeldType)
            {
                return false;
            }

            if (this.IsActive(24) && !other.BeamBottomFlangeWeld.Equals(this.BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(25) && other.BeamBottomFlangeWeldSize != this.BeamBottomFlangeWeldSize)
            {
                return false;
            }

            if (this.IsActive(26) && !other.WebShearWeld.Equals(this.WebShearWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(27) && other.WebShearWeldSize != this.WebShearWeldSize)
            {
                return false;
            }

            if (this.IsActive(28) && other.HaunchFlangeWeldType != this.HaunchFlangeWeldType)
            {
                return false;
            }

            if (this.IsActive(29) && !other.HaunchFlangeWeld.Equals(this.HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(30) && other.HaunchFlangeWeldSize != this.HaunchFlangeWeldSize)
            {
                return false;
            }

            if (this.IsActive(31) && !other.HaunchToBeamWeld.Equals(this.HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(32) && other.HaunchToBeamWeldSize != this.HaunchToBeamWeldSize)
            {
                return false;
            }

            if (this.IsActive(33) && !other.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (this.IsActive(34) && other.BoltColumns != this.BoltColumns)
            {
                return false;
            }

            if (this.IsActive(35) && other.SpaH2 != this.SpaH2)
            {
                return false;
            }

            if (this.IsActive(36) && other.EndPlateBoltsBoltHT != this.EndPlateBoltsBoltHT)
            {
                return false;
            }
            
            if (this.IsActive(37) && other.EndPlateBoltsBoltVertSlot != this.EndPlateBoltsBoltVertSlot)
            {
                return false;
            }

            if (this.IsActive(38) && other.SpaH != this.SpaH)
            {
                return false;
            }

            if (this.IsActive(39) && other.Lev != this.Lev)
            {
                return false;
            }

            if (this.IsActive(40) && other.Leh != this.Leh)
            {
                return false;
            }

            if (this.IsActive(41) && other.OuterTopBoltBeamFlangeDistance != this.OuterTopBoltBeamFlangeDistance)
            {
                return false;
            }

            if (this.IsActive(42) && other.InnerTopBoltRow != this.InnerTopBoltRow)
            {
                return false;
            }

            if (this.IsActive(43) && other.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance)
            {
                return false;
            }

            if (this.IsActive(44) && other.InnerTopBoltSpaV != this.InnerTopBoltSpaV)
            {
                return false;
            }

            if (this.IsActive(45) && other.InnerBottomBoltRow != this.InnerBottomBoltRow)
            {
                return false;
            }

            if (this.IsActive(46) && other.InnerBottomBoltBeamFlangeDistance != this.InnerBottomBoltBeamFlangeDistance)
            {
                return false;
            }

            if (this.IsActive(47) && other.InnerBottomBoltSpaV != this.InnerBottomBoltSpaV)
            {
                return false;
            }

            if (this.IsActive(48) && other.OuterBottomBeamFlangeDistance != this.OuterBottomBeamFlangeDistance)
            {
                return false;
            }

            if (this.IsActive(49) && other.InnerHaunchBoltRow != this.InnerHaunchBoltRow)
            {
                return false;
            }

            if (this.IsActive(50) && other.InnerHaunchBoltBeamFlangeDistance != this.InnerHaunchBoltBeamFlangeDistance)
            {
                return false;
            }

            if (this.IsActive(51) && other.InnerHaunchBoltSpaV != this.InnerHaunchBoltSpaV)
            {
                return false;
            }

            if (this.IsActive(52) && other.OuterHaunchBoltBeamFlangeDistance != this.OuterHaunchBoltBeamFlangeDistance)
            {
                return false;
            }

            // Reached only when every active ID matched.
            return true;
        }

        /// <summary>
        /// Assigns the connection variable data into the joint data
        /// </summary>
        /// <param name="Joint">Steel frame joint to assign the data into</param>
        /// <param name="DesignParameters">the design parameters to be used</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            BEPlateBeamSpliceJoint joint = Joint as BEPlateBeamSpliceJoint;

            //// IsCorrosionExposed
            DesignParametersBS DP = DesignParameters as DesignParametersBS;
            
            // The design parameters may be null or of another type; the corrosion and sheared edge
            // flags are then not written, while the joint fields below are written either way.
            if (DP != null)
            {
                DP.IsCorrosionExposed = this.IsCorrosionExposed;
            }

            if (DP != null)
            {
                DP.ShearedEdges = this.ShearedEdges;
            }

            joint.SlopeAngle = this.SlopeAngle;
            joint.BeamType = this.BeamType;
            // The indexer resolves a name to its database entry. HasError treats a null result as
            // an unknown name, giving 1, and that null is what the joint receives for such a name.
            joint.BeamSection = this.mDatabase.Sections[this.BeamSection];
            joint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
            joint.IncludeMiniHaunch = this.IncludeMiniHaunch;
            joint.MiniHaunchSection = this.mDatabase.Sections[this.MiniHaunchSection];
            joint.MiniHaunchInitialDepth = this.MiniHaunchInitialDepth.ToDouble();
            joint.MiniHaunchLength = this.MiniHaunchLength.ToDouble();
            joint.HaunchSection = this.mDatabase.Sections[this.HaunchSection];
            joint.HaunchInitialDepth = this.HaunchInitialDepth.ToDouble();
            joint.HaunchFinalDepth = this.HaunchFinalDepth.ToDouble();
            joint.HaunchLength = this.HaunchLength.ToDouble();
            joint.BEPlateType = this.BEPlateType;
            // Several names differ on the joint side: Tp becomes PlateThickness, EndplateMaterial
            // Material, Lev and Leh PlateLeV and PlateLeH, SpaH and SpaH2 SupportSpaH and
            // SupportSpaH2, WebShearWeld BeamWebWeld, Bolt BoltsSupport. AcquireData reads the
            // same joint names back.
            joint.PlateThickness = this.Tp.ToDouble();
            joint.Material = this.mDatabase.Materials[this.EndplateMaterial];
            joint.FlushExtensionDistance = this.FlushExtensionDistance.ToDouble();

            joint.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
            joint.BeamTopFlangeWeld = this.mDatabase.Welds[this.BeamTopFlangeWeld];
            joint.BeamTopFlangeWeldSize = this.BeamTopFlangeWeldSize.ToDouble();
            
            joint.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
            joint.BeamBottomFlangeWeld = this.mDatabase.Welds[this.BeamBottomFlangeWeld];
            joint.BeamBottomFlangeWeldSize = this.BeamBottomFlangeWeldSize.ToDouble();
            
            joint.BeamWebWeld = this.mDatabase.Welds[this.WebShearWeld];
            joint.BeamWebWeldSize = this.WebShearWeldSize.ToDouble();
            
            joint.HaunchFlangeWeldType = this.HaunchFlangeWeldType;
            joint.HaunchFlangeWeld = this.mDatabase.Welds[this.HaunchFlangeWeld];
            joint.HaunchFlangeWeldSize = this.HaunchFlangeWeldSize.ToDouble();

            joint.HaunchToBeamWeld = this.mDatabase.Welds[this.HaunchToBeamWeld];
            joint.HaunchToBeamWeldSize = this.HaunchToBeamWeldSize.ToDouble();

            joint.BoltsSupport = this.mDatabase.Bolts[this.Bolt];
            joint.BoltColumns = this.BoltColumns;
            joint.SupportSpaH2 = this.SpaH2.ToDouble();
            joint.PlateHoleType = this.EndPlateBoltsBoltHT;
            joint.PlateVertSlot = this.EndPlateBoltsBoltVertSlot;
            joint.SupportSpaH = this.SpaH.ToDouble();
            joint.PlateLeV = this.Lev.ToDouble();
            joint.PlateLeH = this.Leh.ToDouble();

            joint.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance.ToDouble();
            joint.InnerTopBoltRow = this.InnerTopBoltRow;
            joint.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance.ToDouble();
            joint.InnerTopBoltSpaV = this.InnerTopBoltSpaV.ToDouble();
            joint.InnerBottomBoltRow = this.InnerBottomBoltRow;
            joint.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance.ToDouble();
            joint.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV.ToDouble();
            joint.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance.ToDouble();
            joint.InnerHaunchBoltRow = this.InnerHaunchBoltRow;
            joint.InnerHaunchBoltBeamFlangeDistance = this.InnerHaunchBoltBeamFlangeDistance.ToDouble();
            joint.InnerHaunchBoltSpaV = this.InnerHaunchBoltSpaV.ToDouble();
            joint.OuterHaunchBoltBeamFlangeDistance = this.OuterHaunchBoltBeamFlangeDistance.ToDouble();

            // Fixed for this connection: the joint always gets the BS plate behaviour, and
            // AcquireData does not read it back.
            joint.PlateBehaviour = MEPConnectionDesignType.BS;
            // The bottom flush extension takes the same FlushExtensionDistance as the top, so both
            // ends of a flush plate use one value.
            joint.BottomFlushExtensionDistance = this.FlushExtensionDistance.ToDouble();

            // Runs after every field has been set, so the joint updates from the complete input.
            joint.UpdateData();  // Update the joint
        }

        /// <summary>
        /// Asigns internal variable values in function of the steel frame joint input
        /// </summary>
        /// <param name="Joint">Steel frame joint to acquire data from</param> 
        /// <param name="DesignParameters">the design parameters to be used</param>. However just the connection is really needed.    
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads the joint back into the properties one ID at a time, only where IsActive is
            // true, so inputs hidden by the current layout keep their values. Because IsActive
            // depends on earlier fields, the order of the reads below matters.
            BEPlateBeamSpliceJoint joint = Joint as BEPlateBeamSpliceJoint;

            //// Slope angle
            if (this.IsActive(4))
            {
                // The slope has no IsActive case here, so whether it is read depends on the base
                // class.
                this.SlopeAngle = joint.SlopeAngle;
            }

            // Read unconditionally and before any haunch ID, since IsActive for 8 to 15 and for
            // the haunch welds and bolts depends on it; reading it later would test those IDs
            // against the old beam type.
            this.BeamType = joint.BeamType;

            if (this.IsActive(6))
            {
                // A null joint entry leaves the stored name unchanged rather than clearing it; the
                // same holds for every name read below.
                if (joint.BeamSection != null)
                {
                    this.BeamSection = joint.BeamSection.Name;
                }
            }

            if (this.IsActive(7))
            {
                if (joint.BeamMaterial != null)
                {
                    this.BeamPlateMaterial = joint.BeamMaterial.Name;
                }
            }

            
            if (this.IsActive(8))
            {
                // Read before 9 to 11 and the haunch weld and bolt IDs, whose activity depends on
                // it. BEPlateType (16) likewise comes before 19, 39, 41, 48 and 52, and each weld
                // type before its name and size.
                this.IncludeMiniHaunch = joint.IncludeMiniHaunch;
            }

            if (this.IsActive(9))
            {
                if (joint.MiniHaunchSection != null)
                {
                    this.MiniHaunchSection = joint.MiniHaunchSection.Name;
                }
            }

            if (this.IsActive(10))
            {
                // FromSample turns the joint's number back into a Quantity, passing the current
                // property value as the sample argument.
                this.MiniHaunchInitialDepth = Quantity.FromSample(joint.MiniHaunchInitialDepth, this.MiniHaunchInitialDepth);
            }

            if (this.IsActive(11))
            {
                this.MiniHaunchLength = Quantity.FromSample(joint.MiniHaunchLength, this.MiniHaunchLength);
            }

            if (this.IsActive(12))
            {
                if (joint.HaunchSection != null)
                {
                    this.HaunchSection = joint.HaunchSection.Name;
                }
            }

            if (this.IsActive(13))
            {
                this.HaunchInitialDepth = Quantity.FromSample(joint.HaunchInitialDepth, this.HaunchInitialDepth);
            }

            // IsActive(14) is always false, so this branch never runs and HaunchFinalDepth is
            // never read from the joint.
            if (this.IsActive(14))
            {
                this.HaunchFinalDepth = Quantity.FromSample(joint.HaunchFinalDepth, this.HaunchFinalDepth);
            }

            if (this.IsActive(15))
            {
                this.HaunchLength = Quantity.FromSample(joint.HaunchLength, this.HaunchLength);
            }

            if (this.IsActive(16))
            {
                // Read before the extension distance (19), Lev (39) and the outer distances (41,
                // 48, 52), whose activity depends on the plate type.
                this.BEPlateType = joint.BEPlateType;
            }

            if (this.IsActive(17))
            {
                this.Tp = Quantity.FromSample(joint.PlateThickness, this.Tp);
            }

            if (this.IsActive(18))
            {
                if (joint.Material != null)
                {
                    this.EndplateMaterial = joint.Material.Name;
                }
            }

            if (this.IsActive(19))
            {
                this.FlushExtensionDistance = Quantity.FromSample(joint.FlushExtensionDistance, this.FlushExtensionDistance);
            }

            if (this.IsActive(20))
            {
                // A type read as FullPenetration makes IsActive false for 21 and 22, so the weld
                // name and size below are then not read.
                this.BeamTopFlangeWeldType = joint.BeamTopFlangeWeldType;
            }

            if (this.IsActive(21))
            {
                if (joint.BeamTopFlangeWeld != null)
                {
                    this.BeamTopFlangeWeld = joint.BeamTopFlangeWeld.Name;
                }
            }

            if (this.IsActive(22))
            {
                this.BeamTopFlangeWeldSize = Quantity.FromSample(joint.BeamTopFlangeWeldSize, this.BeamTopFlangeWeldSize);
            }

            if (this.IsActive(23))
            {
                this.BeamBottomFlangeWeldType = joint.BeamBottomFlangeWeldType;
            }

            if (this.IsActive(24))
            {
                if (joint.BeamBottomFlangeWeld != null)
                {
                    this.BeamBottomFlangeWeld = joint.BeamBottomFlangeWeld.Name;
                }
            }

            if (this.IsActive(25))
            {
                this.BeamBottomFlangeWeldSize = Quantity.FromSample(joint.BeamBottomFlangeWeldSize, this.BeamBottomFlangeWeldSize);
            }

            if (this.IsActive(26))
            {
                if (joint.BeamWebWeld != null)
                {
                    this.WebShearWeld = joint.BeamWebWeld.Name;
                }
            }

            if (this.IsActive(27))
            {
                this.WebShearWeldSize = Quantity.FromSample(joint.BeamWebWeldSize, this.WebShearWeldSize);
            }

            if (this.IsActive(28))
            {
                this.HaunchFlangeWeldType = joint.HaunchFlangeWeldType;
            }

            if (this.IsActive(29))
            {
                if (joint.HaunchFlangeWeld != null)
                {
                    this.HaunchFlangeWeld = joint.HaunchFlangeWeld.Name;
                }
            }

            if (this.IsActive(30))
            {
                this.HaunchFlangeWeldSize = Quantity.FromSample(joint.HaunchFlangeWeldSize, this.HaunchFlangeWeldSize);
            }

            if (this.IsActive(31))
            {
                if (joint.HaunchToBeamWeld != null)
                {
                    this.HaunchToBeamWeld = joint.HaunchToBeamWeld.Name;
                }
            }
            
            if (this.IsActive(32))
            {
                this.HaunchToBeamWeldSize = Quantity.FromSample(joint.HaunchToBeamWeldSize, this.HaunchToBeamWeldSize);
            }
            
            if (this.IsActive(33))
            {
                if (joint.BoltsSupport != null)
                {
                    this.Bolt = joint.BoltsSupport.Name;
                }
            }

            // Read before SpaH2 (35), whose activity depends on BoltColumns being exactly 4.
            if (this.IsActive(34))
            {
                this.BoltColumns = joint.BoltColumns;
            }

            if (this.IsActive(35))
            {
                this.SpaH2 = Quantity.FromSample(joint.SupportSpaH2, this.SpaH2);
            }

            if (this.IsActive(36))
            {
                // Read before the slot direction (37), which is read only when this turns out to
                // be a slotted hole type.
                this.EndPlateBoltsBoltHT = joint.PlateHoleType;
            }

            if (this.IsActive(37))
            {
                this.EndPlateBoltsBoltVertSlot = joint.PlateVertSlot;
            }

            if (this.IsActive(38))
            {
                this.SpaH = Quantity.FromSample(joint.SupportSpaH, this.SpaH);
            }

            if (this.IsActive(39))
            {
                this.Lev = Quantity.FromSample(joint.PlateLeV, this.Lev);
            }

            if (this.IsActive(40))
            {
                this.Leh = Quantity.FromSample(joint.PlateLeH, this.Leh);
            }

            if (this.IsActive(41))
            {
                this.OuterTopBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, this.OuterTopBoltBeamFlangeDistance);
            }

            if (this.IsActive(42))
            {
                // The row counts 42, 45 and 49 are each read before the spacings that depend on
                // them (44, 47, 51).
                this.InnerTopBoltRow = joint.InnerTopBoltRow;
            }

            if (this.IsActive(43))
            {
                this.InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, this.InnerTopBoltBeamFlangeDistance);
            }

            if (this.IsActive(44))
            {
                this.InnerTopBoltSpaV = Quantity.FromSample(joint.InnerTopBoltSpaV, this.InnerTopBoltSpaV);
            }

            if (this.IsActive(45))
            {
                // Activity of 45 rests with the base class; the bottom distance and spacing below
                // follow the row count just read.
                this.InnerBottomBoltRow = joint.InnerBottomBoltRow;
            }

            if (this.IsActive(46))
            {
                this.InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, this.InnerBottomBoltBeamFlangeDistance);
            }

            if (this.IsActive(47))
            {
                this.InnerBottomBoltSpaV = Quantity.FromSample(joint.InnerBottomBoltSpaV, this.InnerBottomBoltSpaV);
            }

            if (this.IsActive(48))
            {
                this.OuterBottomBeamFlangeDistance = Quantity.FromSample(joint.OuterBottomBeamFlangeDistance, this.OuterBottomBeamFlangeDistance);
            }

            if (this.IsActive(49))
            {
                this.InnerHaunchBoltRow = joint.InnerHaunchBoltRow;
            }

            if (this.IsActive(50))
            {
                this.InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerHaunchBoltBeamFlangeDistance, this.InnerHaunchBoltBeamFlangeDistance);
            }

            if (this.IsActive(51))
            {
                this.InnerHaunchBoltSpaV = Quantity.FromSample(joint.InnerHaunchBoltSpaV, this.InnerHaunchBoltSpaV);
            }

            if (this.IsActive(52))
            {
                this.OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterHaunchBoltBeamFlangeDistance, this.OuterHaunchBoltBeamFlangeDistance);
            }
        }

        /// <summary>
        /// Assigns all the variables to their default values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Delegates to the routine the constructor uses; Loads is left as it is.
            this.AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Stores the current data in the given repository
        /// </summary>
        /// <param name="Data">Repository where to store the data</param>
        public override void Save(General.DataRepository.IData Data)
        {
            // The base writes its own data first. Keys are the property names, and Load must use
            // the identical string for each value for it to round-trip.
            base.Save(Data);

            // Save the connection loads
            this.Loads.SaveToRepository("Loads", Data);

            Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
            Data.Write("ShearedEdges", this.ShearedEdges);
            Data.Write("SlopeAngle", this.SlopeAngle);
            // Enums are stored as int values, so saved data depends on the numeric values of
            // MemberSectionType, ExtendedPlateConfiguration, WeldTypeDraw, HoleTypes and
            // SlotDirection staying fixed.
            Data.Write("BeamType", (int)this.BeamType);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            Data.Write("IncludeMiniHaunch", this.IncludeMiniHaunch);
            Data.Write("MiniHaunchSection", this.MiniHaunchSection);
            // Quantity values go through QuantityRepositoryTools rather than Data.Write; Load
            // reads them back with the matching QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, "MiniHaunchInitialDepth", this.MiniHaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "MiniHaunchLength", this.MiniHaunchLength);
            Data.Write("HaunchSection", this.HaunchSection);
            QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", this.HaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", this.HaunchFinalDepth);
            QuantityRepositoryTools.Write(Data, "HaunchLength", this.HaunchLength);
            Data.Write("BEPlateType", (int)this.BEPlateType);
            QuantityRepositoryTools.Write(Data, "Tp", this.Tp);
            Data.Write("EndplateMaterial", this.EndplateMaterial);
            QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", this.FlushExtensionDistance);
            Data.Write("BeamTopFlangeWeldType", (int)this.BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", this.BeamTopFlangeWeld);
            QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", this.BeamTopFlangeWeldSize);
            Data.Write("BeamBottomFlangeWeldType", (int)this.BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", this.BeamBottomFlangeWeld);
            QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", this.BeamBottomFlangeWeldSize);
            Data.Write("WebShearWeld", this.WebShearWeld);
            QuantityRepositoryTools.Write(Data, "WebShearWeldSize", this.WebShearWeldSize);
            Data.Write("HaunchFlangeWeldType", (int)this.HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", this.HaunchFlangeWeld);
            QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", this.HaunchFlangeWeldSize);
            Data.Write("HaunchToBeamWeld", this.HaunchToBeamWeld);
            QuantityRepositoryTools.Write(Data, "HaunchToBeamWeldSize", this.HaunchToBeamWeldSize);
            Data.Write("Bolt", this.Bolt);
            // Integer counts such as BoltColumns and the row counts are written directly, with no
            // range check.
            Data.Write("BoltColumns", this.BoltColumns);
            QuantityRepositoryTools.Write(Data, "SpaH2", this.SpaH2);
            Data.Write("EndPlateBoltsBoltHT", (int)this.EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int)this.EndPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, "SpaH", this.SpaH);
            QuantityRepositoryTools.Write(Data, "Lev", this.Lev);
            QuantityRepositoryTools.Write(Data, "Leh", this.Leh);
            QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", this.OuterTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltRow", this.InnerTopBoltRow);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", this.InnerTopBoltSpaV);
            Data.Write("InnerBottomBoltRow", this.InnerBottomBoltRow);
            QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", this.InnerBottomBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", this.InnerBottomBoltSpaV);
            QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", this.OuterBottomBeamFlangeDistance);
            Data.Write("InnerHaunchBoltRow", this.InnerHaunchBoltRow);
            QuantityRepositoryTools.Write(Data, "InnerHaunchBoltBeamFlangeDistance", this.InnerHaunchBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerHaunchBoltSpaV", this.InnerHaunchBoltSpaV);
            QuantityRepositoryTools.Write(Data, "OuterHaunchBoltBeamFlangeDistance", this.OuterHaunchBoltBeamFlangeDistance);
        }

        /// <summary>
        /// Loads the connection attributes from a given data repository
        /// </summary>
        /// <param name="Data">Repository containing the information</param>
        public override void Load(General.DataRepository.IData Data)
        {
            // Mirrors Save key by key, base data first and then the loads.
            base.Load(Data);

            // Load the connection loads
            this.Loads.ReadFromRepository(Data, "Loads");

            // Each read gets the property's current value as its second argument, which for a
            // fresh instance is the default set by the constructor.
            this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
            this.ShearedEdges = Data.Read("ShearedEdges", this.ShearedEdges);
            this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
            // The stored int is cast straight back to the enum; C# does no range check on such a
            // cast, so an int outside the enum's named members still becomes a value of the enum
            // type.
            this.BeamType = (MemberSectionType)Data.Read("BeamType", (int)this.BeamType);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            this.IncludeMiniHaunch = Data.Read("IncludeMiniHaunch", this.IncludeMiniHaunch);
            this.MiniHaunchSection = Data.Read("MiniHaunchSection", this.MiniHaunchSection);
            this.MiniHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "MiniHaunchInitialDepth", this.MiniHaunchInitialDepth);
            this.MiniHaunchLength = QuantityRepositoryTools.Read(Data, "MiniHaunchLength", this.MiniHaunchLength);
            this.HaunchSection = Data.Read("HaunchSection", this.HaunchSection);
            this.HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", this.HaunchInitialDepth);
            this.HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", this.HaunchFinalDepth);
            this.HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", this.HaunchLength);
            this.BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)this.BEPlateType);
            this.Tp = QuantityRepositoryTools.Read(Data, "Tp", this.Tp);
            this.EndplateMaterial = Data.Read("EndplateMaterial", this.EndplateMaterial);
            this.FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", this.FlushExtensionDistance);
            this.BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)this.BeamTopFlangeWeldType);
            this.BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", this.BeamTopFlangeWeld);
            this.BeamTopFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize", this.BeamTopFlangeWeldSize);
            this.BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)this.BeamBottomFlangeWeldType);
            this.BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", this.BeamBottomFlangeWeld);
            this.BeamBottomFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize", this.BeamBottomFlangeWeldSize);
            this.WebShearWeld = Data.Read("WebShearWeld", this.WebShearWeld);
            this.WebShearWeldSize = QuantityRepositoryTools.Read(Data, "WebShearWeldSize", this.WebShearWeldSize);
            this.HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)this.HaunchFlangeWeldType);
            this.HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", this.HaunchFlangeWeld);
            this.HaunchFlangeWeldSize = QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", this.HaunchFlangeWeldSize);
            this.HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", this.HaunchToBeamWeld);
            this.HaunchToBeamWeldSize = QuantityRepositoryTools.Read(Data, "HaunchToBeamWeldSize", this.HaunchToBeamWeldSize);
            // Names are read as stored; whether they still exist in the database is only checked
            // later by HasError.
            this.Bolt = Data.Read("Bolt", this.Bolt);
            this.BoltColumns = Data.Read("BoltColumns", this.BoltColumns);
            this.SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", this.SpaH2);
            this.EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)this.EndPlateBoltsBoltHT);
            this.EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)this.EndPlateBoltsBoltVertSlot);
            this.SpaH = QuantityRepositoryTools.Read(Data, "SpaH", this.SpaH);
            this.Lev = QuantityRepositoryTools.Read(Data, "Lev", this.Lev);
            this.Leh = QuantityRepositoryTools.Read(Data, "Leh", this.Leh);
            this.OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", this.OuterTopBoltBeamFlangeDistance);
            this.InnerTopBoltRow = Data.Read("InnerTopBoltRow", this.InnerTopBoltRow);
            this.InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
            this.InnerTopBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", this.InnerTopBoltSpaV);
            this.InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", this.InnerBottomBoltRow);
            this.InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", this.InnerBottomBoltBeamFlangeDistance);
            this.InnerBottomBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", this.InnerBottomBoltSpaV);
            this.OuterBottomBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", this.OuterBottomBeamFlangeDistance);
            this.InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", this.InnerHaunchBoltRow);
            this.InnerHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltBeamFlangeDistance", this.InnerHaunchBoltBeamFlangeDistance);
            this.InnerHaunchBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltSpaV", this.InnerHaunchBoltSpaV);
            this.OuterHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterHaunchBoltBeamFlangeDistance", this.OuterHaunchBoltBeamFlangeDistance);
        }

        /// <summary>
        /// <see cref="IConnection.ObtainEditionVariableData"/>
        /// </summary>
        /// <param name="Location">The location of the variable to be edited, there are the table of variables, the left connection, the right connection and the bottom connection in order of appearance.</param>
        /// <param name="VariableName">The name of the variable to be edited.</param>
        /// <returns>The data for the editition of the variable, including the associated documentation page without the language code and without the .html extensions. Example: LegacyCnx 50. Including the variable to be edited and whether there is an edition box associated with it or not.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Translates a location plus a sketch variable number into the ID and text of the
            // input to edit. Locations 1 and 2 use identical switches for the member inputs;
            // location 0 covers plate, weld and bolt inputs. An unknown location or number throws
            // ArgumentException, while a known number whose input is inactive ends at
            // CreateAsInvalid.
            if (Location == 1)
            {
                switch (VariableName)
                {
                    // Numbers here are sketch numbers, not IDs: 13 maps to ID 4, 15 to 6, 16 to 7.
                    case 13: // member slope
                        if (this.IsActive(4))
                        {
                            // The slope is a plain double formatted with ToSmartString; length
                            // values go through ToUnitSystem first.
                            return new EditionVariableData(4, this.SlopeAngle.ToSmartString());
                        }

                        break;
                    case 15: // member section
                        if (this.IsActive(6))
                        {
                            return new EditionVariableData(6, this.BeamSection);
                        }

                        break;
                    case 16: // member material
                        if (this.IsActive(7))
                        {
                            return new EditionVariableData(7, this.BeamPlateMaterial);
                        }

                        break;
                    case 105: // member haunch section
                        // One sketch number serves both haunch kinds: the mini haunch ID 9 is
                        // tried first, then the haunch ID 12. As 9 needs Prismatic and 12 needs
                        // Haunched, at most one matches; for a prismatic beam without a mini
                        // haunch neither does and the result is invalid.
                        if (this.IsActive(9))
                        {
                            return new EditionVariableData(9, this.MiniHaunchSection);
                        }
                        else if (this.IsActive(12))
                        {
                            return new EditionVariableData(12, this.HaunchSection);
                        }

                        break;
                    case 101: // haunch depth
                        // The same pairing for the depth: 10 for a mini haunch, else 13 for a
                        // haunched beam.
                        if (this.IsActive(10))
                        {
                            return new EditionVariableData(10, this.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
                        }
                        else if (this.IsActive(13))
                        {
                            return new EditionVariableData(13, this.HaunchInitialDepth.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 104: // haunch length
                        // The length pairs 11 with 15; the unshown final depth 14 has no sketch
                        // number here.
                        if (this.IsActive(11))
                        {
                            return new EditionVariableData(11, this.MiniHaunchLength.ToUnitSystem().ToSmartString());
                        }
                        else if (this.IsActive(15))
                        {
                            return new EditionVariableData(15, this.HaunchLength.ToUnitSystem().ToSmartString());
                        }

                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            else if (Location == 2)
            {
                // Same switch as location 1, so a change to one must be copied to the other.
                switch (VariableName)
                {
                    case 13: // member slope
                        if (this.IsActive(4))
                        {
                            return new EditionVariableData(4, this.SlopeAngle.ToSmartString());
                        }

                        break;
                    case 15: // member section
                        if (this.IsActive(6))
                        {
                            return new EditionVariableData(6, this.BeamSection);
                        }

                        break;
                    case 16: // member material
                        if (this.IsActive(7))
                        {
                            return new EditionVariableData(7, this.BeamPlateMaterial);
                        }

                        break;
                    case 105: // member haunch section
                        if (this.IsActive(9))
                        {
                            return new EditionVariableData(9, this.MiniHaunchSection);
                        }
                        else if (this.IsActive(12))
                        {
                            return new EditionVariableData(12, this.HaunchSection);
                        }

                        break;
                    case 101: // haunch depth
                        if (this.IsActive(10))
                        {
                            return new EditionVariableData(10, this.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
                        }
                        else if (this.IsActive(13))
                        {
                            return new EditionVariableData(13, this.HaunchInitialDepth.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 104: // haunch length
                        if (this.IsActive(11))
                        {
                            return new EditionVariableData(11, this.MiniHaunchLength.ToUnitSystem().ToSmartString());
                        }
                        else if (this.IsActive(15))
                        {
                            return new EditionVariableData(15, this.HaunchLength.ToUnitSystem().ToSmartString());
                        }

                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            else if (Location == 0)
            {
                switch (VariableName)
                {
                    // Sketch numbers map to plate, weld and bolt IDs, for example 50 to Tp (17),
                    // 54 to EndplateMaterial (18) and 95 to FlushExtensionDistance (19).
                    case 50: // Tp
                        if (this.IsActive(17))
                        {
                            return new EditionVariableData(17, this.Tp.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 54: // Material
                        if (this.IsActive(18))
                        {
                            return new EditionVariableData(18, this.EndplateMaterial);
                        }
                        
                        break;
                    case 95: // gap extension
                        if (this.IsActive(19))
                        {
                            return new EditionVariableData(19, this.FlushExtensionDistance.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 41: // beamTopWeldSize
                        if (this.IsActive(22))
                        {
                            // Weld sizes pass two extra arguments, "z" and null, which the other
                            // entries leave out.
                            return new EditionVariableData(22, this.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                        }

                        break;
                    case 42: // beamBottomWeldSize
                        if (this.IsActive(25))
                        {
                            return new EditionVariableData(25, this.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                        }

                        break;
                    case 43: // beamWebWeldSize
                        if (this.IsActive(27))
                        {
                            return new EditionVariableData(27, this.WebShearWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                        }

                        break;
                    case 102: // HaunchFlangeWeldSize
                        if (this.IsActive(30))
                        {
                            return new EditionVariableData(30, this.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                        }

                        break;
                    case 103: // HaunchToBeamWeldSize
                        if (this.IsActive(32))
                        {
                            return new EditionVariableData(32, this.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                        }

                        break;
                    case 30: // bolt
                        if (this.IsActive(33))
                        {
                            return new EditionVariableData(33, this.Bolt);
                        }

                        break;
                    case 231: // 4 Columns spa
                        if (this.IsActive(35))
                        {
                            return new EditionVariableData(35, this.SpaH2.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 33: // Hole Type
                        if (this.IsActive(36))
                        {
                            // Enum inputs are returned as LanguageReport descriptions rather than
                            // as the raw enum value.
                            return new EditionVariableData(36, LanguageReport.Description(this.EndPlateBoltsBoltHT));
                        }

                        break;
                    case 34: // Vertical slot direction
                        if (this.IsActive(37))
                        {
                            return new EditionVariableData(37, LanguageReport.Description(this.EndPlateBoltsBoltVertSlot));
                        }

                        break;
                    case 26: // SpaH
                        if (this.IsActive(38))
                        {
                            return new EditionVariableData(38, this.SpaH.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 28: // Lev
                        if (this.IsActive(39))
                        {
                            return new EditionVariableData(39, this.Lev.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 29: // Leh
                        if (this.IsActive(40))
                        {
                            return new EditionVariableData(40, this.Leh.ToUnitSystem().ToSmartString());
                        }

                        break;
                    // 87, 88 and 92 cover the top rows (41, 43, 44); 89, 93 and 90 the bottom rows
                    // (46, 47, 48); 97, 99 and 98 the haunch rows (50, 51, 52).
                    case 87:  // TopBolts
                        if (this.IsActive(41))
                        {
                            return new EditionVariableData(41, this.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 88: // TopInnerBolts TopInnerBoltsDistance
                        if (this.IsActive(43))
                        {
                            return new EditionVariableData(43, this.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 92: // TopInnerBolts TopInnerBoltsV 
                        if (this.IsActive(44))
                        {
                            return new EditionVariableData(44, this.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 89: // BottomInnerBolts BottomInnerBoltsDistance
                        if (this.IsActive(46))
                        {
                            return new EditionVariableData(46, this.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 93: // BottomInnerBolts BottomInnerBoltsV
                        if (this.IsActive(47))
                        {
                            return new EditionVariableData(47, this.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 90: // BottomBolts
                        if (this.IsActive(48))
                        {
                            return new EditionVariableData(48, this.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 97: // InnerHaunchBolts InnerHaunchBoltsDistance
                        if (this.IsActive(50))
                        {
                            return new EditionVariableData(50, this.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 99:  // InnerHaunchBolts InnerHaunchBoltsV
                        if (this.IsActive(51))
                        {
                            return new EditionVariableData(51, this.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
                        }

                        break;
                    case 98: // OuterHaunchBolts
                        if (this.IsActive(52))
                        {
                            return new EditionVariableData(52, this.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        }

                        break;
                    default:
                        // A sketch number not listed here throws, even when a matching ID exists.
                        throw new ArgumentException();
                }
            }
            else
            {
                // Only locations 0, 1 and 2 are handled.
                throw new ArgumentException();
            }

            // Reached when the sketch number is known but IsActive rejects its ID, for example
            // sketch 231 while BoltColumns is 2.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// <see cref="SteelConnection.AssignModelData"/>
        /// </summary>
        /// <param name="ModelJoint">The model joint that holds the parameters for the left and right connection</param>
        /// <param name="ModelDesignParameters">the model design parameters that holds the connection footprintc and the design parameters for the bottom connection</param>
        /// <param name="Conversors">The conversor of the model table to the model is a CIS/2 file</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Takes the beam data from the right-hand beam of the model joint. Each property has
            // its own null check, so a missing RightBeam leaves every property as it was.
            IModelJointBeamSplice joint = ModelJoint as IModelJointBeamSplice;

            if (joint.RightBeam != null)
            {
                this.SlopeAngle = joint.RightBeam.SlopeAngle;
            }

            if (joint.RightBeam != null)
            {
                this.BeamType = joint.RightBeam.MemberType;
            }

            if (joint.RightBeam != null)
            {
                this.BeamSection = joint.RightBeam.Section;
            }

            if (joint.RightBeam != null)
            {
                this.BeamPlateMaterial = joint.RightBeam.Material;
            }

            if (joint.RightBeam != null && joint.RightBeam.HaunchMemberParameters != null)
            {
                // Haunch values arrive only when the right beam carries HaunchMemberParameters;
                // otherwise the four haunch properties keep their current values. The mini haunch
                // properties are not set here.
                this.HaunchSection = joint.RightBeam.HaunchMemberParameters.HaunchSection;
            }

            if (joint.RightBeam != null && joint.RightBeam.HaunchMemberParameters != null)
            {
                // Depths and length come in as numbers and become Quantity values with the current
                // property as the sample.
                this.HaunchInitialDepth = Quantity.FromSample(joint.RightBeam.HaunchMemberParameters.InitialDepth, this.HaunchInitialDepth);
            }

            if (joint.RightBeam != null && joint.RightBeam.HaunchMemberParameters != null)
            {
                this.HaunchFinalDepth = Quantity.FromSample(joint.RightBeam.HaunchMemberParameters.FinalDepth, this.HaunchFinalDepth);
            }

            if (joint.RightBeam != null && joint.RightBeam.HaunchMemberParameters != null)
            {
                this.HaunchLength = Quantity.FromSample(joint.RightBeam.HaunchMemberParameters.Length, this.HaunchLength);
            }
        }
        #endregion

        #region Custom GUI of BEPBeamSpliceBS

        /// <summary>
        /// Controls the visiblity of the BEPlateBeamSpliceFlush.jpg for a two columns simple flush end plate beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxExtEPlateBSMEPSpliceFlush_Visible()
        {
            // The three 2-column prismatic images split by BEPlateType, so with Prismatic, no mini
            // haunch and BoltColumns 2 exactly one of them returns true. A BoltColumns other than
            // 2 or 4 leaves all six simple images false.
            return this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && !this.IncludeMiniHaunch && this.BoltColumns == 2;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateBeamSpliceFlange.jpg for a two columns simple one-way beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxExtEPlateBSMEPSpliceOneWay_Visible()
        {
            // Same conditions as the flush image with ExtendedTop in place of Flush.
            return this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && !this.IncludeMiniHaunch && this.BoltColumns == 2;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateBSMEPSpliceBothWays.jpg for a two columns both-way beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxExtEPlateBSMEPSpliceBothWays_Visible()
        {
            // Same conditions with ExtendedBoth; together the three cover every plate type for
            // this layout.
            return this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && !this.IncludeMiniHaunch && this.BoltColumns == 2;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateHunchedBSMEPSpliceFlush.jpg for a two columns haunched end plate flush beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxMEPHaunchedBSMEPSpliceFlush_Visible()
        {
            // Simple I beam with haunch  ---------//
            //-----------------Flush--------------//
            if (this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch)
            {
                // This branch has no BoltColumns test, so for a prismatic beam with a mini haunch
                // and a Flush plate both this method and
                // cnxMEPHaunchedBSMEPSpliceFlush4Col_Visible return true.
                return true;
            }
            
            // Haunched or HSS  ----------//
            // -----------Flush----------//
            if (this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType != MemberSectionType.Prismatic && this.BoltColumns == 2)
            {
                // Any non-prismatic type reaches this test whatever IncludeMiniHaunch holds;
                // Haunched with a Flush plate and 2 columns returns true.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateMEPSpliceFlange.jpg for a two columns haunched one-way flush beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxMEPHaunchedBSMEPSpliceOneWay_Visible()
        {
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch)
            {
                // The same two-branch pattern as the flush image, keyed on ExtendedTop; the mini
                // haunch branch again skips BoltColumns.
                return true;
            }

            // Haunched or HSS  ----------//
            // ------One way-plate--------//
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType != MemberSectionType.Prismatic && this.BoltColumns == 2)
            {
                // Example: a Haunched beam with ExtendedTop and 4 columns returns false here and
                // true in the 4Col counterpart.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateHunchedBSMEPSpliceBothWays.jpg for a two columns haunched both-way spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxMEPHaunchedBSMEPSpliceBothWays_Visible()
        {
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch)
            {
                // The same pattern keyed on ExtendedBoth.
                return true;
            }

            // Haunched or HSS  ----------------//
            // ---------Both Way-plate----------//
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType != MemberSectionType.Prismatic && this.BoltColumns == 2)
            {
                // The non-prismatic branch is the only one here that depends on BoltColumns being
                // 2.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateBeamSpliceFlush.jpg for a four columns simple flush end plate beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxExtEPlateBSMEPSpliceFlush4Col_Visible()
        {
            // Four-column counterpart of the simple flush image, differing only in requiring
            // BoltColumns 4.
            return this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && !this.IncludeMiniHaunch && this.BoltColumns == 4;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateBeamSpliceFlange.jpg for a four columns simple one-way beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxExtEPlateBSMEPSpliceOneWay4Col_Visible()
        {
            // Four-column counterpart of the simple ExtendedTop image.
            return this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && !this.IncludeMiniHaunch && this.BoltColumns == 4;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateBSMEPSpliceBothWays.jpg for a four columns both-way beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxExtEPlateBSMEPSpliceBothWays4Col_Visible()
        {
            // Four-column counterpart of the simple ExtendedBoth image.
            return this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && !this.IncludeMiniHaunch && this.BoltColumns == 4;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateHunchedBSMEPSpliceFlush.jpg for a four columns haunched end plate flush beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxMEPHaunchedBSMEPSpliceFlush4Col_Visible()
        {
            // Simple I beam with haunch  ---------//
            //-----------------Flush--------------//
            if (this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch)
            {
                // The same mini haunch branch as the 2-column method, again without a BoltColumns
                // test.
                return true;
            }

            // Haunched or HSS  ----------//
            // -----------Flush----------//
            if (this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType != MemberSectionType.Prismatic && this.BoltColumns == 4)
            {
                // Non-prismatic beams with a Flush plate land here only when BoltColumns is 4.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateMEPSpliceFlange.jpg for a four columns haunched one-way flush beam spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxMEPHaunchedBSMEPSpliceOneWay4Col_Visible()
        {
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch)
            {
                // The mini haunch case returns true here and in the 2-column method alike.
                return true;
            }

            // Haunched or HSS  ----------//
            // ------One way-plate--------//
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType != MemberSectionType.Prismatic && this.BoltColumns == 4)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Controls the visiblity of the BEPlateHunchedBSMEPSpliceBothWays.jpg for a four columns haunched both-way spice.
        /// </summary>
        /// <returns>True for visiblity</returns>
        public bool cnxMEPHaunchedBSMEPSpliceBothWays4Col_Visible()
        {
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch)
            {
                // Shared with the 2-column method, as in the other haunched images.
                return true;
            }

            // Haunched or HSS  ----------------//
            // ---------Both Way-plate----------//
            if (this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType != MemberSectionType.Prismatic && this.BoltColumns == 4)
            {
                // Non-prismatic beams with an ExtendedBoth plate land here only when BoltColumns
                // is 4.
                return true;
            }

            return false;
        }

        #endregion

        #region IModelTableParameters methods
        /// <summary>
        /// Indicates if this connection can be assigned to a model connection
        /// </summary>
        /// <param name="ModelJoint">the model joint to check</param>
        /// <param name="Errors">The list of error IDs</param>
        /// <returns>True if it can be assigned</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Collects every reason the model joint cannot take this connection instead of
            // stopping at the first, and reports success only when the list is empty.
            IModelJointBeamSplice i = ModelJoint as IModelJointBeamSplice;

            var design = ModelJoint.DesignParameters;

            List<int> errors = new List<int>();

            // Each beam is checked on its own, so one error ID can appear twice: with both beams
            // tapered the result holds 26 twice.
            if (i.LeftBeam.MemberType == MemberSectionType.Tapered)
            {
                errors.Add(26);
            }

            if (i.RightBeam.MemberType == MemberSectionType.Tapered)
            {
                errors.Add(26);
            }

            // Skew is checked after taper, giving 23 once per skewed beam.
            if (i.LeftBeam.HasSkewAngle)
            {
                errors.Add(23);
            }

            if (i.RightBeam.HasSkewAngle)
            {
                errors.Add(23);
            }

            // Example: a tapered left beam, a skewed right beam and symmetric flanges give Errors
            // = [26, 23] and a return value of false.
            if (!i.AreSymmetricFlangesMembers)
            {
                errors.Add(29);
            }

            // Errors is set on every path, as the out parameter requires, and is empty when the
            // joint fits.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the connection loads
        /// </summary>
        [Descriptor]
        public LoadsV2M3Ax Loads { get; private set; }

        /// <summary>
        /// Gets or sets whether the connection is exposed to corrosion
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Gets or sets whether the plates have sheared edges
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets or sets the beam slope angle
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the beam member type
        /// </summary>
        [Descriptor]
        public MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Gets or sets the beam section
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the beam material
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets whether a mini haunch is included
        /// </summary>
        [Descriptor]
        public bool IncludeMiniHaunch { get; set; }

        /// <summary>
        /// Gets or sets the mini haunch section
        /// </summary>
        [Descriptor]
        public string MiniHaunchSection { get; set; }

        /// <summary>
        /// Gets or sets the mini haunch initial depth
        /// </summary>
        [Descriptor]
        public Quantity MiniHaunchInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the mini haunch length
        /// </summary>
        [Descriptor]
        public Quantity MiniHaunchLength { get; set; }

        /// <summary>
        /// Gets or sets the haunch section
        /// </summary>
        [Descriptor]
        public string HaunchSection { get; set; }

        /// <summary>
        /// Gets or sets the haunch initial depth
        /// </summary>
        [Descriptor]
        public Quantity HaunchInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the haunch final depth
        /// </summary>
        [Descriptor]
        public Quantity HaunchFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets the haunch length
        /// </summary>
        [Descriptor]
        public Quantity HaunchLength { get; set; }

        /// <summary>
        /// Gets or sets the end plate configuration
        /// </summary>
        [Descriptor]
        public ExtendedPlateConfiguration BEPlateType { get; set; }

        /// <summary>
        /// Gets or sets the end plate thickness
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }

        /// <summary>
        /// Gets or sets the end plate material
        /// </summary>
        [Descriptor]
        public string EndplateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the flush end plate extension distance
        /// </summary>
        [Descriptor]
        public Quantity FlushExtensionDistance { get; set; }

        /// <summary>
        /// Gets or sets the beam top flange weld type
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        /// <summary>
        /// Gets or sets the beam top flange weld
        /// </summary>
        [Descriptor]
        public string BeamTopFlangeWeld { get; set; }

        /// <summary>
        /// Gets or sets the beam top flange weld size
        /// </summary>
        [Descriptor]
        public Quantity BeamTopFlangeWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the beam bottom flange weld type
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        /// <summary>
        /// Gets or sets the beam bottom flange weld
        /// </summary>
        [Descriptor]
        public string BeamBottomFlangeWeld { get; set; }

        /// <summary>
        /// Gets or sets the beam bottom flange weld size
        /// </summary>
        [Descriptor]
        public Quantity BeamBottomFlangeWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the beam web weld
        /// </summary>
        [Descriptor]
        public string WebShearWeld { get; set; }

        /// <summary>
        /// Gets or sets the beam web weld size
        /// </summary>
        [Descriptor]
        public Quantity WebShearWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the haunch flange weld type
        /// </summary>
        [Descriptor]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }

        /// <summary>
        /// Gets or sets the haunch flange weld
        /// </summary>
        [Descriptor]
        public string HaunchFlangeWeld { get; set; }

        /// <summary>
        /// Gets or sets the haunch flange weld size
        /// </summary>
        [Descriptor]
        public Quantity HaunchFlangeWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the haunch to beam weld
        /// </summary>
        [Descriptor]
        public string HaunchToBeamWeld { get; set; }

        /// <summary>
        /// Gets or sets the haunch to beam weld size
        /// </summary>
        [Descriptor]
        public Quantity HaunchToBeamWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the bolt
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Gets or sets the number of bolt columns
        /// </summary>
        [Descriptor]
        public int BoltColumns { get; set; }

        /// <summary>
        /// Gets or sets the inner horizontal spacing for four bolt columns
        /// </summary>
        [Descriptor]
        public Quantity SpaH2 { get; set; }

        /// <summary>
        /// Gets or sets the end plate bolt hole type
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the end plate slotted hole direction
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the horizontal bolt spacing
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// Gets or sets the vertical end distance of the plate
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }

        /// <summary>
        /// Gets or sets the horizontal end distance of the plate
        /// </summary>
        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Gets or sets the distance from the outer top bolt row to the beam flange
        /// </summary>
        [Descriptor]
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the number of inner top bolt rows
        /// </summary>
        [Descriptor]
        public int InnerTopBoltRow { get; set; }

        /// <summary>
        /// Gets or sets the distance from the inner top bolts to the beam flange
        /// </summary>
        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the inner top bolt vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity InnerTopBoltSpaV { get; set; }

        /// <summary>
        /// Gets or sets the number of inner bottom bolt rows
        /// </summary>
        [Descriptor]
        public int InnerBottomBoltRow { get; set; }

        /// <summary>
        /// Gets or sets the distance from the inner bottom bolts to the beam flange
        /// </summary>
        [Descriptor]
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the inner bottom bolt vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity InnerBottomBoltSpaV { get; set; }

        /// <summary>
        /// Gets or sets the distance from the outer bottom bolt row to the beam flange
        /// </summary>
        [Descriptor]
        public Quantity OuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the number of inner haunch bolt rows
        /// </summary>
        [Descriptor]
        public int InnerHaunchBoltRow { get; set; }

        /// <summary>
        /// Gets or sets the distance from the inner haunch bolts to the haunch flange
        /// </summary>
        [Descriptor]
        public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the inner haunch bolt vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity InnerHaunchBoltSpaV { get; set; }

        /// <summary>
        /// Gets or sets the distance from the outer haunch bolt row to the haunch flange
        /// </summary>
        [Descriptor]
        public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }

        #endregion
    }
}
