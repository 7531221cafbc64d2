/*
 * Holds the inputs of a seated beam connection to a column web and moves them between the editing
 * GUI, persistence, a model joint and the FlangeAnglesJoint used for design. The seat can be an
 * angle or a tee, and a top angle can also be configured. Each input is a property with an integer
 * ID from 1 to 67. VariableName gives its label, HasError its validation code and IsActive whether
 * it applies to the current choices; EqualData, AcquireData and ObtainEditionVariableData check
 * IsActive for each ID. Section, material, bolt and weld choices are stored as names and resolved
 * through mDatabase. Defaults come from AssignDefaultVariablesValue, which runs when the object is
 * constructed and again on ResetToDefaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;
using General.Core;
using ConnectionDesignFramework.Framework;
using LanguageStrings = NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using NZSConnectionDesign.LanguageStrings;
using MyDataBaseLib = ConnectionDesignFramework.Database;
using MySteelFrameLib = SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// These attributes register the class with the connection framework. They tie it to the
    /// IModelJointBeamColumnWeb and IModelJointDesignSupportBeamNZS model types, and to
    /// FlangeAnglesJoint and DesignParametersNZS for design. AssingData and AcquireData cast their
    /// arguments to those two design types, so the pairing here must stay in step with those casts.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.NZS.SeatedBCW", "SC", "", "{29A1C672-E8AA-4E72-9DE6-AD5032189A10}")]
    [NZSConnection("Shear", "BeamToColumnWeb", "Seated")]
    [ConnectionDesignFramework.Registry.Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnWeb), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamNZS))]
    [ConnectionDesignFramework.Registry.Design(typeof(FlangeAnglesJoint), typeof(DesignParametersNZS))]
    public class SeatedBCW : SteelConnection, ISeatedBCW
    {
        #region Data Members
        /// <summary>
        /// The connection database passed to the constructor. It supplies the default section,
        /// material, bolt and weld names in AssignDefaultVariablesValue. It is also the lookup
        /// table that turns stored names into objects, both in HasError and in AssingData.
        /// </summary>
        private readonly MyDataBaseLib.IConnectionDatabase mDatabase;
        /// <summary>
        /// Called as the last step of CopyDataTo so that the load data travels with the scalar
        /// inputs. It copies into the target's existing Loads object rather than replacing it, so
        /// the target must already have built its Loads.
        /// </summary>
        private void CopySpreadsheetsTo(ISeatedBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Assign the default value to all the variables.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls base.ResetToDefaults, not ResetToDefaults. The override in this class
            // calls back into this method, so calling the virtual version here would recurse
            // without end. The base call resets whatever the parent class owns before the
            // seated-specific values below are set.
            base.ResetToDefaults();
            OppositeConnection = false;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            // Names rather than objects are stored. DefaultI and DefaultL come from the database,
            // so the defaults always name entries that the same database can resolve in HasError
            // and AssingData.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            HorizontalEccentricity = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Top;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Top;
            ColumnEnd = false;

            //Seat Data Initializitation
            ConnectorType = SeatConnectorType.Angle;
            // The angle connector is the default, so IsActive hides the tee plate fields with IDs
            // 26 to 30. Those fields still receive defaults below, so a switch to a tee starts
            // from filled-in values instead of empty ones.
            SeatAngleSection = mDatabase.Sections.DefaultL.Name;
            SeatAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            AngleShortSideOnBeam = true;
            AngleLengthWhenWelded = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
            // Because the stiffener is off by default, IsActive hides StiffenerThickness (ID 22).
            // For an angle it also hides the stiffener material, weld and weld size (IDs 23 to
            // 25).
            HasAngleStiffener = false;
            StiffenerThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            SeatStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            SeatStiffenerWeldToPlate = mDatabase.Welds.Default.Name;
            SeatStiffenerWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
            TeeSeatPlateWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("150 mm");
            TeeSeatPlateLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("180 mm");
            TeeSeatPlateThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("12 mm");
            TeePlateVerticalDepth = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
            TeePlateVerticalThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("12 mm");

            //Support Data Initializitation
            SupportConnectionType = ConnectionTypes.Welded;
            // SupportConnectionType is Welded by default, so every bolted support field from ID 32
            // to 42 starts hidden, and only the support weld fields (IDs 43 and 44) show for the
            // default angle seat.
            SupportBolts = mDatabase.Bolts.Default.Name;
            // With one row, IsActive(36) stays false because it needs SupportBoltsNrow greater
            // than 1. The vertical spacing below is therefore hidden until the user asks for a
            // second row.
            SupportBoltsNrow = 1;
            // SupportBoltsNcol is never editable: IsActive(34) always returns false. This default
            // of 2 is therefore the value that AssingData passes to the joint unless Load or
            // CopyDataTo supplies another.
            SupportBoltsNcol = 2;
            SupportBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            SupportBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("60 mm");
            AngleSupportBoltsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            AngleSupportBoltsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            AngleSupportBoltsHoleType = HoleTypes.Standard;
            AngleSupportBoltsVertSlot = SlotDirection.Vertical;
            SupportBoltsHoleType = HoleTypes.Standard;
            SupportBoltsVertSlot = SlotDirection.Vertical;
            SupportWeld = mDatabase.Welds.Default.Name;
            SupportWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");

            //Beam Data Initializitation
            BeamBolts = mDatabase.Bolts.Default.Name;
            BeamBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");

            //TopAngle Data Initializitation
            TopAngleLocation = AngleLocation.None;
            // TopAngleLocation starts as None. The top angle fields below still receive complete
            // defaults, so choosing a location later has values for section, material, bolts and
            // welds ready.
            TopAngleSection = mDatabase.Sections.DefaultL.Name;
            TopAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // This default is written in inches while its seat counterpart AngleLengthWhenWelded
            // uses 80 mm. The parsed Quantity keeps whichever unit it was given.
            TopAngleLengthWhenWelded = Bentley.Structural.Units.Quantity.ParsePersistenceString("4 in");
            TopAngleShortSideOnBeam = true;
            // With the beam side bolted, IsActive shows the top angle beam bolt fields (IDs 53 to
            // 57) and hides the beam weld fields (IDs 58 and 59).
            TopAngleBeamConnectionType = ConnectionTypes.Bolted;
            TopAngleBeamBolts = mDatabase.Bolts.Default.Name;
            // A default of 2 passes HasError case 54, which returns an error code for any count
            // below 2. The same holds for TopAngleSupportBoltsNcol at its default.
            TopAngleBeamBoltsNcol = 2;
            TopAngleBeamBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            TopAngleBeamBoltsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            TopAngleBeamBoltsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            TopAngleBeamWeld = mDatabase.Welds.Default.Name;
            TopAngleBeamWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
            // The support side of the top angle starts welded, so its bolt fields (IDs 61 to 65)
            // start hidden and its weld fields (IDs 66 and 67) start visible.
            TopAngleSupportConnectionType = ConnectionTypes.Welded;
            TopAngleSupportBolts = mDatabase.Bolts.Default.Name;
            TopAngleSupportBoltsNcol = 2;
            TopAngleSupportBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            TopAngleSupportBoltsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            TopAngleSupportBoltsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            TopAngleSupportWeld = mDatabase.Welds.Default.Name;
            TopAngleSupportWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
        }
        #endregion

        #region IConnection methods
        /// <summary>
        /// The IDs handled by VariableName, HasError, IsActive and EqualData all lie between 1 and
        /// 67. A new input needs a matching ID in each of those methods, as well as entries in
        /// CopyDataTo, AssingData, AcquireData, Save and Load.
        /// </summary>
        protected override int GetDataCount()
        {
            return 68; // 1-based index
        }

        #region Variable name and error methods
        /// <summary>
        /// Names of the variables
        /// </summary>
        /// <param name="ID">Variable ID</param>
        /// <returns>The name of the variable</returns>
        protected override string VariableName(int ID)
        {
            // Several IDs share one label string. For example, 7, 12 and 17 all return
            // LABEL_CAR_0000005F, because the beam, support and seat groups each have a field
            // shown under the same caption. A label therefore does not identify an ID on its own.
            switch (ID)
            {
                // ID 1 has a label here but no case in HasError or IsActive, so its activity comes
                // from base.IsActive. It is also not compared in EqualData, whose checks start at
                // ID 2.
                case 1: return LanguageStrings.NZSStrings.LABEL_CAR_00000001;

                // OppositeConnection
                case 2: return LanguageStrings.NZSStrings.LABEL_CAR_00000045;

                // EdgeType
                case 3: return LanguageStrings.NZSStrings.LABEL_CAR_00000002;

                // IsCorrosionExposed
                case 4: return LanguageStrings.NZSStrings.LABEL_CAR_00000003;

                // ThreadsIncludedInShearPlane
                case 5: return LanguageStrings.NZSStrings.LABEL_CAR_00000004;

                // WeldCategory
                case 6: return LanguageStrings.NZSStrings.LABEL_CAR_00000007;

                // BEAM:
                // Section
                case 7: return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;

                // Material
                case 8: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;

                // HorizontalEccentricity
                case 9: return LanguageStrings.NZSStrings.LABEL_CAR_0000000E;
                
                // Setback
                case 10: return LanguageStrings.NZSStrings.LABEL_CAR_0000000F;

                // BeamFlangePosition
                case 11: return LanguageStrings.NZSStrings.LABEL_CAR_00000010;
                
                // SUPPORT:
                // Section
                case 12: return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;

                // Material
                case 13: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;

                // Flange
                case 14: return LanguageStrings.NZSStrings.LABEL_CAR_00000018;

                // ColumnEnd
                case 15: return LanguageStrings.NZSStrings.LABEL_CAR_00000017;

                // SEAT
                // ConnectorType
                case 16: return LanguageStrings.NZSStrings.LABEL_MAR_00000002;
                
                // SeatAngleSection
                case 17: return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;

                // SeatAngleMaterial
                case 18: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;

                // AngleShortSideOnBeam
                case 19: return LanguageStrings.NZSStrings.LABEL_CAR_0000001B;

                // AngleLengthWhenWelded
                case 20: return LanguageStrings.NZSStrings.LABEL_MAR_00000003;

                // HasAngleStiffener
                case 21: return LanguageStrings.NZSStrings.LABEL_MAR_00000004;

                // StiffenerThickness
                case 22: return LanguageStrings.NZSStrings.LABEL_MAR_00000005;

                // SeatStiffenerMaterial
                case 23: return LanguageStrings.NZSStrings.LABEL_MAR_00000006;

                // SeatStiffenerWeldToPlate
                case 24: return LanguageStrings.NZSStrings.LABEL_MAR_00000007;

                // SeatStiffenerWeldSize
                case 25: return LanguageStrings.NZSStrings.LABEL_MAR_00000008;

                // TeeSeatPlateWidth
                case 26: return LanguageStrings.NZSStrings.LABEL_MAR_00000009;

                // TeeSeatPlateLength
                case 27: return LanguageStrings.NZSStrings.LABEL_MAR_0000000A;

                // TeeSeatPlateThickness
                case 28: return LanguageStrings.NZSStrings.LABEL_MAR_0000000B;

                // TeePlateVerticalDepth
                case 29: return LanguageStrings.NZSStrings.LABEL_MAR_0000000C;

                // TeePlateVerticalThickness
                case 30: return LanguageStrings.NZSStrings.LABEL_MAR_0000000D;

                // SUPPORT: Connection Type
                case 31: return LanguageStrings.NZSStrings.LABEL_CAR_00000020;

                // SupportBolts
                case 32: return LanguageStrings.NZSStrings.LABEL_CAR_00000021;

                // SupportBoltsNrow
                case 33: return LanguageStrings.NZSStrings.LABEL_CAR_00000169;

                // SupportBoltsNcol
                case 34: return LanguageStrings.NZSStrings.LABEL_CAR_0000016A;

                // SupportBoltsSpaH
                case 35: return LanguageStrings.NZSStrings.LABEL_MAR_0000000E;

                // SupportBoltsSpaV
                case 36: return LanguageStrings.NZSStrings.LABEL_MAR_0000000F;

                // AngleSupportBoltsLeH
                case 37: return LanguageStrings.NZSStrings.LABEL_CAR_00000027;

                // AngleSupportBoltsLeV
                case 38: return LanguageStrings.NZSStrings.LABEL_CAR_00000026;

                // AngleSupportBoltsHoleType
                case 39: return LanguageStrings.NZSStrings.LABEL_CAR_0000002A;

                // AngleSupportBoltsVertSlot
                case 40: return LanguageStrings.NZSStrings.LABEL_CAR_0000002B;

                // SupportBoltsHoleType
                case 41: return LanguageStrings.NZSStrings.LABEL_CAR_00000030;

                // SupportBoltsVertSlot
                case 42: return LanguageStrings.NZSStrings.LABEL_CAR_00000031;

                // SupportWeld
                case 43: return LanguageStrings.NZSStrings.LABEL_CAR_00000032;

                // SupportWeldSize
                case 44: return LanguageStrings.NZSStrings.LABEL_MAR_00000010;

                // BEAM
                // BeamBolts
                case 45: return LanguageStrings.NZSStrings.LABEL_CAR_00000021;

                // BeamBoltsSpaH
                case 46: return LanguageStrings.NZSStrings.LABEL_MAR_0000000E;

                // TOP ANGLE
                // TopAngleLocation
                case 47: return LanguageStrings.NZSStrings.LABEL_MAR_00000011;

                // TopAngle Section
                case 48: return LanguageStrings.NZSStrings.LABEL_MAR_00000012;

                // TopAngle Material
                case 49: return LanguageStrings.NZSStrings.LABEL_MAR_00000013;

                // TopAngleLengthWhenWelded
                case 50: return LanguageStrings.NZSStrings.LABEL_MAR_00000014;

                // TopAngleShortSideOnBeam
                case 51: return LanguageStrings.NZSStrings.LABEL_CAR_0000001B;

                // TOP ANGLE - BEAM
                // TopAngleBeamConnectionType
                case 52: return LanguageStrings.NZSStrings.LABEL_MAR_00000015;

                // TopAngleBeamBolts
                case 53: return LanguageStrings.NZSStrings.LABEL_CAR_00000021;

                // TopAngleBeamBoltsNcol
                case 54: return LanguageStrings.NZSStrings.LABEL_CAR_0000016A;

                // TopAngleBeamBoltsSpaH
                case 55: return LanguageStrings.NZSStrings.LABEL_MAR_00000016;

                // TopAngleBeamBoltsLeH
                case 56: return LanguageStrings.NZSStrings.LABEL_MAR_00000017;

                // TopAngleBeamBoltsLeV
                case 57: return LanguageStrings.NZSStrings.LABEL_MAR_00000018;

                // TopAngleBeamWeld
                case 58: return LanguageStrings.NZSStrings.LABEL_CAR_0000002C;

                // TopAngleBeamWeldSize
                case 59: return LanguageStrings.NZSStrings.LABEL_MAR_00000019;

                // TOP ANGLE - SUPPORTS
                // TopAngleSupportConnectionType
                case 60: return LanguageStrings.NZSStrings.LABEL_MAR_00000015;

                // TopAngleSupportBolts
                case 61: return LanguageStrings.NZSStrings.LABEL_CAR_00000021;

                // TopAngleSupportBoltsNcol
                case 62: return LanguageStrings.NZSStrings.LABEL_MAR_0000001A;

                // TopAngleSupportBoltsSpaH
                case 63: return LanguageStrings.NZSStrings.LABEL_MAR_00000016;

                // TopAngleSupportBoltsLeH
                case 64: return LanguageStrings.NZSStrings.LABEL_MAR_00000017;

                // TopAngleSupportBoltsLeV
                case 65: return LanguageStrings.NZSStrings.LABEL_MAR_00000018;

                // TopAngleSupportWeld
                case 66: return LanguageStrings.NZSStrings.LABEL_CAR_00000032;

                // TopAngleSupportWeldSize
                case 67: return LanguageStrings.NZSStrings.LABEL_MAR_0000001B;

                // Any ID outside 1 to 67, including 0 and 68, gets an empty label rather than an
                // exception.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Has Error method
        /// </summary>
        /// <param name="ID">Variable ID</param>
        /// <returns>A number that depends of the kind of error</returns>
        protected override int? HasError(int ID)
        {
            // A null result means no error was found. Name-based fields are checked in a fixed
            // order: an empty or whitespace name returns 0, a name missing from mDatabase returns
            // 1, and only then does the shape or validity check run with its own code. IDs without
            // a case here never report an error.
            switch (ID)
            {
                // BEAM:
                // Section 
                case 7:
                    // The checks run in order for a reason. MatchesShape is only reached once the
                    // name is known to exist in the database, so a typed name that matches nothing
                    // reports 1 instead of a shape code.
                    if (String.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    else if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    else if(!MatchesShape(BeamSection, SectionShapes.I))
                        return 12;
                    // When no check fails, the break leads to the shared return null after the
                    // switch, so a valid field and an unknown ID give the same result.
                    break;

                // Material
                case 8:
                    if (String.IsNullOrWhiteSpace(BeamMaterial))
                        return 0;
                    else if (mDatabase.Materials[BeamMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(BeamMaterial))
                        return 4;
                    break;

                // Setback
                case 10:
                    // Only a negative setback is rejected, so 0 mm is accepted. Most other length
                    // fields below reject zero as well.
                    if (Setback.ToDouble() < 0.0)
                        return 7;
                    break;

                // BeamFlangePosition
                case 11:
                    // This repeats the beam section shape test under the flange position's own ID.
                    // IsActive(11) always returns false, so the field itself is never shown for
                    // editing.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;

                // SUPPORT:
                // Section
                case 12:
                    if (String.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    else if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    else if(!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.BuiltupI))
                        return 30;
                    break;

                // Material
                case 13:
                    if (String.IsNullOrWhiteSpace(SupportMaterial))
                        return 0;
                    else if (mDatabase.Materials[SupportMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(SupportMaterial))
                        return 4;
                    break;

                // SEAT
                // ANGLE SECTION
                // Section
                case 17:
                    // Angle sections go through ValidSection instead of MatchesShape. The same
                    // three-step order applies: empty gives 0, unknown gives 1 and invalid gives
                    // 3.
                    if (String.IsNullOrWhiteSpace(SeatAngleSection))
                        return 0;
                    else if (mDatabase.Sections[SeatAngleSection] == null)
                        return 1;
                    else if (!ValidSection(SeatAngleSection))
                        return 3;
                    break;

                // Material
                case 18:
                    if (String.IsNullOrWhiteSpace(SeatAngleMaterial))
                        return 0;
                    else if (mDatabase.Materials[SeatAngleMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SeatAngleMaterial))
                        return 4;
                    break;

                // AngleLengthWhenWelded
                case 20:
                    // An angle length of zero or less returns 5. For example, 0 mm fails here even
                    // though a 0 mm setback passes case 10.
                    if (AngleLengthWhenWelded.ToDouble() <= 0.0)
                        return 5;
                    break;

                // ANGLE STIFFENER
                // SeatStiffenerMaterial
                case 23:
                    // For the stiffener material the invalid-material code is 2, not the 4 used by
                    // the other material fields. A caller that maps codes to messages sees a
                    // different number for the same kind of problem here.
                    if (String.IsNullOrWhiteSpace(SeatStiffenerMaterial))
                        return 0;
                    else if (mDatabase.Materials[SeatStiffenerMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(SeatStiffenerMaterial))
                        return 2;
                    break;

                // SeatStiffenerWeldToPlate
                case 24:
                    // The weld name is checked in three steps like the section and material names:
                    // an empty name returns 0, an unknown one returns 1, and a name that fails
                    // ValidWelds returns 2.
                    if (String.IsNullOrWhiteSpace(SeatStiffenerWeldToPlate))
                        return 0;
                    else if (mDatabase.Welds[SeatStiffenerWeldToPlate] == null)
                        return 1;
                    else if (!ValidWelds(SeatStiffenerWeldToPlate))
                        return 2;
                    break;

                // SeatStiffenerWeldSize
                case 25:
                    // The stiffener weld size must be greater than zero; a size of 0 or less
                    // returns 2.
                    if (SeatStiffenerWeldSize.ToDouble() <= 0.0)
                        return 2;
                    break;

                // SUPPORT: CHECK 
                case 31:
                    if (!(MatchesShape(SupportSection, SectionShapes.BuiltupI) && ConnectorType == SeatConnectorType.Tee) &&
                        !(MatchesShape(SupportSection, SectionShapes.BuiltupI) && ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Welded))
                    {
                        if (!MatchesShape(SupportSection, SectionShapes.I))
                            return 33;
                    }
                    break;

                // Bolt names are checked against mDatabase.Bolts in the same order as other names.
                // ValidBolt failing returns 10, which cases 45, 53 and 61 use as well.
                case 32:
                    if (String.IsNullOrWhiteSpace(SupportBolts))
                        return 0;
                    else if (mDatabase.Bolts[SupportBolts] == null)
                        return 1;
                    else if (!ValidBolt(SupportBolts))
                        return 10;
                    break;

                //BOLTS NRow
                case 33:
                    // A row count of zero or less returns 5. There is no upper bound, and
                    // SupportBoltsNcol (ID 34) has no check at all.
                    if (SupportBoltsNrow <= 0)
                        return 5;
                    break;

                // BOLTS SpaH
                case 35:
                    // Spacing and edge distance values share one rule: zero or negative returns 5.
                    // Cases 35 to 38 all follow it.
                    if (SupportBoltsSpaH.ToDouble() <= 0.0)
                        return 5;
                    break;

                // BOLTS SpaV
                case 36:
                    if (SupportBoltsSpaV.ToDouble() <= 0.0)
                        return 5;
                    break;

                // ANGLE BOLTS LeH
                case 37:
                    if (AngleSupportBoltsLeH.ToDouble() <= 0.0)
                        return 5;
                    break;

                // ANGLE BOLTS LeV
                case 38:
                    if (AngleSupportBoltsLeV.ToDouble() <= 0.0)
                        return 5;
                    break;

                // Weld
                case 43:
                    // Weld names return 9 when ValidWelds fails. This matches cases 58 and 66 but
                    // differs from the 2 used for the stiffener weld in case 24.
                    if (String.IsNullOrWhiteSpace(SupportWeld))
                        return 0;
                    else if (mDatabase.Welds[SupportWeld] == null)
                        return 1;
                    else if (!ValidWelds(SupportWeld))
                        return 9;
                    break;

                // SUPPORT: CHECK WELD WIDTH
                case 44:
                    if (SupportWeldSize.ToDouble() <= 0.0)
                        return 5;
                    break;

                // BEAM BOLTS
                case 45:
                    // The beam bolts follow the bolt name pattern from case 32. They are checked
                    // whatever the connection types are, because this ID has no condition in
                    // IsActive.
                    if (String.IsNullOrWhiteSpace(BeamBolts))
                        return 0;
                    else if (mDatabase.Bolts[BeamBolts] == null)
                        return 1;
                    else if (!ValidBolt(BeamBolts))
                        return 10;
                    break;

                // BEAM BOLTS SpaH
                case 46:
                    if (BeamBoltsSpaH.ToDouble() <= 0.0)
                        return 5;
                    break;

                // TOP ANGLE
                // TopAngleSection
                case 48:
                    // This follows the seat angle rules of case 17, including code 3 from
                    // ValidSection, but for the top angle section.
                    if (String.IsNullOrWhiteSpace(TopAngleSection))
                        return 0;
                    else if (mDatabase.Sections[TopAngleSection] == null)
                        return 1;
                    else if (!ValidSection(TopAngleSection))
                        return 3;
                    break;

                // Material
                case 49:
                    if (String.IsNullOrWhiteSpace(TopAngleMaterial))
                        return 0;
                    else if (mDatabase.Materials[TopAngleMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(TopAngleMaterial))
                        return 4;
                    break;

                // TopAngleLengthWhenWelded
                case 50:
                    if (TopAngleLengthWhenWelded.ToDouble() <= 0.0)
                        return 5;
                    break;

                // TOP ANGLE - BEAM CHECK BOLTED
                case 53:
                    if (String.IsNullOrWhiteSpace(TopAngleBeamBolts))
                        return 0;
                    else if (mDatabase.Bolts[TopAngleBeamBolts] == null)
                        return 1;
                    else if (!ValidBolt(TopAngleBeamBolts))
                        return 10;
                    break;

                // TopAngleBeamBoltsNcol
                case 54:
                    // The top angle needs at least two bolt columns, so 1 returns 18 and 0 or a
                    // negative count also returns 18. The same rule applies to the support side in
                    // case 62.
                    if (TopAngleBeamBoltsNcol < 2)
                        return 18;
                    break;

                // TopAngleBeamBoltsSpaH
                case 55:
                    if (TopAngleBeamBoltsSpaH.ToDouble() <= 0.0)
                        return 5;
                    break;

                // TopAngleBeamBoltsLeH
                case 56:
                    if (TopAngleBeamBoltsLeH.ToDouble() <= 0.0)
                        return 5;
                    break;

                // TopAngleBeamBoltsLeV
                case 57:
                    if (TopAngleBeamBoltsLeV.ToDouble() <= 0.0)
                        return 5;
                    break;


                // TopAngleBeamWeld
                case 58:
                    if (String.IsNullOrWhiteSpace(TopAngleBeamWeld))
                        return 0;
                    else if (mDatabase.Welds[TopAngleBeamWeld] == null)
                        return 1;
                    else if (!ValidWelds(TopAngleBeamWeld))
                        return 9;
                    break;

                // TopAngleBeamWeldSize
                case 59:
                    if (TopAngleBeamWeldSize.ToDouble() <= 0.0)
                        return 5;
                    break;

                // TOP ANGLE - SUPPORT CHECK CONNECTION TYPE
                case 60:
                    // The I-shape test is skipped only when the support is BuiltupI and the top
                    // angle's support side is Welded. For example, a BuiltupI support with a
                    // Bolted top angle support enters the block and returns 33.
                    if (!MatchesShape(SupportSection, SectionShapes.BuiltupI) || TopAngleSupportConnectionType != ConnectionTypes.Welded)
                    {
                        if (!MatchesShape(SupportSection, SectionShapes.I))
                            return 33;
                    }
                    break;

                // TopAngleSupportBolts
                case 61:
                    if (String.IsNullOrWhiteSpace(TopAngleSupportBolts))
                        return 0;
                    else if (mDatabase.Bolts[TopAngleSupportBolts] == null)
                        return 1;
                    else if (!ValidBolt(TopAngleSupportBolts))
                        return 10;
                    break;

                // TopAngleSupportBoltsNcol
                case 62:
                    if (TopAngleSupportBoltsNcol < 2)
                        return 18;
                    break;

                // TopAngleSupportBoltsSpaH
                case 63:
                    if (TopAngleSupportBoltsSpaH.ToDouble() <= 0.0)
                        return 5;
                    break;

                // TopAngleSupportBoltsLeH
                case 64:
                    if (TopAngleSupportBoltsLeH.ToDouble() <= 0.0)
                        return 5;
                    break;

                // TopAngleSupportBoltsLeV
                case 65:
                    if (TopAngleSupportBoltsLeV.ToDouble() <= 0.0)
                        return 5;
                    break;


                // TopAngleSupportWeld
                case 66:
                    if (String.IsNullOrWhiteSpace(TopAngleSupportWeld))
                        return 0;
                    else if (mDatabase.Welds[TopAngleSupportWeld] == null)
                        return 1;
                    else if (!ValidWelds(TopAngleSupportWeld))
                        return 9;
                    break;

                // TopAngleSupportWeldSize
                case 67:
                    if (TopAngleSupportWeldSize.ToDouble() <= 0.0)
                        return 5;
                    break;

                // IDs without a case report no error, whether they are valid IDs such as 9 or out
                // of range.
                default: return null;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ID">Unique identifier</param>
        /// <param name="Database">The database</param>
        public SeatedBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The database must be stored before AssignDefaultVariablesValue runs, because the
            // defaults read default names from mDatabase. The Loads object is created afterwards,
            // so AssignDefaultVariablesValue does not depend on it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads has a private setter and is created only here, so each instance owns its own
            // load data. CopySpreadsheetsTo and Load fill this object in place rather than
            // replacing it.
            Loads = new LoadsV2OpV2("Loads");
        }

        /// <summary>
        /// Copy all the variables and spreadsheets of the this instance to the Target ISeatedBCW instance .
        /// </summary>
        /// <param name="Target">Target to which the data are copied.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own state first, and the seated-specific values are copied
            // on top.
            base.CopyDataTo(Target);
            // The target is expected to implement ISeatedBCW. Every property is copied whether or
            // not IsActive shows it, so hidden values such as the tee plate sizes survive a copy.
            var ws = Target as ISeatedBCW;
            ws.OppositeConnection = OppositeConnection;
            ws.EdgeType = EdgeType;
            ws.IsCorrosionExposed = IsCorrosionExposed;
            ws.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            ws.WeldCategory = WeldCategory;
            ws.BeamSection = BeamSection;
            ws.BeamMaterial = BeamMaterial;

            ws.HorizontalEccentricity = HorizontalEccentricity;
            ws.Setback = Setback;
            ws.BeamFlangePosition = BeamFlangePosition;
            ws.SupportSection = SupportSection;
            ws.SupportMaterial = SupportMaterial;
            ws.SupportFlangePosition = SupportFlangePosition;
            ws.ColumnEnd = ColumnEnd;

            // seat
            ws.ConnectorType = ConnectorType;
            ws.SeatAngleSection = SeatAngleSection;
            ws.SeatAngleMaterial = SeatAngleMaterial;
            ws.AngleShortSideOnBeam = AngleShortSideOnBeam;
            ws.AngleLengthWhenWelded = AngleLengthWhenWelded;
            ws.HasAngleStiffener = HasAngleStiffener;
            ws.StiffenerThickness = StiffenerThickness;
            ws.SeatStiffenerMaterial = SeatStiffenerMaterial;
            ws.SeatStiffenerWeldToPlate = SeatStiffenerWeldToPlate;
            ws.SeatStiffenerWeldSize = SeatStiffenerWeldSize;
            ws.TeeSeatPlateWidth = TeeSeatPlateWidth;
            ws.TeeSeatPlateLength = TeeSeatPlateLength; // length measured along beam
            ws.TeeSeatPlateThickness = TeeSeatPlateThickness;
            ws.TeePlateVerticalDepth = TeePlateVerticalDepth;
            ws.TeePlateVerticalThickness = TeePlateVerticalThickness;

            // support
            ws.SupportConnectionType = SupportConnectionType;
            ws.SupportBolts = SupportBolts;
            ws.SupportBoltsNrow = SupportBoltsNrow;
            ws.SupportBoltsNcol = SupportBoltsNcol;
            ws.SupportBoltsSpaH = SupportBoltsSpaH;
            ws.SupportBoltsSpaV = SupportBoltsSpaV;
            ws.AngleSupportBoltsLeH = AngleSupportBoltsLeH;
            ws.AngleSupportBoltsLeV = AngleSupportBoltsLeV;
            ws.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
            ws.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
            ws.SupportBoltsHoleType = SupportBoltsHoleType;
            ws.SupportBoltsVertSlot = SupportBoltsVertSlot;
            ws.SupportWeld = SupportWeld;
            ws.SupportWeldSize = SupportWeldSize;
            
            // beam bolts
            ws.BeamBolts = BeamBolts;
            ws.BeamBoltsSpaH = BeamBoltsSpaH;

            // Top angle
            ws.TopAngleLocation = TopAngleLocation;
            ws.TopAngleSection = TopAngleSection;
            ws.TopAngleMaterial = TopAngleMaterial;
            ws.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded;
            ws.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;

            ws.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
            ws.TopAngleBeamBolts = TopAngleBeamBolts;
            ws.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
            ws.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH;
            ws.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH;
            ws.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV;
            ws.TopAngleBeamWeld = TopAngleBeamWeld;
            ws.TopAngleBeamWeldSize = TopAngleBeamWeldSize;

            ws.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
            ws.TopAngleSupportBolts = TopAngleSupportBolts;
            ws.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
            ws.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH;
            ws.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH;
            ws.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV;
            ws.TopAngleSupportWeld = TopAngleSupportWeld;
            ws.TopAngleSupportWeldSize = TopAngleSupportWeldSize;

            // The load data is copied after the scalar properties, through the target's existing
            // Loads object.
            CopySpreadsheetsTo(ws);
        }

        /// <summary>
        /// Returns true if a variable must be visible on the GUI.
        /// </summary>
        /// <param name="ID">The unique identifier of the variable.</param>
        /// <returns>True if the variable must be visible, false instead.</returns>
        public override bool IsActive(int ID)
        {
            // IsActive decides which inputs apply to the current choices. The same answers also
            // decide what EqualData compares, what AcquireData reads back and what
            // ObtainEditionVariableData will hand to the GUI.
            switch (ID)
            {
                // HorizontalEccentricity
                case 9:
                    return MatchesShape(SupportSection, SectionShapes.I);

                // BeamFlangePosition
                case 11:
                    // The beam flange position is always hidden. It is still sent to the joint in
                    // AssingData and set from the model in AssignModelData.
                    return false;

                // SupportFlangePosition
                case 14:
                    // The support flange position is also always hidden, but AssignModelData still
                    // copies it from the model column.
                    return false;

                // ColumnEnd
                case 15:
                    return MatchesShape(SupportSection, SectionShapes.I);

                // SeatAngleSection
                case 17:
                    // The seat angle section and material fields apply only when the seat is an
                    // angle; a tee seat hides them.
                    return ConnectorType == SeatConnectorType.Angle;
                // ANGLE
                // 19
                case 19:
                    return ConnectorType == SeatConnectorType.Angle;
                // 20
                case 20:
                    // The angle length only applies when an angle seat is welded to the support.
                    // For example, an Angle seat with a Bolted support hides it, and so does a Tee
                    // seat.
                    return SupportConnectionType == ConnectionTypes.Welded && ConnectorType == SeatConnectorType.Angle;
                //21
                case 21:
                    return ConnectorType == SeatConnectorType.Angle;
                //22
                case 22:
                    // The stiffener thickness needs both an angle seat and HasAngleStiffener. A
                    // tee seat hides it, even though the tee uses the stiffener material and weld
                    // in cases 23 to 25.
                    return ConnectorType == SeatConnectorType.Angle && HasAngleStiffener;
                //23
                case 23:
                    // The stiffener material, weld and weld size appear for an angle seat with a
                    // stiffener and always for a tee. For example, Angle without a stiffener gives
                    // false, and Tee gives true whatever HasAngleStiffener is.
                    return (ConnectorType == SeatConnectorType.Angle && HasAngleStiffener) ||
                                    (ConnectorType == SeatConnectorType.Tee);
                // 24
                case 24:
                    return (ConnectorType == SeatConnectorType.Angle && HasAngleStiffener) ||
                                    (ConnectorType == SeatConnectorType.Tee);
                //25
                case 25:
                    return (ConnectorType == SeatConnectorType.Angle && HasAngleStiffener) ||
                                    (ConnectorType == SeatConnectorType.Tee);
                // TEE
                // 26
                case 26:
                    // The tee plate dimensions (IDs 26 to 30) all share the single condition
                    // ConnectorType == Tee.
                    return ConnectorType == SeatConnectorType.Tee;
                //27
                case 27:
                    return ConnectorType == SeatConnectorType.Tee;
                //28
                case 28:
                    return ConnectorType == SeatConnectorType.Tee;
                //29
                case 29:
                    return ConnectorType == SeatConnectorType.Tee;
                //30
                case 30:
                    return ConnectorType == SeatConnectorType.Tee;
                // 31
                case 31:
                    // The support connection type can only be chosen for an angle seat. For a tee,
                    // SupportConnectionType keeps its last value, and cases 43 and 44 show the
                    // weld fields regardless.
                    return ConnectorType == SeatConnectorType.Angle;
                //32
                case 32:
                    // Support bolt fields need both an angle seat and a bolted support.
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted;
                
                // SUPPORT BOLTS
                // 33
                case 33:
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted;
                //34 not used
                case 34:
                    // SupportBoltsNcol is never shown, so EqualData never compares it and
                    // AcquireData never reads it back from the joint.
                    return false;
                //35
                case 35:
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted;
                //36
                case 36:
                    // The vertical spacing needs more than one bolt row. For example, an Angle
                    // seat, Bolted support and SupportBoltsNrow of 1 gives false; with 2 rows it
                    // gives true.
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted && SupportBoltsNrow > 1;
                
                // ANGLE BOLTS
                // 37
                case 37:
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted;
                //38
                case 38:
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted;
                //39
                case 39:
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted;
                //40
                case 40:
                    // The slot direction is shown only for slotted holes. For example,
                    // HoleTypes.Standard hides it, while ShortSlot or LongSlot shows it. Case 42
                    // applies the same rule to SupportBoltsHoleType.
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted &&
                            (AngleSupportBoltsHoleType == HoleTypes.ShortSlot || AngleSupportBoltsHoleType == HoleTypes.LongSlot);

                // 41
                case 41:
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted;
                //42
                case 42:
                    return ConnectorType == SeatConnectorType.Angle &&
                            SupportConnectionType == ConnectionTypes.Bolted &&
                            (SupportBoltsHoleType == HoleTypes.ShortSlot || SupportBoltsHoleType == HoleTypes.LongSlot);

                // WELD
                 // 43
                case 43:
                    // The && binds tighter than ||, so this reads as an angle seat welded to the
                    // support, or any tee seat.
                    return (ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Welded ||
                            ConnectorType == SeatConnectorType.Tee);
                //44
                case 44:
                    return (ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Welded ||
                            ConnectorType == SeatConnectorType.Tee);
                
                //50
                case 50:
                    // The result is true whenever TopAngleBeamConnectionType is Welded, whatever
                    // the support side is. For example, beam Welded with support Bolted gives
                    // true, and beam Bolted with support Welded gives false.
                    return TopAngleBeamConnectionType == ConnectionTypes.Welded && TopAngleSupportConnectionType == ConnectionTypes.Welded ||
                        TopAngleBeamConnectionType == ConnectionTypes.Welded;
                
                //TOP ANGLE BEAM BOLTS
                 //53
                case 53:
                    // The top angle beam bolt fields (IDs 53 to 57) depend only on the beam side
                    // connection type, not on TopAngleLocation.
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                //54
                case 54:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                //55
                case 55:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                //56
                case 56:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                //57
                case 57:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;

                // TOP ANGLE - BEAM WELDS
                 //58
                case 58:
                    // The beam side weld fields are shown exactly when the bolt fields above are
                    // not, assuming the connection type is either Bolted or Welded.
                    return TopAngleBeamConnectionType == ConnectionTypes.Welded;
                //59
                case 59:
                    return TopAngleBeamConnectionType == ConnectionTypes.Welded;

                // TOP ANGLE BOLTS - SUPPORT
                //61
                case 61:
                    // The support side of the top angle mirrors the beam side. IDs 61 to 65 are
                    // shown when it is bolted, and IDs 66 and 67 when it is welded.
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                //62
                case 62:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                //63
                case 63:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                //64
                case 64:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                //65
                case 65:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;

                // TOP ANGLE - SUPPORT WELDS
                //66
                case 66:
                    return TopAngleSupportConnectionType == ConnectionTypes.Welded;
                //67
                case 67:
                    return TopAngleSupportConnectionType == ConnectionTypes.Welded;

                // IDs without a case here are decided by the base class. These include the global
                // options 2 to 6, the section and material names, ConnectorType (16) and
                // TopAngleLocation (47).
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns true if the Other Connection is a SeatedBCW and all the variables are equals, false instead.
        /// </summary>
        /// <param name="Other">CDF Connection to be compared with.</param>
        /// <returns></returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other type is unequal. The cast afterwards therefore always succeeds.
            if (!(Other is SeatedBCW))
                return false;
            var ss = Other as SeatedBCW;
            // Activity is taken from this instance only. For example, two angle-seat connections
            // that differ only in TeeSeatPlateWidth compare equal, because ID 26 is inactive for
            // an angle.
            if (IsActive(2) && ss.OppositeConnection != OppositeConnection)
                return false;
            if (IsActive(3) && ss.EdgeType != EdgeType)
                return false;
            if (IsActive(4) && ss.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(5) && ss.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;
            if (IsActive(6) && ss.WeldCategory != WeldCategory)
                return false;
            // Names are compared ordinally and ignoring case, so section names that differ only in
            // letter case count as the same.
            if (IsActive(7) && !ss.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(8) && !ss.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && ss.HorizontalEccentricity != HorizontalEccentricity)
                return false;
            if (IsActive(10) && ss.Setback != Setback)
                return false;
            if (IsActive(11) && ss.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(12) && !ss.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && !ss.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && ss.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(15) && ss.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(16) && ss.ConnectorType != ConnectorType)
                return false;
            if (IsActive(17) && !ss.SeatAngleSection.Equals(SeatAngleSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && !ss.SeatAngleMaterial.Equals(SeatAngleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(19) && ss.AngleShortSideOnBeam != AngleShortSideOnBeam)
                return false;
            if (IsActive(20) && ss.AngleLengthWhenWelded != AngleLengthWhenWelded)
                return false;
            if (IsActive(21) && ss.HasAngleStiffener != HasAngleStiffener)
                return false;
            if (IsActive(22) && ss.StiffenerThickness != StiffenerThickness)
                return false;
            if (IsActive(23) && !ss.SeatStiffenerMaterial.Equals(SeatStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(24) && !ss.SeatStiffenerWeldToPlate.Equals(SeatStiffenerWeldToPlate, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(25) && ss.SeatStiffenerWeldSize != SeatStiffenerWeldSize)
                return false;
            if (IsActive(26) && ss.TeeSeatPlateWidth != TeeSeatPlateWidth)
                return false;
            if (IsActive(27) && ss.TeeSeatPlateLength != TeeSeatPlateLength)
                return false;
            if (IsActive(28) && ss.TeeSeatPlateThickness != TeeSeatPlateThickness)
                return false;
            if (IsActive(29) && ss.TeePlateVerticalDepth != TeePlateVerticalDepth)
                return false;
            if (IsActive(30) && ss.TeePlateVerticalThickness != TeePlateVerticalThickness)
                return false;
            if (IsActive(31) && ss.SupportConnectionType != SupportConnectionType)
                return false;
            if (IsActive(32) && !ss.SupportBolts.Equals(SupportBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(33) && ss.SupportBoltsNrow != SupportBoltsNrow)
                return false;
            if (IsActive(34) && ss.SupportBoltsNcol != SupportBoltsNcol)
                return false;
            if (IsActive(35) && ss.SupportBoltsSpaH != SupportBoltsSpaH)
                return false;
            if (IsActive(36) && ss.SupportBoltsSpaV != SupportBoltsSpaV)
                return false;
            if (IsActive(37) && ss.AngleSupportBoltsLeH != AngleSupportBoltsLeH)
                return false;
            if (IsActive(38) && ss.AngleSupportBoltsLeV != AngleSupportBoltsLeV)
                return false;
            // The nested if has the same effect as the single && form used on the other lines.
            if (IsActive(39))
                if (ss.AngleSupportBoltsHoleType != AngleSupportBoltsHoleType)
                    return false;
            if (IsActive(40))
                if (ss.AngleSupportBoltsVertSlot != AngleSupportBoltsVertSlot)
                    return false;
            if (IsActive(41))
                if (ss.SupportBoltsHoleType != SupportBoltsHoleType)
                    return false;
            if (IsActive(42))
                if (ss.SupportBoltsVertSlot != SupportBoltsVertSlot)
                    return false;
            if (IsActive(43) && !ss.SupportWeld.Equals(SupportWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(44) && ss.SupportWeldSize != SupportWeldSize)
                return false;
            if (IsActive(45) && !ss.BeamBolts.Equals(BeamBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(46) && ss.BeamBoltsSpaH != BeamBoltsSpaH)
                return false;
            if (IsActive(47) && ss.TopAngleLocation != TopAngleLocation)
                return false;
            if (IsActive(48) && !ss.TopAngleSection.Equals(TopAngleSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(49) && !ss.TopAngleMaterial.Equals(TopAngleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(50) && ss.TopAngleLengthWhenWelded != TopAngleLengthWhenWelded)
                return false;
            if (IsActive(51) && ss.TopAngleShortSideOnBeam != TopAngleShortSideOnBeam)
                return false;
            if (IsActive(52) && ss.TopAngleBeamConnectionType != TopAngleBeamConnectionType)
                return false;
            if (IsActive(53) && !ss.TopAngleBeamBolts.Equals(TopAngleBeamBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(54) && ss.TopAngleBeamBoltsNcol != TopAngleBeamBoltsNcol)
                return false;
            if (IsActive(55) && ss.TopAngleBeamBoltsSpaH != TopAngleBeamBoltsSpaH)
                return false;
            if (IsActive(56) && ss.TopAngleBeamBoltsLeH != TopAngleBeamBoltsLeH)
                return false;
            if (IsActive(57) && ss.TopAngleBeamBoltsLeV != TopAngleBeamBoltsLeV)
                return false;
            if (IsActive(58) && !ss.TopAngleBeamWeld.Equals(TopAngleBeamWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(59) && ss.TopAngleBeamWeldSize != TopAngleBeamWeldSize)
                return false;
            if (IsActive(60) && ss.TopAngleSupportConnectionType != TopAngleSupportConnectionType)
                return false;
            if (IsActive(61) && !ss.TopAngleSupportBolts.Equals(TopAngleSupportBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(62) && ss.TopAngleSupportBoltsNcol != TopAngleSupportBoltsNcol)
                return false;
            if (IsActive(63) && ss.TopAngleSupportBoltsSpaH != TopAngleSupportBoltsSpaH)
                return false;
            if (IsActive(64) && ss.TopAngleSupportBoltsLeH != TopAngleSupportBoltsLeH)
                return false;
            if (IsActive(65) && ss.TopAngleSupportBoltsLeV != TopAngleSupportBoltsLeV)
                return false;
            if (IsActive(66) && !ss.TopAngleSupportWeld.Equals(TopAngleSupportWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(67) && ss.TopAngleSupportWeldSize != TopAngleSupportWeldSize)
                return false;
            // Reaching this line means every active input matched; the load data in Loads is not
            // part of the comparison.
            return true;
        }
        #endregion

        #region IConnection Functions and Methods
        /// <summary>
        /// Assign to the Joint and the DesignParameters the values entered by the user.
        /// </summary>
        /// <param name="Joint">Joint in which the variables entered by the user are stored.</param>
        /// <param name="DesignParameters">Joint DesignParameters.</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both arguments are cast with as. A joint of another type would give a null fa, while
            // a missing parameters object is tolerated through the p null checks below.
            var fa = Joint as FlangeAnglesJoint;
            var p = DesignParameters as DesignParametersNZS;
            // Each global option is written to the design parameters only when they are
            // DesignParametersNZS. The joint still receives everything else.
            if (p != null)
                p.HasOppositeConnectionOnWeb = OppositeConnection;
            // The joint gets the opposite-connection flag even when no design parameters were
            // supplied.
            fa.HasOppositeBeam = OppositeConnection;
            if (p != null)
                p.EdgeType = EdgeType;
            if (p != null)
                p.IsCorrosionExposed = IsCorrosionExposed;
            if (p != null)
                p.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (p != null)
                p.WeldCategory = WeldCategory;
            // Names are resolved to database objects here. If a name is missing from mDatabase,
            // the indexer result is passed on as is, which is the case HasError reports with code
            // 1.
            fa.BeamSection = mDatabase.Sections[BeamSection];
            fa.BeamMaterial = mDatabase.Materials[BeamMaterial];

            fa.HorizontalEccentricity = HorizontalEccentricity.ToDouble();
            fa.Setback = Setback.ToDouble();
            fa.BeamFlangePosition = BeamFlangePosition;
            fa.SupportSection = mDatabase.Sections[SupportSection];
            fa.SupportMaterial = mDatabase.Materials[SupportMaterial];
            fa.SupportFlangePosition = SupportFlangePosition;
            fa.ColumnEnd = ColumnEnd;

            // seat
            fa.ConnectorType = ConnectorType;
            fa.SeatAngleSection = mDatabase.Sections[SeatAngleSection];
            fa.SeatAngleMaterial = mDatabase.Materials[SeatAngleMaterial];
            fa.AngleShortSideOnBeam = AngleShortSideOnBeam;
            fa.AngleLengthWhenWelded = AngleLengthWhenWelded.ToDouble();
            fa.HasAngleStiffener = HasAngleStiffener;
            fa.StiffenerThickness = StiffenerThickness.ToDouble();
            fa.SeatStiffenerMaterial = mDatabase.Materials[SeatStiffenerMaterial];
            fa.SeatStiffenerWeldToPlate = mDatabase.Welds[SeatStiffenerWeldToPlate];
            fa.SeatStiffenerWeldSize = SeatStiffenerWeldSize.ToDouble();
            fa.TeeSeatPlateWidth = TeeSeatPlateWidth.ToDouble();
            fa.TeeSeatPlateLength = TeeSeatPlateLength.ToDouble();
            fa.TeeSeatPlateThickness = TeeSeatPlateThickness.ToDouble();
            fa.TeePlateVerticalDepth = TeePlateVerticalDepth.ToDouble();
            fa.TeePlateVerticalThickness = TeePlateVerticalThickness.ToDouble();

            // support
            fa.SupportConnectionType = SupportConnectionType;
            fa.SupportBolts = mDatabase.Bolts[SupportBolts];
            // Both bolt counts are passed on, including SupportBoltsNcol, which the GUI never
            // exposes and which therefore stays at its default or loaded value.
            fa.SupportBoltsNrow = SupportBoltsNrow;
            fa.SupportBoltsNcol = SupportBoltsNcol;
            fa.SupportBoltsSpaH = SupportBoltsSpaH.ToDouble();
            fa.SupportBoltsSpaV = SupportBoltsSpaV.ToDouble();
            fa.AngleSupportBoltsLeH = AngleSupportBoltsLeH.ToDouble();
            fa.AngleSupportBoltsLeV = AngleSupportBoltsLeV.ToDouble();
            fa.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
            fa.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
            fa.SupportBoltsHoleType = SupportBoltsHoleType;
            fa.SupportBoltsVertSlot = SupportBoltsVertSlot;
            fa.SupportWeld = mDatabase.Welds[SupportWeld];
            fa.SupportWeldSize = SupportWeldSize.ToDouble();
            
            // beam bolts
            fa.BeamBolts = mDatabase.Bolts[BeamBolts];
            fa.BeamBoltsSpaH = BeamBoltsSpaH.ToDouble();

            fa.TopAngleLocation = TopAngleLocation;
            fa.TopAngleSection = mDatabase.Sections[TopAngleSection];
            fa.TopAngleMaterial = mDatabase.Materials[TopAngleMaterial];
            fa.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded.ToDouble();
            fa.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;

            fa.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
            fa.TopAngleBeamBolts = mDatabase.Bolts[TopAngleBeamBolts];
            fa.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
            fa.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH.ToDouble();
            fa.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH.ToDouble();
            fa.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV.ToDouble();
            fa.TopAngleBeamWeld = mDatabase.Welds[TopAngleBeamWeld];
            fa.TopAngleBeamWeldSize = TopAngleBeamWeldSize.ToDouble();

            fa.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
            fa.TopAngleSupportBolts = mDatabase.Bolts[TopAngleSupportBolts];
            fa.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
            fa.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH.ToDouble();
            fa.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH.ToDouble();
            fa.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV.ToDouble();
            fa.TopAngleSupportWeld = mDatabase.Welds[TopAngleSupportWeld];
            fa.TopAngleSupportWeldSize = TopAngleSupportWeldSize.ToDouble();

            // These joint settings are fixed for this connection and have no user input. The
            // support is always the column web, and single rows are used for the top angle and
            // beam bolts.
            fa.SupportPositionType = JointType.BeamToColumnWeb;
            // Setting these row counts to 1 is why only column counts and horizontal values are
            // stored for the top angle and beam bolts.
            fa.TopAngleBeamBoltsNrow = 1;
            fa.TopAngleSupportBoltsNrow = 1;
            fa.BeamBoltsNrow = 1;
            fa.SymmetricAngleConfiguration = false;
            fa.UseSimplifiedBeamSideGeometry = true;
            // The beam side of the seat is always treated as bolted, so only BeamBolts and
            // BeamBoltsSpaH are stored for it.
            fa.BeamConnectionType = ConnectionTypes.Bolted;

            // UpdateData is called once, after every field is set, so the joint works from the
            // complete set of inputs rather than a partly assigned one.
            fa.UpdateData();
        }

        /// <summary>
        /// Acquire from the joint and the Design Parameters the value for the variables and assign them to the local variables.
        /// </summary>
        /// <param name="Joint">Joint from which acquire the values.</param>
        /// <param name="DesignParameters">Joint Design Parameters.</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // This is the reverse of AssingData. Only active inputs are read back, so hidden
            // values keep what they held before. Database objects are turned back into names, and
            // doubles back into quantities.
            var fa = Joint as FlangeAnglesJoint;
            // A null object in the joint leaves the stored name unchanged instead of clearing it.
            if (IsActive(7) && fa.BeamSection != null)
                BeamSection = fa.BeamSection.Name;
            if (IsActive(8) && fa.BeamMaterial != null)
                BeamMaterial = fa.BeamMaterial.Name;
            if (IsActive(9))
                HorizontalEccentricity = Bentley.Structural.Units.Quantity.FromSample(fa.HorizontalEccentricity, HorizontalEccentricity);
            if (IsActive(10))
                Setback = Bentley.Structural.Units.Quantity.FromSample(fa.Setback, Setback);
            if (IsActive(11))
                BeamFlangePosition = fa.BeamFlangePosition;
            if (IsActive(12) && fa.SupportSection != null)
                SupportSection = fa.SupportSection.Name;
            if (IsActive(13) && fa.SupportMaterial != null)
                SupportMaterial = fa.SupportMaterial.Name;
            if (IsActive(14))
                SupportFlangePosition = fa.SupportFlangePosition;
            if (IsActive(15))
                ColumnEnd = fa.ColumnEnd;
            
            // Seat
            if (IsActive(16))
                ConnectorType = fa.ConnectorType;
            // IsActive is evaluated while the fields are being overwritten. ConnectorType is
            // acquired first at ID 16, so the checks for IDs 17 to 30 already see the joint's
            // connector type.
            if (IsActive(17) && fa.SeatAngleSection != null)
                SeatAngleSection = fa.SeatAngleSection.Name;
            if (IsActive(18) && fa.SeatAngleMaterial != null)
                SeatAngleMaterial = fa.SeatAngleMaterial.Name;
            if (IsActive(19))
                AngleShortSideOnBeam = fa.AngleShortSideOnBeam;
            if (IsActive(20))
                AngleLengthWhenWelded = Bentley.Structural.Units.Quantity.FromSample(fa.AngleLengthWhenWelded, AngleLengthWhenWelded);
            // HasAngleStiffener is read before IDs 22 to 25, so their activity checks use the flag
            // just taken from the joint.
            if (IsActive(21))
                HasAngleStiffener = fa.HasAngleStiffener;
            if (IsActive(22))
                StiffenerThickness = Bentley.Structural.Units.Quantity.FromSample(fa.StiffenerThickness, StiffenerThickness);
            if (IsActive(23) && fa.SeatStiffenerMaterial != null)
                SeatStiffenerMaterial = fa.SeatStiffenerMaterial.Name;
            if (IsActive(24) && fa.SeatStiffenerWeldToPlate != null)
                SeatStiffenerWeldToPlate = fa.SeatStiffenerWeldToPlate.Name;
            if (IsActive(25))
                SeatStiffenerWeldSize = Bentley.Structural.Units.Quantity.FromSample(fa.SeatStiffenerWeldSize, SeatStiffenerWeldSize);
            if (IsActive(26))
                TeeSeatPlateWidth = Bentley.Structural.Units.Quantity.FromSample(fa.TeeSeatPlateWidth, TeeSeatPlateWidth);
            if (IsActive(27))
                TeeSeatPlateLength = Bentley.Structural.Units.Quantity.FromSample(fa.TeeSeatPlateLength, TeeSeatPlateLength);
            if (IsActive(28))
                TeeSeatPlateThickness = Bentley.Structural.Units.Quantity.FromSample(fa.TeeSeatPlateThickness, TeeSeatPlateThickness);
            if (IsActive(29))
                TeePlateVerticalDepth = Bentley.Structural.Units.Quantity.FromSample(fa.TeePlateVerticalDepth, TeePlateVerticalDepth);
            if (IsActive(30))
                TeePlateVerticalThickness = Bentley.Structural.Units.Quantity.FromSample(fa.TeePlateVerticalThickness, TeePlateVerticalThickness);
            // SupportConnectionType is read before the support bolt and weld fields it controls.
            // ID 20 is checked earlier, however, so its activity uses the value held before this
            // call.
            if (IsActive(31))
                SupportConnectionType = fa.SupportConnectionType;
            if (IsActive(32) && fa.SupportBolts != null)
                SupportBolts = fa.SupportBolts.Name;
            // The row count is read before ID 36, so SupportBoltsSpaV is taken back only if the
            // joint's new row count is greater than 1.
            if (IsActive(33))
                SupportBoltsNrow = fa.SupportBoltsNrow;
            // IsActive(34) is always false, so this branch never runs and SupportBoltsNcol is not
            // updated from the joint.
            if (IsActive(34))
                SupportBoltsNcol = fa.SupportBoltsNcol;
            if (IsActive(35))
                SupportBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(fa.SupportBoltsSpaH, SupportBoltsSpaH);
            if (IsActive(36))
                SupportBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(fa.SupportBoltsSpaV, SupportBoltsSpaV);
            if (IsActive(37))
                AngleSupportBoltsLeH = Bentley.Structural.Units.Quantity.FromSample(fa.AngleSupportBoltsLeH, AngleSupportBoltsLeH);
            if (IsActive(38))
                AngleSupportBoltsLeV = Bentley.Structural.Units.Quantity.FromSample(fa.AngleSupportBoltsLeV, AngleSupportBoltsLeV);
            // Each hole type is read just before its slot direction, so IDs 40 and 42 are tested
            // against the newly acquired hole types.
            if (IsActive(39))
                AngleSupportBoltsHoleType = fa.AngleSupportBoltsHoleType;
            if (IsActive(40))
                AngleSupportBoltsVertSlot = fa.AngleSupportBoltsVertSlot;
            if (IsActive(41))
                SupportBoltsHoleType = fa.SupportBoltsHoleType;
            if (IsActive(42))
                SupportBoltsVertSlot = fa.SupportBoltsVertSlot;
            if (IsActive(43) && fa.SupportWeld != null)
                SupportWeld = fa.SupportWeld.Name;
            if (IsActive(44))
                SupportWeldSize = Bentley.Structural.Units.Quantity.FromSample(fa.SupportWeldSize, SupportWeldSize);
            //Beam Bolts
            if (IsActive(45) && fa.BeamBolts != null)
                BeamBolts = fa.BeamBolts.Name;
            
            if (IsActive(46))
                BeamBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(fa.BeamBoltsSpaH, BeamBoltsSpaH);
            // Whether TopAngleLocation is read back depends on base.IsActive(47), since IsActive
            // has no case for it.
            if (IsActive(47))
                TopAngleLocation = fa.TopAngleLocation;
            if (IsActive(48) && fa.TopAngleSection != null)
                TopAngleSection = fa.TopAngleSection.Name;
            if (IsActive(49) && fa.TopAngleMaterial != null)
                TopAngleMaterial = fa.TopAngleMaterial.Name;
            if (IsActive(50))
                TopAngleLengthWhenWelded = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleLengthWhenWelded, TopAngleLengthWhenWelded);
            if (IsActive(51))
                TopAngleShortSideOnBeam = fa.TopAngleShortSideOnBeam;
            // The beam side connection type is read before IDs 53 to 59. ID 50 is checked earlier,
            // so the angle length uses the type held before this call.
            if (IsActive(52))
                TopAngleBeamConnectionType = fa.TopAngleBeamConnectionType;
            if (IsActive(53) && fa.TopAngleBeamBolts != null)
                TopAngleBeamBolts = fa.TopAngleBeamBolts.Name;
            if (IsActive(54))
                TopAngleBeamBoltsNcol = fa.TopAngleBeamBoltsNcol;
            if (IsActive(55))
                TopAngleBeamBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleBeamBoltsSpaH, TopAngleBeamBoltsSpaH);
            if (IsActive(56))
                TopAngleBeamBoltsLeH = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleBeamBoltsLeH, TopAngleBeamBoltsLeH);
            if (IsActive(57))
                TopAngleBeamBoltsLeV = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeV);
            if (IsActive(58) && fa.TopAngleBeamWeld != null)
                TopAngleBeamWeld = fa.TopAngleBeamWeld.Name;
            if (IsActive(59))
                TopAngleBeamWeldSize = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleBeamWeldSize, TopAngleBeamWeldSize);
            // The support side connection type is acquired ahead of IDs 61 to 67 for the same
            // reason.
            if (IsActive(60))
                TopAngleSupportConnectionType = fa.TopAngleSupportConnectionType;
            if (IsActive(61) && fa.TopAngleSupportBolts != null)
                TopAngleSupportBolts = fa.TopAngleSupportBolts.Name;
            if (IsActive(62))
                TopAngleSupportBoltsNcol = fa.TopAngleSupportBoltsNcol;
            if (IsActive(63))
                TopAngleSupportBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleSupportBoltsSpaH, TopAngleSupportBoltsSpaH);
            if (IsActive(64))
                TopAngleSupportBoltsLeH = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleSupportBoltsLeH, TopAngleSupportBoltsLeH);
            if (IsActive(65))
                TopAngleSupportBoltsLeV = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleSupportBoltsLeV, TopAngleSupportBoltsLeV);
            if (IsActive(66) && fa.TopAngleSupportWeld != null)
                TopAngleSupportWeld = fa.TopAngleSupportWeld.Name;
            if (IsActive(67))
                TopAngleSupportWeldSize = Bentley.Structural.Units.Quantity.FromSample(fa.TopAngleSupportWeldSize, TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Reset all the variables to the default value.
        /// </summary>
        public override void ResetToDefaults()
        {
            // This resets the properties and the base state through AssignDefaultVariablesValue.
            // The Loads object is not rebuilt here.
            AssignDefaultVariablesValue();
        }
        #endregion

        #region IPersist Implementation
        public override void Save(IData Data)
        {
            // The base class writes its own state first, then the load data goes under the key
            // Loads, then one key per property follows.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("OppositeConnection", OppositeConnection);
            // Enums are stored as int, so reordering or renumbering any of these enums changes how
            // saved files read back.
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);

            // Quantities are written as Quantity values, keeping their unit in the stored data.
            Data.Write("HorizontalEccentricity", HorizontalEccentricity);
            Data.Write("Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("ColumnEnd", ColumnEnd);

            // seat
            Data.Write("ConnectorType", (int)ConnectorType);
            Data.Write("SeatAngleSection", SeatAngleSection);
            Data.Write("SeatAngleMaterial", SeatAngleMaterial);
            Data.Write("AngleShortSideOnBeam", AngleShortSideOnBeam);
            Data.Write("AngleLengthWhenWelded", AngleLengthWhenWelded);
            Data.Write("HasAngleStiffener", HasAngleStiffener);
            Data.Write("StiffenerThickness", StiffenerThickness);
            Data.Write("SeatStiffenerMaterial", SeatStiffenerMaterial);
            Data.Write("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
            Data.Write("SeatStiffenerWeldSize", SeatStiffenerWeldSize);
            Data.Write("TeeSeatPlateWidth", TeeSeatPlateWidth);
            Data.Write("TeeSeatPlateLength", TeeSeatPlateLength);
            Data.Write("TeeSeatPlateThickness", TeeSeatPlateThickness);
            Data.Write("TeePlateVerticalDepth", TeePlateVerticalDepth);
            Data.Write("TeePlateVerticalThickness", TeePlateVerticalThickness);

            // support
            Data.Write("SupportConnectionType", (int)SupportConnectionType);
            Data.Write("SupportBolts", SupportBolts);
            Data.Write("SupportBoltsNrow", SupportBoltsNrow);
            Data.Write("SupportBoltsNcol", SupportBoltsNcol);
            Data.Write("SupportBoltsSpaH", SupportBoltsSpaH);
            Data.Write("SupportBoltsSpaV", SupportBoltsSpaV);
            Data.Write("AngleSupportBoltsLeH", AngleSupportBoltsLeH);
            Data.Write("AngleSupportBoltsLeV", AngleSupportBoltsLeV);
            Data.Write("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
            Data.Write("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
            Data.Write("SupportBoltsHoleType", (int)SupportBoltsHoleType);
            Data.Write("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
            Data.Write("SupportWeld", SupportWeld);
            Data.Write("SupportWeldSize", SupportWeldSize);
            
            // beam bolts
            Data.Write("BeamBolts", BeamBolts);
            Data.Write("BeamBoltsSpaH", BeamBoltsSpaH);

            // Top angle
            Data.Write("TopAngleLocation", (int)TopAngleLocation);
            Data.Write("TopAngleSection", TopAngleSection);
            Data.Write("TopAngleMaterial", TopAngleMaterial);
            Data.Write("TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
            Data.Write("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);

            Data.Write("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
            Data.Write("TopAngleBeamBolts", TopAngleBeamBolts);
            Data.Write("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
            Data.Write("TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
            Data.Write("TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
            Data.Write("TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
            Data.Write("TopAngleBeamWeld", TopAngleBeamWeld);
            Data.Write("TopAngleBeamWeldSize", TopAngleBeamWeldSize);

            Data.Write("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
            Data.Write("TopAngleSupportBolts", TopAngleSupportBolts);
            Data.Write("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
            Data.Write("TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
            Data.Write("TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
            Data.Write("TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
            Data.Write("TopAngleSupportWeld", TopAngleSupportWeld);
            Data.Write("TopAngleSupportWeldSize", TopAngleSupportWeldSize);
        }

        public override void Load(IData Data)
        {
            // Load reads the same keys that Save writes, and any key renamed in one method must be
            // renamed in the other. The load data is read under Loads, matching Save.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // The current value is passed as the second argument of each Read. After the
            // constructor has run, a key missing from the data therefore leaves the default in
            // place.
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            // Stored ints are cast straight back to the enum with no range check, mirroring the
            // int written by Save.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);

            HorizontalEccentricity = Data.Read("HorizontalEccentricity", HorizontalEccentricity);
            Setback = Data.Read("Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);

            // seat						   
            ConnectorType = (SeatConnectorType)Data.Read("ConnectorType", (int)ConnectorType);
            SeatAngleSection = Data.Read("SeatAngleSection", SeatAngleSection);
            SeatAngleMaterial = Data.Read("SeatAngleMaterial", SeatAngleMaterial);
            AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", AngleShortSideOnBeam);
            AngleLengthWhenWelded = Data.Read("AngleLengthWhenWelded", AngleLengthWhenWelded);
            HasAngleStiffener = Data.Read("HasAngleStiffener", HasAngleStiffener);
            StiffenerThickness = Data.Read("StiffenerThickness", StiffenerThickness);
            SeatStiffenerMaterial = Data.Read("SeatStiffenerMaterial", SeatStiffenerMaterial);
            SeatStiffenerWeldToPlate = Data.Read("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
            SeatStiffenerWeldSize = Data.Read("SeatStiffenerWeldSize", SeatStiffenerWeldSize);
            TeeSeatPlateWidth = Data.Read("TeeSeatPlateWidth", TeeSeatPlateWidth);
            TeeSeatPlateLength = Data.Read("TeeSeatPlateLength", TeeSeatPlateLength);
            TeeSeatPlateThickness = Data.Read("TeeSeatPlateThickness", TeeSeatPlateThickness);
            TeePlateVerticalDepth = Data.Read("TeePlateVerticalDepth", TeePlateVerticalDepth);
            TeePlateVerticalThickness = Data.Read("TeePlateVerticalThickness", TeePlateVerticalThickness);

            // support
            SupportConnectionType = (ConnectionTypes)Data.Read("SupportConnectionType", (int)SupportConnectionType);
            SupportBolts = Data.Read("SupportBolts", SupportBolts);
            SupportBoltsNrow = Data.Read("SupportBoltsNrow", SupportBoltsNrow);
            SupportBoltsNcol = Data.Read("SupportBoltsNcol", SupportBoltsNcol);
            SupportBoltsSpaH = Data.Read("SupportBoltsSpaH", SupportBoltsSpaH);
            SupportBoltsSpaV = Data.Read("SupportBoltsSpaV", SupportBoltsSpaV);
            AngleSupportBoltsLeH = Data.Read("AngleSupportBoltsLeH", AngleSupportBoltsLeH);
            AngleSupportBoltsLeV = Data.Read("AngleSupportBoltsLeV", AngleSupportBoltsLeV);
            AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
            AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
            SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (int)SupportBoltsHoleType);
            SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
            SupportWeld = Data.Read("SupportWeld", SupportWeld);
            SupportWeldSize = Data.Read("SupportWeldSize", SupportWeldSize);
            
            // beam bolts
            BeamBolts = Data.Read("BeamBolts", BeamBolts);
            BeamBoltsSpaH = Data.Read("BeamBoltsSpaH", BeamBoltsSpaH);

            // Top angle
            TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);
            TopAngleSection = Data.Read("TopAngleSection", TopAngleSection);
            TopAngleMaterial = Data.Read("TopAngleMaterial", TopAngleMaterial);
            TopAngleLengthWhenWelded = Data.Read("TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
            TopAngleShortSideOnBeam = Data.Read("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);

            TopAngleBeamConnectionType = (ConnectionTypes)Data.Read("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
            TopAngleBeamBolts = Data.Read("TopAngleBeamBolts", TopAngleBeamBolts);
            TopAngleBeamBoltsNcol = Data.Read("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
            TopAngleBeamBoltsSpaH = Data.Read("TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
            TopAngleBeamBoltsLeH = Data.Read("TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
            TopAngleBeamBoltsLeV = Data.Read("TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
            TopAngleBeamWeld = Data.Read("TopAngleBeamWeld", TopAngleBeamWeld);
            TopAngleBeamWeldSize = Data.Read("TopAngleBeamWeldSize", TopAngleBeamWeldSize);

            TopAngleSupportConnectionType = (ConnectionTypes)Data.Read("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
            TopAngleSupportBolts = Data.Read("TopAngleSupportBolts", TopAngleSupportBolts);
            TopAngleSupportBoltsNcol = Data.Read("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
            TopAngleSupportBoltsSpaH = Data.Read("TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
            TopAngleSupportBoltsLeH = Data.Read("TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
            TopAngleSupportBoltsLeV = Data.Read("TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
            TopAngleSupportWeld = Data.Read("TopAngleSupportWeld", TopAngleSupportWeld);
            TopAngleSupportWeldSize = Data.Read("TopAngleSupportWeldSize", TopAngleSupportWeldSize);
        }
        #endregion

        #region IEditionAssistance Methods - The way the GUI speaks to us
        /// <summary>
        /// Executed by GUI when the user press a mouse button and the pointer is on a variable.
        /// </summary>
        /// <param name="Location">Indicate which place on the GUI the action is taking place (0 or 4).</param>
        /// <param name="VariableName">The ID of the variable.</param>
        /// <returns>EditionVariableData class.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location tells which GUI area the request comes from. VariableName is a GUI element
            // code, not one of this class's IDs, and each location maps those codes to IDs
            // differently.
            switch (Location)
            {
                case 0:
                    // Location 0 covers the beam, support and top angle fields. For example, code
                    // 57 here returns the top angle section (ID 48), while at location 4 the same
                    // code returns the seat angle section (ID 17).
                    switch (VariableName)
                    {
                        // Beam Section
                        case 15:
                            if (IsActive(7))
                            {
                                // The returned EditionVariableData carries the class's own ID
                                // together with the current value as text. Names are passed as
                                // stored.
                                return new EditionVariableData(7, BeamSection);
                            }
                            break;

                        // Beam Material
                        case 16:
                            if (IsActive(8))
                            {
                                return new EditionVariableData(8, BeamMaterial);
                            }
                            break;

                        // Horizontal Eccentricity
                        case 86:
                            if (IsActive(9))
                            {
                                // Quantities are converted for display and formatted as text
                                // before they are handed to the GUI.
                                return new EditionVariableData(9, HorizontalEccentricity.ToUnitSystem().ToSmartString());
                            }
                            break;
                        
                        // Setback
                        case 14:
                            if (IsActive(10))
                            {
                                return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // Support Section
                        case 35:
                            if (IsActive(12))
                            {
                                return new EditionVariableData(12, SupportSection);
                            }
                            break;

                        // Support Material
                        case 36:
                            if (IsActive(13))
                            {
                                return new EditionVariableData(13, SupportMaterial);
                            }
                            break;

                        // Top angle Section
                        case 57:
                            if (IsActive(48))
                            {
                                return new EditionVariableData(48, TopAngleSection);
                            }
                            break;

                        // Top angle Material
                        case 54:
                            if (IsActive(49))
                            {
                                return new EditionVariableData(49, TopAngleMaterial);
                            }
                            break;

                        // Top angle welded length
                        case 58:
                            if (IsActive(50))
                            {
                                return new EditionVariableData(50, TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 6: Beam Top Angle
                        case 6:
                            if (IsActive(53))
                            {
                                // At location 0, code 6 means the top angle beam bolts (ID 53). At
                                // location 4 the same code returns BeamBolts (ID 45).
                                return new EditionVariableData(53, TopAngleBeamBolts);
                            }
                            break;

                        // 2: Beam horizontal spacing
                        case 2:
                            if (IsActive(55))
                            {
                                return new EditionVariableData(55, TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 5: Beam Edge distance in horizontal direction
                        case 5:
                            if (IsActive(56))
                            {
                                return new EditionVariableData(56, TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 4: Beam Edge distance in vertical direction
                        case 4:
                            if (IsActive(57))
                            {
                                return new EditionVariableData(57, TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 11: Top angle - beam, Weld Size
                        case 11:
                            if (IsActive(59))
                            {
                                return new EditionVariableData(59, TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // Top angle - Support
                        case 30:
                            if (IsActive(61))
                            {
                                return new EditionVariableData(61, TopAngleSupportBolts);
                            }
                            break;

                        // 26: Top angle - Support Horizontal spacing
                        case 26:
                            if (IsActive(63))
                            {
                                return new EditionVariableData(63, TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 29: Top angle - Support horizontal distance
                        case 29:
                            if (IsActive(64))
                            {
                                return new EditionVariableData(64, TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 28: Top angle - Support vertical distance
                        case 28:
                            if (IsActive(65))
                            {
                                return new EditionVariableData(65, TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 37: Top angle - Support Weld size
                        case 37:
                            if (IsActive(67))
                            {
                                return new EditionVariableData(67, TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // A code not listed for this location throws instead of returning an
                        // invalid result. For example, code 3000 throws here but is valid at
                        // location 4.
                        default: throw new ArgumentException();
                    }
                    break;

                // Location 4 covers the seat, the seat-to-support bolts or weld and the beam
                // bolts.
                case 4:
                    switch (VariableName)
                    {
                        // SEAT PART                     
                        // Angle Section
                        case 57:
                            if (IsActive(17))
                            {
                                return new EditionVariableData(17, SeatAngleSection);
                            }
                            break;

                        // Material
                        case 54:
                            if (IsActive(18))
                            {
                                return new EditionVariableData(18, SeatAngleMaterial);
                            }
                            break;

                        // LengthWhenWelded
                        case 58:
                            if (IsActive(20))
                            {
                                return new EditionVariableData(20, AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // SeatStiffener Weld Size
                        case 3000:
                            // Code 3000 exists only at this location and returns the stiffener
                            // weld size. It returns a value only when IsActive(25) holds, which
                            // means an angle with a stiffener or any tee.
                            if (IsActive(25))
                            {
                                return new EditionVariableData(25, SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // SUPPORT PART
                        // Bolt
                        case 30:
                            if (IsActive(32))
                            {
                                return new EditionVariableData(32, SupportBolts);
                            }
                            break;

                        // 26: Support Horizontal spacing
                        case 26:
                            if (IsActive(35))
                            {
                                return new EditionVariableData(35, SupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 25: Support Vertical spacing
                        case 25:
                            if (IsActive(36))
                            {
                                return new EditionVariableData(36, SupportBoltsSpaV.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 29: Support Seat - Edge distance in horizontal direction
                        case 29:
                            if (IsActive(37))
                            {
                                return new EditionVariableData(37, AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 28: Support Seat - Edge distance in vertical direction
                        case 28:
                            if (IsActive(38))
                            {
                                return new EditionVariableData(38, AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 33: Support Seat - Hole Type
                        case 33:
                            if (IsActive(39))
                            {
                                // Enum values are sent as their Description() text rather than
                                // their numeric value.
                                return new EditionVariableData(39, AngleSupportBoltsHoleType.Description());
                            }
                            break;

                        // 34: Support Seat - Slot Direction
                        case 34:
                            if (IsActive(40))
                            {
                                return new EditionVariableData(40, AngleSupportBoltsVertSlot.Description());
                            }
                            break;

                        // 31: Support - Hole Type
                        case 31:
                            if (IsActive(41))
                            {
                                return new EditionVariableData(41, SupportBoltsHoleType.Description());
                            }
                            break;

                        // 32: Support - Slot Direction
                        case 32:
                            if (IsActive(42))
                            {
                                return new EditionVariableData(42, SupportBoltsVertSlot.Description());
                            }
                            break;

                        // 37: Support Seat - Weld Size
                        case 37:
                            if (IsActive(44))
                            {
                                return new EditionVariableData(44, SupportWeldSize.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // 6: Beam bolts
                        case 6:
                            if (IsActive(45))
                            {
                                return new EditionVariableData(45, BeamBolts);
                            }
                            break;

                        // 2: Horizontal spacing
                        case 2:
                            if (IsActive(46))
                            {
                                return new EditionVariableData(46, BeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            break;

                        // As at location 0, an unlisted code throws ArgumentException, and so does
                        // any location other than 0 or 4.
                        default: throw new ArgumentException();
                    }
                    break;

                default: throw new ArgumentException();
            }

            // A known code whose variable is currently inactive ends up here. For example, code 25
            // at location 4 with a single bolt row gives an invalid result, not an exception.
            return EditionVariableData.CreateAsInvalid();
        }

        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Only the geometry of the joint is taken from the model: the opposite-connection flag
            // and the beam and column members. The seat, support bolts and top angle inputs keep
            // their current values.
            var mj = ModelJoint as IModelJointBeamColumnWeb;
            // The opposite-connection flag is the only value taken without a null check; the model
            // joint itself is assumed present.
            OppositeConnection = mj.HasOppositeConnection;
            // Each beam value is guarded separately, so a model joint without a beam leaves all
            // four beam inputs unchanged.
            if (mj.Beam != null)
                BeamSection = mj.Beam.Section;
            if (mj.Beam != null)
                BeamMaterial = mj.Beam.Material;
            // The model's setback double becomes a quantity, with the current Setback passed as
            // the sample.
            if (mj.Beam != null)
                Setback = Bentley.Structural.Units.Quantity.FromSample(mj.Beam.SetBack, Setback);
            if (mj.Beam != null)
                BeamFlangePosition = mj.Beam.FlangePosition;
            if (mj.Column != null)
                SupportSection = mj.Column.Section;
            if (mj.Column != null)
                SupportMaterial = mj.Column.Material;
            if (mj.Column != null)
                SupportFlangePosition = mj.Column.FlangePosition;
            // ColumnEnd is set from the column's IsTop flag.
            if (mj.Column != null)
                ColumnEnd = mj.Column.IsTop;
        }
        #endregion

        #region Visibility Properties
        public bool ASSeatingAngleBolted_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType == ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.Angle);
        }

        public bool ASSeatingTee_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.I) && ConnectorType == SeatConnectorType.Tee);
        }

        /// <summary>
        /// This uses != Bolted rather than == Welded, so any support connection type other than
        /// Bolted counts as welded here.
        /// </summary>
        public bool ASSeatingAngleWelded_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType != ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.Angle);
        }

        /// <summary>
        /// This test depends only on the top angle's beam side connection type, the same condition
        /// IsActive uses for IDs 53 to 57.
        /// </summary>
        public bool TopAngleBeamBoltsNrow_Visible()
        {
            return (TopAngleBeamConnectionType == ConnectionTypes.Bolted);
        }
        #endregion

        #region Methods related to IModelConvertible

        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The model joint is checked before any data is taken from it. Every problem found is
            // collected, so a caller can receive more than one code at once.
            var mjBhbcw = ModelJoint as IModelJointBeamColumnWeb;

            // Check that all members are prismatic
            var err = new List<int>();
            // Code 13 is added when AreMembersPrismatic is false.
            if (!mjBhbcw.AreMembersPrismatic)
                err.Add(13);

            // Code 15 is added when the model beam exists and reports HasAngles. A missing beam
            // adds nothing here.
            if (mjBhbcw.Beam != null && mjBhbcw.Beam.HasAngles)
                err.Add(15);

            // Errors is always assigned, as an empty array when nothing was found. The result is
            // true exactly when that array is empty.
            Errors = err.ToArray();
            return err.Count == 0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Created in the constructor and never replaced, so CopySpreadsheetsTo, Save and Load all
        /// work on this same object.
        /// </summary>
        [Descriptor]
        public LoadsV2OpV2 Loads { get; private set; }

        [Descriptor]
        public bool OppositeConnection { get; set; }

        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// Section and material properties hold database names. An empty or unknown name is kept as
        /// is until HasError reports it or AssingData resolves it.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamMaterial { get; set; }

        /// <summary>
        /// Length inputs are kept as quantities with units. AssingData sends them to the joint as
        /// doubles, and AcquireData rebuilds them with FromSample.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity HorizontalEccentricity { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Setback { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportMaterial { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        [Descriptor]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// This choice drives most of IsActive. Angle shows IDs 17 to 22 and the support bolt and
        /// weld choice, while Tee shows the plate sizes 26 to 30 and the stiffener inputs 23 to 25.
        /// </summary>
        [Descriptor]
        public SeatConnectorType ConnectorType { get; set; }

        [Descriptor]
        public string SeatAngleSection { get; set; }

        [Descriptor]
        public string SeatAngleMaterial { get; set; }

        [Descriptor]
        public bool AngleShortSideOnBeam { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity AngleLengthWhenWelded { get; set; }

        [Descriptor]
        public bool HasAngleStiffener { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity StiffenerThickness { get; set; }

        [Descriptor]
        public string SeatStiffenerMaterial { get; set; }

        [Descriptor]
        public string SeatStiffenerWeldToPlate { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SeatStiffenerWeldSize { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TeeSeatPlateWidth { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TeeSeatPlateLength { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TeeSeatPlateThickness { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TeePlateVerticalDepth { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TeePlateVerticalThickness { get; set; }

        /// <summary>
        /// This setting applies only to angle seats. Bolted exposes IDs 32 to 42, and Welded
        /// exposes the angle length (ID 20) and the weld fields (IDs 43 and 44).
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportConnectionType { get; set; }

        [Descriptor]
        public string SupportBolts { get; set; }

        /// <summary>
        /// Values of zero or less are flagged by HasError case 33. A value above 1 makes the
        /// vertical spacing (ID 36) visible.
        /// </summary>
        [Descriptor]
        public int SupportBoltsNrow { get; set; }

        /// <summary>
        /// This count has no GUI entry and no validation, since IsActive(34) is always false. It is
        /// still saved, loaded, copied and sent to the joint.
        /// </summary>
        [Descriptor]
        public int SupportBoltsNcol { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportBoltsSpaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportBoltsSpaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity AngleSupportBoltsLeH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity AngleSupportBoltsLeV { get; set; }

        [Descriptor]
        public HoleTypes AngleSupportBoltsHoleType { get; set; }

        [Descriptor]
        public SlotDirection AngleSupportBoltsVertSlot { get; set; }

        [Descriptor]
        public HoleTypes SupportBoltsHoleType { get; set; }

        [Descriptor]
        public SlotDirection SupportBoltsVertSlot { get; set; }

        [Descriptor]
        public string SupportWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportWeldSize { get; set; }

        [Descriptor]
        public string BeamBolts { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamBoltsSpaH { get; set; }

        /// <summary>
        /// This property has no case in IsActive, HasError or ObtainEditionVariableData. Whether it
        /// is compared or read back depends on base.IsActive.
        /// </summary>
        [Descriptor]
        public AngleLocation TopAngleLocation { get; set; }

        [Descriptor]
        public string TopAngleSection { get; set; }

        [Descriptor]
        public string TopAngleMaterial { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleLengthWhenWelded { get; set; }

        [Descriptor]
        public bool TopAngleShortSideOnBeam { get; set; }

        /// <summary>
        /// Bolted exposes IDs 53 to 57 and Welded exposes IDs 58 and 59. Welded also makes the top
        /// angle length (ID 50) visible.
        /// </summary>
        [Descriptor]
        public ConnectionTypes TopAngleBeamConnectionType { get; set; }

        [Descriptor]
        public string TopAngleBeamBolts { get; set; }

        [Descriptor]
        public int TopAngleBeamBoltsNcol { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleBeamBoltsSpaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleBeamBoltsLeH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleBeamBoltsLeV { get; set; }

        [Descriptor]
        public string TopAngleBeamWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleBeamWeldSize { get; set; }

        [Descriptor]
        public ConnectionTypes TopAngleSupportConnectionType { get; set; }

        [Descriptor]
        public string TopAngleSupportBolts { get; set; }

        [Descriptor]
        public int TopAngleSupportBoltsNcol { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleSupportBoltsSpaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleSupportBoltsLeH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleSupportBoltsLeV { get; set; }

        [Descriptor]
        public string TopAngleSupportWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity TopAngleSupportWeldSize { get; set; }
        #endregion
    }
}
