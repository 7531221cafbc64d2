/*
 * Holds the inputs of a seated beam-to-column-flange shear connection and moves them between
 * storage, the model, the design joint and the edit data. The inputs cover the beam, the column, a
 * seat built from an angle or a tee, the support bolts or welds, and an optional top angle. Each
 * input has an integer ID from 1 to 64. VariableName, HasError, IsActive, EqualData, AcquireData
 * and ObtainEditionVariableData all key on those IDs, so IsActive decides which inputs are
 * compared, read back and offered for editing. Section, material, bolt and weld choices are kept
 * as name strings and resolved through the connection database when AssingData fills a
 * FlangeAnglesJoint; AcquireData turns the joint's objects and doubles back into names and
 * Quantity values. Save and Load cover every input under fixed keys, and the constructor needs the
 * database before it applies defaults.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Core;
using General.DataRepository;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The registration attributes pair this connection with a model joint type and design types,
    /// and the same types come back in the casts below: IModelJointBeamColumnFlange in
    /// AssignModelData and CanAssignModelJoint, FlangeAnglesJoint in AssingData and AcquireData,
    /// and DesignParametersCSA in AssingData. If one side changes without the other, those as-casts
    /// yield null, and the code after them dereferences the result.
    /// </summary>
    [Connection("Bentley.CSA.SeatedBCF", "SC", "", "{4C84B16C-E673-485E-9724-19742FDA27CE}")]
    [CSAConnection("Shear", "BeamToColumnFlange", "Seated")]
    [ModelAttribute(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA))]
    [DesignAttribute(typeof(FlangeAnglesJoint), typeof(DesignParametersCSA))]
    public class SeatedBCF : SteelConnection, ISeatedBCF
    {
        /// <summary>
        /// Connection database given to the constructor. AssignDefaultVariablesValue takes default
        /// section, material, bolt and weld names from it. HasError checks names against it,
        /// treating a null indexer result as code 1. AssingData turns the stored names into
        /// database objects through its indexers.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;


        /// <summary>
        /// Copies this Loads object's data into the target's existing Loads rather than assigning a
        /// new object; CopyDataTo calls it after all scalar inputs have been copied.
        /// </summary>
        private void CopySpreadsheetsTo(ISeatedBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every input back to its default. It calls base.ResetToDefaults rather than
        /// ResetToDefaults, because this class's override calls back into this method and an
        /// unqualified call would recurse without end. The default names are read through
        /// mDatabase, so that field must already be set. Loads is not touched here, so a reset
        /// keeps the existing load data.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            ShearedEdges = false;
            ThreadsIncludedInShearPlane = true;

            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Defaults are parsed from persistence strings that carry their unit; this one and
            // TopAngleLengthWhenWelded are written in inches, the rest in millimetres.
            HorizontalEccentricity = Quantity.ParsePersistenceString("0 in");
            // HasError ID 7 lets the setback be zero but rejects a negative value, so this 10 mm
            // default passes.
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Top;


            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Top;
            ColumnEnd = false;

            // The seat starts as an angle, so IsActive reports the tee plate inputs (IDs 23 to 27)
            // inactive at first. They still get defaults, so a later switch to Tee finds values
            // ready.
            ConnectorType = SeatConnectorType.Angle;
            SeatAngleSection = mDatabase.Sections.DefaultL.Name;
            SeatAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            AngleShortSideOnBeam = true;
            AngleLengthWhenWelded = Quantity.ParsePersistenceString("80 mm");
            // With no stiffener, the stiffener thickness (ID 19) is inactive. The stiffener
            // material, weld and weld size (IDs 20 to 22) stay inactive until a stiffener is added
            // or the connector becomes a tee.
            HasAngleStiffener = false;
            StiffenerThickness = Quantity.ParsePersistenceString("10 mm");
            SeatStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            SeatStiffenerWeldToPlate = mDatabase.Welds.Default.Name;
            SeatStiffenerWeldSize = Quantity.ParsePersistenceString("8 mm");

            TeeSeatPlateWidth = Quantity.ParsePersistenceString("150 mm");
            TeeSeatPlateLength = Quantity.ParsePersistenceString("180 mm");
            TeeSeatPlateThickness = Quantity.ParsePersistenceString("12 mm");

            TeePlateVerticalDepth = Quantity.ParsePersistenceString("100 mm");
            TeePlateVerticalThickness = Quantity.ParsePersistenceString("12 mm");

            // With the angle connector, a welded support makes the support weld inputs (IDs 40 and
            // 41) active and leaves the support bolt group (IDs 29 to 39) inactive.
            SupportConnectionType = ConnectionTypes.Welded;
            SupportBolts = mDatabase.Bolts.Default.Name;
            // The defaults are one row by two columns. With a single row, IsActive keeps the
            // vertical spacing SupportBoltsSpaV (ID 33) inactive, because that ID requires
            // SupportBoltsNrow greater than 1.
            SupportBoltsNrow = 1;
            SupportBoltsNcol = 2;
            SupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            SupportBoltsSpaV = Quantity.ParsePersistenceString("60 mm");
            AngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            AngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            AngleSupportBoltsHoleType = HoleTypes.Standard;
            AngleSupportBoltsVertSlot = SlotDirection.Vertical;

            SupportBoltsHoleType = HoleTypes.Standard;
            SupportBoltsVertSlot = SlotDirection.Vertical;

            SupportWeld = mDatabase.Welds.Default.Name;
            SupportWeldSize = Quantity.ParsePersistenceString("8 mm");

            BeamBolts = mDatabase.Bolts.Default.Name;
            BeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");

            // The top angle gets a full set of defaults. Its beam side starts bolted and its
            // support side starts welded, so IsActive opens IDs 50 to 54, 63 and 64 and leaves 47,
            // 55, 56 and 58 to 62 closed.
            TopAngleLocation = AngleLocation.None;
            TopAngleSection = mDatabase.Sections.DefaultL.Name;
            TopAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopAngleLengthWhenWelded = Quantity.ParsePersistenceString("4 in");
            TopAngleShortSideOnBeam = true;
            TopAngleBeamConnectionType = ConnectionTypes.Bolted;
            TopAngleBeamBolts = mDatabase.Bolts.Default.Name;
            // Two columns is the smallest count HasError accepts for either top angle bolt group;
            // IDs 51 and 59 return 18 below 2.
            TopAngleBeamBoltsNcol = 2;
            TopAngleBeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            TopAngleBeamBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            TopAngleBeamBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            TopAngleBeamWeld = mDatabase.Welds.Default.Name;
            TopAngleBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            TopAngleSupportConnectionType = ConnectionTypes.Welded;
            TopAngleSupportBolts = mDatabase.Bolts.Default.Name;
            TopAngleSupportBoltsNcol = 2;
            TopAngleSupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            TopAngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            TopAngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            TopAngleSupportWeld = mDatabase.Welds.Default.Name;
            TopAngleSupportWeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        /// <summary>
        /// Reports 65 data entries to the base class. The ID switches in this class use IDs 1
        /// through 64, and VariableName returns an empty string for any other ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 65;
        }

        /// <summary>
        /// Maps an input ID to its display label from CSAStrings. Several IDs share one label: 4, 9
        /// and 14 return the same entry, as do 5, 10 and 15, and also 29, 42, 50 and 58. IDs
        /// outside 1 to 64 return an empty string rather than throwing.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return CSAStrings.LABEL_DEP_00000014;
                case 2: return CSAStrings.LABEL_DEP_00000015;
                case 3: return CSAStrings.LABEL_DEP_00000016;
                case 4: return CSAStrings.LABEL_DEP_0000006E;
                case 5: return CSAStrings.LABEL_DEP_00000029;
                case 6: return CSAStrings.LABEL_DEP_0000001D;
                case 7: return CSAStrings.LABEL_MAR_00000002;
                case 8: return CSAStrings.LABEL_DEP_0000001F;
                case 9: return CSAStrings.LABEL_DEP_0000006E;
                case 10: return CSAStrings.LABEL_DEP_00000029;
                case 11: return CSAStrings.LABEL_DEP_00000027;
                case 12: return CSAStrings.LABEL_DEP_00000026;
                case 13: return CSAStrings.LABEL_MAR_00000003;
                case 14: return CSAStrings.LABEL_DEP_0000006E;
                case 15: return CSAStrings.LABEL_DEP_00000029;
                case 16: return CSAStrings.LABEL_DEP_0000002A;
                case 17: return CSAStrings.LABEL_MAR_00000004;
                case 18: return CSAStrings.LABEL_MAR_00000005;
                case 19: return CSAStrings.LABEL_MAR_00000006;
                case 20: return CSAStrings.LABEL_MAR_00000007;
                case 21: return CSAStrings.LABEL_MAR_00000008;
                case 22: return CSAStrings.LABEL_MAR_00000009;
                case 23: return CSAStrings.LABEL_MAR_0000000A;
                case 24: return CSAStrings.LABEL_MAR_0000000B;
                case 25: return CSAStrings.LABEL_MAR_0000000C;
                case 26: return CSAStrings.LABEL_MAR_0000000D;
                case 27: return CSAStrings.LABEL_MAR_0000000E;
                case 28: return CSAStrings.LABEL_DEP_0000002F;
                case 29: return CSAStrings.LABEL_DEP_00000030;
                case 30: return CSAStrings.LABEL_DEP_0000015E;
                case 31: return CSAStrings.LABEL_DEP_0000014C;
                case 32: return CSAStrings.LABEL_MAR_0000000F;
                case 33: return CSAStrings.LABEL_MAR_00000010;
                case 34: return CSAStrings.LABEL_MAR_00000011;
                case 35: return CSAStrings.LABEL_MAR_00000012;
                case 36: return CSAStrings.LABEL_DEP_00000039;
                case 37: return CSAStrings.LABEL_DEP_0000003A;
                case 38: return CSAStrings.LABEL_DEP_00000043;
                case 39: return CSAStrings.LABEL_DEP_00000044;
                case 40: return CSAStrings.LABEL_DEP_00000045;
                case 41: return CSAStrings.LABEL_MAR_00000013;
                case 42: return CSAStrings.LABEL_DEP_00000030;
                case 43: return CSAStrings.LABEL_MAR_0000000F;
                case 44: return CSAStrings.LABEL_MAR_00000014;
                case 45: return CSAStrings.LABEL_MAR_00000015;
                case 46: return CSAStrings.LABEL_MAR_00000016;
                case 47: return CSAStrings.LABEL_MAR_00000017;
                case 48: return CSAStrings.LABEL_DEP_0000002A;
                case 49: return CSAStrings.LABEL_MAR_00000018;
                case 50: return CSAStrings.LABEL_DEP_00000030;
                case 51: return CSAStrings.LABEL_DEP_0000014C;
                case 52: return CSAStrings.LABEL_MAR_00000019;
                case 53: return CSAStrings.LABEL_MAR_0000001A;
                case 54: return CSAStrings.LABEL_MAR_0000001B;
                case 55: return CSAStrings.LABEL_DEP_0000003B;
                case 56: return CSAStrings.LABEL_MAR_0000001C;
                case 57: return CSAStrings.LABEL_MAR_00000018;
                case 58: return CSAStrings.LABEL_DEP_00000030;
                case 59: return CSAStrings.LABEL_MAR_0000001D;
                case 60: return CSAStrings.LABEL_MAR_00000019;
                case 61: return CSAStrings.LABEL_MAR_0000001A;
                case 62: return CSAStrings.LABEL_MAR_0000001B;
                case 63: return CSAStrings.LABEL_DEP_00000045;
                case 64: return CSAStrings.LABEL_MAR_0000001E;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Validates one input and returns an error code, or null when the input passes or the ID
        /// has no check. Name inputs are tested in a fixed order: a blank name gives 0, a name the
        /// database indexer does not resolve gives 1, and only then a type-specific check gives its
        /// own code. A blank name therefore never reaches the database lookup. Most numeric inputs
        /// reject zero or negative values with code 5.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 12;
                    break;

                case 5:
                    if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0;
                    if (mDatabase.Materials[BeamMaterial] == null) return 1;
                    if (!ValidMaterial(BeamMaterial)) return 4;
                    break;

                // Setback is tested with < 0, so exactly zero passes and a negative value returns
                // 7. The other lengths below use <= 0 and reject zero as well.
                case 7:
                    if (Setback.ToDouble() < 0) return 7;
                    break;

                case 8:
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;

                case 9:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.C)) return 30;
                    break;

                case 10:
                    if (string.IsNullOrWhiteSpace(SupportMaterial)) return 0;
                    if (mDatabase.Materials[SupportMaterial] == null) return 1;
                    if (!ValidMaterial(SupportMaterial)) return 4;
                    break;

                // The seat angle section goes through ValidSection rather than a shape match, and
                // failure returns 3, the same code as the top angle section check (ID 45).
                case 14:
                    if (string.IsNullOrWhiteSpace(SeatAngleSection)) return 0;
                    if (mDatabase.Sections[SeatAngleSection] == null) return 1;
                    if (!ValidSection(SeatAngleSection)) return 3;
                    break;

                case 15:
                    if (string.IsNullOrWhiteSpace(SeatAngleMaterial)) return 0;
                    if (mDatabase.Materials[SeatAngleMaterial] == null) return 1;
                    if (!ValidMaterial(SeatAngleMaterial)) return 4;
                    break;

                // The welded angle length must be positive; the 80 mm default passes.
                case 17:
                    if (AngleLengthWhenWelded.ToDouble() <= 0) return 5;
                    break;

                case 20:
                    if (string.IsNullOrWhiteSpace(SeatStiffenerMaterial)) return 0;
                    if (mDatabase.Materials[SeatStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(SeatStiffenerMaterial)) return 2;
                    break;

                case 21:
                    if (string.IsNullOrWhiteSpace(SeatStiffenerWeldToPlate)) return 0;
                    if (mDatabase.Welds[SeatStiffenerWeldToPlate] == null) return 1;
                    if (!ValidWelds(SeatStiffenerWeldToPlate)) return 2;
                    break;

                case 22:
                    if (SeatStiffenerWeldSize.ToDouble() <= 0) return 2;
                    break;

                case 28:
                    if (!MatchesShape(SupportSection, SectionShapes.C) || ConnectorType != SeatConnectorType.Tee)
                    {
                        if (!MatchesShape(SupportSection, SectionShapes.C) || ConnectorType != SeatConnectorType.Angle || SupportConnectionType != ConnectionTypes.Welded)
                        {
                            if (!MatchesShape(SupportSection, SectionShapes.I)) return 33;
                        }
                    }
                    break;

                case 29:
                    if (string.IsNullOrWhiteSpace(SupportBolts)) return 0;
                    if (mDatabase.Bolts[SupportBolts] == null) return 1;
                    if (!ValidBolt(SupportBolts)) return 10;
                    break;

                // At least one support bolt row is required; zero or a negative count returns 5.
                case 30:
                    if (SupportBoltsNrow < 1) return 5;
                    break;

                case 32:
                    if (SupportBoltsSpaH.ToDouble() <= 0) return 5;
                    break;

                case 33:
                    if (SupportBoltsSpaV.ToDouble() <= 0) return 5;
                    break;

                case 34:
                    if (AngleSupportBoltsLeH.ToDouble() <= 0) return 5;
                    break;

                case 35:
                    if (AngleSupportBoltsLeV.ToDouble() <= 0) return 5;
                    break;

                case 40:
                    if (string.IsNullOrWhiteSpace(SupportWeld)) return 0;
                    if (mDatabase.Welds[SupportWeld] == null) return 1;
                    if (!ValidWelds(SupportWeld)) return 9;
                    break;

                case 41:
                    if (SupportWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 42:
                    if (string.IsNullOrWhiteSpace(BeamBolts)) return 0;
                    if (mDatabase.Bolts[BeamBolts] == null) return 1;
                    if (!ValidBolt(BeamBolts)) return 10;
                    break;

                case 43:
                    if (BeamBoltsSpaH.ToDouble() <= 0) return 5;
                    break;

                case 45:
                    if (string.IsNullOrWhiteSpace(TopAngleSection)) return 0;
                    if (mDatabase.Sections[TopAngleSection] == null) return 1;
                    if (!ValidSection(TopAngleSection)) return 3;
                    break;

                case 46:
                    if (string.IsNullOrWhiteSpace(TopAngleMaterial)) return 0;
                    if (mDatabase.Materials[TopAngleMaterial] == null) return 1;
                    if (!ValidMaterial(TopAngleMaterial)) return 4;
                    break;

                case 47:
                    if (TopAngleLengthWhenWelded.ToDouble() <= 0) return 5;
                    break;

                case 50:
                    if (string.IsNullOrWhiteSpace(TopAngleBeamBolts)) return 0;
                    if (mDatabase.Bolts[TopAngleBeamBolts] == null) return 1;
                    if (!ValidBolt(TopAngleBeamBolts)) return 10;
                    break;

                // The top angle's beam bolt group needs at least two columns; a single column
                // returns 18.
                case 51:
                    if (TopAngleBeamBoltsNcol < 2) return 18;
                    break;

                case 52:
                    if (TopAngleBeamBoltsSpaH.ToDouble() <= 0) return 5;
                    break;

                case 53:
                    if (TopAngleBeamBoltsLeH.ToDouble() <= 0) return 5;
                    break;

                case 54:
                    if (TopAngleBeamBoltsLeV.ToDouble() <= 0) return 5;
                    break;

                case 55:
                    if (string.IsNullOrWhiteSpace(TopAngleBeamWeld)) return 0;
                    if (mDatabase.Welds[TopAngleBeamWeld] == null) return 1;
                    if (!ValidWelds(TopAngleBeamWeld)) return 9;
                    break;

                case 56:
                    if (TopAngleBeamWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 57:
                    if (!MatchesShape(SupportSection, SectionShapes.C) || TopAngleSupportConnectionType != ConnectionTypes.Welded)
                    {
                        if (!MatchesShape(SupportSection, SectionShapes.I)) return 33;
                    }
                    break;

                case 58:
                    if (string.IsNullOrWhiteSpace(TopAngleSupportBolts)) return 0;
                    if (mDatabase.Bolts[TopAngleSupportBolts] == null) return 1;
                    if (!ValidBolt(TopAngleSupportBolts)) return 10;
                    break;

                case 59:
                    if (TopAngleSupportBoltsNcol < 2) return 18;
                    break;

                case 60:
                    if (TopAngleSupportBoltsSpaH.ToDouble() <= 0) return 5;
                    break;

                case 61:
                    if (TopAngleSupportBoltsLeH.ToDouble() <= 0) return 5;
                    break;

                case 62:
                    if (TopAngleSupportBoltsLeV.ToDouble() <= 0) return 5;
                    break;

                case 63:
                    if (string.IsNullOrWhiteSpace(TopAngleSupportWeld)) return 0;
                    if (mDatabase.Welds[TopAngleSupportWeld] == null) return 1;
                    if (!ValidWelds(TopAngleSupportWeld)) return 9;
                    break;

                case 64:
                    if (TopAngleSupportWeldSize.ToDouble() <= 0) return 5;
                    break;
            }

            // Reached both by IDs that passed their checks and by IDs with no check at all, such
            // as 1 to 3, 6, 11 to 13 and 23 to 27.
            return null;
        }
        /// <summary>
        /// The database is stored before defaults are applied, because AssignDefaultVariablesValue
        /// reads default names through mDatabase; swapping the two lines would dereference a null
        /// field. Loads is created afterwards, and this is the only place in the class that assigns
        /// it, since its setter is private.
        /// </summary>
        public SeatedBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();
            Loads = new LoadsV2("Loads");
        }

        /// <summary>
        /// Copies the base data and then every input onto Target, active or not, so the copy keeps
        /// inactive values as well. EqualData and AcquireData, by contrast, skip inactive IDs.
        /// Target must implement ISeatedBCF; for other types the as-cast yields null and the first
        /// property assignment throws.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            ISeatedBCF Connection = Target as ISeatedBCF;
            Connection.ShearedEdges = this.ShearedEdges;
            Connection.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            Connection.BeamSection = this.BeamSection;
            Connection.BeamMaterial = this.BeamMaterial;
            Connection.HorizontalEccentricity = this.HorizontalEccentricity;
            Connection.Setback = this.Setback;
            Connection.BeamFlangePosition = this.BeamFlangePosition;
            Connection.SupportSection = this.SupportSection;
            Connection.SupportMaterial = this.SupportMaterial;
            Connection.SupportFlangePosition = this.SupportFlangePosition;
            Connection.ColumnEnd = this.ColumnEnd;
            Connection.ConnectorType = this.ConnectorType;
            Connection.SeatAngleSection = this.SeatAngleSection;
            Connection.SeatAngleMaterial = this.SeatAngleMaterial;
            Connection.AngleShortSideOnBeam = this.AngleShortSideOnBeam;
            Connection.AngleLengthWhenWelded = this.AngleLengthWhenWelded;
            Connection.HasAngleStiffener = this.HasAngleStiffener;
            Connection.StiffenerThickness = this.StiffenerThickness;
            Connection.SeatStiffenerMaterial = this.SeatStiffenerMaterial;
            Connection.SeatStiffenerWeldToPlate = this.SeatStiffenerWeldToPlate;
            Connection.SeatStiffenerWeldSize = this.SeatStiffenerWeldSize;

            Connection.TeeSeatPlateWidth = this.TeeSeatPlateWidth;
            Connection.TeeSeatPlateLength = this.TeeSeatPlateLength;
            Connection.TeeSeatPlateThickness = this.TeeSeatPlateThickness;

            Connection.TeePlateVerticalDepth = this.TeePlateVerticalDepth;
            Connection.TeePlateVerticalThickness = this.TeePlateVerticalThickness;

            Connection.SupportConnectionType = this.SupportConnectionType;
            Connection.SupportBolts = this.SupportBolts;
            Connection.SupportBoltsNrow = this.SupportBoltsNrow;
            Connection.SupportBoltsNcol = this.SupportBoltsNcol;
            Connection.SupportBoltsSpaH = this.SupportBoltsSpaH;
            Connection.SupportBoltsSpaV = this.SupportBoltsSpaV;
            Connection.AngleSupportBoltsLeH = this.AngleSupportBoltsLeH;
            Connection.AngleSupportBoltsLeV = this.AngleSupportBoltsLeV;
            Connection.AngleSupportBoltsHoleType = this.AngleSupportBoltsHoleType;
            Connection.AngleSupportBoltsVertSlot = this.AngleSupportBoltsVertSlot;

            Connection.SupportBoltsHoleType = this.SupportBoltsHoleType;
            Connection.SupportBoltsVertSlot = this.SupportBoltsVertSlot;

            Connection.SupportWeld = this.SupportWeld;
            Connection.SupportWeldSize = this.SupportWeldSize;

            Connection.BeamBolts = this.BeamBolts;
            Connection.BeamBoltsSpaH = this.BeamBoltsSpaH;
            Connection.TopAngleLocation = this.TopAngleLocation;
            Connection.TopAngleSection = this.TopAngleSection;
            Connection.TopAngleMaterial = this.TopAngleMaterial;
            Connection.TopAngleLengthWhenWelded = this.TopAngleLengthWhenWelded;
            Connection.TopAngleShortSideOnBeam = this.TopAngleShortSideOnBeam;
            Connection.TopAngleBeamConnectionType = this.TopAngleBeamConnectionType;
            Connection.TopAngleBeamBolts = this.TopAngleBeamBolts;
            Connection.TopAngleBeamBoltsNcol = this.TopAngleBeamBoltsNcol;
            Connection.TopAngleBeamBoltsSpaH = this.TopAngleBeamBoltsSpaH;
            Connection.TopAngleBeamBoltsLeH = this.TopAngleBeamBoltsLeH;
            Connection.TopAngleBeamBoltsLeV = this.TopAngleBeamBoltsLeV;
            Connection.TopAngleBeamWeld = this.TopAngleBeamWeld;
            Connection.TopAngleBeamWeldSize = this.TopAngleBeamWeldSize;
            Connection.TopAngleSupportConnectionType = this.TopAngleSupportConnectionType;
            Connection.TopAngleSupportBolts = this.TopAngleSupportBolts;
            Connection.TopAngleSupportBoltsNcol = this.TopAngleSupportBoltsNcol;
            Connection.TopAngleSupportBoltsSpaH = this.TopAngleSupportBoltsSpaH;
            Connection.TopAngleSupportBoltsLeH = this.TopAngleSupportBoltsLeH;
            Connection.TopAngleSupportBoltsLeV = this.TopAngleSupportBoltsLeV;
            Connection.TopAngleSupportWeld = this.TopAngleSupportWeld;
            Connection.TopAngleSupportWeldSize = this.TopAngleSupportWeldSize;

            // Loads go last, through CopySpreadsheetsTo, which fills the target's existing Loads
            // object.
            CopySpreadsheetsTo(Connection);
        }

        /// <summary>
        /// Decides whether an input ID applies to the current configuration. The answer depends on
        /// other inputs: the connector type, the support connection type, the stiffener flag, the
        /// hole types and the top angle's beam and support connection types. Because &amp;&amp;
        /// binds tighter than ||, the expressions for IDs 20 to 22, 40 and 41 read as (angle and
        /// condition) or tee.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // ThreadsIncludedInShearPlane is active only for an angle seat bolted to the
                // support.
                case 3: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                case 6: return MatchesShape(SupportSection, SectionShapes.I);
                // IDs 8, 18 and 31 are always inactive. BeamFlangePosition, HasAngleStiffener and
                // SupportBoltsNcol are therefore never compared in EqualData and never read back
                // in AcquireData.
                case 8: return false;
                case 11: return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                case 12: return MatchesShape(SupportSection, SectionShapes.I);
                case 14: return ConnectorType == SeatConnectorType.Angle;
                case 16: return ConnectorType == SeatConnectorType.Angle;
                case 17: return SupportConnectionType == ConnectionTypes.Welded && ConnectorType == SeatConnectorType.Angle;
                case 18: return false;
                case 19: return ConnectorType == SeatConnectorType.Angle && HasAngleStiffener;
                case 20: return ConnectorType == SeatConnectorType.Angle && HasAngleStiffener || ConnectorType == SeatConnectorType.Tee;
                case 21: return ConnectorType == SeatConnectorType.Angle && HasAngleStiffener || ConnectorType == SeatConnectorType.Tee;
                case 22: return ConnectorType == SeatConnectorType.Angle && HasAngleStiffener || ConnectorType == SeatConnectorType.Tee;
                case 23: return ConnectorType == SeatConnectorType.Tee;
                case 24: return ConnectorType == SeatConnectorType.Tee;
                case 25: return ConnectorType == SeatConnectorType.Tee;
                case 26: return ConnectorType == SeatConnectorType.Tee;
                case 27: return ConnectorType == SeatConnectorType.Tee;
                case 28: return ConnectorType == SeatConnectorType.Angle;
                case 29: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                case 30: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                case 31: return false;
                case 32: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                // The vertical spacing of the support bolts needs more than one row. With the
                // default single row it stays inactive even for a bolted angle.
                case 33: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted && SupportBoltsNrow > 1;
                case 34: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                case 35: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                case 36: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                // The slot direction is active only when its hole type is a vertical or horizontal
                // slot; standard holes keep it inactive. ID 39 applies the same rule to
                // SupportBoltsHoleType.
                case 37: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted && (AngleSupportBoltsHoleType == HoleTypes.Sloted_V || AngleSupportBoltsHoleType == HoleTypes.Sloted_H);
                case 38: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted;
                case 39: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Bolted && (SupportBoltsHoleType == HoleTypes.Sloted_V || SupportBoltsHoleType == HoleTypes.Sloted_H);
                // The support weld and its size are active for an angle welded to the support and
                // for every tee seat. For a tee, ID 28 is inactive as well, so the stored
                // SupportConnectionType plays no part.
                case 40: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Welded || ConnectorType == SeatConnectorType.Tee;
                case 41: return ConnectorType == SeatConnectorType.Angle && SupportConnectionType == ConnectionTypes.Welded || ConnectorType == SeatConnectorType.Tee;
                // This reduces to TopAngleBeamConnectionType == Welded. When the beam side is
                // welded the first clause adds nothing, and when it is bolted both clauses are
                // false, so the top angle's support side never affects this ID.
                case 47: return TopAngleBeamConnectionType == ConnectionTypes.Welded && TopAngleSupportConnectionType == ConnectionTypes.Welded || TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 50: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 51: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 52: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 53: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 54: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 55: return TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 56: return TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 58: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 59: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 60: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 61: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 62: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 63: return TopAngleSupportConnectionType == ConnectionTypes.Welded;
                case 64: return TopAngleSupportConnectionType == ConnectionTypes.Welded;
                // IDs without a case here, such as 1, 2, 4, 5, 7, 9, 10, 13, 15, 42 to 46, 48, 49
                // and 57, take their answer from the base class.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares only the inputs this instance reports active, and the active set comes from
        /// this object's state, not from Other's. Two angle-seat connections with different tee
        /// plate sizes therefore count as equal. Name strings compare case-insensitively, and Loads
        /// are not compared. Other must be a SeatedBCF, not merely an ISeatedBCF, or the result is
        /// false.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is SeatedBCF Connection)) return false;

            // ID 2 has no case in IsActive, so whether ShearedEdges is compared is decided by the
            // base class.
            if (IsActive(2) && Connection.ShearedEdges != this.ShearedEdges) return false;
            if (IsActive(3) && Connection.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) return false;
            if (IsActive(4) && !Connection.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(5) && !Connection.BeamMaterial.Equals(this.BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(6) && Connection.HorizontalEccentricity != this.HorizontalEccentricity) return false;
            if (IsActive(7) && Connection.Setback != this.Setback) return false;
            if (IsActive(8) && Connection.BeamFlangePosition != this.BeamFlangePosition) return false;
            if (IsActive(9) && !Connection.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !Connection.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && Connection.SupportFlangePosition != this.SupportFlangePosition) return false;
            if (IsActive(12) && Connection.ColumnEnd != this.ColumnEnd) return false;
            if (IsActive(13) && Connection.ConnectorType != this.ConnectorType) return false;
            if (IsActive(14) && !Connection.SeatAngleSection.Equals(this.SeatAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(15) && !Connection.SeatAngleMaterial.Equals(this.SeatAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(16) && Connection.AngleShortSideOnBeam != this.AngleShortSideOnBeam) return false;
            if (IsActive(17) && Connection.AngleLengthWhenWelded != this.AngleLengthWhenWelded) return false;
            if (IsActive(18) && Connection.HasAngleStiffener != this.HasAngleStiffener) return false;
            if (IsActive(19) && Connection.StiffenerThickness != this.StiffenerThickness) return false;
            if (IsActive(20) && !Connection.SeatStiffenerMaterial.Equals(this.SeatStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && !Connection.SeatStiffenerWeldToPlate.Equals(this.SeatStiffenerWeldToPlate, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && Connection.SeatStiffenerWeldSize != this.SeatStiffenerWeldSize) return false;
            if (IsActive(23) && Connection.TeeSeatPlateWidth != this.TeeSeatPlateWidth) return false;
            if (IsActive(24) && Connection.TeeSeatPlateLength != this.TeeSeatPlateLength) return false;
            if (IsActive(25) && Connection.TeeSeatPlateThickness != this.TeeSeatPlateThickness) return false;
            if (IsActive(26) && Connection.TeePlateVerticalDepth != this.TeePlateVerticalDepth) return false;
            if (IsActive(27) && Connection.TeePlateVerticalThickness != this.TeePlateVerticalThickness) return false;
            if (IsActive(28) && Connection.SupportConnectionType != this.SupportConnectionType) return false;
            if (IsActive(29) && !Connection.SupportBolts.Equals(this.SupportBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30) && Connection.SupportBoltsNrow != this.SupportBoltsNrow) return false;
            if (IsActive(31) && Connection.SupportBoltsNcol != this.SupportBoltsNcol) return false;
            if (IsActive(32) && Connection.SupportBoltsSpaH != this.SupportBoltsSpaH) return false;
            if (IsActive(33) && Connection.SupportBoltsSpaV != this.SupportBoltsSpaV) return false;
            if (IsActive(34) && Connection.AngleSupportBoltsLeH != this.AngleSupportBoltsLeH) return false;
            if (IsActive(35) && Connection.AngleSupportBoltsLeV != this.AngleSupportBoltsLeV) return false;
            if (IsActive(36) && Connection.AngleSupportBoltsHoleType != this.AngleSupportBoltsHoleType) return false;
            if (IsActive(37) && Connection.AngleSupportBoltsVertSlot != this.AngleSupportBoltsVertSlot) return false;
            if (IsActive(38) && Connection.SupportBoltsHoleType != this.SupportBoltsHoleType) return false;
            if (IsActive(39) && Connection.SupportBoltsVertSlot != this.SupportBoltsVertSlot) return false;
            if (IsActive(40) && !Connection.SupportWeld.Equals(this.SupportWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(41) && Connection.SupportWeldSize != this.SupportWeldSize) return false;
            if (IsActive(42) && !Connection.BeamBolts.Equals(this.BeamBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(43) && Connection.BeamBoltsSpaH != this.BeamBoltsSpaH) return false;
            if (IsActive(44) && Connection.TopAngleLocation != this.TopAngleLocation) return false;
            if (IsActive(45) && !Connection.TopAngleSection.Equals(this.TopAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(46) && !Connection.TopAngleMaterial.Equals(this.TopAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(47) && Connection.TopAngleLengthWhenWelded != this.TopAngleLengthWhenWelded) return false;
            if (IsActive(48) && Connection.TopAngleShortSideOnBeam != this.TopAngleShortSideOnBeam) return false;
            if (IsActive(49) && Connection.TopAngleBeamConnectionType != this.TopAngleBeamConnectionType) return false;
            if (IsActive(50) && !Connection.TopAngleBeamBolts.Equals(this.TopAngleBeamBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(51) && Connection.TopAngleBeamBoltsNcol != this.TopAngleBeamBoltsNcol) return false;
            if (IsActive(52) && Connection.TopAngleBeamBoltsSpaH != this.TopAngleBeamBoltsSpaH) return false;
            if (IsActive(53) && Connection.TopAngleBeamBoltsLeH != this.TopAngleBeamBoltsLeH) return false;
            if (IsActive(54) && Connection.TopAngleBeamBoltsLeV != this.TopAngleBeamBoltsLeV) return false;
            if (IsActive(55) && !Connection.TopAngleBeamWeld.Equals(this.TopAngleBeamWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(56) && Connection.TopAngleBeamWeldSize != this.TopAngleBeamWeldSize) return false;
            if (IsActive(57) && Connection.TopAngleSupportConnectionType != this.TopAngleSupportConnectionType) return false;
            if (IsActive(58) && !Connection.TopAngleSupportBolts.Equals(this.TopAngleSupportBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(59) && Connection.TopAngleSupportBoltsNcol != this.TopAngleSupportBoltsNcol) return false;
            if (IsActive(60) && Connection.TopAngleSupportBoltsSpaH != this.TopAngleSupportBoltsSpaH) return false;
            if (IsActive(61) && Connection.TopAngleSupportBoltsLeH != this.TopAngleSupportBoltsLeH) return false;
            if (IsActive(62) && Connection.TopAngleSupportBoltsLeV != this.TopAngleSupportBoltsLeV) return false;
            if (IsActive(63) && !Connection.TopAngleSupportWeld.Equals(this.TopAngleSupportWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(64) && Connection.TopAngleSupportWeldSize != this.TopAngleSupportWeldSize) return false;
            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            FlangeAnglesJoint Connection = Joint as FlangeAnglesJoint;
            // These two flags go to the design parameters, not the joint, and only when
            // DesignParameters is a DesignParametersCSA. Any other object leaves both unset
            // without an error.
            if (DesignParameters is DesignParametersCSA DataCSA) DataCSA.ShearedEdges = this.ShearedEdges;
            if (DesignParameters is DesignParametersCSA DataCSA1) DataCSA1.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            Connection.BeamSection = mDatabase.Sections[this.BeamSection];
            Connection.BeamMaterial = mDatabase.Materials[this.BeamMaterial];
            // From here on the joint holds bare doubles. AcquireData turns them back into Quantity
            // values through Quantity.FromSample.
            Connection.HorizontalEccentricity = this.HorizontalEccentricity.ToDouble();
            Connection.Setback = this.Setback.ToDouble();
            Connection.BeamFlangePosition = this.BeamFlangePosition;
            Connection.SupportSection = mDatabase.Sections[this.SupportSection];
            Connection.SupportMaterial = mDatabase.Materials[this.SupportMaterial];
            Connection.SupportFlangePosition = this.SupportFlangePosition;
            Connection.ColumnEnd = this.ColumnEnd;
            Connection.ConnectorType = this.ConnectorType;
            Connection.SeatAngleSection = mDatabase.Sections[this.SeatAngleSection];
            Connection.SeatAngleMaterial = mDatabase.Materials[this.SeatAngleMaterial];
            Connection.AngleShortSideOnBeam = this.AngleShortSideOnBeam;
            Connection.AngleLengthWhenWelded = this.AngleLengthWhenWelded.ToDouble();
            Connection.HasAngleStiffener = this.HasAngleStiffener;
            Connection.StiffenerThickness = this.StiffenerThickness.ToDouble();
            Connection.SeatStiffenerMaterial = mDatabase.Materials[this.SeatStiffenerMaterial];
            Connection.SeatStiffenerWeldToPlate = mDatabase.Welds[this.SeatStiffenerWeldToPlate];
            Connection.SeatStiffenerWeldSize = this.SeatStiffenerWeldSize.ToDouble();

            Connection.TeeSeatPlateWidth = this.TeeSeatPlateWidth.ToDouble();
            Connection.TeeSeatPlateLength = this.TeeSeatPlateLength.ToDouble();
            Connection.TeeSeatPlateThickness = this.TeeSeatPlateThickness.ToDouble();

            Connection.TeePlateVerticalDepth = this.TeePlateVerticalDepth.ToDouble();
            Connection.TeePlateVerticalThickness = this.TeePlateVerticalThickness.ToDouble();

            Connection.SupportConnectionType = this.SupportConnectionType;
            Connection.SupportBolts = mDatabase.Bolts[this.SupportBolts];
            Connection.SupportBoltsNrow = this.SupportBoltsNrow;
            Connection.SupportBoltsNcol = this.SupportBoltsNcol;
            Connection.SupportBoltsSpaH = this.SupportBoltsSpaH.ToDouble();
            Connection.SupportBoltsSpaV = this.SupportBoltsSpaV.ToDouble();
            Connection.AngleSupportBoltsLeH = this.AngleSupportBoltsLeH.ToDouble();
            Connection.AngleSupportBoltsLeV = this.AngleSupportBoltsLeV.ToDouble();
            Connection.AngleSupportBoltsHoleType = this.AngleSupportBoltsHoleType;
            Connection.AngleSupportBoltsVertSlot = this.AngleSupportBoltsVertSlot;

            Connection.SupportBoltsHoleType = this.SupportBoltsHoleType;
            Connection.SupportBoltsVertSlot = this.SupportBoltsVertSlot;

            Connection.SupportWeld = mDatabase.Welds[this.SupportWeld];
            Connection.SupportWeldSize = this.SupportWeldSize.ToDouble();

            Connection.BeamBolts = mDatabase.Bolts[this.BeamBolts];
            Connection.BeamBoltsSpaH = this.BeamBoltsSpaH.ToDouble();
            Connection.TopAngleLocation = this.TopAngleLocation;
            Connection.TopAngleSection = mDatabase.Sections[this.TopAngleSection];
            Connection.TopAngleMaterial = mDatabase.Materials[this.TopAngleMaterial];
            Connection.TopAngleLengthWhenWelded = this.TopAngleLengthWhenWelded.ToDouble();
            Connection.TopAngleShortSideOnBeam = this.TopAngleShortSideOnBeam;
            Connection.TopAngleBeamConnectionType = this.TopAngleBeamConnectionType;
            Connection.TopAngleBeamBolts = mDatabase.Bolts[this.TopAngleBeamBolts];
            Connection.TopAngleBeamBoltsNcol = this.TopAngleBeamBoltsNcol;
            Connection.TopAngleBeamBoltsSpaH = this.TopAngleBeamBoltsSpaH.ToDouble();
            Connection.TopAngleBeamBoltsLeH = this.TopAngleBeamBoltsLeH.ToDouble();
            Connection.TopAngleBeamBoltsLeV = this.TopAngleBeamBoltsLeV.ToDouble();
            Connection.TopAngleBeamWeld = mDatabase.Welds[this.TopAngleBeamWeld];
            Connection.TopAngleBeamWeldSize = this.TopAngleBeamWeldSize.ToDouble();
            Connection.TopAngleSupportConnectionType = this.TopAngleSupportConnectionType;
            Connection.TopAngleSupportBolts = mDatabase.Bolts[this.TopAngleSupportBolts];
            Connection.TopAngleSupportBoltsNcol = this.TopAngleSupportBoltsNcol;
            Connection.TopAngleSupportBoltsSpaH = this.TopAngleSupportBoltsSpaH.ToDouble();
            Connection.TopAngleSupportBoltsLeH = this.TopAngleSupportBoltsLeH.ToDouble();
            Connection.TopAngleSupportBoltsLeV = this.TopAngleSupportBoltsLeV.ToDouble();
            Connection.TopAngleSupportWeld = mDatabase.Welds[this.TopAngleSupportWeld];
            Connection.TopAngleSupportWeldSize = this.TopAngleSupportWeldSize.ToDouble();

            // Fixed settings with no input of their own in this connection: a fully restrained
            // support position, single rows for the top angle bolt groups and the beam bolts, a
            // non-symmetric angle configuration, the simplified beam-side geometry and a bolted
            // beam connection.
            Connection.SupportPositionType = JointType.FullyRestrained;
            Connection.TopAngleBeamBoltsNrow = 1;
            Connection.TopAngleSupportBoltsNrow = 1;
            Connection.BeamBoltsNrow = 1;
            Connection.SymmetricAngleConfiguration = false;
            Connection.UseSimplifiedBeamSideGeometry = true;
            Connection.BeamConnectionType = ConnectionTypes.Bolted;
            // UpdateData is called after every input and fixed setting has been assigned, so it
            // sees the complete set.
            Connection.UpdateData();

        }
        /// <summary>
        /// Reads the joint's values back into the inputs, but only for IDs that IsActive reports
        /// active at the moment each line runs. Object properties come back by name and are skipped
        /// when the joint holds null, which keeps the stored name. Lengths go through
        /// Quantity.FromSample, with the current value passed as the sample.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            FlangeAnglesJoint Connection = Joint as FlangeAnglesJoint;
            if (IsActive(4) && Connection.BeamSection != null) this.BeamSection = Connection.BeamSection.Name;
            if (IsActive(5) && Connection.BeamMaterial != null)  this.BeamMaterial = Connection.BeamMaterial.Name;
            if (IsActive(6)) this.HorizontalEccentricity = Quantity.FromSample(Connection.HorizontalEccentricity, this.HorizontalEccentricity);
            if (IsActive(7)) this.Setback = Quantity.FromSample(Connection.Setback, this.Setback);
            if (IsActive(8)) this.BeamFlangePosition = Connection.BeamFlangePosition;
            if (IsActive(9) && Connection.SupportSection != null) this.SupportSection = Connection.SupportSection.Name;
            if (IsActive(10) && Connection.SupportMaterial != null) this.SupportMaterial = Connection.SupportMaterial.Name;
            if (IsActive(11)) this.SupportFlangePosition = Connection.SupportFlangePosition;
            if (IsActive(12)) this.ColumnEnd = Connection.ColumnEnd;
            // When ID 13 is active, ConnectorType is read before IDs 14 to 27, so their IsActive
            // checks already see the joint's connector type. Example: if the joint switched from
            // angle to tee, the angle inputs are skipped and the tee plate inputs are read in the
            // same pass.
            if (IsActive(13)) this.ConnectorType = Connection.ConnectorType;
            if (IsActive(14) && Connection.SeatAngleSection != null) this.SeatAngleSection = Connection.SeatAngleSection.Name;
            if (IsActive(15) && Connection.SeatAngleMaterial != null) this.SeatAngleMaterial = Connection.SeatAngleMaterial.Name;
            if (IsActive(16)) this.AngleShortSideOnBeam = Connection.AngleShortSideOnBeam;
            if (IsActive(17)) this.AngleLengthWhenWelded = Quantity.FromSample(Connection.AngleLengthWhenWelded, this.AngleLengthWhenWelded);
            // ID 18 is always inactive, so this line never copies HasAngleStiffener, and IDs 19 to
            // 22 are judged on the stored flag.
            if (IsActive(18)) this.HasAngleStiffener = Connection.HasAngleStiffener;
            if (IsActive(19)) this.StiffenerThickness = Quantity.FromSample(Connection.StiffenerThickness, this.StiffenerThickness);
            if (IsActive(20) && Connection.SeatStiffenerMaterial != null) this.SeatStiffenerMaterial = Connection.SeatStiffenerMaterial.Name;
            if (IsActive(21) && Connection.SeatStiffenerWeldToPlate != null) this.SeatStiffenerWeldToPlate = Connection.SeatStiffenerWeldToPlate.Name;
            if (IsActive(22)) this.SeatStiffenerWeldSize = Quantity.FromSample(Connection.SeatStiffenerWeldSize, this.SeatStiffenerWeldSize);

            if (IsActive(23)) this.TeeSeatPlateWidth = Quantity.FromSample(Connection.TeeSeatPlateWidth, this.TeeSeatPlateWidth);
            if (IsActive(24)) this.TeeSeatPlateLength = Quantity.FromSample(Connection.TeeSeatPlateLength, this.TeeSeatPlateLength);
            if (IsActive(25)) this.TeeSeatPlateThickness = Quantity.FromSample(Connection.TeeSeatPlateThickness, this.TeeSeatPlateThickness);

            if (IsActive(26)) this.TeePlateVerticalDepth = Quantity.FromSample(Connection.TeePlateVerticalDepth, this.TeePlateVerticalDepth);
            if (IsActive(27)) this.TeePlateVerticalThickness = Quantity.FromSample(Connection.TeePlateVerticalThickness, this.TeePlateVerticalThickness);


            // Read before the support bolt and weld IDs 29 to 41 for the same reason as
            // ConnectorType. It is itself active only for an angle seat, so with a tee the stored
            // support connection type stays as it was.
            if (IsActive(28)) this.SupportConnectionType = Connection.SupportConnectionType;
            if (IsActive(29) && Connection.SupportBolts != null) this.SupportBolts = Connection.SupportBolts.Name;
            // The row count is read before ID 33, so a count that rises above 1 makes the vertical
            // spacing active in the same pass.
            if (IsActive(30)) this.SupportBoltsNrow = Connection.SupportBoltsNrow;
            if (IsActive(31)) this.SupportBoltsNcol = Connection.SupportBoltsNcol;
            if (IsActive(32)) this.SupportBoltsSpaH = Quantity.FromSample(Connection.SupportBoltsSpaH, this.SupportBoltsSpaH);
            if (IsActive(33)) this.SupportBoltsSpaV = Quantity.FromSample(Connection.SupportBoltsSpaV, this.SupportBoltsSpaV);
            if (IsActive(34)) this.AngleSupportBoltsLeH = Quantity.FromSample(Connection.AngleSupportBoltsLeH, this.AngleSupportBoltsLeH);
            if (IsActive(35)) this.AngleSupportBoltsLeV = Quantity.FromSample(Connection.AngleSupportBoltsLeV, this.AngleSupportBoltsLeV);
            if (IsActive(36)) this.AngleSupportBoltsHoleType = Connection.AngleSupportBoltsHoleType;
            if (IsActive(37)) this.AngleSupportBoltsVertSlot = Connection.AngleSupportBoltsVertSlot;
            if (IsActive(38)) this.SupportBoltsHoleType = Connection.SupportBoltsHoleType;
            if (IsActive(39)) this.SupportBoltsVertSlot = Connection.SupportBoltsVertSlot;
            if (IsActive(40) && Connection.SupportWeld != null) this.SupportWeld = Connection.SupportWeld.Name;
            if (IsActive(41)) this.SupportWeldSize = Quantity.FromSample(Connection.SupportWeldSize, this.SupportWeldSize);
            if (IsActive(42) && Connection.BeamBolts != null) this.BeamBolts = Connection.BeamBolts.Name;
            if (IsActive(43)) this.BeamBoltsSpaH = Quantity.FromSample(Connection.BeamBoltsSpaH, this.BeamBoltsSpaH);
            if (IsActive(44)) this.TopAngleLocation = Connection.TopAngleLocation;
            if (IsActive(45) && Connection.TopAngleSection != null) this.TopAngleSection = Connection.TopAngleSection.Name;
            if (IsActive(46) && Connection.TopAngleMaterial != null) this.TopAngleMaterial = Connection.TopAngleMaterial.Name;
            if (IsActive(47)) this.TopAngleLengthWhenWelded = Quantity.FromSample(Connection.TopAngleLengthWhenWelded, this.TopAngleLengthWhenWelded);
            if (IsActive(48)) this.TopAngleShortSideOnBeam = Connection.TopAngleShortSideOnBeam;
            // ID 49 falls back to the base IsActive. When it is read, the new beam-side connection
            // type then decides IDs 50 to 56 below.
            if (IsActive(49)) this.TopAngleBeamConnectionType = Connection.TopAngleBeamConnectionType;
            if (IsActive(50) && Connection.TopAngleBeamBolts != null) this.TopAngleBeamBolts = Connection.TopAngleBeamBolts.Name;
            if (IsActive(51)) this.TopAngleBeamBoltsNcol = Connection.TopAngleBeamBoltsNcol;
            if (IsActive(52)) this.TopAngleBeamBoltsSpaH = Quantity.FromSample(Connection.TopAngleBeamBoltsSpaH, this.TopAngleBeamBoltsSpaH);
            if (IsActive(53)) this.TopAngleBeamBoltsLeH = Quantity.FromSample(Connection.TopAngleBeamBoltsLeH, this.TopAngleBeamBoltsLeH);
            if (IsActive(54)) this.TopAngleBeamBoltsLeV = Quantity.FromSample(Connection.TopAngleBeamBoltsLeV, this.TopAngleBeamBoltsLeV);
            if (IsActive(55) && Connection.TopAngleBeamWeld != null) this.TopAngleBeamWeld = Connection.TopAngleBeamWeld.Name;
            if (IsActive(56)) this.TopAngleBeamWeldSize = Quantity.FromSample(Connection.TopAngleBeamWeldSize, this.TopAngleBeamWeldSize);
            // Likewise, the top angle's support-side connection type is read before IDs 58 to 64,
            // which it gates.
            if (IsActive(57)) this.TopAngleSupportConnectionType = Connection.TopAngleSupportConnectionType;
            if (IsActive(58) && Connection.TopAngleSupportBolts != null) this.TopAngleSupportBolts = Connection.TopAngleSupportBolts.Name;
            if (IsActive(59)) this.TopAngleSupportBoltsNcol = Connection.TopAngleSupportBoltsNcol;
            if (IsActive(60)) this.TopAngleSupportBoltsSpaH = Quantity.FromSample(Connection.TopAngleSupportBoltsSpaH, this.TopAngleSupportBoltsSpaH);
            if (IsActive(61)) this.TopAngleSupportBoltsLeH = Quantity.FromSample(Connection.TopAngleSupportBoltsLeH, this.TopAngleSupportBoltsLeH);
            if (IsActive(62)) this.TopAngleSupportBoltsLeV = Quantity.FromSample(Connection.TopAngleSupportBoltsLeV, this.TopAngleSupportBoltsLeV);
            if (IsActive(63) && Connection.TopAngleSupportWeld != null) this.TopAngleSupportWeld = Connection.TopAngleSupportWeld.Name;
            if (IsActive(64)) this.TopAngleSupportWeldSize = Quantity.FromSample(Connection.TopAngleSupportWeldSize, this.TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which also runs the base reset; Loads keeps
        /// its data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then Loads under the key "Loads", then every input whether active
        /// or not. Enums are written as int, so their numeric values are what is stored. A nameof
        /// key produces the same text as the property name, so Save and Load match whichever form
        /// each uses. Renaming a property changes its nameof keys, but not its literal keys.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("ShearedEdges", this.ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamMaterial", this.BeamMaterial);
            Data.Write(nameof(HorizontalEccentricity), this.HorizontalEccentricity);
            Data.Write(nameof(Setback), this.Setback);
            Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportMaterial", this.SupportMaterial);
            Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
            Data.Write("ColumnEnd", this.ColumnEnd);
            Data.Write("ConnectorType", (int)this.ConnectorType);
            Data.Write("SeatAngleSection", this.SeatAngleSection);
            Data.Write("SeatAngleMaterial", this.SeatAngleMaterial);
            Data.Write("AngleShortSideOnBeam", this.AngleShortSideOnBeam);
            Data.Write(nameof(AngleLengthWhenWelded), this.AngleLengthWhenWelded);
            Data.Write("HasAngleStiffener", this.HasAngleStiffener);
            Data.Write("StiffenerThickness", this.StiffenerThickness);
            Data.Write("SeatStiffenerMaterial", this.SeatStiffenerMaterial);
            Data.Write("SeatStiffenerWeldToPlate", this.SeatStiffenerWeldToPlate);
            Data.Write("SeatStiffenerWeldSize", this.SeatStiffenerWeldSize);

            Data.Write("TeeSeatPlateWidth", this.TeeSeatPlateWidth);
            Data.Write("TeeSeatPlateLength", this.TeeSeatPlateLength);
            Data.Write("TeeSeatPlateThickness", this.TeeSeatPlateThickness);
            Data.Write("TeePlateVerticalDepth", this.TeePlateVerticalDepth);
            Data.Write("TeePlateVerticalThickness", this.TeePlateVerticalThickness);


            Data.Write("SupportConnectionType", (int)this.SupportConnectionType);
            Data.Write("SupportBolts", this.SupportBolts);
            Data.Write("SupportBoltsNrow", this.SupportBoltsNrow);
            Data.Write("SupportBoltsNcol", this.SupportBoltsNcol);
            Data.Write("SupportBoltsSpaH", this.SupportBoltsSpaH);
            Data.Write("SupportBoltsSpaV", this.SupportBoltsSpaV);
            Data.Write("AngleSupportBoltsLeH", this.AngleSupportBoltsLeH);
            Data.Write("AngleSupportBoltsLeV", this.AngleSupportBoltsLeV);
            Data.Write("AngleSupportBoltsHoleType", (int)this.AngleSupportBoltsHoleType);
            Data.Write("AngleSupportBoltsVertSlot", (int)this.AngleSupportBoltsVertSlot);

            Data.Write("SupportBoltsHoleType", (int)this.SupportBoltsHoleType);
            Data.Write("SupportBoltsVertSlot", (int)this.SupportBoltsVertSlot);

            Data.Write("SupportWeld", this.SupportWeld);
            Data.Write("SupportWeldSize", this.SupportWeldSize);
            Data.Write("BeamBolts", this.BeamBolts);
            Data.Write("BeamBoltsSpaH", this.BeamBoltsSpaH);
            Data.Write("TopAngleLocation", (int)this.TopAngleLocation);
            Data.Write("TopAngleSection", this.TopAngleSection);
            Data.Write("TopAngleMaterial", this.TopAngleMaterial);
            Data.Write(nameof(this.TopAngleLengthWhenWelded), this.TopAngleLengthWhenWelded);
            Data.Write("TopAngleShortSideOnBeam", this.TopAngleShortSideOnBeam);
            Data.Write("TopAngleBeamConnectionType", (int)this.TopAngleBeamConnectionType);
            Data.Write("TopAngleBeamBolts", this.TopAngleBeamBolts);
            Data.Write("TopAngleBeamBoltsNcol", this.TopAngleBeamBoltsNcol);
            Data.Write(nameof(TopAngleBeamBoltsSpaH), this.TopAngleBeamBoltsSpaH);
            Data.Write(nameof(TopAngleBeamBoltsLeH), this.TopAngleBeamBoltsLeH);
            Data.Write(nameof(TopAngleBeamBoltsLeV), this.TopAngleBeamBoltsLeV);
            Data.Write("TopAngleBeamWeld", this.TopAngleBeamWeld);
            Data.Write(nameof(TopAngleBeamWeldSize), this.TopAngleBeamWeldSize);
            Data.Write("TopAngleSupportConnectionType", (int)this.TopAngleSupportConnectionType);
            Data.Write("TopAngleSupportBolts", this.TopAngleSupportBolts);
            Data.Write("TopAngleSupportBoltsNcol", this.TopAngleSupportBoltsNcol);
            Data.Write(nameof(TopAngleSupportBoltsSpaH), this.TopAngleSupportBoltsSpaH);
            Data.Write(nameof(TopAngleSupportBoltsLeH), this.TopAngleSupportBoltsLeH);
            Data.Write(nameof(TopAngleSupportBoltsLeV), this.TopAngleSupportBoltsLeV);
            Data.Write("TopAngleSupportWeld", this.TopAngleSupportWeld);
            Data.Write(nameof(TopAngleSupportWeldSize), this.TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Mirrors Save key for key. Each Read is passed the current value, either the default or a
        /// value set earlier, as its second argument. Enums are read as int and cast back, and a C#
        /// enum cast accepts any integer, including one that matches no defined member.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            this.ShearedEdges = Data.Read("ShearedEdges", this.ShearedEdges);
            this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamMaterial = Data.Read("BeamMaterial", this.BeamMaterial);
            this.HorizontalEccentricity = Data.Read(nameof(this.HorizontalEccentricity), this.HorizontalEccentricity);
            this.Setback = Data.Read(nameof(this.Setback), this.Setback);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportMaterial = Data.Read("SupportMaterial", this.SupportMaterial);
            this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);
            this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
            this.ConnectorType = (SeatConnectorType)Data.Read("ConnectorType", (int)this.ConnectorType);
            this.SeatAngleSection = Data.Read("SeatAngleSection", this.SeatAngleSection);
            this.SeatAngleMaterial = Data.Read("SeatAngleMaterial", this.SeatAngleMaterial);
            this.AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", this.AngleShortSideOnBeam);
            this.AngleLengthWhenWelded = Data.Read(nameof(AngleLengthWhenWelded), this.AngleLengthWhenWelded);
            this.HasAngleStiffener = Data.Read("HasAngleStiffener", this.HasAngleStiffener);
            this.StiffenerThickness = Data.Read("StiffenerThickness", this.StiffenerThickness);
            this.SeatStiffenerMaterial = Data.Read("SeatStiffenerMaterial", this.SeatStiffenerMaterial);
            this.SeatStiffenerWeldToPlate = Data.Read("SeatStiffenerWeldToPlate", this.SeatStiffenerWeldToPlate);
            this.SeatStiffenerWeldSize = Data.Read("SeatStiffenerWeldSize", this.SeatStiffenerWeldSize);

            this.TeeSeatPlateWidth = Data.Read("TeeSeatPlateWidth", this.TeeSeatPlateWidth);
            this.TeeSeatPlateLength = Data.Read("TeeSeatPlateLength", this.TeeSeatPlateLength);
            this.TeeSeatPlateThickness = Data.Read("TeeSeatPlateThickness", this.TeeSeatPlateThickness);
            this.TeePlateVerticalDepth = Data.Read(nameof(this.TeePlateVerticalDepth), this.TeePlateVerticalDepth);
            this.TeePlateVerticalThickness = Data.Read(nameof(this.TeePlateVerticalThickness), this.TeePlateVerticalThickness);

            this.SupportConnectionType = (ConnectionTypes)Data.Read("SupportConnectionType", (int)this.SupportConnectionType);
            this.SupportBolts = Data.Read("SupportBolts", this.SupportBolts);
            this.SupportBoltsNrow = Data.Read("SupportBoltsNrow", this.SupportBoltsNrow);
            this.SupportBoltsNcol = Data.Read("SupportBoltsNcol", this.SupportBoltsNcol);
            this.SupportBoltsSpaH = Data.Read("SupportBoltsSpaH", this.SupportBoltsSpaH);
            this.SupportBoltsSpaV = Data.Read("SupportBoltsSpaV", this.SupportBoltsSpaV);
            this.AngleSupportBoltsLeH = Data.Read("AngleSupportBoltsLeH", this.AngleSupportBoltsLeH);
            this.AngleSupportBoltsLeV = Data.Read("AngleSupportBoltsLeV", this.AngleSupportBoltsLeV);
            this.AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (int)this.AngleSupportBoltsHoleType);
            this.AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (int)this.AngleSupportBoltsVertSlot);

            this.SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (int)this.SupportBoltsHoleType);
            this.SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (int)this.SupportBoltsVertSlot);

            this.SupportWeld = Data.Read("SupportWeld", this.SupportWeld);
            this.SupportWeldSize = Data.Read("SupportWeldSize", this.SupportWeldSize);
            this.BeamBolts = Data.Read("BeamBolts", this.BeamBolts);
            this.BeamBoltsSpaH = Data.Read("BeamBoltsSpaH", this.BeamBoltsSpaH);
            this.TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)this.TopAngleLocation);
            this.TopAngleSection = Data.Read("TopAngleSection", this.TopAngleSection);
            this.TopAngleMaterial = Data.Read("TopAngleMaterial", this.TopAngleMaterial);
            this.TopAngleLengthWhenWelded = Data.Read(nameof(this.TopAngleLengthWhenWelded), this.TopAngleLengthWhenWelded);
            this.TopAngleShortSideOnBeam = Data.Read("TopAngleShortSideOnBeam", this.TopAngleShortSideOnBeam);
            this.TopAngleBeamConnectionType = (ConnectionTypes)Data.Read("TopAngleBeamConnectionType", (int)this.TopAngleBeamConnectionType);
            this.TopAngleBeamBolts = Data.Read("TopAngleBeamBolts", this.TopAngleBeamBolts);
            this.TopAngleBeamBoltsNcol = Data.Read("TopAngleBeamBoltsNcol", this.TopAngleBeamBoltsNcol);
            this.TopAngleBeamBoltsSpaH = Data.Read(nameof(this.TopAngleBeamBoltsSpaH), this.TopAngleBeamBoltsSpaH);
            this.TopAngleBeamBoltsLeH = Data.Read(nameof(TopAngleBeamBoltsLeH), this.TopAngleBeamBoltsLeH);
            this.TopAngleBeamBoltsLeV = Data.Read(nameof(TopAngleBeamBoltsLeV), this.TopAngleBeamBoltsLeV);
            this.TopAngleBeamWeld = Data.Read("TopAngleBeamWeld", this.TopAngleBeamWeld);
            this.TopAngleBeamWeldSize = Data.Read(nameof(this.TopAngleBeamWeldSize), this.TopAngleBeamWeldSize);
            this.TopAngleSupportConnectionType = (ConnectionTypes)Data.Read("TopAngleSupportConnectionType", (int)this.TopAngleSupportConnectionType);
            this.TopAngleSupportBolts = Data.Read("TopAngleSupportBolts", this.TopAngleSupportBolts);
            this.TopAngleSupportBoltsNcol = Data.Read("TopAngleSupportBoltsNcol", this.TopAngleSupportBoltsNcol);
            this.TopAngleSupportBoltsSpaH = Data.Read(nameof(this.TopAngleSupportBoltsSpaH), this.TopAngleSupportBoltsSpaH);
            this.TopAngleSupportBoltsLeH = Data.Read(nameof(TopAngleSupportBoltsLeH), this.TopAngleSupportBoltsLeH);
            this.TopAngleSupportBoltsLeV = Data.Read(nameof(TopAngleSupportBoltsLeV), this.TopAngleSupportBoltsLeV);
            this.TopAngleSupportWeld = Data.Read("TopAngleSupportWeld", this.TopAngleSupportWeld);
            this.TopAngleSupportWeldSize = Data.Read(nameof(TopAngleSupportWeldSize), this.TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Builds the EditionVariableData for one editable value. Location selects a group (0 or
        /// 4), and VariableName is a code within that group. Each code maps to one input ID and is
        /// returned only when that ID is active; otherwise the method ends with an invalid result.
        /// Names are returned as stored, lengths through ToUnitSystem().ToSmartString(), and enums
        /// through Description().
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    // The same code can mean different inputs in different groups. Under location
                    // 4, 57 is SeatAngleSection instead of TopAngleSection, and 30 is SupportBolts
                    // instead of TopAngleSupportBolts.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(4))
                                return new EditionVariableData(4, BeamSection);
                            break;
                        case 16:
                            if (IsActive(5))
                                return new EditionVariableData(5, BeamMaterial);
                            break;
                        case 86:
                            if (IsActive(6))
                                return new EditionVariableData(6, this.HorizontalEccentricity.ToUnitSystem().ToSmartString());
                            break;
                        case 14:
                            if (IsActive(7))
                                return new EditionVariableData(7, this.Setback.ToUnitSystem().ToSmartString());
                            break;
                        case 35:
                            if (IsActive(9))
                                return new EditionVariableData(9, SupportSection);
                            break;
                        case 36:
                            if (IsActive(10))
                                return new EditionVariableData(10, SupportMaterial);
                            break;

                        //Top Angle
                        case 57:
                            if (IsActive(45))
                                return new EditionVariableData(45, TopAngleSection);
                            break;

                        case 54:
                            if (IsActive(46))
                                return new EditionVariableData(46, TopAngleMaterial);
                            break;

                        case 58:
                            if (IsActive(47))
                                return new EditionVariableData(47, this.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            break;

                        case 6:
                            if (IsActive(50))
                                return new EditionVariableData(50, TopAngleBeamBolts);
                            break;

                        case 2:
                            if (IsActive(52))
                                return new EditionVariableData(52, this.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(53))
                                return new EditionVariableData(53, this.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(54))
                                return new EditionVariableData(54, this.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
                            break;

                        case 11:
                            if (IsActive(56))
                                return new EditionVariableData(56, this.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 30:
                            if (IsActive(58))
                                return new EditionVariableData(58, TopAngleSupportBolts);
                            break;

                        case 26:
                            if (IsActive(60))
                                return new EditionVariableData(60, this.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;

                        case 29:
                            if (IsActive(61))
                                return new EditionVariableData(61, this.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            break;

                        case 28:
                            if (IsActive(62))
                                return new EditionVariableData(62, this.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            break;

                        case 37:
                            if (IsActive(64))
                                return new EditionVariableData(64, this.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        // An unknown code throws instead of returning the invalid result. Example:
                        // asking for 3000 under location 0 throws, because that code exists only
                        // under location 4.
                        default: throw new ArgumentException();
                    }
                    break;
                // Location 4 covers the seat angle, its stiffener weld, the support bolt group,
                // the support weld size and the beam bolts; codes 58, 30, 26, 29, 28, 37, 6 and 2
                // reappear here with those meanings.
                case 4:
                    switch (VariableName)
                    {
                        case 57:
                            if (IsActive(14))
                                return new EditionVariableData(14, SeatAngleSection);
                            break;

                        case 54:
                            if (IsActive(15))
                                return new EditionVariableData(15, SeatAngleMaterial);
                            break;

                        case 58:
                            if (IsActive(17))
                                return new EditionVariableData(17, this.AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            break;

                        case 3000: //SeatStiffenerWeldSize
                            if (IsActive(22))
                                return new EditionVariableData(22, this.SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 30:
                            if (IsActive(29))
                                return new EditionVariableData(29, SupportBolts);
                            break;

                        case 26:
                            if (IsActive(32))
                                return new EditionVariableData(32, this.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;

                        case 25:
                            if (IsActive(33))
                                return new EditionVariableData(33, this.SupportBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;

                        case 29:
                            if (IsActive(34))
                                return new EditionVariableData(34, this.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            break;

                        case 28:
                            if (IsActive(35))
                                return new EditionVariableData(35, this.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            break;

                        // Hole types and slot directions are returned as enum descriptions rather
                        // than numbers.
                        case 33:
                            if (IsActive(36))
                                return new EditionVariableData(36, AngleSupportBoltsHoleType.Description());
                            break;

                        case 34:
                            if (IsActive(37))
                                return new EditionVariableData(37, AngleSupportBoltsVertSlot.Description());
                            break;

                        case 31:
                            if (IsActive(38))
                                return new EditionVariableData(38, SupportBoltsHoleType.Description());
                            break;

                        case 32:
                            if (IsActive(39))
                                return new EditionVariableData(39, SupportBoltsVertSlot.Description());
                            break;

                        case 37:
                            if (IsActive(41))
                                return new EditionVariableData(41, this.SupportWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 6:
                            if (IsActive(42))
                                return new EditionVariableData(42, BeamBolts);
                            break;

                        case 2:
                            if (IsActive(43))
                                return new EditionVariableData(43, this.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;

                        default: throw new ArgumentException();
                    }
                    break;

                default: throw new ArgumentException();
            }
            // Reached only when the requested code is known in its group but its input is
            // inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Este método establece los datos del Model en el Connection
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must be an IModelJointBeamColumnFlange; for anything else the as-cast
            // gives null and the first Beam access throws. Beam and column data are copied only
            // when that member is present, so a joint without a column leaves the support inputs
            // unchanged.
            var IModelJoint = ModelJoint as IModelJointBeamColumnFlange;

            // Section and material arrive as names, which HasError and AssingData then look up in
            // the database. The setback is wrapped by Quantity.FromSample, with the current
            // Setback as the sample.
            if (IModelJoint.Beam != null) this.BeamSection = IModelJoint.Beam.Section;
            if (IModelJoint.Beam != null) this.BeamMaterial = IModelJoint.Beam.Material;

            if (IModelJoint.Beam != null) this.Setback = Quantity.FromSample(IModelJoint.Beam.SetBack, this.Setback);
            if (IModelJoint.Beam != null) this.BeamFlangePosition = IModelJoint.Beam.FlangePosition;


            if (IModelJoint.Column != null) this.SupportSection = IModelJoint.Column.Section;
            if (IModelJoint.Column != null) this.SupportMaterial = IModelJoint.Column.Material;
            if (IModelJoint.Column != null) this.SupportFlangePosition = IModelJoint.Column.FlangePosition;
            if (IModelJoint.Column != null) this.ColumnEnd = IModelJoint.Column.IsTop;
        }

        #region Visibility Control
        public bool ASSeatingAngleBolted_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType == ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.Angle;
        }
        public bool ASSeatingTee_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && ConnectorType == SeatConnectorType.Tee;
        }
        public bool ASSeatingAngleWelded_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType != ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.Angle;
        }

        /// <summary>
        /// True only for a bolted beam side of the top angle, the same condition IsActive uses for
        /// IDs 50 to 54.
        /// </summary>
        public bool TopAngleBeamBoltsNrow_Visible()
        {
            return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
        }
        #endregion

        #region ConnectionModel
        /// <summary>
        /// Collects every reason the model joint cannot be taken instead of stopping at the first:
        /// 13 for non-prismatic members and 15 for a beam that already has angles. Errors is always
        /// assigned and is empty on success, and the method returns true exactly when no code was
        /// added. Example: a non-prismatic joint whose beam has angles returns false with Errors
        /// holding 13 and 15. ModelJoint must be an IModelJointBeamColumnFlange, or the cast yields
        /// null and reading AreMembersPrismatic throws.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var JointBCF = ModelJoint as IModelJointBeamColumnFlange;
            var ModelDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamCSA;

            List<int> ListErrors = new List<int>();
            if (JointBCF.AreMembersPrismatic == false)
            {
                ListErrors.Add(13);
            }
            // A null Beam skips this check rather than counting as an error.
            if (JointBCF.Beam != null && JointBCF.Beam.HasAngles == true)
            {
                ListErrors.Add(15);
            }

            Errors = ListErrors.ToArray();

            if(ListErrors.Count == 0) return true;
            return false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Load data saved and loaded under the key "Loads". It is created once in the constructor
        /// and only filled afterwards, by ReadFromRepository in Load and by CopySpreadsheetsTo on a
        /// copy's target.
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

        /// <summary>
        /// ID 2. AssingData passes it to DesignParametersCSA, and AcquireData never reads it back.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// ID 3. It is active only for an angle seat bolted to the support and, like ID 2, goes to
        /// DesignParametersCSA.
        /// </summary>
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamMaterial { get; set; }

        [Descriptor]
        public Quantity HorizontalEccentricity { get; set; }

        /// <summary>
        /// ID 7. Zero is allowed and a negative value returns 7; AssignModelData fills it from the
        /// model beam's SetBack.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// ID 8, which IsActive always reports inactive. It is set by defaults, Load, CopyDataTo
        /// and the model beam's FlangePosition.
        /// </summary>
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
        /// ID 13, Angle or Tee. Most seat inputs from ID 14 to 41 switch on or off with it in
        /// IsActive.
        /// </summary>
        [Descriptor]
        public SeatConnectorType ConnectorType { get; set; }

        [Descriptor]
        public string SeatAngleSection { get; set; }

        [Descriptor]
        public string SeatAngleMaterial { get; set; }

        /// <summary>
        /// ID 16. It is active for an angle seat whether the angle is bolted or welded to the
        /// support.
        /// </summary>
        [Descriptor]
        public bool AngleShortSideOnBeam { get; set; }

        /// <summary>
        /// ID 17. It is active only for an angle welded to the support and must be positive.
        /// </summary>
        [Descriptor]
        public Quantity AngleLengthWhenWelded { get; set; }

        /// <summary>
        /// ID 18. Though always inactive itself, it gates IDs 19 to 22 for an angle seat.
        /// </summary>
        [Descriptor]
        public bool HasAngleStiffener { get; set; }

        [Descriptor]
        public Quantity StiffenerThickness { get; set; }

        [Descriptor]
        public string SeatStiffenerMaterial { get; set; }

        [Descriptor]
        public string SeatStiffenerWeldToPlate { get; set; }

        [Descriptor]
        public Quantity SeatStiffenerWeldSize { get; set; }

        /// <summary>
        /// IDs 23 to 27 size the tee seat plates and are active only when ConnectorType is Tee;
        /// none of them has a HasError check.
        /// </summary>
        [Descriptor]
        public Quantity TeeSeatPlateWidth { get; set; }

        [Descriptor]
        public Quantity TeeSeatPlateLength { get; set; }

        [Descriptor]
        public Quantity TeeSeatPlateThickness { get; set; }

        [Descriptor]
        public Quantity TeePlateVerticalDepth { get; set; }

        [Descriptor]
        public Quantity TeePlateVerticalThickness { get; set; }

        /// <summary>
        /// ID 28, active only for an angle seat. Bolted opens the support bolt group (IDs 29 to
        /// 39), and Welded opens the support weld (IDs 40 and 41).
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportConnectionType { get; set; }

        [Descriptor]
        public string SupportBolts { get; set; }

        /// <summary>
        /// ID 30. It must be at least 1, and a value above 1 opens SupportBoltsSpaV.
        /// </summary>
        [Descriptor]
        public int SupportBoltsNrow { get; set; }

        /// <summary>
        /// ID 31, always inactive. It defaults to 2 and goes to the joint unchecked.
        /// </summary>
        [Descriptor]
        public int SupportBoltsNcol { get; set; }

        [Descriptor]
        public Quantity SupportBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity SupportBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity AngleSupportBoltsLeH { get; set; }

        [Descriptor]
        public Quantity AngleSupportBoltsLeV { get; set; }

        /// <summary>
        /// IDs 36 and 38 hold the hole types of two bolt groups. A vertical or horizontal slot
        /// activates the matching slot direction, ID 37 or ID 39.
        /// </summary>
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
        public Quantity SupportWeldSize { get; set; }

        /// <summary>
        /// ID 42. AssingData fixes the beam bolt row count at 1 in the joint, so only this name and
        /// the horizontal spacing (ID 43) are inputs.
        /// </summary>
        [Descriptor]
        public string BeamBolts { get; set; }

        [Descriptor]
        public Quantity BeamBoltsSpaH { get; set; }

        /// <summary>
        /// ID 44. No IsActive case in this class reads it, so it gates none of the top angle inputs
        /// here.
        /// </summary>
        [Descriptor]
        public AngleLocation TopAngleLocation { get; set; }

        [Descriptor]
        public string TopAngleSection { get; set; }

        [Descriptor]
        public string TopAngleMaterial { get; set; }

        [Descriptor]
        public Quantity TopAngleLengthWhenWelded { get; set; }

        [Descriptor]
        public bool TopAngleShortSideOnBeam { get; set; }

        /// <summary>
        /// ID 49. Bolted opens the beam-side bolt group (IDs 50 to 54); Welded opens the beam-side
        /// weld (IDs 55 and 56) and the welded length (ID 47).
        /// </summary>
        [Descriptor]
        public ConnectionTypes TopAngleBeamConnectionType { get; set; }

        [Descriptor]
        public string TopAngleBeamBolts { get; set; }

        /// <summary>
        /// ID 51. It must be two or more, while AssingData fixes the joint's matching row count at
        /// 1.
        /// </summary>
        [Descriptor]
        public int TopAngleBeamBoltsNcol { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamBoltsLeH { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamBoltsLeV { get; set; }

        [Descriptor]
        public string TopAngleBeamWeld { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamWeldSize { get; set; }

        /// <summary>
        /// ID 57. Bolted opens IDs 58 to 62, and Welded opens IDs 63 and 64; a C support passes
        /// HasError only with Welded.
        /// </summary>
        [Descriptor]
        public ConnectionTypes TopAngleSupportConnectionType { get; set; }

        [Descriptor]
        public string TopAngleSupportBolts { get; set; }

        [Descriptor]
        public int TopAngleSupportBoltsNcol { get; set; }

        [Descriptor]
        public Quantity TopAngleSupportBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity TopAngleSupportBoltsLeH { get; set; }

        [Descriptor]
        public Quantity TopAngleSupportBoltsLeV { get; set; }

        [Descriptor]
        public string TopAngleSupportWeld { get; set; }

        [Descriptor]
        public Quantity TopAngleSupportWeldSize { get; set; }
        #endregion

    }
}
