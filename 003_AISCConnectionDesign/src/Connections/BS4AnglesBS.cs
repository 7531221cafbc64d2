/*
 * Holds the design inputs of a shear beam-splice connection that joins a left beam and a right
 * beam with angles, and moves those inputs between the edition view, storage, the design joint and
 * the model joint. Each input has a numeric variable ID from 2 to 57. VariableName, HasError,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData all switch on these IDs, so an ID
 * must mean the same input in every one of them. IsActive turns inputs on or off from other
 * switches: bolted or welded side, column count, hole type, angle symmetry and connection
 * position. That gating decides what is compared, what is read back from the joint and what the
 * edition view shows. AssingData pushes the values into a BS4AnglesJoint and DesignParametersAISC,
 * resolving names through the shared database; AcquireData pulls the active values back, and Save
 * and Load persist them by key together with the Loads spreadsheet.
 */
#pragma warning disable 1573
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;

using AISCConnectionDesign.Connections;

using System.Collections.Generic;

using General.Data;
using AISCConnectionDesign;
using SteelFrameConnectionElements;
using General.Core;

using ConnectionDesignFramework.Joint;


namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Connection attribute registers this class under an identifier, a short name, a help page
    /// and a GUID. AISCConnection files it under the Shear, BeamSplice and Angle(s) categories. The
    /// Model attribute names the model-joint and model-parameter interfaces that AssignModelData
    /// and CanAssignModelJoint cast to. The Design attribute names the joint and parameter types
    /// that AssingData and AcquireData cast to, so these four types must stay in step with those
    /// casts.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.AISC.BS4AnglesBS", 
        "4A", 
        "BS4Angles.html",
        "{10E1E2EB-77B7-4214-AEB5-16AAEAC22FE7}")]
    [AISCConnection("Shear", "BeamSplice", "Angle(s)")]
    [ConnectionDesignFramework.Registry.Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [ConnectionDesignFramework.Registry.Design(typeof(BS4AnglesJoint), typeof(DesignParametersAISC))]
    public class BS4AnglesBS : SteelConnectionElements.SteelConnection , IBS4AnglesBS, ConnectionDesignFramework.Framework.IConnection
    {
        #region Private Fields
        /// <summary>
        /// The connection database is set once in the constructor. Default names, HasError
        /// existence checks and every name-to-object lookup in AssingData read from it, so it has
        /// to be assigned before any of those run.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;
        #endregion

        #region Private Methods
        /// <summary>
        /// This function copies the data of spreadsheets and attributes to the target connection.
        /// </summary>
        /// <param name="Target">The connection where the data will be copied.</param>
        private void CopySpreadsheetsTo(IBS4AnglesBS Target)
        {
            // Only the Loads spreadsheet is copied here. The target's Loads is reached through the
            // IBS4AnglesBS interface, so the target must already have its own spreadsheet
            // instance.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assigns all variables to their default values.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base defaults are applied first so that the assignments below win for this
            // connection's own inputs. This calls base.ResetToDefaults and not the override in
            // this class, because that override calls back into this method and would otherwise
            // recurse.
            base.ResetToDefaults();
            
            // The default design code is AISC_16_LRFD. AssingData forwards it to the design
            // parameters, and AssignModelData overwrites it from the model parameters.
            DesignCode = AISCDesignCode.AISC_16_LRFD;

            // All four global flags start in a fixed state. HoleDef is on and the other three are
            // off; AssingData copies HoleDef, ShearedEdges and IsCorrosionExposed into the design
            // parameters when those are supplied.
            IsCorrosionExposed = false;
            HoleDef = true;
            ShearedEdges = false;
            CenteredMembers = false;
            // The setback default is 0.5 in. HasError for ID 7 only rejects negative values, so a
            // zero setback is accepted.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            LbeamSection = mDatabase.Sections.DefaultI.Name;
            LbeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            RBeamSection = mDatabase.Sections.DefaultI.Name;
            RbeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            // With symmetrical angles on, the right angle section (ID 18) is inactive. Its default
            // name is still set so that it is valid if symmetry is later turned off.
            SymmetricalAngles = true;
            ShortSideOnBeam = true;
            // Only the left angle has a material input. AssingData gives this one material to the
            // joint for both angles, and location 2 of the edition view shows the same value.
            LeftCAngleAngle = mDatabase.Sections.DefaultL.Name;
            LeftCAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightCAngleAngle = mDatabase.Sections.DefaultL.Name;
            // A centre-located connection leaves DistTopEdge (ID 20) inactive. The 2.5 in default
            // only takes effect once PosC is switched to TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("2.5 in");
            // The left beam side starts as bolted. This makes the left bolt inputs (IDs 22 to 32)
            // active and the left weld inputs (IDs 33 and 34) inactive.
            LBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            LbeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows are the smallest counts that pass HasError, which needs at
            // least one column and at least two rows. With one column, the horizontal spacing (ID
            // 25) is inactive.
            LBeamPlateBoltsNcol = 1;
            LBeamPlateBoltsNrow = 2;
            // The horizontal spacing keeps its 5.5 in default even while it is inactive, so adding
            // a second column starts from a usable value.
            LbeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            LbeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            LBeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            LBeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            // Standard holes leave the slot-direction inputs (IDs 30 and 32) inactive. Those
            // inputs only switch on for short-slot or long-slot holes.
            LbeamPlateBoltsBoltHT = HoleTypes.Standard;
            LbeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            LBeamSidePlateBoltsBoltHT = HoleTypes.Standard;
            LBeamSidePlateBoltsBoltVertSlot = SlotDirection.Vertical;
            LbeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld size is a whole number that must be greater than zero (ID 34). The edition view
            // shows it with the "/16" string attached.
            LbeamPlateWeldsWeldD = 3;
            // The right beam side repeats the left side's defaults value for value. It has its own
            // bolted or welded switch (ID 35) controlling IDs 36 to 48.
            RbeamPlateBoltsBolted = ConnectionTypes.Bolted;
            RbeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RBeamPlateBoltsNcol = 1;
            RBeamPlateBoltsNrow = 2;
            RbeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RbeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RBeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            RBeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            RbeamPlateBoltsBoltHT = HoleTypes.Standard;
            RbeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RBeamSidePlateBoltsBoltHT = HoleTypes.Standard;
            RBeamSidePlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RbeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            RbeamPlateWeldsWeldD = 3;
            // The support-side group has no bolted or welded switch, so its bolt inputs (IDs 49 to
            // 57) never depend on a connection type. Only its horizontal spacing and slot
            // direction are gated.
            SupsideplateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupSideplateBoltsNcol = 1;
            SupSideplateBoltsNrow = 2;
            SupSideplateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            SupSideplateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            SupsideplateBoltsBoltHT = HoleTypes.Standard;
            SupsideplateBoltsBoltVertSlot = SlotDirection.Vertical;
        }
        #endregion
        
        #region SteelConnection
        /// <summary>
        /// Gets the data count.
        /// </summary>
        /// <returns>The data count.</returns>
        protected override int GetDataCount()
        {
            // The count must match the variable-ID range used by the switches below. VariableName
            // gives text for IDs 1 to 57 only.
            return 58;
        }

        /// <summary>
        /// Gets the description of the variable.
        /// </summary>
        /// <param name="ID">The identifier of the variable.</param>
        /// <returns>The name of the variable</returns>
        protected override string VariableName(int ID)
        {
            // Each ID maps to a localized label. Several labels are shared: IDs 10 and 13 have the
            // same text, IDs 22 to 30 reuse their texts for 36 to 44, and IDs 49 to 57 repeat the
            // texts of 22 to 28, 31 and 32. The label alone does not tell which group an input
            // belongs to.
            switch (ID)
            {
                case 1: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000014;
                case 2: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000018;
                case 3: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
                case 4: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
                case 5: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
                case 6: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000BB;
                case 7: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000071;
                case 8: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000BC;
                case 9: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000BD;
                case 10: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000029E;
                case 11: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000BE;
                case 12: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000BF;
                // The right flange position reuses the label of the left flange position at ID 10.
                case 13: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000029E;
                case 14: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C0;
                case 15: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C1;
                case 16: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C2;
                case 17: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 18: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C4;
                case 19: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C5;
                case 20: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007E;
                // ID 21 is the left bolted-or-welded switch. ID 35 shares its label as the
                // right-side switch.
                case 21: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 22: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 23: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 24: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 25: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 26: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 27: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084;
                case 28: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085;
                case 29: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000088;
                case 30: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000089;
                case 31: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C6;
                case 32: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C7;
                case 33: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008D;
                case 34: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C8;
                case 35: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 36: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 37: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 38: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 39: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 40: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 41: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084;
                case 42: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085;
                case 43: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000088;
                case 44: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000089;
                case 45: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C6;
                case 46: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C7;
                case 47: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008D;
                case 48: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C8;
                // The support-side group, IDs 49 to 57, starts here. It reuses the bolt, count,
                // spacing, edge and hole-type labels of the beam groups.
                case 49: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 50: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 51: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 52: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 53: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 54: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084;
                case 55: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085;
                case 56: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C6;
                case 57: return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C7;
                // ID 0 and any ID above 57 yield an empty label rather than an exception.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Validity of the variable.
        /// </summary>
        /// <param name="ID">Identifier of the variable.</param>
        /// <returns>The error code if the variable has an error, null otherwise. </returns>
        protected override int? HasError(int ID)
        {
            // Each case returns a numeric error code for one ID, and null means valid. For name
            // inputs the checks run in a fixed order: code 56 for a blank or whitespace name, then
            // 55 for a name the database does not hold, then a type-specific code. So a missing
            // name is never passed on to the shape or validity test.
            switch (ID)
            {
                // The test is a negated comparison, so a NaN setback fails as well as a negative
                // one. For example, -0.1 in gives code 26, while 0 passes.
                case 7: if (!(Setback.ToDouble() >= 0)) return 26; break;
                case 8: 
					if (string.IsNullOrWhiteSpace(LbeamSection)) return 56;
					// The database indexer returning null is what marks an unknown name here.
					// AssingData relies on the same indexer, so a name that fails this check
					// reaches the joint as null.
					if (mDatabase.Sections[LbeamSection] == null) return 55;
					if (!MatchesShape(LbeamSection, SectionShapes.I)) return 33;
				break;
                case 9: 
					if (string.IsNullOrWhiteSpace(LbeamPlateMaterial)) return 56;
					if (mDatabase.Materials[LbeamPlateMaterial] == null) return 55;
					if (!ValidMaterial(LbeamPlateMaterial)) return 45;
				break;
                case 10: if (!MatchesShape(LbeamSection, SectionShapes.I)) return 22; break;
                case 11: 
					if (string.IsNullOrWhiteSpace(RBeamSection)) return 56;
					if (mDatabase.Sections[RBeamSection] == null) return 55;
					if (!MatchesShape(RBeamSection, SectionShapes.I)) return 33;
				break;
                case 12: 
					if (string.IsNullOrWhiteSpace(RbeamPlateMaterial)) return 56;
					if (mDatabase.Materials[RbeamPlateMaterial] == null) return 55;
					if (!ValidMaterial(RbeamPlateMaterial)) return 45;
				break;
                case 13: if (!MatchesShape(RBeamSection, SectionShapes.I)) return 22; break;
                case 16: 
					if (string.IsNullOrWhiteSpace(LeftCAngleAngle)) return 56;
					if (mDatabase.Sections[LeftCAngleAngle] == null) return 55;
					// Angle sections go through ValidSection instead of a shape match, with code
					// 46 on failure. The right angle (ID 18) is checked the same way as the left.
					if (!ValidSection(LeftCAngleAngle)) return 46;
				break;
                case 17: 
					if (string.IsNullOrWhiteSpace(LeftCAngleMaterial)) return 56;
					if (mDatabase.Materials[LeftCAngleMaterial] == null) return 55;
					if (!ValidMaterial(LeftCAngleMaterial)) return 45;
				break;
                case 18: 
					if (string.IsNullOrWhiteSpace(RightCAngleAngle)) return 56;
					if (mDatabase.Sections[RightCAngleAngle] == null) return 55;
					if (!ValidSection(RightCAngleAngle)) return 46;
				break;
                // DistTopEdge must be strictly positive. Zero or NaN gives code 27; this switch
                // checks it whatever PosC is.
                case 20: if (!(DistTopEdge.ToDouble() > 0)) return 27; break;
                case 22: 
					if (string.IsNullOrWhiteSpace(LbeamPlateBoltsBolt)) return 56;
					if (mDatabase.Bolts[LbeamPlateBoltsBolt] == null) return 55;
					if (!ValidBolt(LbeamPlateBoltsBolt)) return 37;
				break;
                // Column count must be at least 1 and row count at least 2. For example, Nrow = 1
                // returns code 31, while Ncol = 0 returns code 27.
                case 23: if (!(LBeamPlateBoltsNcol > 0)) return 27; break;
                case 24: if (!(LBeamPlateBoltsNrow > 1)) return 31; break;
                // Spacings and edge distances use strict greater-than-zero tests. Zero, negative
                // and NaN values all return code 27.
                case 25: if (!(LbeamPlateBoltsSpaH.ToDouble() > 0)) return 27; break;
                case 26: if (!(LbeamPlateBoltsSpaV.ToDouble() > 0)) return 27; break;
                case 27: if (!(LBeamSidePlateLev.ToDouble() > 0)) return 27; break;
                case 28: if (!(LBeamSidePlateLeh.ToDouble() > 0)) return 27; break;
                case 33: 
					// The left weld name follows the same blank, exists, valid order as the other
					// names, and returns code 47 when the weld is not valid.
					if (string.IsNullOrWhiteSpace(LbeamPlateWeldsWeld)) return 56;
					if (mDatabase.Welds[LbeamPlateWeldsWeld] == null) return 55;
					if (!ValidWelds(LbeamPlateWeldsWeld)) return 47;
				break;
                // A weld size of 0 or below gives code 27.
                case 34: if (!(LbeamPlateWeldsWeldD > 0)) return 27; break;
                case 36: 
					if (string.IsNullOrWhiteSpace(RbeamPlateBoltsBolt)) return 56;
					if (mDatabase.Bolts[RbeamPlateBoltsBolt] == null) return 55;
					if (!ValidBolt(RbeamPlateBoltsBolt)) return 37;
				break;
                case 37: if (!(RBeamPlateBoltsNcol > 0)) return 27; break;
                case 38: if (!(RBeamPlateBoltsNrow > 1)) return 31; break;
                case 39: if (!(RbeamPlateBoltsSpaH.ToDouble() > 0)) return 27; break;
                case 40: if (!(RbeamPlateBoltsSpaV.ToDouble() > 0)) return 27; break;
                case 41: if (!(RBeamSidePlateLev.ToDouble() > 0)) return 27; break;
                case 42: if (!(RBeamSidePlateLeh.ToDouble() > 0)) return 27; break;
                case 47: 
					if (string.IsNullOrWhiteSpace(RbeamPlateWeldsWeld)) return 56;
					if (mDatabase.Welds[RbeamPlateWeldsWeld] == null) return 55;
					if (!ValidWelds(RbeamPlateWeldsWeld)) return 47;
				break;
                case 48: if (!(RbeamPlateWeldsWeldD > 0)) return 27; break;
                case 49: 
					// Support-side bolts are checked with the same codes as the beam-side bolts:
					// 56, 55, then 37.
					if (string.IsNullOrWhiteSpace(SupsideplateBoltsBolt)) return 56;
					if (mDatabase.Bolts[SupsideplateBoltsBolt] == null) return 55;
					if (!ValidBolt(SupsideplateBoltsBolt)) return 37;
				break;
                case 50: if (!(SupSideplateBoltsNcol > 0)) return 27; break;
                case 51: if (!(SupSideplateBoltsNrow > 1)) return 31; break;
                case 52: if (!(SupSideplateBoltsSpaH.ToDouble() > 0)) return 27; break;
                case 53: if (!(SupSideplateBoltsSpaV.ToDouble() > 0)) return 27; break;
                case 54: if (!(SupSidePlateLev.ToDouble() > 0)) return 27; break;
                case 55: if (!(SupSidePlateLeh.ToDouble() > 0)) return 27; break;
            }
            // IDs without a case, such as the booleans, enums, PosC and the hole types, never
            // report an error here.
            return null;
        }
        #endregion

        #region IBS4AnglesBS

        /// <summary>
        /// Gets the DesignCode.
        /// </summary>
        /// <value>The DesignCode</value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets the IsCorrosionExposed.
        /// </summary>
        /// <value>The IsCorrosionExposed</value>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Gets the HoleDef.
        /// </summary>
        /// <value>The HoleDef</value>
        [Descriptor]
        public bool HoleDef { get; set; }

        /// <summary>
        /// Gets the ShearedEdges.
        /// </summary>
        /// <value>The ShearedEdges</value>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets the CenteredMembers.
        /// </summary>
        /// <value>The CenteredMembers</value>
        [Descriptor]
        public bool CenteredMembers { get; set; }

        /// <summary>
        /// Gets the Setback.
        /// </summary>
        /// <value>The Setback</value>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Gets the LbeamSection.
        /// </summary>
        /// <value>The LbeamSection</value>
        [Descriptor]
        public string LbeamSection { get; set; }

        /// <summary>
        /// Gets the LbeamPlateMaterial.
        /// </summary>
        /// <value>The LbeamPlateMaterial</value>
        [Descriptor]
        public string LbeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets the LeftBeamFlangePosition.
        /// </summary>
        /// <value>The LeftBeamFlangePosition</value>
        [Descriptor]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// Gets the RBeamSection.
        /// </summary>
        /// <value>The RBeamSection</value>
        [Descriptor]
        public string RBeamSection { get; set; }

        /// <summary>
        /// Gets the RbeamPlateMaterial.
        /// </summary>
        /// <value>The RbeamPlateMaterial</value>
        [Descriptor]
        public string RbeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets the RightBeamFlangePosition.
        /// </summary>
        /// <value>The RightBeamFlangePosition</value>
        [Descriptor]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        /// <summary>
        /// Gets the SymmetricalAngles.
        /// </summary>
        /// <value>The SymmetricalAngles</value>
        [Descriptor]
        public bool SymmetricalAngles { get; set; }

        /// <summary>
        /// Gets the ShortSideOnBeam.
        /// </summary>
        /// <value>The ShortSideOnBeam</value>
        [Descriptor]
        public bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// Gets the LeftCAngleAngle.
        /// </summary>
        /// <value>The LeftCAngleAngle</value>
        [Descriptor]
        public string LeftCAngleAngle { get; set; }

        /// <summary>
        /// Gets the LeftCAngleMaterial.
        /// </summary>
        /// <value>The LeftCAngleMaterial</value>
        [Descriptor]
        public string LeftCAngleMaterial { get; set; }

        /// <summary>
        /// Gets the RightCAngleAngle.
        /// </summary>
        /// <value>The RightCAngleAngle</value>
        [Descriptor]
        public string RightCAngleAngle { get; set; }

        /// <summary>
        /// Gets the PosC.
        /// </summary>
        /// <value>The PosC</value>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Gets the DistTopEdge.
        /// </summary>
        /// <value>The DistTopEdge</value>
        [Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Gets the LBeamPlateBoltsBolted.
        /// </summary>
        /// <value>The LBeamPlateBoltsBolted</value>
        [Descriptor]
        public ConnectionTypes LBeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets the LbeamPlateBoltsBolt.
        /// </summary>
        /// <value>The LbeamPlateBoltsBolt</value>
        [Descriptor]
        public string LbeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets the LBeamPlateBoltsNcol.
        /// </summary>
        /// <value>The LBeamPlateBoltsNcol</value>
        [Descriptor]
        public int LBeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets the LBeamPlateBoltsNrow.
        /// </summary>
        /// <value>The LBeamPlateBoltsNrow</value>
        [Descriptor]
        public int LBeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets the LbeamPlateBoltsSpaH.
        /// </summary>
        /// <value>The LbeamPlateBoltsSpaH</value>
        [Descriptor]
        public Quantity LbeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets the LbeamPlateBoltsSpaV.
        /// </summary>
        /// <value>The LbeamPlateBoltsSpaV</value>
        [Descriptor]
        public Quantity LbeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets the LBeamSidePlateLev.
        /// </summary>
        /// <value>The LBeamSidePlateLev</value>
        [Descriptor]
        public Quantity LBeamSidePlateLev { get; set; }

        /// <summary>
        /// Gets the LBeamSidePlateLeh.
        /// </summary>
        /// <value>The LBeamSidePlateLeh</value>
        [Descriptor]
        public Quantity LBeamSidePlateLeh { get; set; }

        /// <summary>
        /// Gets the LbeamPlateBoltsBoltHT.
        /// </summary>
        /// <value>The LbeamPlateBoltsBoltHT</value>
        [Descriptor]
        public HoleTypes LbeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets the LbeamPlateBoltsBoltVertSlot.
        /// </summary>
        /// <value>The LbeamPlateBoltsBoltVertSlot</value>
        [Descriptor]
        public SlotDirection LbeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets the LBeamSidePlateBoltsBoltHT.
        /// </summary>
        /// <value>The LBeamSidePlateBoltsBoltHT</value>
        [Descriptor]
        public HoleTypes LBeamSidePlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets the LBeamSidePlateBoltsBoltVertSlot.
        /// </summary>
        /// <value>The LBeamSidePlateBoltsBoltVertSlot</value>
        [Descriptor]
        public SlotDirection LBeamSidePlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets the LbeamPlateWeldsWeld.
        /// </summary>
        /// <value>The LbeamPlateWeldsWeld</value>
        [Descriptor]
        public string LbeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets the LbeamPlateWeldsWeldD.
        /// </summary>
        /// <value>The LbeamPlateWeldsWeldD</value>
        [Descriptor]
        public int LbeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets the RbeamPlateBoltsBolted.
        /// </summary>
        /// <value>The RbeamPlateBoltsBolted</value>
        [Descriptor]
        public ConnectionTypes RbeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets the RbeamPlateBoltsBolt.
        /// </summary>
        /// <value>The RbeamPlateBoltsBolt</value>
        [Descriptor]
        public string RbeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets the RBeamPlateBoltsNcol.
        /// </summary>
        /// <value>The RBeamPlateBoltsNcol</value>
        [Descriptor]
        public int RBeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets the RBeamPlateBoltsNrow.
        /// </summary>
        /// <value>The RBeamPlateBoltsNrow</value>
        [Descriptor]
        public int RBeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets the RbeamPlateBoltsSpaH.
        /// </summary>
        /// <value>The RbeamPlateBoltsSpaH</value>
        [Descriptor]
        public Quantity RbeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets the RbeamPlateBoltsSpaV.
        /// </summary>
        /// <value>The RbeamPlateBoltsSpaV</value>
        [Descriptor]
        public Quantity RbeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets the RBeamSidePlateLev.
        /// </summary>
        /// <value>The RBeamSidePlateLev</value>
        [Descriptor]
        public Quantity RBeamSidePlateLev { get; set; }

        /// <summary>
        /// Gets the RBeamSidePlateLeh.
        /// </summary>
        /// <value>The RBeamSidePlateLeh</value>
        [Descriptor]
        public Quantity RBeamSidePlateLeh { get; set; }

        /// <summary>
        /// Gets the RbeamPlateBoltsBoltHT.
        /// </summary>
        /// <value>The RbeamPlateBoltsBoltHT</value>
        [Descriptor]
        public HoleTypes RbeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets the RbeamPlateBoltsBoltVertSlot.
        /// </summary>
        /// <value>The RbeamPlateBoltsBoltVertSlot</value>
        [Descriptor]
        public SlotDirection RbeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets the RBeamSidePlateBoltsBoltHT.
        /// </summary>
        /// <value>The RBeamSidePlateBoltsBoltHT</value>
        [Descriptor]
        public HoleTypes RBeamSidePlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets the RBeamSidePlateBoltsBoltVertSlot.
        /// </summary>
        /// <value>The RBeamSidePlateBoltsBoltVertSlot</value>
        [Descriptor]
        public SlotDirection RBeamSidePlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets the RbeamPlateWeldsWeld.
        /// </summary>
        /// <value>The RbeamPlateWeldsWeld</value>
        [Descriptor]
        public string RbeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets the RbeamPlateWeldsWeldD.
        /// </summary>
        /// <value>The RbeamPlateWeldsWeldD</value>
        [Descriptor]
        public int RbeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets the SupsideplateBoltsBolt.
        /// </summary>
        /// <value>The SupsideplateBoltsBolt</value>
        [Descriptor]
        public string SupsideplateBoltsBolt { get; set; }

        /// <summary>
        /// Gets the SupSideplateBoltsNcol.
        /// </summary>
        /// <value>The SupSideplateBoltsNcol</value>
        [Descriptor]
        public int SupSideplateBoltsNcol { get; set; }

        /// <summary>
        /// Gets the SupSideplateBoltsNrow.
        /// </summary>
        /// <value>The SupSideplateBoltsNrow</value>
        [Descriptor]
        public int SupSideplateBoltsNrow { get; set; }

        /// <summary>
        /// Gets the SupSideplateBoltsSpaH.
        /// </summary>
        /// <value>The SupSideplateBoltsSpaH</value>
        [Descriptor]
        public Quantity SupSideplateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets the SupSideplateBoltsSpaV.
        /// </summary>
        /// <value>The SupSideplateBoltsSpaV</value>
        [Descriptor]
        public Quantity SupSideplateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets the SupSidePlateLev.
        /// </summary>
        /// <value>The SupSidePlateLev</value>
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }

        /// <summary>
        /// Gets the SupSidePlateLeh.
        /// </summary>
        /// <value>The SupSidePlateLeh</value>
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// Gets the SupsideplateBoltsBoltHT.
        /// </summary>
        /// <value>The SupsideplateBoltsBoltHT</value>
        [Descriptor]
        public HoleTypes SupsideplateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets the SupsideplateBoltsBoltVertSlot.
        /// </summary>
        /// <value>The SupsideplateBoltsBoltVertSlot</value>
        [Descriptor]
        public SlotDirection SupsideplateBoltsBoltVertSlot { get; set; }
        #endregion

        #region IConnection
        /// <summary>
        /// Gets the Loads.
        /// </summary>
        /// <value>The Loads</value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public LoadsV2 Loads {get; private set;}
        #endregion
        
        /// <summary>
        /// Initializes a new instance of BS4AnglesBS.
        /// </summary>
        /// <param name="ID">Global identifier.</param>
        /// <param name="Database">Database.</param>
        public BS4AnglesBS(Guid ID, IConnectionDatabase Database)
          : base(ID, Database)
        {
            // The database must be stored before the defaults run, because
            // AssignDefaultVariablesValue reads default names from mDatabase. In the other order
            // it would find no database.
            mDatabase = Database;
            // Defaults are assigned before the Loads spreadsheet is created, so the default
            // routine must not touch Loads. Save, Load, CopyDataTo and AcquireData all expect
            // Loads to exist after construction.
            AssignDefaultVariablesValue();

            // Spreadsheet
            Loads = new LoadsV2("Loads");
        }
        
        /// <summary>
        /// Copies all the data of the connection to the target connection.
        /// </summary>
        /// <param name="Target">Target connection where is copied the data.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first. The cast below then needs a target that implements
            // IBS4AnglesBS.
            base.CopyDataTo(Target);
            IBS4AnglesBS TargetConnection = Target as IBS4AnglesBS;
            // Every input is copied, active or not, unlike EqualData and AcquireData, which skip
            // inactive IDs. A copy therefore keeps hidden values such as a spacing for a single
            // column.
            TargetConnection.DesignCode = DesignCode;
            TargetConnection.IsCorrosionExposed = IsCorrosionExposed;
            TargetConnection.HoleDef = HoleDef;
            TargetConnection.ShearedEdges = ShearedEdges;
            TargetConnection.CenteredMembers = CenteredMembers;
            // Quantity values are assigned straight across to the target.
            TargetConnection.Setback = Setback;
            TargetConnection.LbeamSection = LbeamSection;
            TargetConnection.LbeamPlateMaterial = LbeamPlateMaterial;
            TargetConnection.LeftBeamFlangePosition = LeftBeamFlangePosition;
            TargetConnection.RBeamSection = RBeamSection;
            TargetConnection.RbeamPlateMaterial = RbeamPlateMaterial;
            TargetConnection.RightBeamFlangePosition = RightBeamFlangePosition;
            TargetConnection.SymmetricalAngles = SymmetricalAngles;
            TargetConnection.ShortSideOnBeam = ShortSideOnBeam;
            TargetConnection.LeftCAngleAngle = LeftCAngleAngle;
            TargetConnection.LeftCAngleMaterial = LeftCAngleMaterial;
            TargetConnection.RightCAngleAngle = RightCAngleAngle;
            TargetConnection.PosC = PosC;
            TargetConnection.DistTopEdge = DistTopEdge;
            TargetConnection.LBeamPlateBoltsBolted = LBeamPlateBoltsBolted;
            TargetConnection.LbeamPlateBoltsBolt = LbeamPlateBoltsBolt;
            TargetConnection.LBeamPlateBoltsNcol = LBeamPlateBoltsNcol;
            TargetConnection.LBeamPlateBoltsNrow = LBeamPlateBoltsNrow;
            TargetConnection.LbeamPlateBoltsSpaH = LbeamPlateBoltsSpaH;
            TargetConnection.LbeamPlateBoltsSpaV = LbeamPlateBoltsSpaV;
            TargetConnection.LBeamSidePlateLev = LBeamSidePlateLev;
            TargetConnection.LBeamSidePlateLeh = LBeamSidePlateLeh;
            TargetConnection.LbeamPlateBoltsBoltHT = LbeamPlateBoltsBoltHT;
            TargetConnection.LbeamPlateBoltsBoltVertSlot = LbeamPlateBoltsBoltVertSlot;
            TargetConnection.LBeamSidePlateBoltsBoltHT = LBeamSidePlateBoltsBoltHT;
            TargetConnection.LBeamSidePlateBoltsBoltVertSlot = LBeamSidePlateBoltsBoltVertSlot;
            TargetConnection.LbeamPlateWeldsWeld = LbeamPlateWeldsWeld;
            TargetConnection.LbeamPlateWeldsWeldD = LbeamPlateWeldsWeldD;
            TargetConnection.RbeamPlateBoltsBolted = RbeamPlateBoltsBolted;
            TargetConnection.RbeamPlateBoltsBolt = RbeamPlateBoltsBolt;
            TargetConnection.RBeamPlateBoltsNcol = RBeamPlateBoltsNcol;
            TargetConnection.RBeamPlateBoltsNrow = RBeamPlateBoltsNrow;
            TargetConnection.RbeamPlateBoltsSpaH = RbeamPlateBoltsSpaH;
            TargetConnection.RbeamPlateBoltsSpaV = RbeamPlateBoltsSpaV;
            TargetConnection.RBeamSidePlateLev = RBeamSidePlateLev;
            TargetConnection.RBeamSidePlateLeh = RBeamSidePlateLeh;
            TargetConnection.RbeamPlateBoltsBoltHT = RbeamPlateBoltsBoltHT;
            TargetConnection.RbeamPlateBoltsBoltVertSlot = RbeamPlateBoltsBoltVertSlot;
            TargetConnection.RBeamSidePlateBoltsBoltHT = RBeamSidePlateBoltsBoltHT;
            TargetConnection.RBeamSidePlateBoltsBoltVertSlot = RBeamSidePlateBoltsBoltVertSlot;
            TargetConnection.RbeamPlateWeldsWeld = RbeamPlateWeldsWeld;
            TargetConnection.RbeamPlateWeldsWeldD = RbeamPlateWeldsWeldD;
            TargetConnection.SupsideplateBoltsBolt = SupsideplateBoltsBolt;
            TargetConnection.SupSideplateBoltsNcol = SupSideplateBoltsNcol;
            TargetConnection.SupSideplateBoltsNrow = SupSideplateBoltsNrow;
            TargetConnection.SupSideplateBoltsSpaH = SupSideplateBoltsSpaH;
            TargetConnection.SupSideplateBoltsSpaV = SupSideplateBoltsSpaV;
            TargetConnection.SupSidePlateLev = SupSidePlateLev;
            TargetConnection.SupSidePlateLeh = SupSidePlateLeh;
            TargetConnection.SupsideplateBoltsBoltHT = SupsideplateBoltsBoltHT;
            TargetConnection.SupsideplateBoltsBoltVertSlot = SupsideplateBoltsBoltVertSlot;
            // The Loads spreadsheet is copied last, through the private helper.
            CopySpreadsheetsTo(TargetConnection);
        }

        /// <summary>
        /// Evaluates if the variable is active.
        /// </summary>
        /// <param name="ID">ID of the variable.</param>
        /// <returns>True if the variable is active.</returns>
        public override bool IsActive(int ID)
        {
            // Each case decides from this connection's current switches whether an ID takes part
            // in comparison, read-back from the joint and the edition view. Any ID not listed
            // falls through to the base class.
            switch (ID)
            {
                // Both flange positions are never active. EqualData and AcquireData therefore
                // ignore them, but CopyDataTo, Save, Load and AssingData still carry them.
                case 10: return false;
                case 13: return false;
                // The right angle section only matters when the angles are not symmetrical.
                case 18: return !SymmetricalAngles;
                // The distance from the top edge is only active for a top-located connection. With
                // the default CenterLocated it is ignored.
                case 20: return PosC == ConnectionPosition.TopLocated;
                // The left bolt inputs are active only when that side is bolted. Any connection
                // type other than Bolted hides them.
                case 22: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 23: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 24: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Horizontal spacing needs more than one column. For example, Bolted with Ncol = 1
                // gives false, and Bolted with Ncol = 2 gives true.
                case 25: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted && LBeamPlateBoltsNcol > 1;
                case 26: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 27: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 28: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 29: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Slot direction applies only to slotted holes. A ShortSlot or LongSlot hole type
                // turns it on, and Standard leaves it off.
                case 30: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted && (LbeamPlateBoltsBoltHT == HoleTypes.ShortSlot || LbeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 31: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 32: return LBeamPlateBoltsBolted == ConnectionTypes.Bolted && (LBeamSidePlateBoltsBoltHT == HoleTypes.ShortSlot || LBeamSidePlateBoltsBoltHT == HoleTypes.LongSlot);
                // The weld inputs are the mirror of the bolt inputs: they are active only for a
                // Welded side. A side that is neither Bolted nor Welded has both sets inactive.
                case 33: return LBeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 34: return LBeamPlateBoltsBolted == ConnectionTypes.Welded;
                // The right-side cases repeat the left-side rules, keyed on the right switch
                // (RbeamPlateBoltsBolted) and the right column count and hole types.
                case 36: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 38: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 39: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted && RBeamPlateBoltsNcol > 1;
                case 40: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 42: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 43: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 44: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted && (RbeamPlateBoltsBoltHT == HoleTypes.ShortSlot || RbeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 45: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 46: return RbeamPlateBoltsBolted == ConnectionTypes.Bolted && (RBeamSidePlateBoltsBoltHT == HoleTypes.ShortSlot || RBeamSidePlateBoltsBoltHT == HoleTypes.LongSlot);
                case 47: return RbeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 48: return RbeamPlateBoltsBolted == ConnectionTypes.Welded;
                // The support spacing depends only on the support column count, since this group
                // has no bolted or welded switch.
                case 52: return SupSideplateBoltsNcol > 1;
                // The support slot direction depends only on the support hole type.
                case 57: return SupsideplateBoltsBoltHT == HoleTypes.ShortSlot || SupsideplateBoltsBoltHT == HoleTypes.LongSlot;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Indicates whether the current data is equal to another data of a Connection.
        /// </summary>
        /// <param name="Other">An data to compare with this data.</param>
        /// <returns>True if the data of the connections are equals.</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal, even if it shares the interface.
            if (!(Other is BS4AnglesBS)) return false;
            BS4AnglesBS TargetConnection = Other as BS4AnglesBS;
            // Only IDs that are active under this connection's own switches are compared. For
            // example, with PosC centre-located here, two connections with different DistTopEdge
            // values still compare equal.
            if (IsActive(2) && TargetConnection.DesignCode != DesignCode) return false;
            if (IsActive(3) && TargetConnection.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && TargetConnection.HoleDef != HoleDef) return false;
            if (IsActive(5) && TargetConnection.ShearedEdges != ShearedEdges) return false;
            if (IsActive(6) && TargetConnection.CenteredMembers != CenteredMembers) return false;
            // Quantities are compared with the Quantity inequality operator.
            if (IsActive(7) && TargetConnection.Setback != Setback) return false;
            // Names are compared ordinally and case-insensitively, so section names that differ
            // only in letter case count as equal.
            if (IsActive(8) && !TargetConnection.LbeamSection.Equals(LbeamSection,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !TargetConnection.LbeamPlateMaterial.Equals(LbeamPlateMaterial,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && TargetConnection.LeftBeamFlangePosition != LeftBeamFlangePosition) return false;
            if (IsActive(11) && !TargetConnection.RBeamSection.Equals(RBeamSection,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && !TargetConnection.RbeamPlateMaterial.Equals(RbeamPlateMaterial,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && TargetConnection.RightBeamFlangePosition != RightBeamFlangePosition) return false;
            if (IsActive(14) && TargetConnection.SymmetricalAngles != SymmetricalAngles) return false;
            if (IsActive(15) && TargetConnection.ShortSideOnBeam != ShortSideOnBeam) return false;
            if (IsActive(16) && !TargetConnection.LeftCAngleAngle.Equals(LeftCAngleAngle,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && !TargetConnection.LeftCAngleMaterial.Equals(LeftCAngleMaterial,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(18) && !TargetConnection.RightCAngleAngle.Equals(RightCAngleAngle,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && TargetConnection.PosC != PosC) return false;
            if (IsActive(20) && TargetConnection.DistTopEdge != DistTopEdge) return false;
            // The bolted-or-welded switch is compared before the bolt and weld inputs it controls,
            // but every check uses this side's activity.
            if (IsActive(21) && TargetConnection.LBeamPlateBoltsBolted != LBeamPlateBoltsBolted) return false;
            if (IsActive(22) && !TargetConnection.LbeamPlateBoltsBolt.Equals(LbeamPlateBoltsBolt,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && TargetConnection.LBeamPlateBoltsNcol != LBeamPlateBoltsNcol) return false;
            if (IsActive(24) && TargetConnection.LBeamPlateBoltsNrow != LBeamPlateBoltsNrow) return false;
            if (IsActive(25) && TargetConnection.LbeamPlateBoltsSpaH != LbeamPlateBoltsSpaH) return false;
            if (IsActive(26) && TargetConnection.LbeamPlateBoltsSpaV != LbeamPlateBoltsSpaV) return false;
            if (IsActive(27) && TargetConnection.LBeamSidePlateLev != LBeamSidePlateLev) return false;
            if (IsActive(28) && TargetConnection.LBeamSidePlateLeh != LBeamSidePlateLeh) return false;
            if (IsActive(29) && TargetConnection.LbeamPlateBoltsBoltHT != LbeamPlateBoltsBoltHT) return false;
            if (IsActive(30) && TargetConnection.LbeamPlateBoltsBoltVertSlot != LbeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(31) && TargetConnection.LBeamSidePlateBoltsBoltHT != LBeamSidePlateBoltsBoltHT) return false;
            if (IsActive(32) && TargetConnection.LBeamSidePlateBoltsBoltVertSlot != LBeamSidePlateBoltsBoltVertSlot) return false;
            if (IsActive(33) && !TargetConnection.LbeamPlateWeldsWeld.Equals(LbeamPlateWeldsWeld,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(34) && TargetConnection.LbeamPlateWeldsWeldD != LbeamPlateWeldsWeldD) return false;
            if (IsActive(35) && TargetConnection.RbeamPlateBoltsBolted != RbeamPlateBoltsBolted) return false;
            if (IsActive(36) && !TargetConnection.RbeamPlateBoltsBolt.Equals(RbeamPlateBoltsBolt,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(37) && TargetConnection.RBeamPlateBoltsNcol != RBeamPlateBoltsNcol) return false;
            if (IsActive(38) && TargetConnection.RBeamPlateBoltsNrow != RBeamPlateBoltsNrow) return false;
            if (IsActive(39) && TargetConnection.RbeamPlateBoltsSpaH != RbeamPlateBoltsSpaH) return false;
            if (IsActive(40) && TargetConnection.RbeamPlateBoltsSpaV != RbeamPlateBoltsSpaV) return false;
            if (IsActive(41) && TargetConnection.RBeamSidePlateLev != RBeamSidePlateLev) return false;
            if (IsActive(42) && TargetConnection.RBeamSidePlateLeh != RBeamSidePlateLeh) return false;
            if (IsActive(43) && TargetConnection.RbeamPlateBoltsBoltHT != RbeamPlateBoltsBoltHT) return false;
            if (IsActive(44) && TargetConnection.RbeamPlateBoltsBoltVertSlot != RbeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(45) && TargetConnection.RBeamSidePlateBoltsBoltHT != RBeamSidePlateBoltsBoltHT) return false;
            if (IsActive(46) && TargetConnection.RBeamSidePlateBoltsBoltVertSlot != RBeamSidePlateBoltsBoltVertSlot) return false;
            if (IsActive(47) && !TargetConnection.RbeamPlateWeldsWeld.Equals(RbeamPlateWeldsWeld,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(48) && TargetConnection.RbeamPlateWeldsWeldD != RbeamPlateWeldsWeldD) return false;
            if (IsActive(49) && !TargetConnection.SupsideplateBoltsBolt.Equals(SupsideplateBoltsBolt,StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(50) && TargetConnection.SupSideplateBoltsNcol != SupSideplateBoltsNcol) return false;
            if (IsActive(51) && TargetConnection.SupSideplateBoltsNrow != SupSideplateBoltsNrow) return false;
            if (IsActive(52) && TargetConnection.SupSideplateBoltsSpaH != SupSideplateBoltsSpaH) return false;
            if (IsActive(53) && TargetConnection.SupSideplateBoltsSpaV != SupSideplateBoltsSpaV) return false;
            if (IsActive(54) && TargetConnection.SupSidePlateLev != SupSidePlateLev) return false;
            if (IsActive(55) && TargetConnection.SupSidePlateLeh != SupSidePlateLeh) return false;
            if (IsActive(56) && TargetConnection.SupsideplateBoltsBoltHT != SupsideplateBoltsBoltHT) return false;
            if (IsActive(57) && TargetConnection.SupsideplateBoltsBoltVertSlot != SupsideplateBoltsBoltVertSlot) return false;
            // Reaching the end means every active input matched. The Loads spreadsheet is not part
            // of this comparison.
            return true;
        }

        /// <summary>
        /// Assign connection data to joint object.
        /// </summary>
        /// <param name="Joint">Target joint.</param>
        /// <param name="DesignParameters">Target design parameters.</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both arguments are cast with as, so a design-parameters object of another type
            // becomes null and its assignments below are skipped.
            BS4AnglesJoint TargetJoint = Joint as BS4AnglesJoint;
            DesignParametersAISC TargetDesignParameters = DesignParameters as DesignParametersAISC;
            // Connection types go first so the joint knows which side is bolted or welded. Bolt
            // and weld data for both sides are still passed further down, whatever the type.
            TargetJoint.LeftBeamConnectionType = LBeamPlateBoltsBolted;
            TargetJoint.RightBeamConnectionType = RbeamPlateBoltsBolted;
			// HasOppositeConnection is set to true whenever design parameters are supplied.
			if (TargetDesignParameters != null)
			    TargetDesignParameters.HasOppositeConnection = true;
            // Names are resolved to database objects here. A name that HasError would flag with
            // code 55 arrives at the joint as null.
            TargetJoint.LeftBeamSection = mDatabase.Sections[LbeamSection];
            TargetJoint.LeftBeamMaterial = mDatabase.Materials[LbeamPlateMaterial];
            TargetJoint.RightBeamSection = mDatabase.Sections[RBeamSection];
            TargetJoint.RightBeamMaterial = mDatabase.Materials[RbeamPlateMaterial];
            TargetJoint.CenteredMembers = CenteredMembers;
            TargetJoint.Setback = Setback.ToDouble();
			if (TargetDesignParameters != null)
			    TargetDesignParameters.HoleDeformation = HoleDef;
			if (TargetDesignParameters != null)
			    TargetDesignParameters.ShearedEdges = ShearedEdges;
			if (TargetDesignParameters != null)
			    TargetDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            TargetJoint.SymmetricalAngles = SymmetricalAngles;
            TargetJoint.ShortSideonBeam = ShortSideOnBeam;
            // The right angle section is passed even when the angles are symmetrical. The single
            // angle material comes from the left-angle input.
            TargetJoint.RightAngleSection = mDatabase.Sections[RightCAngleAngle];
            TargetJoint.Material = mDatabase.Materials[LeftCAngleMaterial];
            TargetJoint.LeftAngleSection = mDatabase.Sections[LeftCAngleAngle];
            TargetJoint.PosOfConnection = PosC;
            TargetJoint.DistTopEdge = DistTopEdge.ToDouble();
            // Left bolt counts, spacings and edge distances go to the joint's left-angle-to-beam
            // fields, one to one.
            TargetJoint.LeftAngleBeamNcol = LBeamPlateBoltsNcol;
            TargetJoint.LeftAngleBeamNrow = LBeamPlateBoltsNrow;
            TargetJoint.LeftAngleBeamSpaH = LbeamPlateBoltsSpaH.ToDouble();
            TargetJoint.LeftAngleBeamSpaV = LbeamPlateBoltsSpaV.ToDouble();
            TargetJoint.LeftAngleBeamLeV = LBeamSidePlateLev.ToDouble();
            TargetJoint.LeftAngleBeamLeH = LBeamSidePlateLeh.ToDouble();
            // The left beam bolt and hole settings come from the beam-plate inputs. The angle hole
            // settings come from the side-plate inputs.
            TargetJoint.LeftBeamBolts = mDatabase.Bolts[LbeamPlateBoltsBolt];
            TargetJoint.LeftBeamHoleType = LbeamPlateBoltsBoltHT;
            TargetJoint.LeftBeamVertSlot = LbeamPlateBoltsBoltVertSlot;
            TargetJoint.LeftAngleBeamHoleType = LBeamSidePlateBoltsBoltHT;
            TargetJoint.LeftAngleBeamVertSlot = LBeamSidePlateBoltsBoltVertSlot;
            TargetJoint.LeftBeamWeld = mDatabase.Welds[LbeamPlateWeldsWeld];
            TargetJoint.LeftBeamWeldD = LbeamPlateWeldsWeldD;
            // The right side repeats the left mapping onto the joint's right-angle fields.
            TargetJoint.RightAngleBeamNcol = RBeamPlateBoltsNcol;
            TargetJoint.RightAngleBeamNrow = RBeamPlateBoltsNrow;
            TargetJoint.RightAngleBeamSpaH = RbeamPlateBoltsSpaH.ToDouble();
            TargetJoint.RightAngleBeamSpaV = RbeamPlateBoltsSpaV.ToDouble();
            TargetJoint.RightAngleBeamLeV = RBeamSidePlateLev.ToDouble();
            TargetJoint.RightAngleBeamLeH = RBeamSidePlateLeh.ToDouble();
            TargetJoint.RightBeamBolts = mDatabase.Bolts[RbeamPlateBoltsBolt];
            TargetJoint.RightBeamHoleType = RbeamPlateBoltsBoltHT;
            TargetJoint.RightBeamVertSlot = RbeamPlateBoltsBoltVertSlot;
            TargetJoint.RightAngleBeamHoleType = RBeamSidePlateBoltsBoltHT;
            TargetJoint.RightAngleBeamVertSlot = RBeamSidePlateBoltsBoltVertSlot;
            TargetJoint.RightBeamWeld = mDatabase.Welds[RbeamPlateWeldsWeld];
            TargetJoint.RightBeamWeldD = RbeamPlateWeldsWeldD;
            // The support group maps onto the joint's angle-support fields.
            TargetJoint.AngleSupportNcol = SupSideplateBoltsNcol;
            TargetJoint.AngleSupportNrow = SupSideplateBoltsNrow;
            TargetJoint.AngleSupportSpaH = SupSideplateBoltsSpaH.ToDouble();
            TargetJoint.AngleSupportSpaV = SupSideplateBoltsSpaV.ToDouble();
            TargetJoint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            TargetJoint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            TargetJoint.SupportBolts = mDatabase.Bolts[SupsideplateBoltsBolt];
            TargetJoint.AngleSupportHoleType = SupsideplateBoltsBoltHT;
            TargetJoint.AngleSupportVertSlot = SupsideplateBoltsBoltVertSlot;
			// The design code is only forwarded when design parameters are supplied.
			if (TargetDesignParameters != null)
			    TargetDesignParameters.DesignCode = DesignCode;
            // The flange positions are passed to the joint even though IsActive keeps them out of
            // comparison and read-back.
            TargetJoint.LeftBeamFlangePosition = this.LeftBeamFlangePosition;
            TargetJoint.RightBeamFlangePosition = this.RightBeamFlangePosition;
            // UpdateData runs after every field is set, so whatever it derives works from the
            // complete input.
            TargetJoint.UpdateData();
        }

        /// <summary>
        /// Acquire information of a joint object and design parameter object. 
        /// </summary>
        /// <param name="Joint">Target joint.</param>
        /// <param name="DesignParameters">Target design parameters.</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Only the joint is read; nothing is taken from the design parameters here.
            BS4AnglesJoint TargetJoint = Joint as BS4AnglesJoint;
            // Each input is overwritten only when its ID is active. Inactive inputs keep their
            // stored values.
            if (IsActive(6)) { CenteredMembers = TargetJoint.CenteredMembers; };
            // FromSample builds the new Quantity from the joint's double, with the current value
            // passed as the sample.
            if (IsActive(7)) { Setback = Quantity.FromSample(TargetJoint.Setback, Setback); };
            // Object-valued fields are copied only when the joint holds a non-null object. A null
            // keeps the current name.
            if (IsActive(8) && TargetJoint.LeftBeamSection != null){LbeamSection = TargetJoint.LeftBeamSection.Name;};
            if (IsActive(9) && TargetJoint.LeftBeamMaterial != null){LbeamPlateMaterial = TargetJoint.LeftBeamMaterial.Name;};
            if (IsActive(10)) { LeftBeamFlangePosition = TargetJoint.LeftBeamFlangePosition; };
            if (IsActive(11) && TargetJoint.RightBeamSection != null){RBeamSection = TargetJoint.RightBeamSection.Name;};
            if (IsActive(12) && TargetJoint.RightBeamMaterial != null){RbeamPlateMaterial = TargetJoint.RightBeamMaterial.Name;};
            if (IsActive(13)) { RightBeamFlangePosition = TargetJoint.RightBeamFlangePosition; };
            // SymmetricalAngles is read before the right angle section (ID 18), so IsActive(18)
            // sees the joint's symmetry setting and not the old one.
            if (IsActive(14)) { SymmetricalAngles = TargetJoint.SymmetricalAngles; };
            if (IsActive(15)) { ShortSideOnBeam = TargetJoint.ShortSideonBeam;};
            if (IsActive(16) && TargetJoint.LeftAngleSection != null){LeftCAngleAngle = TargetJoint.LeftAngleSection.Name;};
            if (IsActive(17) && TargetJoint.Material != null){LeftCAngleMaterial = TargetJoint.Material.Name;};
            if (IsActive(18) && TargetJoint.RightAngleSection != null){RightCAngleAngle = TargetJoint.RightAngleSection.Name;};
            // PosC is read before DistTopEdge, so a joint that switches to TopLocated has its
            // distance read in the same pass.
            if (IsActive(19)) { PosC = TargetJoint.PosOfConnection; };
            if (IsActive(20)) { DistTopEdge = Quantity.FromSample(TargetJoint.DistTopEdge, DistTopEdge); };
            // The left connection type is read before IDs 22 to 34, whose activity depends on it.
            // For example, if the connection was Bolted and the joint is Welded, this line sets
            // Welded, the bolt name (ID 22) is skipped and the weld (ID 33) is read.
            if (IsActive(21)) { LBeamPlateBoltsBolted = TargetJoint.LeftBeamConnectionType; };
            if (IsActive(22) && TargetJoint.LeftBeamBolts != null){LbeamPlateBoltsBolt = TargetJoint.LeftBeamBolts.Name;};
            // The column count is read before the horizontal spacing. With a joint Ncol of 1, ID
            // 25 turns inactive and the spacing keeps its current value.
            if (IsActive(23)) { LBeamPlateBoltsNcol = TargetJoint.LeftAngleBeamNcol; };
            if (IsActive(24)) { LBeamPlateBoltsNrow = TargetJoint.LeftAngleBeamNrow;};
            if (IsActive(25)) { LbeamPlateBoltsSpaH = Quantity.FromSample(TargetJoint.LeftAngleBeamSpaH, LbeamPlateBoltsSpaH); };
            if (IsActive(26)) { LbeamPlateBoltsSpaV = Quantity.FromSample(TargetJoint.LeftAngleBeamSpaV, LbeamPlateBoltsSpaV); };
            if (IsActive(27)) { LBeamSidePlateLev = Quantity.FromSample(TargetJoint.LeftAngleBeamLeV, LBeamSidePlateLev); };
            if (IsActive(28)) { LBeamSidePlateLeh = Quantity.FromSample(TargetJoint.LeftAngleBeamLeH, LBeamSidePlateLeh); };
            // The hole types are read before their slot directions. A joint that switches to
            // slotted holes has its slot direction read at once.
            if (IsActive(29)) { LbeamPlateBoltsBoltHT = TargetJoint.LeftBeamHoleType; };
            if (IsActive(30)) { LbeamPlateBoltsBoltVertSlot = TargetJoint.LeftBeamVertSlot; };
            if (IsActive(31)) { LBeamSidePlateBoltsBoltHT = TargetJoint.LeftAngleBeamHoleType; };
            if (IsActive(32)) { LBeamSidePlateBoltsBoltVertSlot = TargetJoint.LeftAngleBeamVertSlot; };
            if (IsActive(33) && TargetJoint.LeftBeamWeld != null){LbeamPlateWeldsWeld = TargetJoint.LeftBeamWeld.Name;};
            if (IsActive(34)) { LbeamPlateWeldsWeldD = TargetJoint.LeftBeamWeldD;};
            // The right connection type is read before IDs 36 to 48, for the same reason as the
            // left side.
            if (IsActive(35)) { RbeamPlateBoltsBolted = TargetJoint.RightBeamConnectionType;};
            if (IsActive(36) && TargetJoint.RightBeamBolts != null){RbeamPlateBoltsBolt = TargetJoint.RightBeamBolts.Name;};
            if (IsActive(37)) { RBeamPlateBoltsNcol = TargetJoint.RightAngleBeamNcol; };
            if (IsActive(38)) { RBeamPlateBoltsNrow = TargetJoint.RightAngleBeamNrow;};
            if (IsActive(39)) { RbeamPlateBoltsSpaH = Quantity.FromSample(TargetJoint.RightAngleBeamSpaH, RbeamPlateBoltsSpaH); };
            if (IsActive(40)) { RbeamPlateBoltsSpaV = Quantity.FromSample(TargetJoint.RightAngleBeamSpaV, RbeamPlateBoltsSpaV); };
            if (IsActive(41)) { RBeamSidePlateLev = Quantity.FromSample(TargetJoint.RightAngleBeamLeV, RBeamSidePlateLev); };
            if (IsActive(42)) { RBeamSidePlateLeh = Quantity.FromSample(TargetJoint.RightAngleBeamLeH, RBeamSidePlateLeh); };
            if (IsActive(43)) { RbeamPlateBoltsBoltHT = TargetJoint.RightBeamHoleType; };
            if (IsActive(44)) { RbeamPlateBoltsBoltVertSlot = TargetJoint.RightBeamVertSlot; };
            if (IsActive(45)) { RBeamSidePlateBoltsBoltHT = TargetJoint.RightAngleBeamHoleType; };
            if (IsActive(46)) { RBeamSidePlateBoltsBoltVertSlot = TargetJoint.RightAngleBeamVertSlot; };
            if (IsActive(47) && TargetJoint.RightBeamWeld != null){RbeamPlateWeldsWeld = TargetJoint.RightBeamWeld.Name;};
            if (IsActive(48)) { RbeamPlateWeldsWeldD = TargetJoint.RightBeamWeldD;};
            if (IsActive(49) && TargetJoint.SupportBolts != null){SupsideplateBoltsBolt = TargetJoint.SupportBolts.Name;};
            // The support column count is read before the support spacing (ID 52), which depends
            // on it.
            if (IsActive(50)) { SupSideplateBoltsNcol = TargetJoint.AngleSupportNcol; };
            if (IsActive(51)) { SupSideplateBoltsNrow = TargetJoint.AngleSupportNrow;};
            if (IsActive(52)) { SupSideplateBoltsSpaH = Quantity.FromSample(TargetJoint.AngleSupportSpaH, SupSideplateBoltsSpaH); };
            if (IsActive(53)) { SupSideplateBoltsSpaV = Quantity.FromSample(TargetJoint.AngleSupportSpaV, SupSideplateBoltsSpaV); };
            if (IsActive(54)) { SupSidePlateLev = Quantity.FromSample(TargetJoint.AngleSupportLeV, SupSidePlateLev); };
            if (IsActive(55)) { SupSidePlateLeh = Quantity.FromSample(TargetJoint.AngleSupportLeH, SupSidePlateLeh); };
            // The support hole type is read before the support slot direction (ID 57).
            if (IsActive(56)) { SupsideplateBoltsBoltHT = TargetJoint.AngleSupportHoleType; };
            if (IsActive(57)) { SupsideplateBoltsBoltVertSlot = TargetJoint.AngleSupportVertSlot; };
        }

        /// <summary>
        /// Sets connection variables to their default value.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Resetting restores every input through the shared default routine. The Loads
            // spreadsheet is left as it is.
            AssignDefaultVariablesValue();
        }
        
        /// <summary>
        /// Saves the connection data into an IData object.
        /// </summary>
        /// <param name="Data">Data object where the date will be saved.</param>
        public override void Save(General.DataRepository.IData Data)
        {
            // The base data is saved first, then the Loads spreadsheet, then one key per input.
            // Each key string must match the one Load reads.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as their integer values. Reordering or renumbering these enums
            // changes what stored data means on load.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("CenteredMembers", CenteredMembers);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, so they are
            // stored with the tool's own format.
            QuantityRepositoryTools.Write(Data,"Setback",Setback);
            Data.Write("LbeamSection", LbeamSection);
            Data.Write("LbeamPlateMaterial", LbeamPlateMaterial);
            Data.Write("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            Data.Write("RBeamSection", RBeamSection);
            Data.Write("RbeamPlateMaterial", RbeamPlateMaterial);
            Data.Write("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            Data.Write("SymmetricalAngles", SymmetricalAngles);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("LeftCAngleAngle", LeftCAngleAngle);
            Data.Write("LeftCAngleMaterial", LeftCAngleMaterial);
            Data.Write("RightCAngleAngle", RightCAngleAngle);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data,"DistTopEdge",DistTopEdge);
            Data.Write("LBeamPlateBoltsBolted", (int)LBeamPlateBoltsBolted);
            Data.Write("LbeamPlateBoltsBolt", LbeamPlateBoltsBolt);
            Data.Write("LBeamPlateBoltsNcol", LBeamPlateBoltsNcol);
            Data.Write("LBeamPlateBoltsNrow", LBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data,"LbeamPlateBoltsSpaH",LbeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data,"LbeamPlateBoltsSpaV",LbeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data,"LBeamSidePlateLev",LBeamSidePlateLev);
            QuantityRepositoryTools.Write(Data,"LBeamSidePlateLeh",LBeamSidePlateLeh);
            Data.Write("LbeamPlateBoltsBoltHT", (int)LbeamPlateBoltsBoltHT);
            Data.Write("LbeamPlateBoltsBoltVertSlot", (int)LbeamPlateBoltsBoltVertSlot);
            Data.Write("LBeamSidePlateBoltsBoltHT", (int)LBeamSidePlateBoltsBoltHT);
            Data.Write("LBeamSidePlateBoltsBoltVertSlot", (int)LBeamSidePlateBoltsBoltVertSlot);
            Data.Write("LbeamPlateWeldsWeld", LbeamPlateWeldsWeld);
            Data.Write("LbeamPlateWeldsWeldD", LbeamPlateWeldsWeldD);
            Data.Write("RbeamPlateBoltsBolted", (int)RbeamPlateBoltsBolted);
            Data.Write("RbeamPlateBoltsBolt", RbeamPlateBoltsBolt);
            Data.Write("RBeamPlateBoltsNcol", RBeamPlateBoltsNcol);
            Data.Write("RBeamPlateBoltsNrow", RBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data,"RbeamPlateBoltsSpaH",RbeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data,"RbeamPlateBoltsSpaV",RbeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data,"RBeamSidePlateLev",RBeamSidePlateLev);
            QuantityRepositoryTools.Write(Data,"RBeamSidePlateLeh",RBeamSidePlateLeh);
            Data.Write("RbeamPlateBoltsBoltHT", (int)RbeamPlateBoltsBoltHT);
            Data.Write("RbeamPlateBoltsBoltVertSlot", (int)RbeamPlateBoltsBoltVertSlot);
            Data.Write("RBeamSidePlateBoltsBoltHT", (int)RBeamSidePlateBoltsBoltHT);
            Data.Write("RBeamSidePlateBoltsBoltVertSlot", (int)RBeamSidePlateBoltsBoltVertSlot);
            Data.Write("RbeamPlateWeldsWeld", RbeamPlateWeldsWeld);
            Data.Write("RbeamPlateWeldsWeldD", RbeamPlateWeldsWeldD);
            Data.Write("SupsideplateBoltsBolt", SupsideplateBoltsBolt);
            Data.Write("SupSideplateBoltsNcol", SupSideplateBoltsNcol);
            Data.Write("SupSideplateBoltsNrow", SupSideplateBoltsNrow);
            QuantityRepositoryTools.Write(Data,"SupSideplateBoltsSpaH",SupSideplateBoltsSpaH);
            QuantityRepositoryTools.Write(Data,"SupSideplateBoltsSpaV",SupSideplateBoltsSpaV);
            QuantityRepositoryTools.Write(Data,"SupSidePlateLev",SupSidePlateLev);
            QuantityRepositoryTools.Write(Data,"SupSidePlateLeh",SupSidePlateLeh);
            Data.Write("SupsideplateBoltsBoltHT", (int)SupsideplateBoltsBoltHT);
            Data.Write("SupsideplateBoltsBoltVertSlot", (int)SupsideplateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Loads the connection data from an IData object.
        /// </summary>
        /// <param name="Data">Data object from where the data will be extracted.</param>
        public override void Load(General.DataRepository.IData Data)
        {
            // Load follows the same order as Save: base, then Loads, then one key per input.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each read passes the current value as the fallback, so a key missing from older data
            // leaves the value unchanged. After construction that value is the default.
            DesignCode = (AISCDesignCode) Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
            // Quantities are read back through the matching QuantityRepositoryTools.Read, again
            // with the current value as fallback.
            Setback = QuantityRepositoryTools.Read(Data,"Setback",Setback);
            LbeamSection = Data.Read("LbeamSection", LbeamSection);
            LbeamPlateMaterial = Data.Read("LbeamPlateMaterial", LbeamPlateMaterial);
            LeftBeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            RBeamSection = Data.Read("RBeamSection", RBeamSection);
            RbeamPlateMaterial = Data.Read("RbeamPlateMaterial", RbeamPlateMaterial);
            RightBeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            SymmetricalAngles = Data.Read("SymmetricalAngles", SymmetricalAngles);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            LeftCAngleAngle = Data.Read("LeftCAngleAngle", LeftCAngleAngle);
            LeftCAngleMaterial = Data.Read("LeftCAngleMaterial", LeftCAngleMaterial);
            RightCAngleAngle = Data.Read("RightCAngleAngle", RightCAngleAngle);
            PosC = (ConnectionPosition) Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data,"DistTopEdge",DistTopEdge);
            LBeamPlateBoltsBolted = (ConnectionTypes) Data.Read("LBeamPlateBoltsBolted", (int)LBeamPlateBoltsBolted);
            LbeamPlateBoltsBolt = Data.Read("LbeamPlateBoltsBolt", LbeamPlateBoltsBolt);
            LBeamPlateBoltsNcol = Data.Read("LBeamPlateBoltsNcol", LBeamPlateBoltsNcol);
            LBeamPlateBoltsNrow = Data.Read("LBeamPlateBoltsNrow", LBeamPlateBoltsNrow);
            LbeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data,"LbeamPlateBoltsSpaH",LbeamPlateBoltsSpaH);
            LbeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data,"LbeamPlateBoltsSpaV",LbeamPlateBoltsSpaV);
            LBeamSidePlateLev = QuantityRepositoryTools.Read(Data,"LBeamSidePlateLev",LBeamSidePlateLev);
            LBeamSidePlateLeh = QuantityRepositoryTools.Read(Data,"LBeamSidePlateLeh",LBeamSidePlateLeh);
            LbeamPlateBoltsBoltHT = (HoleTypes) Data.Read("LbeamPlateBoltsBoltHT", (int)LbeamPlateBoltsBoltHT);
            LbeamPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("LbeamPlateBoltsBoltVertSlot", (int)LbeamPlateBoltsBoltVertSlot);
            LBeamSidePlateBoltsBoltHT = (HoleTypes) Data.Read("LBeamSidePlateBoltsBoltHT", (int)LBeamSidePlateBoltsBoltHT);
            LBeamSidePlateBoltsBoltVertSlot = (SlotDirection) Data.Read("LBeamSidePlateBoltsBoltVertSlot", (int)LBeamSidePlateBoltsBoltVertSlot);
            LbeamPlateWeldsWeld = Data.Read("LbeamPlateWeldsWeld", LbeamPlateWeldsWeld);
            LbeamPlateWeldsWeldD = Data.Read("LbeamPlateWeldsWeldD", LbeamPlateWeldsWeldD);
            RbeamPlateBoltsBolted = (ConnectionTypes) Data.Read("RbeamPlateBoltsBolted", (int)RbeamPlateBoltsBolted);
            RbeamPlateBoltsBolt = Data.Read("RbeamPlateBoltsBolt", RbeamPlateBoltsBolt);
            RBeamPlateBoltsNcol = Data.Read("RBeamPlateBoltsNcol", RBeamPlateBoltsNcol);
            RBeamPlateBoltsNrow = Data.Read("RBeamPlateBoltsNrow", RBeamPlateBoltsNrow);
            RbeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data,"RbeamPlateBoltsSpaH",RbeamPlateBoltsSpaH);
            RbeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data,"RbeamPlateBoltsSpaV",RbeamPlateBoltsSpaV);
            RBeamSidePlateLev = QuantityRepositoryTools.Read(Data,"RBeamSidePlateLev",RBeamSidePlateLev);
            RBeamSidePlateLeh = QuantityRepositoryTools.Read(Data,"RBeamSidePlateLeh",RBeamSidePlateLeh);
            RbeamPlateBoltsBoltHT = (HoleTypes) Data.Read("RbeamPlateBoltsBoltHT", (int)RbeamPlateBoltsBoltHT);
            RbeamPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("RbeamPlateBoltsBoltVertSlot", (int)RbeamPlateBoltsBoltVertSlot);
            RBeamSidePlateBoltsBoltHT = (HoleTypes) Data.Read("RBeamSidePlateBoltsBoltHT", (int)RBeamSidePlateBoltsBoltHT);
            RBeamSidePlateBoltsBoltVertSlot = (SlotDirection) Data.Read("RBeamSidePlateBoltsBoltVertSlot", (int)RBeamSidePlateBoltsBoltVertSlot);
            RbeamPlateWeldsWeld = Data.Read("RbeamPlateWeldsWeld", RbeamPlateWeldsWeld);
            RbeamPlateWeldsWeldD = Data.Read("RbeamPlateWeldsWeldD", RbeamPlateWeldsWeldD);
            SupsideplateBoltsBolt = Data.Read("SupsideplateBoltsBolt", SupsideplateBoltsBolt);
            SupSideplateBoltsNcol = Data.Read("SupSideplateBoltsNcol", SupSideplateBoltsNcol);
            SupSideplateBoltsNrow = Data.Read("SupSideplateBoltsNrow", SupSideplateBoltsNrow);
            SupSideplateBoltsSpaH = QuantityRepositoryTools.Read(Data,"SupSideplateBoltsSpaH",SupSideplateBoltsSpaH);
            SupSideplateBoltsSpaV = QuantityRepositoryTools.Read(Data,"SupSideplateBoltsSpaV",SupSideplateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data,"SupSidePlateLev",SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data,"SupSidePlateLeh",SupSidePlateLeh);
            SupsideplateBoltsBoltHT = (HoleTypes) Data.Read("SupsideplateBoltsBoltHT", (int)SupsideplateBoltsBoltHT);
            SupsideplateBoltsBoltVertSlot = (SlotDirection) Data.Read("SupsideplateBoltsBoltVertSlot", (int)SupsideplateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Obtains edition variable data from a given variable name and a location.
        /// </summary>
        /// <param name="Location">Location where is the variable.</param>
        /// <param name="VariableName">Identifier of the desired variable.</param>
        /// <returns>Connection edition data.</returns>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location chooses a group: 0 is general, 1 is the left beam and 2 is the right beam
            // plus the support. VariableName is that group's own code, which each case maps to a
            // variable ID. An unknown code throws, while a known but inactive ID falls out to the
            // invalid result at the end.
            switch (Location)
            {
                case 0:
                    switch (VariableName) 
                    {
                        case 14: 
                            // Quantities are shown converted with ToUnitSystem and formatted with
                            // ToSmartString.
                            if (IsActive(7)) return new ConnectionDesignFramework.Framework.EditionVariableData(7, QuantityExtensions.ToUnitSystem(Setback).ToSmartString(), null, null);
                        break;
                        default:throw new ArgumentException();
                    } 
                break;
                // Location 1 serves the left beam, its angle and its bolt and weld inputs.
                case 1:
                    switch(VariableName) 
                    {
                        case 15: 
                            if (IsActive(8)) return new ConnectionDesignFramework.Framework.EditionVariableData(8, LbeamSection, null, null);
						break;
                        case 16: 
                            if (IsActive(9)) return new ConnectionDesignFramework.Framework.EditionVariableData(9, LbeamPlateMaterial, null, null);
						break;
                        case 53: 
                            // The left angle section (ID 16) and the single angle material (ID 17)
                            // are only shown in this group while active.
                            if (IsActive(16)) return new ConnectionDesignFramework.Framework.EditionVariableData(16, LeftCAngleAngle, null, null);
						break;
                        case 54: 
                            if (IsActive(17)) return new ConnectionDesignFramework.Framework.EditionVariableData(17, LeftCAngleMaterial, null, null);
						break;
                        case 6: 
                            if (IsActive(22)) return new ConnectionDesignFramework.Framework.EditionVariableData(22, LbeamPlateBoltsBolt, null, null);
						break;
                        case 2: 
                            // For example, VariableName 2 with the default Ncol = 1 leaves ID 25
                            // inactive. The case then breaks and the method returns the invalid
                            // result.
                            if (IsActive(25)) return new ConnectionDesignFramework.Framework.EditionVariableData(25, QuantityExtensions.ToUnitSystem(LbeamPlateBoltsSpaH).ToSmartString(), null, null);
						break;
                        case 1: 
                            if (IsActive(26)) return new ConnectionDesignFramework.Framework.EditionVariableData(26, QuantityExtensions.ToUnitSystem(LbeamPlateBoltsSpaV).ToSmartString(), null, null);
						break;
                        case 4: 
                            if (IsActive(27)) return new ConnectionDesignFramework.Framework.EditionVariableData(27, QuantityExtensions.ToUnitSystem(LBeamSidePlateLev).ToSmartString(), null, null);
						break;
                        case 5: 
                            if (IsActive(28)) return new ConnectionDesignFramework.Framework.EditionVariableData(28, QuantityExtensions.ToUnitSystem(LBeamSidePlateLeh).ToSmartString(), null, null);
						break;
                        case 7: 
                            // Enum values are shown through LanguageReport.Description rather than
                            // their raw names.
                            if (IsActive(29)) return new ConnectionDesignFramework.Framework.EditionVariableData(29, LanguageStrings.LanguageReport.Description(LbeamPlateBoltsBoltHT), null, null);
						break;
                        case 8: 
                            if (IsActive(30)) return new ConnectionDesignFramework.Framework.EditionVariableData(30, LanguageStrings.LanguageReport.Description(LbeamPlateBoltsBoltVertSlot), null, null);
						break;
                        case 9: 
                            if (IsActive(31)) return new ConnectionDesignFramework.Framework.EditionVariableData(31, LanguageStrings.LanguageReport.Description(LBeamSidePlateBoltsBoltHT), null, null);
						break;
                        case 10: 
                            if (IsActive(32)) return new ConnectionDesignFramework.Framework.EditionVariableData(32, LanguageStrings.LanguageReport.Description(LBeamSidePlateBoltsBoltVertSlot), null, null);
						break;
                        case 11: 
                            // The weld size is shown as its integer text, with the "/16" string
                            // passed as the last argument.
                            if (IsActive(34)) return new ConnectionDesignFramework.Framework.EditionVariableData(34, LbeamPlateWeldsWeldD.ToString(), null, "/16");
						break;
						// A code that this location does not handle throws ArgumentException
						// instead of returning invalid data.
						default: throw new ArgumentException();
					} 
				break;
                // Location 2 serves the right beam, the right angle and also the support-side bolt
                // group.
                case 2:
                    switch(VariableName) 
                    {
                        case 15: 
                            if (IsActive(11)) return new ConnectionDesignFramework.Framework.EditionVariableData(11, RBeamSection, null, null);
						break;
                        case 16: 
                            if (IsActive(12)) return new ConnectionDesignFramework.Framework.EditionVariableData(12, RbeamPlateMaterial, null, null);
						break;
                        case 54: 
                            // The right group shows the single angle material (ID 17), since no
                            // separate right-angle material exists.
                            if (IsActive(17)) return new ConnectionDesignFramework.Framework.EditionVariableData(17, LeftCAngleMaterial, null, null);
						break;
                        case 53: 
                            // The right angle section only appears when the angles are not
                            // symmetrical.
                            if (IsActive(18)) return new ConnectionDesignFramework.Framework.EditionVariableData(18, RightCAngleAngle, null, null);
						break;
                        case 6: 
                            if (IsActive(36)) return new ConnectionDesignFramework.Framework.EditionVariableData(36, RbeamPlateBoltsBolt, null, null);
						break;
                        case 2: 
                            if (IsActive(39)) return new ConnectionDesignFramework.Framework.EditionVariableData(39, QuantityExtensions.ToUnitSystem(RbeamPlateBoltsSpaH).ToSmartString(), null, null);
						break;
                        case 1: 
                            if (IsActive(40)) return new ConnectionDesignFramework.Framework.EditionVariableData(40, QuantityExtensions.ToUnitSystem(RbeamPlateBoltsSpaV).ToSmartString(), null, null);
						break;
                        case 4: 
                            if (IsActive(41)) return new ConnectionDesignFramework.Framework.EditionVariableData(41, QuantityExtensions.ToUnitSystem(RBeamSidePlateLev).ToSmartString(), null, null);
						break;
                        case 5: 
                            if (IsActive(42)) return new ConnectionDesignFramework.Framework.EditionVariableData(42, QuantityExtensions.ToUnitSystem(RBeamSidePlateLeh).ToSmartString(), null, null);
						break;
                        case 7: 
                            if (IsActive(43)) return new ConnectionDesignFramework.Framework.EditionVariableData(43, LanguageStrings.LanguageReport.Description(RbeamPlateBoltsBoltHT), null, null);
						break;
                        case 8: 
                            if (IsActive(44)) return new ConnectionDesignFramework.Framework.EditionVariableData(44, LanguageStrings.LanguageReport.Description(RbeamPlateBoltsBoltVertSlot), null, null);
						break;
                        case 9: 
                            if (IsActive(45)) return new ConnectionDesignFramework.Framework.EditionVariableData(45, LanguageStrings.LanguageReport.Description(RBeamSidePlateBoltsBoltHT), null, null);
						break;
                        case 10: 
                            if (IsActive(46)) return new ConnectionDesignFramework.Framework.EditionVariableData(46, LanguageStrings.LanguageReport.Description(RBeamSidePlateBoltsBoltVertSlot), null, null);
						break;
                        case 11: 
                            if (IsActive(48)) return new ConnectionDesignFramework.Framework.EditionVariableData(48, RbeamPlateWeldsWeldD.ToString(), null, "/16");
						break;
                        case 30: 
                            // Support codes 25 to 34 map to IDs 49 to 57. The support column and
                            // row counts (IDs 50 and 51) have no code in this switch.
                            if (IsActive(49)) return new ConnectionDesignFramework.Framework.EditionVariableData(49, SupsideplateBoltsBolt, null, null);
						break;
                        case 26: 
                            if (IsActive(52)) return new ConnectionDesignFramework.Framework.EditionVariableData(52, QuantityExtensions.ToUnitSystem(SupSideplateBoltsSpaH).ToSmartString(), null, null);
						break;
                        case 25: 
                            if (IsActive(53)) return new ConnectionDesignFramework.Framework.EditionVariableData(53, QuantityExtensions.ToUnitSystem(SupSideplateBoltsSpaV).ToSmartString(), null, null);
						break;
                        case 28: 
                            if (IsActive(54)) return new ConnectionDesignFramework.Framework.EditionVariableData(54, QuantityExtensions.ToUnitSystem(SupSidePlateLev).ToSmartString(), null, null);
						break;
                        case 29: 
                            if (IsActive(55)) return new ConnectionDesignFramework.Framework.EditionVariableData(55, QuantityExtensions.ToUnitSystem(SupSidePlateLeh).ToSmartString(), null, null);
						break;
                        case 33: 
                            if (IsActive(56)) return new ConnectionDesignFramework.Framework.EditionVariableData(56, LanguageStrings.LanguageReport.Description(SupsideplateBoltsBoltHT), null, null);
						break;
                        case 34: 
                            if (IsActive(57)) return new ConnectionDesignFramework.Framework.EditionVariableData(57, LanguageStrings.LanguageReport.Description(SupsideplateBoltsBoltVertSlot), null, null);
						break;
						default: throw new ArgumentException();
					} 
				break;
				// Any location other than 0, 1 or 2 throws ArgumentException.
				default:throw new ArgumentException();
			} 
			// Reached only when a known code's ID is inactive, signalling that nothing should be
			// edited there.
			return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
		}
		
		/// <summary>
		/// Assigns the model information to the connection.
		/// </summary>
        /// <param name="ModelJoint">Model joint.</param>
        /// <param name="ModelDesignParameters">Model design parameters.</param>
        /// <param name="Conversors">Conversors interface.</param>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
		    // The model joint and model parameters are cast with as to the interfaces named in the
		    // Model attribute.
		    IModelJointBeamSplice TargetJoint = ModelJoint as IModelJointBeamSplice;
			IModelJointDesignSupportBeamMomentAISC TargetDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
		    // The design code is always taken from the model parameters.
		    DesignCode = TargetDesignParameters.DesignCode;

            // The setback comes from the right beam's SetBack only. It is left unchanged when the
            // model has no right beam.
            if (TargetJoint.RightBeam != null) { Setback = Quantity.FromSample(TargetJoint.RightBeam.SetBack, Setback); }; 
            // Each beam's section, material and flange position are copied only when that beam
            // exists in the model. The angle, bolt and weld inputs are not touched.
            if (TargetJoint.LeftBeam != null) { LbeamSection = TargetJoint.LeftBeam.Section; };
            if (TargetJoint.LeftBeam != null) { LbeamPlateMaterial = TargetJoint.LeftBeam.Material; };
            if (TargetJoint.LeftBeam != null) { LeftBeamFlangePosition = TargetJoint.LeftBeam.FlangePosition; };
            if (TargetJoint.RightBeam != null) { RBeamSection = TargetJoint.RightBeam.Section; };
            if (TargetJoint.RightBeam != null) { RbeamPlateMaterial = TargetJoint.RightBeam.Material; };
            if (TargetJoint.RightBeam != null) { RightBeamFlangePosition = TargetJoint.RightBeam.FlangePosition; };
		}

		/// <summary>
        /// Evaluates whether the connection can load data from a model joint.
        /// </summary>
        /// <param name="ModelJoint">model joint.</param>
        /// <param name="Errors">errors returned.</param>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
		    // The checks below use the beam-splice interface of the model joint.
		    IModelJointBeamSplice TargetJoint = ModelJoint as IModelJointBeamSplice;
			IModelJointDesignSupportBeamMomentAISC TargetDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;
            System.Collections.Generic.List<int> _Errors = new System.Collections.Generic.List<int>();

			// Error code 16 is added when the members are not prismatic.
			if (!TargetJoint.AreMembersPrismatic) { _Errors.Add(16); }
			// Code 11 is added once per beam that has angles. A joint where both beams have angles
			// yields two 11 entries.
			if (TargetJoint.LeftBeam.HasAngles) { _Errors.Add(11); }
			if (TargetJoint.RightBeam.HasAngles) { _Errors.Add(11); }
            Errors = _Errors.ToArray();
			// The joint can be assigned only when no error code was collected; the codes are also
			// handed back through Errors.
			return Errors.Length == 0;
		}
	}
}
#pragma warning restore 1573
