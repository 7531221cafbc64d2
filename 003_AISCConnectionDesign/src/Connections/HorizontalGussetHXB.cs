/*
 * Holds the input for a horizontal gusset connection with four braces (front right, rear right,
 * rear left, front left), each with its own section, material, geometry and bolt group, plus
 * shared plate and design-code settings. Every input has a numeric ID, and IsActive decides per ID
 * whether it currently applies. EqualData, AcquireData and ObtainEditionVariableData consult
 * IsActive, while CopyDataTo, Save, Load and AssingData move every value regardless. AssingData
 * resolves names against the connection database and hands an HXBJoint plain doubles, AcquireData
 * reads results back, and AssignModelData seeds brace data from a model joint.
 */
using System;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Cross braced gusset plate connection class.
    /// </summary>
    [Connection("Bentley.AISC.HorizontalGussetHXB", "HXB", @"HGussetCBB_AISC.html", "{C3DCDD70-751A-4692-979E-CC3005C543F4}")]
    [AISCConnection("Gusset", "HorizontalXBraces", "Gusset")]
    [Model(typeof(IModelJointHXB), typeof(IModelJointDesignAISC))]
    [Design(typeof(HXBJoint), typeof(DesignParametersAISC))]
    public class HorizontalGussetHXB : SteelConnection, IHorizontalGussetHXB
    {
        #region Fields

        // Database
        private readonly IConnectionDatabase mDatabase;

        #endregion

        /// <summary>
        /// The IDs of the connection's design parameters (VariableName, IsActive, EqualData), by the
        /// names its data report gives them.
        /// </summary>
        public enum EPN
        {
            /// <summary>
            /// IDs come in fixed-size blocks. Each brace has seven consecutive IDs, so front right
            /// starts at 6, rear right at 6 + 7 = 13, rear left at 20 and front left at 27. IDs 34
            /// to 39 are the shared continuity flags, plate lengths, plate thickness and plate
            /// material. Each brace's bolt group then takes eleven IDs, starting at 40, 51, 62 and
            /// 73, which ends the range at 83. VariableName, IsActive, EqualData, AcquireData and
            /// ObtainEditionVariableData all rely on these same integers as literals, so
            /// renumbering here means changing each of those switches and conditions to match.
            /// </summary>
            FrontRightBrace_brace_section = 6,
            FrontRightBrace_brace_material = 7,
            FrontRightBrace_skewAngle = 8,
            FrontRightBrace_brace_setback = 9,
            FrontRightBrace_LongLegOnGusset = 10,
            FrontRightBrace_TopConnected = 11,
            FrontRightBrace_BraceInvert = 12,
            RearRightBrace_brace_section = 13,
            RearRightBrace_brace_material = 14,
            RearRightBrace_skewAngle = 15,
            RearRightBrace_brace_setback = 16,
            RearRightBrace_LongLegOnGusset = 17,
            RearRightBrace_TopConnected = 18,
            RearRightBrace_BraceInvert = 19,
            RearLeftBrace_brace_section = 20,
            RearLeftBrace_brace_material = 21,
            RearLeftBrace_skewAngle = 22,
            RearLeftBrace_brace_setback = 23,
            RearLeftBrace_LongLegOnGusset = 24,
            RearLeftBrace_TopConnected = 25,
            RearLeftBrace_BraceInvert = 26,
            FrontLeftBrace_brace_section = 27,
            FrontLeftBrace_brace_material = 28,
            FrontLeftBrace_skewAngle = 29,
            FrontLeftBrace_brace_setback = 30,
            FrontLeftBrace_LongLegOnGusset = 31,
            FrontLeftBrace_TopConnected = 32,
            FrontLeftBrace_BraceInvert = 33,
            Brace_ContinuousBrace1_3 = 34,
            Brace_ContinuousBrace2_4 = 35,
            Brace_L1 = 36,
            Brace_L2 = 37,
            Plates_Thickness = 38,
            Plates_Material = 39,
            FrontRightBraceBolts_boltGrade = 40,
            FrontRightBraceBolts_PlateHoleType = 41,
            FrontRightBraceBolts_PlateSlotDirection = 42,
            FrontRightBraceBolts_HoleType = 43,
            FrontRightBraceBolts_SlotDirection = 44,
            FrontRightBraceBolts_GageAlongTopNcols = 45,
            FrontRightBraceBolts_GageAcrossTopNrows = 46,
            FrontRightBraceBolts_DistVertSpacingSpa_V = 47,
            FrontRightBraceBolts_DistHorzSpacingSpa_H = 48,
            FrontRightBraceBolts_EdgeVertDistanceLevH = 49,
            FrontRightBraceBolts_EdgeHorzDistanceLevH = 50,
            RearRightBraceBolts_boltGrade = 51,
            RearRightBraceBolts_PlateHoleType = 52,
            RearRightBraceBolts_PlateSlotDirection = 53,
            RearRightBraceBolts_HoleType = 54,
            RearRightBraceBolts_SlotDirection = 55,
            RearRightBraceBolts_GageAlongTopNcols = 56,
            RearRightBraceBolts_GageAcrossTopNrows = 57,
            RearRightBraceBolts_DistVertSpacingSpa_V = 58,
            RearRightBraceBolts_DistHorzSpacingSpa_H = 59,
            RearRightBraceBolts_EdgeVertDistanceLevV = 60,
            RearRightBraceBolts_EdgeHorzDistanceLevH = 61,
            RearLeftBraceBolts_boltGrade = 62,
            RearLeftBraceBolts_PlateHoleType = 63,
            RearLeftBraceBolts_PlateSlotDirection = 64,
            RearLeftBraceBolts_HoleType = 65,
            RearLeftBraceBolts_SlotDirection = 66,
            RearLeftBraceBolts_GageAlongTopNcols = 67,
            RearLeftBraceBolts_GageAcrossTopNrows = 68,
            RearLeftBraceBolts_DistVertSpacingSpa_V = 69,
            RearLeftBraceBolts_DistHorzSpacingSpa_H = 70,
            RearLeftBraceBolts_EdgeVertDistanceLevV = 71,
            RearLeftBraceBolts_EdgeHorzDistanceLevH = 72,
            FrontLeftBraceBolts_boltGrade = 73,
            FrontLeftBraceBolts_PlateHoleType = 74,
            FrontLeftBraceBolts_PlateSlotDirection = 75,
            FrontLeftBraceBolts_HoleType = 76,
            FrontLeftBraceBolts_SlotDirection = 77,
            FrontLeftBraceBolts_GageAlongTopNcols = 78,
            FrontLeftBraceBolts_GageAcrossTopNrows = 79,
            FrontLeftBraceBolts_DistVertSpacingSpa_V = 80,
            FrontLeftBraceBolts_DistHorzSpacingSpa_H = 81,
            FrontLeftBraceBolts_EdgeVertDistanceLevV = 82,
            FrontLeftBraceBolts_EdgeHorzDistanceLevH = 83
        }

        #region Private Methods
        // Copies data in spreadsheets
        private void CopySpreadsheetsTo( IHorizontalGussetHXB Target )
        {
            // The loads table is its own object, so it is copied by handing the target's Loads to
            // Loads.CopyDataTo. The target must already hold a Loads instance. For a
            // HorizontalGussetHXB target, its constructor creates one.
            Loads.CopyDataTo( Target.Loads );
        }

        // Assigns the default variables' value for a new instance or when reseting to default value
        private void AssignDefaultVariablesValue()
        {
            // The call names base explicitly so that SteelConnection's reset runs. This class's
            // ResetToDefaults override calls AssignDefaultVariablesValue, so a plain virtual call
            // here would lead straight back into this method with no end.
            base.ResetToDefaults();

            // These four settings are not sent to the joint. AssingData copies them onto the
            // DesignParametersAISC object, and only when that object is of that type.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDeformation = true;
            ShearedEdges = false;
            // Section and material defaults are read from mDatabase. The constructor therefore has
            // to store the database before calling this method. Sections, materials and bolts are
            // held as names; they become database objects only in AssingData.
            FrontRightBraceSection = mDatabase.Sections.DefaultL.Name;
            FrontRightBraceMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Each brace starts with the same values: a skew angle of 45, a setback of 4 in, the
            // long leg on the gusset and the top not connected. The four brace blocks below are
            // identical in form and differ only in which properties they set.
            FrontRightBraceSkewAngle = 45;
            FrontRightBraceSetback = Quantity.ParsePersistenceString("4 in");
            FrontRightBraceLongLegOnGusset = true;
            FrontRightBraceTopConnected = false;
            FrontRightBraceBraceInvert = false;
            RearRightBraceSection = mDatabase.Sections.DefaultL.Name;
            RearRightBraceMaterial = mDatabase.Materials.DefaultSteel.Name;
            RearRightBraceSkewAngle = 45;
            RearRightBraceSetback = Quantity.ParsePersistenceString("4 in");
            RearRightBraceLongLegOnGusset = true;
            RearRightBraceTopConnected = false;
            RearRightBraceBraceInvert = false;
            RearLeftBraceSection = mDatabase.Sections.DefaultL.Name;
            RearLeftBraceMaterial = mDatabase.Materials.DefaultSteel.Name;
            RearLeftBraceSkewAngle = 45;
            RearLeftBraceSetback = Quantity.ParsePersistenceString("4 in");
            RearLeftBraceLongLegOnGusset = true;
            RearLeftBraceTopConnected = false;
            RearLeftBraceBraceInvert = false;
            FrontLeftBraceSection = mDatabase.Sections.DefaultL.Name;
            FrontLeftBraceMaterial = mDatabase.Materials.DefaultSteel.Name;
            FrontLeftBraceSkewAngle = 45;
            FrontLeftBraceSetback = Quantity.ParsePersistenceString("4 in");
            FrontLeftBraceLongLegOnGusset = true;
            FrontLeftBraceTopConnected = false;
            FrontLeftBraceBraceInvert = false;
            // Both continuity flags start false. IsActive enables ID 34 only while
            // OneContinuousBrace2_4 is false, and ID 35 only while OneContinuousBrace1_3 is false,
            // so a fresh connection has both IDs active.
            OneContinuousBrace1_3 = false;
            OneContinuousBrace2_4 = false;
            BraceGussetPlateL1 = Quantity.ParsePersistenceString("2.0 in");
            BraceGussetPlateL2 = Quantity.ParsePersistenceString("2.0 in");
            Thickness = Quantity.ParsePersistenceString("0.5 in");
            Material = mDatabase.Materials.DefaultSteel.Name;
            FrontRightBraceBolts = mDatabase.Bolts.Default.Name;
            // default(HoleTypes) is the enum member with value zero. The matching slot-direction
            // IDs (42 here) are active only when the hole type is ShortSlot or LongSlot, so
            // whether they start active depends on what that zero member is.
            FrontRightBraceGussetHoleType = default(HoleTypes);
            FrontRightBraceGussetSlotDirection = default(SlotDirection);
            FrontRightBraceHoleType = default(HoleTypes);
            FrontRightBraceSlotDirection = default(SlotDirection);
            // Two columns and two rows means Ncols > 1 and Nrows > 1. IsActive therefore reports
            // both spacing IDs (47 and 48 for this brace) as active from the start. With a count
            // of 1, the matching spacing drops out of comparison, acquisition and editing.
            FrontRightBraceNcols = 2;
            FrontRightBraceNrows = 2;
            // Spacings start at 70 mm and edge distances at 40 mm for every brace, so all four
            // bolt groups are identical until edited or acquired.
            FrontRightBraceSpaV = Quantity.ParsePersistenceString("70 mm");
            FrontRightBraceSpaH = Quantity.ParsePersistenceString("70 mm");
            FrontRightBraceLeV = Quantity.ParsePersistenceString("40 mm");
            FrontRightBraceLeH = Quantity.ParsePersistenceString("40 mm");
            RearRightBraceBolts = mDatabase.Bolts.Default.Name;
            RearRightBraceGussetHoleType = default(HoleTypes);
            RearRightBraceGussetSlotDirection = default(SlotDirection);
            RearRightBraceHoleType = default(HoleTypes);
            RearRightBraceSlotDirection = default(SlotDirection);
            RearRightBraceNcols = 2;
            RearRightBraceNrows = 2;
            RearRightBraceSpaV = Quantity.ParsePersistenceString("70 mm");
            RearRightBraceSpaH = Quantity.ParsePersistenceString("70 mm");
            RearRightBraceLeV = Quantity.ParsePersistenceString("40 mm");
            RearRightBraceLeH = Quantity.ParsePersistenceString("40 mm");
            RearLeftBraceBolts = mDatabase.Bolts.Default.Name;
            RearLeftBraceGussetHoleType = default(HoleTypes);
            RearLeftBraceGussetSlotDirection = default(SlotDirection);
            RearLeftBraceHoleType = default(HoleTypes);
            RearLeftBraceSlotDirection = default(SlotDirection);
            RearLeftBraceNcols = 2;
            RearLeftBraceNrows = 2;
            RearLeftBraceSpaV = Quantity.ParsePersistenceString("70 mm");
            RearLeftBraceSpaH = Quantity.ParsePersistenceString("70 mm");
            RearLeftBraceLeV = Quantity.ParsePersistenceString("40 mm");
            RearLeftBraceLeH = Quantity.ParsePersistenceString("40 mm");
            FrontLeftBraceBolts = mDatabase.Bolts.Default.Name;
            FrontLeftBraceGussetHoleType = default(HoleTypes);
            FrontLeftBraceGussetSlotDirection = default(SlotDirection);
            FrontLeftBraceHoleType = default(HoleTypes);
            FrontLeftBraceSlotDirection = default(SlotDirection);
            FrontLeftBraceNcols = 2;
            FrontLeftBraceNrows = 2;
            FrontLeftBraceSpaV = Quantity.ParsePersistenceString("70 mm");
            FrontLeftBraceSpaH = Quantity.ParsePersistenceString("70 mm");
            FrontLeftBraceLeV = Quantity.ParsePersistenceString("40 mm");
            FrontLeftBraceLeH = Quantity.ParsePersistenceString("40 mm");
        }

        #endregion

        #region Overridden Methods
        
        /// <summary>
        /// The count is 84 while the IDs handled in this class run from 1 to 83. VariableName
        /// returns an empty string for 0 and for 84 or more.
        /// </summary>
        protected override int GetDataCount()
        {
            return 84;
        }

        /// <summary>
        /// Gets a string with the designation of a specified design parameter of the connection.
        /// </summary>
        /// <param name="ID">The design parameter identification number.</param>
        protected override string VariableName(int ID)
        {
            // The label depends only on the ID's position inside its block, not on the brace. For
            // example, IDs 6, 13, 20 and 27 all return the same section label. Callers tell the
            // braces apart by ID range, as laid out in EPN, not by the text returned here.
            switch (ID)
            {
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return AISCStrings.LABEL_SCR_0000006A;
                case 4:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 5:
                    return AISCStrings.LABEL_SCR_0000006C;
                // Cases 6 to 12 are the front-right brace's seven values. The next three groups of
                // seven repeat the same seven labels in the same order.
                case 6:
                    return AISCStrings.LABEL_SCR_00000028;
                case 7:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 8:
                    return AISCStrings.LABEL_MAR_00000002;
                case 9:
                    return AISCStrings.LABEL_SER_00000001;
                case 10:
                    return AISCStrings.LABEL_SER_00000003;
                case 11:
                    return AISCStrings.LABEL_MAR_0000002F;
                case 12:
                    return AISCStrings.LABEL_SCR_0000015B;
                case 13:
                    return AISCStrings.LABEL_SCR_00000028;
                case 14:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 15:
                    return AISCStrings.LABEL_MAR_00000002;
                case 16:
                    return AISCStrings.LABEL_SER_00000001;
                case 17:
                    return AISCStrings.LABEL_SER_00000003;
                case 18:
                    return AISCStrings.LABEL_MAR_0000002F;
                case 19:
                    return AISCStrings.LABEL_SCR_0000015B;
                case 20:
                    return AISCStrings.LABEL_SCR_00000028;
                case 21:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 22:
                    return AISCStrings.LABEL_MAR_00000002;
                case 23:
                    return AISCStrings.LABEL_SER_00000001;
                case 24:
                    return AISCStrings.LABEL_SER_00000003;
                case 25:
                    return AISCStrings.LABEL_MAR_0000002F;
                case 26:
                    return AISCStrings.LABEL_SCR_0000015B;
                case 27:
                    return AISCStrings.LABEL_SCR_00000028;
                case 28:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 29:
                    return AISCStrings.LABEL_MAR_00000002;
                case 30:
                    return AISCStrings.LABEL_SER_00000001;
                case 31:
                    return AISCStrings.LABEL_SER_00000003;
                case 32:
                    return AISCStrings.LABEL_MAR_0000002F;
                case 33:
                    return AISCStrings.LABEL_SCR_0000015B;
                // IDs 34 and 35 are the two continuity flags and 36 and 37 the plate lengths. ID
                // 38 is the plate thickness, and ID 39 is the plate material, which reuses the
                // material label already returned for each brace's material ID.
                case 34:
                    return AISCStrings.LABEL_SER_00000026;
                case 35:
                    return AISCStrings.LABEL_SER_00000027;
                case 36:
                    return AISCStrings.LABEL_SCR_00000161;
                case 37:
                    return AISCStrings.LABEL_SCR_00000162;
                case 38:
                    return AISCStrings.LABEL_SCR_00000037;
                case 39:
                    return AISCStrings.LABEL_SCR_0000002D;
                // Cases 40 to 50 are the front-right bolt group: grade, the plate's hole type and
                // slot direction, the brace's hole type and slot direction, column and row counts,
                // two spacings and two edge distances. The blocks at 51, 62 and 73 repeat these
                // eleven labels.
                case 40:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 41:
                    return AISCStrings.LABEL_SER_0000000A;
                case 42:
                    return AISCStrings.LABEL_SER_0000000B;
                case 43:
                    return AISCStrings.LABEL_SER_00000014;
                case 44:
                    return AISCStrings.LABEL_SER_00000015;
                case 45:
                    return AISCStrings.LABEL_JOA_00000029;
                case 46:
                    return AISCStrings.LABEL_JOA_0000002B;
                case 47:
                    return AISCStrings.LABEL_SCR_00000083;
                case 48:
                    return AISCStrings.LABEL_SCR_00000082;
                case 49:
                    return AISCStrings.LABEL_SCR_00000183;
                case 50:
                    return AISCStrings.LABEL_SCR_00000182;
                case 51:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 52:
                    return AISCStrings.LABEL_SER_0000000A;
                case 53:
                    return AISCStrings.LABEL_SER_0000000B;
                case 54:
                    return AISCStrings.LABEL_SER_00000014;
                case 55:
                    return AISCStrings.LABEL_SER_00000015;
                case 56:
                    return AISCStrings.LABEL_JOA_00000029;
                case 57:
                    return AISCStrings.LABEL_JOA_0000002B;
                case 58:
                    return AISCStrings.LABEL_SCR_00000083;
                case 59:
                    return AISCStrings.LABEL_SCR_00000082;
                case 60:
                    return AISCStrings.LABEL_SCR_00000183;
                case 61:
                    return AISCStrings.LABEL_SCR_00000182;
                case 62:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 63:
                    return AISCStrings.LABEL_SER_0000000A;
                case 64:
                    return AISCStrings.LABEL_SER_0000000B;
                case 65:
                    return AISCStrings.LABEL_SER_00000014;
                case 66:
                    return AISCStrings.LABEL_SER_00000015;
                case 67:
                    return AISCStrings.LABEL_JOA_00000029;
                case 68:
                    return AISCStrings.LABEL_JOA_0000002B;
                case 69:
                    return AISCStrings.LABEL_SCR_00000083;
                case 70:
                    return AISCStrings.LABEL_SCR_00000082;
                case 71:
                    return AISCStrings.LABEL_SCR_00000183;
                case 72:
                    return AISCStrings.LABEL_SCR_00000182;
                case 73:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 74:
                    return AISCStrings.LABEL_SER_0000000A;
                case 75:
                    return AISCStrings.LABEL_SER_0000000B;
                case 76:
                    return AISCStrings.LABEL_SER_00000014;
                case 77:
                    return AISCStrings.LABEL_SER_00000015;
                case 78:
                    return AISCStrings.LABEL_JOA_00000029;
                case 79:
                    return AISCStrings.LABEL_JOA_0000002B;
                case 80:
                    return AISCStrings.LABEL_SCR_00000083;
                case 81:
                    return AISCStrings.LABEL_SCR_00000082;
                case 82:
                    return AISCStrings.LABEL_SCR_00000183;
                case 83:
                    return AISCStrings.LABEL_SCR_00000182;
                // Any ID outside 1 to 83, including 0 and negative values, gets an empty string
                // rather than an exception.
                default:
                    return string.Empty;
            }
        }
        // Constructor
        public HorizontalGussetHXB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database must be stored before AssignDefaultVariablesValue runs, because that
            // method reads default section, material and bolt names from it. Loads is created only
            // after the defaults, and the reset path never replaces it.
            mDatabase = Database;

            // Variables
            AssignDefaultVariablesValue();

            // Spreadsheets
            Loads = new LoadsHXB("Loads");
        }

        // Copies itself
        public override void CopyDataTo(IConnection Target)
        {
            // Inherited state goes first. Every value below is then copied without asking
            // IsActive, unlike EqualData and AcquireData. A spacing that is inactive because its
            // count is 1 still reaches the target, and becomes relevant again there if the count
            // is later raised.
            base.CopyDataTo(Target);

            // Casts the interface
            IHorizontalGussetHXB targetConnection = Target as IHorizontalGussetHXB;

            // Variables
            targetConnection.DesignCode = this.DesignCode;
            targetConnection.IsCorrosionExposed = this.IsCorrosionExposed;
            targetConnection.HoleDeformation = HoleDeformation;
            targetConnection.ShearedEdges = ShearedEdges;
            // Sections, materials and bolts travel as names, so the target resolves them against
            // its own database only when its own AssingData runs.
            targetConnection.FrontRightBraceSection = FrontRightBraceSection;
            targetConnection.FrontRightBraceMaterial = FrontRightBraceMaterial;
            targetConnection.FrontRightBraceSkewAngle = FrontRightBraceSkewAngle;
            targetConnection.FrontRightBraceSetback = FrontRightBraceSetback;
            targetConnection.FrontRightBraceLongLegOnGusset = FrontRightBraceLongLegOnGusset;
            targetConnection.FrontRightBraceTopConnected = FrontRightBraceTopConnected;
            targetConnection.FrontRightBraceBraceInvert = FrontRightBraceBraceInvert;
            targetConnection.RearRightBraceSection = RearRightBraceSection;
            targetConnection.RearRightBraceMaterial = RearRightBraceMaterial;
            targetConnection.RearRightBraceSkewAngle = RearRightBraceSkewAngle;
            targetConnection.RearRightBraceSetback = RearRightBraceSetback;
            targetConnection.RearRightBraceLongLegOnGusset = RearRightBraceLongLegOnGusset;
            targetConnection.RearRightBraceTopConnected = RearRightBraceTopConnected;
            targetConnection.RearRightBraceBraceInvert = RearRightBraceBraceInvert;
            targetConnection.RearLeftBraceSection = RearLeftBraceSection;
            targetConnection.RearLeftBraceMaterial = RearLeftBraceMaterial;
            targetConnection.RearLeftBraceSkewAngle = RearLeftBraceSkewAngle;
            targetConnection.RearLeftBraceSetback = RearLeftBraceSetback;
            targetConnection.RearLeftBraceLongLegOnGusset = RearLeftBraceLongLegOnGusset;
            targetConnection.RearLeftBraceTopConnected = RearLeftBraceTopConnected;
            targetConnection.RearLeftBraceBraceInvert = RearLeftBraceBraceInvert;
            targetConnection.FrontLeftBraceSection = FrontLeftBraceSection;
            targetConnection.FrontLeftBraceMaterial = FrontLeftBraceMaterial;
            targetConnection.FrontLeftBraceSkewAngle = FrontLeftBraceSkewAngle;
            targetConnection.FrontLeftBraceSetback = FrontLeftBraceSetback;
            targetConnection.FrontLeftBraceLongLegOnGusset = FrontLeftBraceLongLegOnGusset;
            targetConnection.FrontLeftBraceTopConnected = FrontLeftBraceTopConnected;
            targetConnection.FrontLeftBraceBraceInvert = FrontLeftBraceBraceInvert;
            // Both continuity flags are copied even when IsActive reports one of them inactive.
            // The target ends up with the same gating state as the source.
            targetConnection.OneContinuousBrace1_3 = OneContinuousBrace1_3;
            targetConnection.OneContinuousBrace2_4 = OneContinuousBrace2_4;
            targetConnection.BraceGussetPlateL1 = BraceGussetPlateL1;
            targetConnection.BraceGussetPlateL2 = BraceGussetPlateL2;
            targetConnection.Thickness = Thickness;
            targetConnection.Material = Material;
            // The four bolt blocks below follow the same eleven-value order as the IDs in EPN, one
            // block per brace.
            targetConnection.FrontRightBraceBolts = FrontRightBraceBolts;
            targetConnection.FrontRightBraceGussetHoleType = FrontRightBraceGussetHoleType;
            targetConnection.FrontRightBraceGussetSlotDirection = FrontRightBraceGussetSlotDirection;
            targetConnection.FrontRightBraceHoleType = FrontRightBraceHoleType;
            targetConnection.FrontRightBraceSlotDirection = FrontRightBraceSlotDirection;
            targetConnection.FrontRightBraceNcols = FrontRightBraceNcols;
            targetConnection.FrontRightBraceNrows = FrontRightBraceNrows;
            targetConnection.FrontRightBraceSpaV = FrontRightBraceSpaV;
            targetConnection.FrontRightBraceSpaH = FrontRightBraceSpaH;
            targetConnection.FrontRightBraceLeV = FrontRightBraceLeV;
            targetConnection.FrontRightBraceLeH = FrontRightBraceLeH;
            targetConnection.RearRightBraceBolts = RearRightBraceBolts;
            targetConnection.RearRightBraceGussetHoleType = RearRightBraceGussetHoleType;
            targetConnection.RearRightBraceGussetSlotDirection = RearRightBraceGussetSlotDirection;
            targetConnection.RearRightBraceHoleType = RearRightBraceHoleType;
            targetConnection.RearRightBraceSlotDirection = RearRightBraceSlotDirection;
            targetConnection.RearRightBraceNcols = RearRightBraceNcols;
            targetConnection.RearRightBraceNrows = RearRightBraceNrows;
            targetConnection.RearRightBraceSpaV = RearRightBraceSpaV;
            targetConnection.RearRightBraceSpaH = RearRightBraceSpaH;
            targetConnection.RearRightBraceLeV = RearRightBraceLeV;
            targetConnection.RearRightBraceLeH = RearRightBraceLeH;
            targetConnection.RearLeftBraceBolts = RearLeftBraceBolts;
            targetConnection.RearLeftBraceGussetHoleType = RearLeftBraceGussetHoleType;
            targetConnection.RearLeftBraceGussetSlotDirection = RearLeftBraceGussetSlotDirection;
            targetConnection.RearLeftBraceHoleType = RearLeftBraceHoleType;
            targetConnection.RearLeftBraceSlotDirection = RearLeftBraceSlotDirection;
            targetConnection.RearLeftBraceNcols = RearLeftBraceNcols;
            targetConnection.RearLeftBraceNrows = RearLeftBraceNrows;
            targetConnection.RearLeftBraceSpaV = RearLeftBraceSpaV;
            targetConnection.RearLeftBraceSpaH = RearLeftBraceSpaH;
            targetConnection.RearLeftBraceLeV = RearLeftBraceLeV;
            targetConnection.RearLeftBraceLeH = RearLeftBraceLeH;
            targetConnection.FrontLeftBraceBolts = FrontLeftBraceBolts;
            targetConnection.FrontLeftBraceGussetHoleType = FrontLeftBraceGussetHoleType;
            targetConnection.FrontLeftBraceGussetSlotDirection = FrontLeftBraceGussetSlotDirection;
            targetConnection.FrontLeftBraceHoleType = FrontLeftBraceHoleType;
            targetConnection.FrontLeftBraceSlotDirection = FrontLeftBraceSlotDirection;
            targetConnection.FrontLeftBraceNcols = FrontLeftBraceNcols;
            targetConnection.FrontLeftBraceNrows = FrontLeftBraceNrows;
            targetConnection.FrontLeftBraceSpaV = FrontLeftBraceSpaV;
            targetConnection.FrontLeftBraceSpaH = FrontLeftBraceSpaH;
            targetConnection.FrontLeftBraceLeV = FrontLeftBraceLeV;
            targetConnection.FrontLeftBraceLeH = FrontLeftBraceLeH;

            // Spreadsheets
            CopySpreadsheetsTo(targetConnection);
        }
        
        /// <summary>
        /// Only IDs whose relevance depends on other values are listed here. Everything else is
        /// decided by the base class. EqualData, AcquireData and ObtainEditionVariableData call
        /// this with the literal IDs, so a change here changes what those three methods compare,
        /// read back and offer for editing.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                // The long-leg choice applies only when the brace section is an L or a T2L shape,
                // as decided by MatchesShape. For any other shape, ID 10 is neither compared nor
                // acquired.
                case 10:
                    return MatchesShape(FrontRightBraceSection, SectionShapes.L, SectionShapes.T2L);
                // This class reports the brace-invert IDs 12, 19, 26 and 33 as inactive, so
                // EqualData skips them and AcquireData never overwrites them. Save, Load,
                // CopyDataTo and AssingData still carry the values.
                case 12:
                    return false;
                case 17:
                    return MatchesShape(RearRightBraceSection, SectionShapes.L, SectionShapes.T2L);
                case 19:
                    return false;
                case 24:
                    return MatchesShape(RearLeftBraceSection, SectionShapes.L, SectionShapes.T2L);
                case 26:
                    return false;
                case 31:
                    return MatchesShape(FrontLeftBraceSection, SectionShapes.L, SectionShapes.T2L);
                case 33:
                    return false;
                // The two continuity flags gate each other. If OneContinuousBrace1_3 is true, ID
                // 35 becomes inactive, and if OneContinuousBrace2_4 is true, ID 34 becomes
                // inactive. When both are false, both IDs are active.
                case 34:
                    return !OneContinuousBrace2_4;
                case 35:
                    return !OneContinuousBrace1_3;
                // A slot direction only matters for slotted holes. ID 42 is active when the
                // plate's hole type for this brace is ShortSlot or LongSlot, and ID 44 when the
                // brace's own hole type is. Any other hole type switches the direction off.
                case 42:
                    return FrontRightBraceGussetHoleType == HoleTypes.ShortSlot || FrontRightBraceGussetHoleType == HoleTypes.LongSlot;
                case 44:
                    return FrontRightBraceHoleType == HoleTypes.ShortSlot || FrontRightBraceHoleType == HoleTypes.LongSlot;
                // The vertical spacing needs at least two rows and the horizontal spacing at least
                // two columns. With Nrows = 1 and Ncols = 3, ID 47 is inactive and ID 48 is
                // active.
                case 47:
                    return FrontRightBraceNrows > 1;
                case 48:
                    return FrontRightBraceNcols > 1;
                // The horizontal edge distance is active only for a plain L section. A T2L
                // section, which still enables the long-leg ID 10, switches ID 50 off.
                case 50:
                    return MatchesShape(FrontRightBraceSection, SectionShapes.L);
                case 53:
                    return RearRightBraceGussetHoleType == HoleTypes.ShortSlot || RearRightBraceGussetHoleType == HoleTypes.LongSlot;
                case 55:
                    return RearRightBraceHoleType == HoleTypes.ShortSlot || RearRightBraceHoleType == HoleTypes.LongSlot;
                case 58:
                    return RearRightBraceNrows > 1;
                case 59:
                    return RearRightBraceNcols > 1;
                case 61:
                    return MatchesShape(RearRightBraceSection, SectionShapes.L);
                case 64:
                    return RearLeftBraceGussetHoleType == HoleTypes.ShortSlot || RearLeftBraceGussetHoleType == HoleTypes.LongSlot;
                case 66:
                    return RearLeftBraceHoleType == HoleTypes.ShortSlot || RearLeftBraceHoleType == HoleTypes.LongSlot;
                case 69:
                    return RearLeftBraceNrows > 1;
                case 70:
                    return RearLeftBraceNcols > 1;
                case 72:
                    return MatchesShape(RearLeftBraceSection, SectionShapes.L);
                case 75:
                    return FrontLeftBraceGussetHoleType == HoleTypes.ShortSlot || FrontLeftBraceGussetHoleType == HoleTypes.LongSlot;
                case 77:
                    return FrontLeftBraceHoleType == HoleTypes.ShortSlot || FrontLeftBraceHoleType == HoleTypes.LongSlot;
                case 80:
                    return FrontLeftBraceNrows > 1;
                case 81:
                    return FrontLeftBraceNcols > 1;
                case 83:
                    return MatchesShape(FrontLeftBraceSection, SectionShapes.L);
                // Every ID not listed falls through to base.IsActive, including 2 to 9, the hole
                // types and the bolt counts. Whether those apply is decided by the base class.
                default:
                    return base.IsActive(ID);
            }
        }

        // Compares equivalence
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other also fails this test, since `is` returns false for null, so null and
            // foreign connection types are both reported as different.
            if (!(Other is HorizontalGussetHXB))
            {
                return false;
            }

            // Initializes
            HorizontalGussetHXB otherConnection = Other as HorizontalGussetHXB;

            // Compares variables
            if (IsActive(2) && otherConnection.DesignCode != DesignCode)
            {
                // The first mismatch found ends the comparison. Checks run in ascending ID order,
                // which means a differing row count (ID 46) is caught before the spacing IDs it
                // gates.
                return false;
            }
            // IsActive is asked of this instance only. A value that is inactive here is ignored
            // even if it would be active in Other.
            if (IsActive(3) && otherConnection.IsCorrosionExposed != IsCorrosionExposed)
            {
                return false;
            }
            if (IsActive(4) && otherConnection.HoleDeformation != HoleDeformation)
            {
                return false;
            }
            if (IsActive(5) && otherConnection.ShearedEdges != ShearedEdges)
            {
                return false;
            }
            // Names are compared ordinally without case, so "L4X4" and "l4x4" count as equal, but
            // any difference in spacing or punctuation does not.
            if (IsActive(6) && !otherConnection.FrontRightBraceSection.Equals(FrontRightBraceSection,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(7) && !otherConnection.FrontRightBraceMaterial.Equals(FrontRightBraceMaterial,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Skew angles are doubles, so they are compared within MathEx.ZERO instead of with ==.
            // A difference smaller than that tolerance counts as equal.
            if (IsActive(8) && Math.Abs(otherConnection.FrontRightBraceSkewAngle - FrontRightBraceSkewAngle) > MathExtensions.MathEx.ZERO)
            {
                return false;
            }
            // Quantities are compared with the Quantity type's own != operator, so what counts as
            // equal is decided by that type.
            if (IsActive(9) && otherConnection.FrontRightBraceSetback != FrontRightBraceSetback)
            {
                return false;
            }
            // ID 10 is compared only when this connection's front-right section is an L or T2L
            // shape, following IsActive.
            if (IsActive(10) && otherConnection.FrontRightBraceLongLegOnGusset != FrontRightBraceLongLegOnGusset)
            {
                return false;
            }
            if (IsActive(11) && otherConnection.FrontRightBraceTopConnected != FrontRightBraceTopConnected)
            {
                return false;
            }
            // This check has no effect in this class, because IsActive(12) returns false. The same
            // holds for IDs 19, 26 and 33 below.
            if (IsActive(12) && otherConnection.FrontRightBraceBraceInvert != FrontRightBraceBraceInvert)
            {
                return false;
            }
            if (IsActive(13) && !otherConnection.RearRightBraceSection.Equals(RearRightBraceSection,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(14) && !otherConnection.RearRightBraceMaterial.Equals(RearRightBraceMaterial,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(15) && Math.Abs(otherConnection.RearRightBraceSkewAngle - RearRightBraceSkewAngle) > MathExtensions.MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(16) && otherConnection.RearRightBraceSetback != RearRightBraceSetback)
            {
                return false;
            }
            if (IsActive(17) && otherConnection.RearRightBraceLongLegOnGusset != RearRightBraceLongLegOnGusset)
            {
                return false;
            }
            if (IsActive(18) && otherConnection.RearRightBraceTopConnected != RearRightBraceTopConnected)
            {
                return false;
            }
            if (IsActive(19) && otherConnection.RearRightBraceBraceInvert != RearRightBraceBraceInvert)
            {
                return false;
            }
            if (IsActive(20) && !otherConnection.RearLeftBraceSection.Equals(RearLeftBraceSection,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(21) && !otherConnection.RearLeftBraceMaterial.Equals(RearLeftBraceMaterial,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(22) && Math.Abs(otherConnection.RearLeftBraceSkewAngle - RearLeftBraceSkewAngle) > MathExtensions.MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(23) && otherConnection.RearLeftBraceSetback != RearLeftBraceSetback)
            {
                return false;
            }
            if (IsActive(24) && otherConnection.RearLeftBraceLongLegOnGusset != RearLeftBraceLongLegOnGusset)
            {
                return false;
            }
            if (IsActive(25) && otherConnection.RearLeftBraceTopConnected != RearLeftBraceTopConnected)
            {
                return false;
            }
            if (IsActive(26) && otherConnection.RearLeftBraceBraceInvert != RearLeftBraceBraceInvert)
            {
                return false;
            }
            if (IsActive(27) && !otherConnection.FrontLeftBraceSection.Equals(FrontLeftBraceSection,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(28) && !otherConnection.FrontLeftBraceMaterial.Equals(FrontLeftBraceMaterial,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(29) && Math.Abs(otherConnection.FrontLeftBraceSkewAngle - FrontLeftBraceSkewAngle) > MathExtensions.MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(30) && otherConnection.FrontLeftBraceSetback != FrontLeftBraceSetback)
            {
                return false;
            }
            if (IsActive(31) && otherConnection.FrontLeftBraceLongLegOnGusset != FrontLeftBraceLongLegOnGusset)
            {
                return false;
            }
            if (IsActive(32) && otherConnection.FrontLeftBraceTopConnected != FrontLeftBraceTopConnected)
            {
                return false;
            }
            if (IsActive(33) && otherConnection.FrontLeftBraceBraceInvert != FrontLeftBraceBraceInvert)
            {
                return false;
            }
            // Because of the mutual gate, if this connection has OneContinuousBrace2_4 set, ID 34
            // is skipped. Two connections that differ only in OneContinuousBrace1_3 then compare
            // equal.
            if (IsActive(34) && otherConnection.OneContinuousBrace1_3 != OneContinuousBrace1_3)
            {
                return false;
            }
            if (IsActive(35) && otherConnection.OneContinuousBrace2_4 != OneContinuousBrace2_4)
            {
                return false;
            }
            if (IsActive(36) && otherConnection.BraceGussetPlateL1 != BraceGussetPlateL1)
            {
                return false;
            }
            if (IsActive(37) && otherConnection.BraceGussetPlateL2 != BraceGussetPlateL2)
            {
                return false;
            }
            if (IsActive(38) && otherConnection.Thickness != Thickness)
            {
                return false;
            }
            if (IsActive(39) && !otherConnection.Material.Equals(Material,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Bolt names use the same case-insensitive ordinal comparison as sections and
            // materials.
            if (IsActive(40) && !otherConnection.FrontRightBraceBolts.Equals(FrontRightBraceBolts,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(41) && otherConnection.FrontRightBraceGussetHoleType != FrontRightBraceGussetHoleType)
            {
                return false;
            }
            // The slot direction is compared only when this connection's plate hole type is
            // slotted. Two connections with round holes and different stored directions count as
            // equal.
            if (IsActive(42) && otherConnection.FrontRightBraceGussetSlotDirection != FrontRightBraceGussetSlotDirection)
            {
                return false;
            }
            if (IsActive(43) && otherConnection.FrontRightBraceHoleType != FrontRightBraceHoleType)
            {
                return false;
            }
            if (IsActive(44) && otherConnection.FrontRightBraceSlotDirection != FrontRightBraceSlotDirection)
            {
                return false;
            }
            if (IsActive(45) && otherConnection.FrontRightBraceNcols != FrontRightBraceNcols)
            {
                return false;
            }
            if (IsActive(46) && otherConnection.FrontRightBraceNrows != FrontRightBraceNrows)
            {
                return false;
            }
            // Worked case: if both connections have FrontRightBraceNrows = 1, ID 46 passes, ID 47
            // is inactive and their vertical spacings may differ freely. If the row counts differ,
            // the method has already returned false at ID 46.
            if (IsActive(47) && otherConnection.FrontRightBraceSpaV != FrontRightBraceSpaV)
            {
                return false;
            }
            if (IsActive(48) && otherConnection.FrontRightBraceSpaH != FrontRightBraceSpaH)
            {
                return false;
            }
            if (IsActive(49) && otherConnection.FrontRightBraceLeV != FrontRightBraceLeV)
            {
                return false;
            }
            // Skipped when this connection's front-right section is not a plain L, so a T2L pair
            // with different edge distances compares equal here.
            if (IsActive(50) && otherConnection.FrontRightBraceLeH != FrontRightBraceLeH)
            {
                return false;
            }
            // The rear-right, rear-left and front-left bolt groups below repeat the same eleven
            // checks with their own IDs.
            if (IsActive(51) && !otherConnection.RearRightBraceBolts.Equals(RearRightBraceBolts,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(52) && otherConnection.RearRightBraceGussetHoleType != RearRightBraceGussetHoleType)
            {
                return false;
            }
            if (IsActive(53) && otherConnection.RearRightBraceGussetSlotDirection != RearRightBraceGussetSlotDirection)
            {
                return false;
            }
            if (IsActive(54) && otherConnection.RearRightBraceHoleType != RearRightBraceHoleType)
            {
                return false;
            }
            if (IsActive(55) && otherConnection.RearRightBraceSlotDirection != RearRightBraceSlotDirection)
            {
                return false;
            }
            if (IsActive(56) && otherConnection.RearRightBraceNcols != RearRightBraceNcols)
            {
                return false;
            }
            if (IsActive(57) && otherConnection.RearRightBraceNrows != RearRightBraceNrows)
            {
                return false;
            }
            if (IsActive(58) && otherConnection.RearRightBraceSpaV != RearRightBraceSpaV)
            {
                return false;
            }
            if (IsActive(59) && otherConnection.RearRightBraceSpaH != RearRightBraceSpaH)
            {
                return false;
            }
            if (IsActive(60) && otherConnection.RearRightBraceLeV != RearRightBraceLeV)
            {
                return false;
            }
            if (IsActive(61) && otherConnection.RearRightBraceLeH != RearRightBraceLeH)
            {
                return false;
            }
            if (IsActive(62) && !otherConnection.RearLeftBraceBolts.Equals(RearLeftBraceBolts,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(63) && otherConnection.RearLeftBraceGussetHoleType != RearLeftBraceGussetHoleType)
            {
                return false;
            }
            if (IsActive(64) && otherConnection.RearLeftBraceGussetSlotDirection != RearLeftBraceGussetSlotDirection)
            {
                return false;
            }
            if (IsActive(65) && otherConnection.RearLeftBraceHoleType != RearLeftBraceHoleType)
            {
                return false;
            }
            if (IsActive(66) && otherConnection.RearLeftBraceSlotDirection != RearLeftBraceSlotDirection)
            {
                return false;
            }
            if (IsActive(67) && otherConnection.RearLeftBraceNcols != RearLeftBraceNcols)
            {
                return false;
            }
            if (IsActive(68) && otherConnection.RearLeftBraceNrows != RearLeftBraceNrows)
            {
                return false;
            }
            if (IsActive(69) && otherConnection.RearLeftBraceSpaV != RearLeftBraceSpaV)
            {
                return false;
            }
            if (IsActive(70) && otherConnection.RearLeftBraceSpaH != RearLeftBraceSpaH)
            {
                return false;
            }
            if (IsActive(71) && otherConnection.RearLeftBraceLeV != RearLeftBraceLeV)
            {
                return false;
            }
            if (IsActive(72) && otherConnection.RearLeftBraceLeH != RearLeftBraceLeH)
            {
                return false;
            }
            if (IsActive(73) && !otherConnection.FrontLeftBraceBolts.Equals(FrontLeftBraceBolts,  StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(74) && otherConnection.FrontLeftBraceGussetHoleType != FrontLeftBraceGussetHoleType)
            {
                return false;
            }
            if (IsActive(75) && otherConnection.FrontLeftBraceGussetSlotDirection != FrontLeftBraceGussetSlotDirection)
            {
                return false;
            }
            if (IsActive(76) && otherConnection.FrontLeftBraceHoleType != FrontLeftBraceHoleType)
            {
                return false;
            }
            if (IsActive(77) && otherConnection.FrontLeftBraceSlotDirection != FrontLeftBraceSlotDirection)
            {
                return false;
            }
            if (IsActive(78) && otherConnection.FrontLeftBraceNcols != FrontLeftBraceNcols)
            {
                return false;
            }
            if (IsActive(79) && otherConnection.FrontLeftBraceNrows != FrontLeftBraceNrows)
            {
                return false;
            }
            if (IsActive(80) && otherConnection.FrontLeftBraceSpaV != FrontLeftBraceSpaV)
            {
                return false;
            }
            if (IsActive(81) && otherConnection.FrontLeftBraceSpaH != FrontLeftBraceSpaH)
            {
                return false;
            }
            if (IsActive(82) && otherConnection.FrontLeftBraceLeV != FrontLeftBraceLeV)
            {
                return false;
            }
            if (IsActive(83) && otherConnection.FrontLeftBraceLeH != FrontLeftBraceLeH)
            {
                return false;
            }
            // Reached only when every active value matches. The loads table and IDs below 2 are
            // not part of this comparison.
            return true;
        }

        /// <summary>
        /// Assigns the data of this connection to a design parameters' instance.
        /// </summary>
        /// <param name="DesignParameters">The target design parameters.</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Initializes
            HXBJoint targetJoint = Joint as HXBJoint;
            // Both casts use as. If DesignParameters is not a DesignParametersAISC, each of the
            // four guarded lines below is skipped and only the joint receives data. All joint
            // fields are set before targetJoint.UpdateData is called at the end, so UpdateData
            // works on the full set.
            DesignParametersAISC targetParameters = DesignParameters as DesignParametersAISC;

            // Sets the variables
            if (targetParameters != null) targetParameters.DesignCode = DesignCode;
            // Corrosion exposure, hole deformation and sheared edges go to the design parameters
            // alongside the design code, never to the joint.
            if (targetParameters != null) targetParameters.IsCorrosionExposed = IsCorrosionExposed;
            if (targetParameters != null) targetParameters.HoleDeformation = HoleDeformation;
            if (targetParameters != null) targetParameters.ShearedEdges = ShearedEdges;
            // The stored name is resolved through the database indexer, so the joint receives a
            // section object. What a name unknown to the database yields is up to that indexer.
            targetJoint.FrontRightBraceSection = mDatabase.Sections[FrontRightBraceSection];
            targetJoint.FrontRightBraceMaterial = mDatabase.Materials[FrontRightBraceMaterial];
            targetJoint.FrontRightBraceSkewAngle = FrontRightBraceSkewAngle;
            targetJoint.FrontRightBraceSetback = FrontRightBraceSetback.ToDouble();
            targetJoint.FrontRightBraceLongLegOnGusset = FrontRightBraceLongLegOnGusset;
            targetJoint.FrontRightBraceTopConnected = FrontRightBraceTopConnected;
            targetJoint.FrontRightBraceBraceInvert = FrontRightBraceBraceInvert;
            targetJoint.RearRightBraceSection = mDatabase.Sections[RearRightBraceSection];
            targetJoint.RearRightBraceMaterial = mDatabase.Materials[RearRightBraceMaterial];
            targetJoint.RearRightBraceSkewAngle = RearRightBraceSkewAngle;
            targetJoint.RearRightBraceSetback = RearRightBraceSetback.ToDouble();
            targetJoint.RearRightBraceLongLegOnGusset = RearRightBraceLongLegOnGusset;
            targetJoint.RearRightBraceTopConnected = RearRightBraceTopConnected;
            targetJoint.RearRightBraceBraceInvert = RearRightBraceBraceInvert;
            targetJoint.RearLeftBraceSection = mDatabase.Sections[RearLeftBraceSection];
            targetJoint.RearLeftBraceMaterial = mDatabase.Materials[RearLeftBraceMaterial];
            targetJoint.RearLeftBraceSkewAngle = RearLeftBraceSkewAngle;
            targetJoint.RearLeftBraceSetback = RearLeftBraceSetback.ToDouble();
            targetJoint.RearLeftBraceLongLegOnGusset = RearLeftBraceLongLegOnGusset;
            targetJoint.RearLeftBraceTopConnected = RearLeftBraceTopConnected;
            targetJoint.RearLeftBraceBraceInvert = RearLeftBraceBraceInvert;
            targetJoint.FrontLeftBraceSection = mDatabase.Sections[FrontLeftBraceSection];
            targetJoint.FrontLeftBraceMaterial = mDatabase.Materials[FrontLeftBraceMaterial];
            targetJoint.FrontLeftBraceSkewAngle = FrontLeftBraceSkewAngle;
            targetJoint.FrontLeftBraceSetback = FrontLeftBraceSetback.ToDouble();
            targetJoint.FrontLeftBraceLongLegOnGusset = FrontLeftBraceLongLegOnGusset;
            targetJoint.FrontLeftBraceTopConnected = FrontLeftBraceTopConnected;
            targetJoint.FrontLeftBraceBraceInvert = FrontLeftBraceBraceInvert;
            // The brace numbering follows AssignModelData, where Brace1 to Brace4 are front right,
            // rear right, rear left and front left. So 1_3 is the front-right/rear-left pair and
            // is passed as that continuity. AcquireData reads it back the same way.
            targetJoint.ContinuousBraceRearLeftAndFrontRight = OneContinuousBrace1_3;
            // The 2_4 flag feeds the rear-right/front-left continuity in the same way.
            targetJoint.ContinuousBraceRearRightAndFrontLeft = OneContinuousBrace2_4;
            // The plate values keep their names on the joint except thickness and material, which
            // become GussetThickness and GussetMaterial. AcquireData reads them back from those
            // same members.
            targetJoint.BraceGussetPlateL1 = BraceGussetPlateL1.ToDouble();
            targetJoint.BraceGussetPlateL2 = BraceGussetPlateL2.ToDouble();
            targetJoint.GussetThickness = Thickness.ToDouble();
            targetJoint.GussetMaterial = mDatabase.Materials[Material];
            // Bolt grades are resolved by name through mDatabase.Bolts, like sections and
            // materials.
            targetJoint.FrontRightBraceBolts = mDatabase.Bolts[FrontRightBraceBolts];
            // Hole types, slot directions and the column and row counts pass through unchanged, so
            // the joint sees the same enum values and integers as this connection.
            targetJoint.FrontRightBraceGussetHoleType = FrontRightBraceGussetHoleType;
            targetJoint.FrontRightBraceGussetSlotDirection = FrontRightBraceGussetSlotDirection;
            targetJoint.FrontRightBraceHoleType = FrontRightBraceHoleType;
            targetJoint.FrontRightBraceSlotDirection = FrontRightBraceSlotDirection;
            targetJoint.FrontRightBraceNcols = FrontRightBraceNcols;
            targetJoint.FrontRightBraceNrows = FrontRightBraceNrows;
            targetJoint.FrontRightBraceSpaV = FrontRightBraceSpaV.ToDouble();
            targetJoint.FrontRightBraceSpaH = FrontRightBraceSpaH.ToDouble();
            targetJoint.FrontRightBraceLeV = FrontRightBraceLeV.ToDouble();
            targetJoint.FrontRightBraceLeH = FrontRightBraceLeH.ToDouble();
            targetJoint.RearRightBraceBolts = mDatabase.Bolts[RearRightBraceBolts];
            targetJoint.RearRightBraceGussetHoleType = RearRightBraceGussetHoleType;
            targetJoint.RearRightBraceGussetSlotDirection = RearRightBraceGussetSlotDirection;
            targetJoint.RearRightBraceHoleType = RearRightBraceHoleType;
            targetJoint.RearRightBraceSlotDirection = RearRightBraceSlotDirection;
            targetJoint.RearRightBraceNcols = RearRightBraceNcols;
            targetJoint.RearRightBraceNrows = RearRightBraceNrows;
            targetJoint.RearRightBraceSpaV = RearRightBraceSpaV.ToDouble();
            targetJoint.RearRightBraceSpaH = RearRightBraceSpaH.ToDouble();
            targetJoint.RearRightBraceLeV = RearRightBraceLeV.ToDouble();
            targetJoint.RearRightBraceLeH = RearRightBraceLeH.ToDouble();
            targetJoint.RearLeftBraceBolts = mDatabase.Bolts[RearLeftBraceBolts];
            targetJoint.RearLeftBraceGussetHoleType = RearLeftBraceGussetHoleType;
            targetJoint.RearLeftBraceGussetSlotDirection = RearLeftBraceGussetSlotDirection;
            targetJoint.RearLeftBraceHoleType = RearLeftBraceHoleType;
            targetJoint.RearLeftBraceSlotDirection = RearLeftBraceSlotDirection;
            targetJoint.RearLeftBraceNcols = RearLeftBraceNcols;
            targetJoint.RearLeftBraceNrows = RearLeftBraceNrows;
            targetJoint.RearLeftBraceSpaV = RearLeftBraceSpaV.ToDouble();
            targetJoint.RearLeftBraceSpaH = RearLeftBraceSpaH.ToDouble();
            targetJoint.RearLeftBraceLeV = RearLeftBraceLeV.ToDouble();
            targetJoint.RearLeftBraceLeH = RearLeftBraceLeH.ToDouble();
            targetJoint.FrontLeftBraceBolts = mDatabase.Bolts[FrontLeftBraceBolts];
            targetJoint.FrontLeftBraceGussetHoleType = FrontLeftBraceGussetHoleType;
            targetJoint.FrontLeftBraceGussetSlotDirection = FrontLeftBraceGussetSlotDirection;
            targetJoint.FrontLeftBraceHoleType = FrontLeftBraceHoleType;
            targetJoint.FrontLeftBraceSlotDirection = FrontLeftBraceSlotDirection;
            targetJoint.FrontLeftBraceNcols = FrontLeftBraceNcols;
            targetJoint.FrontLeftBraceNrows = FrontLeftBraceNrows;
            targetJoint.FrontLeftBraceSpaV = FrontLeftBraceSpaV.ToDouble();
            targetJoint.FrontLeftBraceSpaH = FrontLeftBraceSpaH.ToDouble();
            targetJoint.FrontLeftBraceLeV = FrontLeftBraceLeV.ToDouble();
            targetJoint.FrontLeftBraceLeH = FrontLeftBraceLeH.ToDouble();

            // Updates design parameters
            targetJoint.UpdateData();
        }

        /// <summary>
        /// Acquires the design parameters from a connection desing.
        /// </summary>
        /// <param name="Joint">The source joint.</param>
        /// <param name="DesignParameters">The source design parameters.</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Only the joint is read here. DesignParameters is not used, so the design code and
            // the three other code-level flags keep their current values. Each value is
            // overwritten only when its ID is active at the moment its line runs.
            var targetJoint = Joint as HXBJoint;
            // If the joint has no section object, the current name is kept rather than cleared.
            // The same null guard applies to every material, bolt and gusset material below.
            if (IsActive(6) && targetJoint.FrontRightBraceSection != null) FrontRightBraceSection = targetJoint.FrontRightBraceSection.Name;
            if (IsActive(7) && targetJoint.FrontRightBraceMaterial != null) FrontRightBraceMaterial = targetJoint.FrontRightBraceMaterial.Name;
            // The skew angle is a plain double on both sides, so it is copied directly.
            if (IsActive(8)) FrontRightBraceSkewAngle = targetJoint.FrontRightBraceSkewAngle;
            // The joint's double is rebuilt into a Quantity with Quantity.FromSample, with the
            // current Quantity as the sample argument.
            if (IsActive(9)) FrontRightBraceSetback = Quantity.FromSample(targetJoint.FrontRightBraceSetback, FrontRightBraceSetback);
            // ID 10 is tested against the section name just acquired on the line above. A joint
            // that returns a non-L, non-T2L section therefore leaves the long-leg flag untouched.
            if (IsActive(10)) FrontRightBraceLongLegOnGusset = targetJoint.FrontRightBraceLongLegOnGusset;
            if (IsActive(11)) FrontRightBraceTopConnected = targetJoint.FrontRightBraceTopConnected;
            // This class's IsActive(12) is false, so the brace-invert value is never taken back
            // from the joint here, and the same holds for IDs 19, 26 and 33.
            if (IsActive(12)) FrontRightBraceBraceInvert = targetJoint.FrontRightBraceBraceInvert;
            if (IsActive(13) && targetJoint.RearRightBraceSection != null) RearRightBraceSection = targetJoint.RearRightBraceSection.Name;
            if (IsActive(14) && targetJoint.RearRightBraceMaterial != null) RearRightBraceMaterial = targetJoint.RearRightBraceMaterial.Name;
            if (IsActive(15)) RearRightBraceSkewAngle = targetJoint.RearRightBraceSkewAngle;
            if (IsActive(16)) RearRightBraceSetback = Quantity.FromSample(targetJoint.RearRightBraceSetback, RearRightBraceSetback);
            if (IsActive(17)) RearRightBraceLongLegOnGusset = targetJoint.RearRightBraceLongLegOnGusset;
            if (IsActive(18)) RearRightBraceTopConnected = targetJoint.RearRightBraceTopConnected;
            if (IsActive(19)) RearRightBraceBraceInvert = targetJoint.RearRightBraceBraceInvert;
            if (IsActive(20) && targetJoint.RearLeftBraceSection != null) RearLeftBraceSection = targetJoint.RearLeftBraceSection.Name;
            if (IsActive(21) && targetJoint.RearLeftBraceMaterial != null) RearLeftBraceMaterial = targetJoint.RearLeftBraceMaterial.Name;
            if (IsActive(22)) RearLeftBraceSkewAngle = targetJoint.RearLeftBraceSkewAngle;
            if (IsActive(23)) RearLeftBraceSetback = Quantity.FromSample(targetJoint.RearLeftBraceSetback, RearLeftBraceSetback);
            if (IsActive(24)) RearLeftBraceLongLegOnGusset = targetJoint.RearLeftBraceLongLegOnGusset;
            if (IsActive(25)) RearLeftBraceTopConnected = targetJoint.RearLeftBraceTopConnected;
            if (IsActive(26)) RearLeftBraceBraceInvert = targetJoint.RearLeftBraceBraceInvert;
            if (IsActive(27) && targetJoint.FrontLeftBraceSection != null) FrontLeftBraceSection = targetJoint.FrontLeftBraceSection.Name;
            if (IsActive(28) && targetJoint.FrontLeftBraceMaterial != null) FrontLeftBraceMaterial = targetJoint.FrontLeftBraceMaterial.Name;
            if (IsActive(29)) FrontLeftBraceSkewAngle = targetJoint.FrontLeftBraceSkewAngle;
            if (IsActive(30)) FrontLeftBraceSetback = Quantity.FromSample(targetJoint.FrontLeftBraceSetback, FrontLeftBraceSetback);
            if (IsActive(31)) FrontLeftBraceLongLegOnGusset = targetJoint.FrontLeftBraceLongLegOnGusset;
            if (IsActive(32)) FrontLeftBraceTopConnected = targetJoint.FrontLeftBraceTopConnected;
            if (IsActive(33)) FrontLeftBraceBraceInvert = targetJoint.FrontLeftBraceBraceInvert;
            // The mapping mirrors AssingData: 1_3 pairs with rear left and front right,
            // and 2_4 pairs with rear right and front left.
            if (IsActive(34)) OneContinuousBrace1_3 = targetJoint.ContinuousBraceRearLeftAndFrontRight;
            // Order matters here. OneContinuousBrace1_3 has just been updated, and IsActive(35) is
            // evaluated afterwards. If the joint reports 1_3 as true, ID 35 turns inactive and
            // OneContinuousBrace2_4 keeps its previous value.
            if (IsActive(35)) OneContinuousBrace2_4 = targetJoint.ContinuousBraceRearRightAndFrontLeft;
            if (IsActive(36)) BraceGussetPlateL1 = Quantity.FromSample(targetJoint.BraceGussetPlateL1, BraceGussetPlateL1);
            if (IsActive(37)) BraceGussetPlateL2 = Quantity.FromSample(targetJoint.BraceGussetPlateL2, BraceGussetPlateL2);
            // The joint's GussetThickness comes back as Thickness, using the current Thickness as
            // the sample.
            if (IsActive(38)) Thickness = Quantity.FromSample(targetJoint.GussetThickness, Thickness);
            // The joint's GussetMaterial name comes back as the plate Material, unless the joint
            // holds none.
            if (IsActive(39) && targetJoint.GussetMaterial != null) Material = targetJoint.GussetMaterial.Name;
            if (IsActive(40) && targetJoint.FrontRightBraceBolts != null) FrontRightBraceBolts = targetJoint.FrontRightBraceBolts.Name;
            if (IsActive(41)) FrontRightBraceGussetHoleType = targetJoint.FrontRightBraceGussetHoleType;
            // The hole type was read one line earlier, so IsActive(42) already reflects the
            // acquired hole type. A joint that switches to round holes leaves the stored slot
            // direction unchanged.
            if (IsActive(42)) FrontRightBraceGussetSlotDirection = targetJoint.FrontRightBraceGussetSlotDirection;
            if (IsActive(43)) FrontRightBraceHoleType = targetJoint.FrontRightBraceHoleType;
            if (IsActive(44)) FrontRightBraceSlotDirection = targetJoint.FrontRightBraceSlotDirection;
            if (IsActive(45)) FrontRightBraceNcols = targetJoint.FrontRightBraceNcols;
            if (IsActive(46)) FrontRightBraceNrows = targetJoint.FrontRightBraceNrows;
            // Rows are read before the vertical spacing. If the joint has FrontRightBraceNrows =
            // 1, IsActive(47) is false by the time this line runs and the stored spacing is kept.
            if (IsActive(47)) FrontRightBraceSpaV = Quantity.FromSample(targetJoint.FrontRightBraceSpaV, FrontRightBraceSpaV);
            if (IsActive(48)) FrontRightBraceSpaH = Quantity.FromSample(targetJoint.FrontRightBraceSpaH, FrontRightBraceSpaH);
            if (IsActive(49)) FrontRightBraceLeV = Quantity.FromSample(targetJoint.FrontRightBraceLeV, FrontRightBraceLeV);
            // Whether the horizontal edge distance is taken depends on the section acquired at the
            // top of this method, which must be a plain L.
            if (IsActive(50)) FrontRightBraceLeH = Quantity.FromSample(targetJoint.FrontRightBraceLeH, FrontRightBraceLeH);
            // The rear-right, rear-left and front-left bolt groups below follow the same order and
            // the same gates with their own IDs.
            if (IsActive(51) && targetJoint.RearRightBraceBolts != null) RearRightBraceBolts = targetJoint.RearRightBraceBolts.Name;
            if (IsActive(52)) RearRightBraceGussetHoleType = targetJoint.RearRightBraceGussetHoleType;
            if (IsActive(53)) RearRightBraceGussetSlotDirection = targetJoint.RearRightBraceGussetSlotDirection;
            if (IsActive(54)) RearRightBraceHoleType = targetJoint.RearRightBraceHoleType;
            if (IsActive(55)) RearRightBraceSlotDirection = targetJoint.RearRightBraceSlotDirection;
            if (IsActive(56)) RearRightBraceNcols = targetJoint.RearRightBraceNcols;
            if (IsActive(57)) RearRightBraceNrows = targetJoint.RearRightBraceNrows;
            if (IsActive(58)) RearRightBraceSpaV = Quantity.FromSample(targetJoint.RearRightBraceSpaV, RearRightBraceSpaV);
            if (IsActive(59)) RearRightBraceSpaH = Quantity.FromSample(targetJoint.RearRightBraceSpaH, RearRightBraceSpaH);
            if (IsActive(60)) RearRightBraceLeV = Quantity.FromSample(targetJoint.RearRightBraceLeV, RearRightBraceLeV);
            if (IsActive(61)) RearRightBraceLeH = Quantity.FromSample(targetJoint.RearRightBraceLeH, RearRightBraceLeH);
            if (IsActive(62) && targetJoint.RearLeftBraceBolts != null) RearLeftBraceBolts = targetJoint.RearLeftBraceBolts.Name;
            if (IsActive(63)) RearLeftBraceGussetHoleType = targetJoint.RearLeftBraceGussetHoleType;
            if (IsActive(64)) RearLeftBraceGussetSlotDirection = targetJoint.RearLeftBraceGussetSlotDirection;
            if (IsActive(65)) RearLeftBraceHoleType = targetJoint.RearLeftBraceHoleType;
            if (IsActive(66)) RearLeftBraceSlotDirection = targetJoint.RearLeftBraceSlotDirection;
            if (IsActive(67)) RearLeftBraceNcols = targetJoint.RearLeftBraceNcols;
            if (IsActive(68)) RearLeftBraceNrows = targetJoint.RearLeftBraceNrows;
            if (IsActive(69)) RearLeftBraceSpaV = Quantity.FromSample(targetJoint.RearLeftBraceSpaV, RearLeftBraceSpaV);
            if (IsActive(70)) RearLeftBraceSpaH = Quantity.FromSample(targetJoint.RearLeftBraceSpaH, RearLeftBraceSpaH);
            if (IsActive(71)) RearLeftBraceLeV = Quantity.FromSample(targetJoint.RearLeftBraceLeV, RearLeftBraceLeV);
            if (IsActive(72)) RearLeftBraceLeH = Quantity.FromSample(targetJoint.RearLeftBraceLeH, RearLeftBraceLeH);
            if (IsActive(73) && targetJoint.FrontLeftBraceBolts != null) FrontLeftBraceBolts = targetJoint.FrontLeftBraceBolts.Name;
            if (IsActive(74)) FrontLeftBraceGussetHoleType = targetJoint.FrontLeftBraceGussetHoleType;
            if (IsActive(75)) FrontLeftBraceGussetSlotDirection = targetJoint.FrontLeftBraceGussetSlotDirection;
            if (IsActive(76)) FrontLeftBraceHoleType = targetJoint.FrontLeftBraceHoleType;
            if (IsActive(77)) FrontLeftBraceSlotDirection = targetJoint.FrontLeftBraceSlotDirection;
            if (IsActive(78)) FrontLeftBraceNcols = targetJoint.FrontLeftBraceNcols;
            if (IsActive(79)) FrontLeftBraceNrows = targetJoint.FrontLeftBraceNrows;
            if (IsActive(80)) FrontLeftBraceSpaV = Quantity.FromSample(targetJoint.FrontLeftBraceSpaV, FrontLeftBraceSpaV);
            if (IsActive(81)) FrontLeftBraceSpaH = Quantity.FromSample(targetJoint.FrontLeftBraceSpaH, FrontLeftBraceSpaH);
            if (IsActive(82)) FrontLeftBraceLeV = Quantity.FromSample(targetJoint.FrontLeftBraceLeV, FrontLeftBraceLeV);
            if (IsActive(83)) FrontLeftBraceLeH = Quantity.FromSample(targetJoint.FrontLeftBraceLeH, FrontLeftBraceLeH);
        }
        
        /// <summary>
        /// Reset this connection to default state.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Only the variables are reset. The Loads table created in the constructor is left as
            // it is.
            AssignDefaultVariablesValue();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Saves the variables of the connection to a repository.
        /// </summary>
        /// <param name="Data">The target repository.</param>
        public override void Save(IData Data)
        {
            // Base data goes first, then the loads table under the key "Loads", then each value
            // under a key equal to its property name. Load reads these same keys, so renaming a
            // key here without changing Load leaves previously saved data unread.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as their integer values. Load casts them back, so reordering
            // AISCDesignCode, HoleTypes or SlotDirection members changes what stored integers
            // mean.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDeformation", HoleDeformation);
            Data.Write("ShearedEdges", ShearedEdges);
            // Sections, materials and bolts are saved by name, not as database objects.
            Data.Write("FrontRightBraceSection", FrontRightBraceSection);
            Data.Write("FrontRightBraceMaterial", FrontRightBraceMaterial);
            Data.Write("FrontRightBraceSkewAngle", FrontRightBraceSkewAngle);
            // Quantities are written through QuantityRepositoryTools, and Load reads them through
            // the matching Read method.
            QuantityRepositoryTools.Write(Data, "FrontRightBraceSetback", FrontRightBraceSetback);
            Data.Write("FrontRightBraceLongLegOnGusset", FrontRightBraceLongLegOnGusset);
            Data.Write("FrontRightBraceTopConnected", FrontRightBraceTopConnected);
            Data.Write("FrontRightBraceBraceInvert", FrontRightBraceBraceInvert);
            Data.Write("RearRightBraceSection", RearRightBraceSection);
            Data.Write("RearRightBraceMaterial", RearRightBraceMaterial);
            Data.Write("RearRightBraceSkewAngle", RearRightBraceSkewAngle);
            QuantityRepositoryTools.Write(Data, "RearRightBraceSetback", RearRightBraceSetback);
            Data.Write("RearRightBraceLongLegOnGusset", RearRightBraceLongLegOnGusset);
            Data.Write("RearRightBraceTopConnected", RearRightBraceTopConnected);
            Data.Write("RearRightBraceBraceInvert", RearRightBraceBraceInvert);
            Data.Write("RearLeftBraceSection", RearLeftBraceSection);
            Data.Write("RearLeftBraceMaterial", RearLeftBraceMaterial);
            Data.Write("RearLeftBraceSkewAngle", RearLeftBraceSkewAngle);
            QuantityRepositoryTools.Write(Data, "RearLeftBraceSetback", RearLeftBraceSetback);
            Data.Write("RearLeftBraceLongLegOnGusset", RearLeftBraceLongLegOnGusset);
            Data.Write("RearLeftBraceTopConnected", RearLeftBraceTopConnected);
            Data.Write("RearLeftBraceBraceInvert", RearLeftBraceBraceInvert);
            Data.Write("FrontLeftBraceSection", FrontLeftBraceSection);
            Data.Write("FrontLeftBraceMaterial", FrontLeftBraceMaterial);
            Data.Write("FrontLeftBraceSkewAngle", FrontLeftBraceSkewAngle);
            QuantityRepositoryTools.Write(Data, "FrontLeftBraceSetback", FrontLeftBraceSetback);
            Data.Write("FrontLeftBraceLongLegOnGusset", FrontLeftBraceLongLegOnGusset);
            Data.Write("FrontLeftBraceTopConnected", FrontLeftBraceTopConnected);
            Data.Write("FrontLeftBraceBraceInvert", FrontLeftBraceBraceInvert);
            // The continuity flags are saved whether or not IsActive reports them, as is every
            // other value here.
            Data.Write("OneContinuousBrace1_3", OneContinuousBrace1_3);
            Data.Write("OneContinuousBrace2_4", OneContinuousBrace2_4);
            QuantityRepositoryTools.Write(Data, "BraceGussetPlateL1", BraceGussetPlateL1);
            QuantityRepositoryTools.Write(Data, "BraceGussetPlateL2", BraceGussetPlateL2);
            QuantityRepositoryTools.Write(Data, "Thickness", Thickness);
            Data.Write("Material", Material);
            Data.Write("FrontRightBraceBolts", FrontRightBraceBolts);
            // Hole types and slot directions are written as int, like the design code.
            Data.Write("FrontRightBraceGussetHoleType", (int)FrontRightBraceGussetHoleType);
            Data.Write("FrontRightBraceGussetSlotDirection", (int)FrontRightBraceGussetSlotDirection);
            Data.Write("FrontRightBraceHoleType", (int)FrontRightBraceHoleType);
            Data.Write("FrontRightBraceSlotDirection", (int)FrontRightBraceSlotDirection);
            // Column and row counts are plain integers. After loading, they decide which spacings
            // IsActive reports.
            Data.Write("FrontRightBraceNcols", FrontRightBraceNcols);
            Data.Write("FrontRightBraceNrows", FrontRightBraceNrows);
            // Spacings and edge distances for each bolt group are written as Quantities, in the
            // same order as the IDs.
            QuantityRepositoryTools.Write(Data, "FrontRightBraceSpaV", FrontRightBraceSpaV);
            QuantityRepositoryTools.Write(Data, "FrontRightBraceSpaH", FrontRightBraceSpaH);
            QuantityRepositoryTools.Write(Data, "FrontRightBraceLeV", FrontRightBraceLeV);
            QuantityRepositoryTools.Write(Data, "FrontRightBraceLeH", FrontRightBraceLeH);
            Data.Write("RearRightBraceBolts", RearRightBraceBolts);
            Data.Write("RearRightBraceGussetHoleType", (int)RearRightBraceGussetHoleType);
            Data.Write("RearRightBraceGussetSlotDirection", (int)RearRightBraceGussetSlotDirection);
            Data.Write("RearRightBraceHoleType", (int)RearRightBraceHoleType);
            Data.Write("RearRightBraceSlotDirection", (int)RearRightBraceSlotDirection);
            Data.Write("RearRightBraceNcols", RearRightBraceNcols);
            Data.Write("RearRightBraceNrows", RearRightBraceNrows);
            QuantityRepositoryTools.Write(Data, "RearRightBraceSpaV", RearRightBraceSpaV);
            QuantityRepositoryTools.Write(Data, "RearRightBraceSpaH", RearRightBraceSpaH);
            QuantityRepositoryTools.Write(Data, "RearRightBraceLeV", RearRightBraceLeV);
            QuantityRepositoryTools.Write(Data, "RearRightBraceLeH", RearRightBraceLeH);
            Data.Write("RearLeftBraceBolts", RearLeftBraceBolts);
            Data.Write("RearLeftBraceGussetHoleType", (int)RearLeftBraceGussetHoleType);
            Data.Write("RearLeftBraceGussetSlotDirection", (int)RearLeftBraceGussetSlotDirection);
            Data.Write("RearLeftBraceHoleType", (int)RearLeftBraceHoleType);
            Data.Write("RearLeftBraceSlotDirection", (int)RearLeftBraceSlotDirection);
            Data.Write("RearLeftBraceNcols", RearLeftBraceNcols);
            Data.Write("RearLeftBraceNrows", RearLeftBraceNrows);
            QuantityRepositoryTools.Write(Data, "RearLeftBraceSpaV", RearLeftBraceSpaV);
            QuantityRepositoryTools.Write(Data, "RearLeftBraceSpaH", RearLeftBraceSpaH);
            QuantityRepositoryTools.Write(Data, "RearLeftBraceLeV", RearLeftBraceLeV);
            QuantityRepositoryTools.Write(Data, "RearLeftBraceLeH", RearLeftBraceLeH);
            Data.Write("FrontLeftBraceBolts", FrontLeftBraceBolts);
            Data.Write("FrontLeftBraceGussetHoleType", (int)FrontLeftBraceGussetHoleType);
            Data.Write("FrontLeftBraceGussetSlotDirection", (int)FrontLeftBraceGussetSlotDirection);
            Data.Write("FrontLeftBraceHoleType", (int)FrontLeftBraceHoleType);
            Data.Write("FrontLeftBraceSlotDirection", (int)FrontLeftBraceSlotDirection);
            Data.Write("FrontLeftBraceNcols", FrontLeftBraceNcols);
            Data.Write("FrontLeftBraceNrows", FrontLeftBraceNrows);
            QuantityRepositoryTools.Write(Data, "FrontLeftBraceSpaV", FrontLeftBraceSpaV);
            QuantityRepositoryTools.Write(Data, "FrontLeftBraceSpaH", FrontLeftBraceSpaH);
            QuantityRepositoryTools.Write(Data, "FrontLeftBraceLeV", FrontLeftBraceLeV);
            QuantityRepositoryTools.Write(Data, "FrontLeftBraceLeH", FrontLeftBraceLeH);
        }

        /// <summary>
        /// Loads the variables of the connection from a repository.
        /// </summary>
        /// <param name="Data">The source repository.</param>
        public override void Load(IData Data)
        {
            // Base data and loads come first, mirroring Save. Every read passes the property's
            // current value as the default, so a key missing from the repository leaves that value
            // as it was. On a new instance, that means the constructor's defaults.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            // The stored integer is cast back to AISCDesignCode. A C# enum cast accepts any int,
            // including one with no defined member, without error.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDeformation = Data.Read("HoleDeformation", HoleDeformation);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            // Each key must match the one Save wrote. This read gets FrontRightBraceSection back
            // under "FrontRightBraceSection".
            FrontRightBraceSection = Data.Read("FrontRightBraceSection", FrontRightBraceSection);
            FrontRightBraceMaterial = Data.Read("FrontRightBraceMaterial", FrontRightBraceMaterial);
            FrontRightBraceSkewAngle = Data.Read("FrontRightBraceSkewAngle", FrontRightBraceSkewAngle);
            // Quantities are restored through QuantityRepositoryTools.Read, with the current
            // Quantity passed as the default.
            FrontRightBraceSetback = QuantityRepositoryTools.Read(Data, "FrontRightBraceSetback", FrontRightBraceSetback);
            FrontRightBraceLongLegOnGusset = Data.Read("FrontRightBraceLongLegOnGusset", FrontRightBraceLongLegOnGusset);
            FrontRightBraceTopConnected = Data.Read("FrontRightBraceTopConnected", FrontRightBraceTopConnected);
            FrontRightBraceBraceInvert = Data.Read("FrontRightBraceBraceInvert", FrontRightBraceBraceInvert);
            RearRightBraceSection = Data.Read("RearRightBraceSection", RearRightBraceSection);
            RearRightBraceMaterial = Data.Read("RearRightBraceMaterial", RearRightBraceMaterial);
            RearRightBraceSkewAngle = Data.Read("RearRightBraceSkewAngle", RearRightBraceSkewAngle);
            RearRightBraceSetback = QuantityRepositoryTools.Read(Data, "RearRightBraceSetback", RearRightBraceSetback);
            RearRightBraceLongLegOnGusset = Data.Read("RearRightBraceLongLegOnGusset", RearRightBraceLongLegOnGusset);
            RearRightBraceTopConnected = Data.Read("RearRightBraceTopConnected", RearRightBraceTopConnected);
            RearRightBraceBraceInvert = Data.Read("RearRightBraceBraceInvert", RearRightBraceBraceInvert);
            RearLeftBraceSection = Data.Read("RearLeftBraceSection", RearLeftBraceSection);
            RearLeftBraceMaterial = Data.Read("RearLeftBraceMaterial", RearLeftBraceMaterial);
            RearLeftBraceSkewAngle = Data.Read("RearLeftBraceSkewAngle", RearLeftBraceSkewAngle);
            RearLeftBraceSetback = QuantityRepositoryTools.Read(Data, "RearLeftBraceSetback", RearLeftBraceSetback);
            RearLeftBraceLongLegOnGusset = Data.Read("RearLeftBraceLongLegOnGusset", RearLeftBraceLongLegOnGusset);
            RearLeftBraceTopConnected = Data.Read("RearLeftBraceTopConnected", RearLeftBraceTopConnected);
            RearLeftBraceBraceInvert = Data.Read("RearLeftBraceBraceInvert", RearLeftBraceBraceInvert);
            FrontLeftBraceSection = Data.Read("FrontLeftBraceSection", FrontLeftBraceSection);
            FrontLeftBraceMaterial = Data.Read("FrontLeftBraceMaterial", FrontLeftBraceMaterial);
            FrontLeftBraceSkewAngle = Data.Read("FrontLeftBraceSkewAngle", FrontLeftBraceSkewAngle);
            FrontLeftBraceSetback = QuantityRepositoryTools.Read(Data, "FrontLeftBraceSetback", FrontLeftBraceSetback);
            FrontLeftBraceLongLegOnGusset = Data.Read("FrontLeftBraceLongLegOnGusset", FrontLeftBraceLongLegOnGusset);
            FrontLeftBraceTopConnected = Data.Read("FrontLeftBraceTopConnected", FrontLeftBraceTopConnected);
            FrontLeftBraceBraceInvert = Data.Read("FrontLeftBraceBraceInvert", FrontLeftBraceBraceInvert);
            // Both continuity flags are loaded as stored, with no IsActive gating, so a file can
            // hold both as true.
            OneContinuousBrace1_3 = Data.Read("OneContinuousBrace1_3", OneContinuousBrace1_3);
            OneContinuousBrace2_4 = Data.Read("OneContinuousBrace2_4", OneContinuousBrace2_4);
            BraceGussetPlateL1 = QuantityRepositoryTools.Read(Data, "BraceGussetPlateL1", BraceGussetPlateL1);
            BraceGussetPlateL2 = QuantityRepositoryTools.Read(Data, "BraceGussetPlateL2", BraceGussetPlateL2);
            Thickness = QuantityRepositoryTools.Read(Data, "Thickness", Thickness);
            Material = Data.Read("Material", Material);
            FrontRightBraceBolts = Data.Read("FrontRightBraceBolts", FrontRightBraceBolts);
            // Hole types and slot directions come back through the same int-to-enum cast as the
            // design code.
            FrontRightBraceGussetHoleType = (HoleTypes)Data.Read("FrontRightBraceGussetHoleType", (int)FrontRightBraceGussetHoleType);
            FrontRightBraceGussetSlotDirection = (SlotDirection)Data.Read("FrontRightBraceGussetSlotDirection", (int)FrontRightBraceGussetSlotDirection);
            FrontRightBraceHoleType = (HoleTypes)Data.Read("FrontRightBraceHoleType", (int)FrontRightBraceHoleType);
            FrontRightBraceSlotDirection = (SlotDirection)Data.Read("FrontRightBraceSlotDirection", (int)FrontRightBraceSlotDirection);
            // The loaded counts are not range-checked here. A stored 0 or negative count is taken
            // as is, and IsActive will then treat the matching spacing as inactive.
            FrontRightBraceNcols = Data.Read("FrontRightBraceNcols", FrontRightBraceNcols);
            FrontRightBraceNrows = Data.Read("FrontRightBraceNrows", FrontRightBraceNrows);
            FrontRightBraceSpaV = QuantityRepositoryTools.Read(Data, "FrontRightBraceSpaV", FrontRightBraceSpaV);
            FrontRightBraceSpaH = QuantityRepositoryTools.Read(Data, "FrontRightBraceSpaH", FrontRightBraceSpaH);
            FrontRightBraceLeV = QuantityRepositoryTools.Read(Data, "FrontRightBraceLeV", FrontRightBraceLeV);
            FrontRightBraceLeH = QuantityRepositoryTools.Read(Data, "FrontRightBraceLeH", FrontRightBraceLeH);
            RearRightBraceBolts = Data.Read("RearRightBraceBolts", RearRightBraceBolts);
            RearRightBraceGussetHoleType = (HoleTypes)Data.Read("RearRightBraceGussetHoleType", (int)RearRightBraceGussetHoleType);
            RearRightBraceGussetSlotDirection = (SlotDirection)Data.Read("RearRightBraceGussetSlotDirection", (int)RearRightBraceGussetSlotDirection);
            RearRightBraceHoleType = (HoleTypes)Data.Read("RearRightBraceHoleType", (int)RearRightBraceHoleType);
            RearRightBraceSlotDirection = (SlotDirection)Data.Read("RearRightBraceSlotDirection", (int)RearRightBraceSlotDirection);
            RearRightBraceNcols = Data.Read("RearRightBraceNcols", RearRightBraceNcols);
            RearRightBraceNrows = Data.Read("RearRightBraceNrows", RearRightBraceNrows);
            RearRightBraceSpaV = QuantityRepositoryTools.Read(Data, "RearRightBraceSpaV", RearRightBraceSpaV);
            RearRightBraceSpaH = QuantityRepositoryTools.Read(Data, "RearRightBraceSpaH", RearRightBraceSpaH);
            RearRightBraceLeV = QuantityRepositoryTools.Read(Data, "RearRightBraceLeV", RearRightBraceLeV);
            RearRightBraceLeH = QuantityRepositoryTools.Read(Data, "RearRightBraceLeH", RearRightBraceLeH);
            RearLeftBraceBolts = Data.Read("RearLeftBraceBolts", RearLeftBraceBolts);
            RearLeftBraceGussetHoleType = (HoleTypes)Data.Read("RearLeftBraceGussetHoleType", (int)RearLeftBraceGussetHoleType);
            RearLeftBraceGussetSlotDirection = (SlotDirection)Data.Read("RearLeftBraceGussetSlotDirection", (int)RearLeftBraceGussetSlotDirection);
            RearLeftBraceHoleType = (HoleTypes)Data.Read("RearLeftBraceHoleType", (int)RearLeftBraceHoleType);
            RearLeftBraceSlotDirection = (SlotDirection)Data.Read("RearLeftBraceSlotDirection", (int)RearLeftBraceSlotDirection);
            RearLeftBraceNcols = Data.Read("RearLeftBraceNcols", RearLeftBraceNcols);
            RearLeftBraceNrows = Data.Read("RearLeftBraceNrows", RearLeftBraceNrows);
            RearLeftBraceSpaV = QuantityRepositoryTools.Read(Data, "RearLeftBraceSpaV", RearLeftBraceSpaV);
            RearLeftBraceSpaH = QuantityRepositoryTools.Read(Data, "RearLeftBraceSpaH", RearLeftBraceSpaH);
            RearLeftBraceLeV = QuantityRepositoryTools.Read(Data, "RearLeftBraceLeV", RearLeftBraceLeV);
            RearLeftBraceLeH = QuantityRepositoryTools.Read(Data, "RearLeftBraceLeH", RearLeftBraceLeH);
            FrontLeftBraceBolts = Data.Read("FrontLeftBraceBolts", FrontLeftBraceBolts);
            FrontLeftBraceGussetHoleType = (HoleTypes)Data.Read("FrontLeftBraceGussetHoleType", (int)FrontLeftBraceGussetHoleType);
            FrontLeftBraceGussetSlotDirection = (SlotDirection)Data.Read("FrontLeftBraceGussetSlotDirection", (int)FrontLeftBraceGussetSlotDirection);
            FrontLeftBraceHoleType = (HoleTypes)Data.Read("FrontLeftBraceHoleType", (int)FrontLeftBraceHoleType);
            FrontLeftBraceSlotDirection = (SlotDirection)Data.Read("FrontLeftBraceSlotDirection", (int)FrontLeftBraceSlotDirection);
            FrontLeftBraceNcols = Data.Read("FrontLeftBraceNcols", FrontLeftBraceNcols);
            FrontLeftBraceNrows = Data.Read("FrontLeftBraceNrows", FrontLeftBraceNrows);
            FrontLeftBraceSpaV = QuantityRepositoryTools.Read(Data, "FrontLeftBraceSpaV", FrontLeftBraceSpaV);
            FrontLeftBraceSpaH = QuantityRepositoryTools.Read(Data, "FrontLeftBraceSpaH", FrontLeftBraceSpaH);
            FrontLeftBraceLeV = QuantityRepositoryTools.Read(Data, "FrontLeftBraceLeV", FrontLeftBraceLeV);
            FrontLeftBraceLeH = QuantityRepositoryTools.Read(Data, "FrontLeftBraceLeH", FrontLeftBraceLeH);
        }

        /// <summary>
        /// Returns the value shown for one field of the editing view, found by a location code and
        /// a field code within it. A recognised field whose ID is active gives an
        /// EditionVariableData with that ID and the value as text. A recognised field that is
        /// inactive gives CreateAsInvalid. Any unknown location or field code throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Locations 30, 31, 33 and 32 are the front-right, rear-right, rear-left and
            // front-left braces, and location 0 holds plate-level fields. Within each brace
            // location the same field codes apply.
            switch (Location)
            {
                case 30:
                    switch (VariableName)
                    {
                        // Field codes within a brace: 15 section, 16 material, 14 setback, 6
                        // bolts, 9 and 10 the plate hole type and slot direction, 7 and 8 the
                        // brace hole type and slot direction, 1 and 2 the spacings, 4 and 5 the
                        // edge distances. Skew angle, flags and bolt counts have no code here.
                        case 15: if (IsActive(6)) return new EditionVariableData(6, FrontRightBraceSection); break;
                        case 16: if (IsActive(7)) return new EditionVariableData(7, FrontRightBraceMaterial); break;
                        // Quantities are shown through ToUnitSystem().ToSmartString(), and names
                        // as stored.
                        case 14: if (IsActive(9)) return new EditionVariableData(9, FrontRightBraceSetback.ToUnitSystem().ToSmartString()); break;
                        case 6: if (IsActive(40)) return new EditionVariableData(40, FrontRightBraceBolts); break;
                        // Enum values are shown through their Description() text rather than the
                        // member name.
                        case 9: if (IsActive(41)) return new EditionVariableData(41, FrontRightBraceGussetHoleType.Description()); break;
                        case 10: if (IsActive(42)) return new EditionVariableData(42, FrontRightBraceGussetSlotDirection.Description()); break;
                        case 7: if (IsActive(43)) return new EditionVariableData(43, FrontRightBraceHoleType.Description()); break;
                        case 8: if (IsActive(44)) return new EditionVariableData(44, FrontRightBraceSlotDirection.Description()); break;
                        // Example: with FrontRightBraceNrows = 1, IsActive(47) is false, so field
                        // code 1 breaks out here and the method returns an invalid entry.
                        case 1: if (IsActive(47)) return new EditionVariableData(47, FrontRightBraceSpaV.ToUnitSystem().ToSmartString()); break;
                        case 2: if (IsActive(48)) return new EditionVariableData(48, FrontRightBraceSpaH.ToUnitSystem().ToSmartString()); break;
                        case 4: if (IsActive(49)) return new EditionVariableData(49, FrontRightBraceLeV.ToUnitSystem().ToSmartString()); break;
                        case 5: if (IsActive(50)) return new EditionVariableData(50, FrontRightBraceLeH.ToUnitSystem().ToSmartString()); break;
                        // A field code outside the listed ones, such as 3, throws instead of
                        // returning an invalid entry.
                        default: throw new ArgumentException();
                    }
                    // Reached only when a listed field's ID was inactive. It leads to the
                    // CreateAsInvalid return at the end.
                    break;
                // Location 31 is the rear-right brace, using IDs 13 to 16 and 51 to 61.
                case 31:
                    switch (VariableName)
                    {
                        case 15: if (IsActive(13)) return new EditionVariableData(13, RearRightBraceSection); break;
                        case 16: if (IsActive(14)) return new EditionVariableData(14, RearRightBraceMaterial); break;
                        case 14: if (IsActive(16)) return new EditionVariableData(16, RearRightBraceSetback.ToUnitSystem().ToSmartString()); break;
                        case 6: if (IsActive(51)) return new EditionVariableData(51, RearRightBraceBolts); break;
                        case 9: if (IsActive(52)) return new EditionVariableData(52, RearRightBraceGussetHoleType.Description()); break;
                        case 10: if (IsActive(53)) return new EditionVariableData(53, RearRightBraceGussetSlotDirection.Description()); break;
                        case 7: if (IsActive(54)) return new EditionVariableData(54, RearRightBraceHoleType.Description()); break;
                        case 8: if (IsActive(55)) return new EditionVariableData(55, RearRightBraceSlotDirection.Description()); break;
                        case 1: if (IsActive(58)) return new EditionVariableData(58, RearRightBraceSpaV.ToUnitSystem().ToSmartString()); break;
                        case 2: if (IsActive(59)) return new EditionVariableData(59, RearRightBraceSpaH.ToUnitSystem().ToSmartString()); break;
                        case 4: if (IsActive(60)) return new EditionVariableData(60, RearRightBraceLeV.ToUnitSystem().ToSmartString()); break;
                        case 5: if (IsActive(61)) return new EditionVariableData(61, RearRightBraceLeH.ToUnitSystem().ToSmartString()); break;
                        default: throw new ArgumentException();
                    }
                    break;
                // Location 33 is the rear-left brace and 32 the front-left brace, so the location
                // codes do not run in the same order as the brace IDs.
                case 33:
                    switch (VariableName)
                    {
                        case 15: if (IsActive(20)) return new EditionVariableData(20, RearLeftBraceSection); break;
                        case 16: if (IsActive(21)) return new EditionVariableData(21, RearLeftBraceMaterial); break;
                        case 14: if (IsActive(23)) return new EditionVariableData(23, RearLeftBraceSetback.ToUnitSystem().ToSmartString()); break;
                        case 6: if (IsActive(62)) return new EditionVariableData(62, RearLeftBraceBolts); break;
                        case 9: if (IsActive(63)) return new EditionVariableData(63, RearLeftBraceGussetHoleType.Description()); break;
                        case 10: if (IsActive(64)) return new EditionVariableData(64, RearLeftBraceGussetSlotDirection.Description()); break;
                        case 7: if (IsActive(65)) return new EditionVariableData(65, RearLeftBraceHoleType.Description()); break;
                        case 8: if (IsActive(66)) return new EditionVariableData(66, RearLeftBraceSlotDirection.Description()); break;
                        case 1: if (IsActive(69)) return new EditionVariableData(69, RearLeftBraceSpaV.ToUnitSystem().ToSmartString()); break;
                        case 2: if (IsActive(70)) return new EditionVariableData(70, RearLeftBraceSpaH.ToUnitSystem().ToSmartString()); break;
                        case 4: if (IsActive(71)) return new EditionVariableData(71, RearLeftBraceLeV.ToUnitSystem().ToSmartString()); break;
                        case 5: if (IsActive(72)) return new EditionVariableData(72, RearLeftBraceLeH.ToUnitSystem().ToSmartString()); break;
                        default: throw new ArgumentException();
                    }
                    break;
                // Location 32 is the front-left brace, using IDs 27 to 30 and 73 to 83.
                case 32:
                    switch (VariableName)
                    {
                        case 15: if (IsActive(27)) return new EditionVariableData(27, FrontLeftBraceSection); break;
                        case 16: if (IsActive(28)) return new EditionVariableData(28, FrontLeftBraceMaterial); break;
                        case 14: if (IsActive(30)) return new EditionVariableData(30, FrontLeftBraceSetback.ToUnitSystem().ToSmartString()); break;
                        case 6: if (IsActive(73)) return new EditionVariableData(73, FrontLeftBraceBolts); break;
                        case 9: if (IsActive(74)) return new EditionVariableData(74, FrontLeftBraceGussetHoleType.Description()); break;
                        case 10: if (IsActive(75)) return new EditionVariableData(75, FrontLeftBraceGussetSlotDirection.Description()); break;
                        case 7: if (IsActive(76)) return new EditionVariableData(76, FrontLeftBraceHoleType.Description()); break;
                        case 8: if (IsActive(77)) return new EditionVariableData(77, FrontLeftBraceSlotDirection.Description()); break;
                        case 1: if (IsActive(80)) return new EditionVariableData(80, FrontLeftBraceSpaV.ToUnitSystem().ToSmartString()); break;
                        case 2: if (IsActive(81)) return new EditionVariableData(81, FrontLeftBraceSpaH.ToUnitSystem().ToSmartString()); break;
                        case 4: if (IsActive(82)) return new EditionVariableData(82, FrontLeftBraceLeV.ToUnitSystem().ToSmartString()); break;
                        case 5: if (IsActive(83)) return new EditionVariableData(83, FrontLeftBraceLeH.ToUnitSystem().ToSmartString()); break;
                        default: throw new ArgumentException();
                    }
                    break;
                // Location 0 covers only the plate lengths (field codes 2010 and 2011) and the
                // plate material (237). The plate thickness has no entry here.
                case 0:
                    switch (VariableName)
                    {
                        case 2010: if (IsActive(36)) return new EditionVariableData(36, BraceGussetPlateL1.ToUnitSystem().ToSmartString()); break;
                        case 2011: if (IsActive(37)) return new EditionVariableData(37, BraceGussetPlateL2.ToUnitSystem().ToSmartString()); break;
                        // Field 237 maps to ID 39, the plate material, shown by name.
                        case 237: if (IsActive(39)) return new EditionVariableData(39, Material); break;
                        default: throw new ArgumentException();
                    }
                    break;
                // Any location other than 0, 30, 31, 32 or 33 throws.
                default: throw new ArgumentException();
            }

            // Returned only for a recognised location and field code whose ID is currently
            // inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Assigns the information of a model design parameters to this connection.
        /// </summary>
        /// <param name="ModelJoint">Source connection's model joint container.</param>
        /// <param name="ModelDesignParameters">Source connection's model design parameters.</param>
        /// <param name="Conversors">Conversion of strings from schema tables to current locale.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both arguments are cast with as. DesignCode is read from the parameters
            // unconditionally, while each brace is read only if present.
            IModelJointHXB model999 = ModelJoint as IModelJointHXB;
            IModelJointDesignAISC model999Parameters = ModelDesignParameters as IModelJointDesignAISC;
            // The model's design code replaces the current one directly. The other code-level
            // flags are not taken from the model.
            DesignCode = model999Parameters.DesignCode;
            // Brace1 feeds the front-right values. A missing brace leaves every one of those
            // values as it was. Setback, bolt layout and plate values are not taken from the model
            // at all.
            if (model999.Brace1 != null) FrontRightBraceSection = model999.Brace1.Section;
            if (model999.Brace1 != null) FrontRightBraceMaterial = model999.Brace1.Material;
            if (model999.Brace1 != null) FrontRightBraceSkewAngle = model999.Brace1.SkewAngle;
            if (model999.Brace1 != null) FrontRightBraceLongLegOnGusset = model999.Brace1.LongLegConnectedToPlate;
            if (model999.Brace1 != null) FrontRightBraceTopConnected = model999.Brace1.TopConnected;
            if (model999.Brace1 != null) FrontRightBraceBraceInvert = model999.Brace1.InvertedLongitudinalAxis;
            // Brace2 feeds the rear-right values, under the same null rule.
            if (model999.Brace2 != null) RearRightBraceSection = model999.Brace2.Section;
            if (model999.Brace2 != null) RearRightBraceMaterial = model999.Brace2.Material;
            if (model999.Brace2 != null) RearRightBraceSkewAngle = model999.Brace2.SkewAngle;
            if (model999.Brace2 != null) RearRightBraceLongLegOnGusset = model999.Brace2.LongLegConnectedToPlate;
            if (model999.Brace2 != null) RearRightBraceTopConnected = model999.Brace2.TopConnected;
            if (model999.Brace2 != null) RearRightBraceBraceInvert = model999.Brace2.InvertedLongitudinalAxis;
            // Brace3 feeds the rear-left values.
            if (model999.Brace3 != null) RearLeftBraceSection = model999.Brace3.Section;
            if (model999.Brace3 != null) RearLeftBraceMaterial = model999.Brace3.Material;
            if (model999.Brace3 != null) RearLeftBraceSkewAngle = model999.Brace3.SkewAngle;
            if (model999.Brace3 != null) RearLeftBraceLongLegOnGusset = model999.Brace3.LongLegConnectedToPlate;
            if (model999.Brace3 != null) RearLeftBraceTopConnected = model999.Brace3.TopConnected;
            if (model999.Brace3 != null) RearLeftBraceBraceInvert = model999.Brace3.InvertedLongitudinalAxis;
            // Brace4 feeds the front-left values.
            if (model999.Brace4 != null) FrontLeftBraceSection = model999.Brace4.Section;
            if (model999.Brace4 != null) FrontLeftBraceMaterial = model999.Brace4.Material;
            if (model999.Brace4 != null) FrontLeftBraceSkewAngle = model999.Brace4.SkewAngle;
            if (model999.Brace4 != null) FrontLeftBraceLongLegOnGusset = model999.Brace4.LongLegConnectedToPlate;
            if (model999.Brace4 != null) FrontLeftBraceTopConnected = model999.Brace4.TopConnected;
            if (model999.Brace4 != null) FrontLeftBraceBraceInvert = model999.Brace4.InvertedLongitudinalAxis;
        }

        /// <summary>
        /// Determines whether a given model joint is able to have this connection attached and outputs possible reasons to reject it.
        /// </summary>
        /// <param name="ModelJoint">The candidate model joint.</param>
        /// <param name="Errors">The error reasons: 0: No error</param>
        /// <returns>True if the model joint can be accepted, false otherwise.</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJointData = ModelJoint.DesignParameters;

            // Reasons for rejection would be collected in this list. Nothing is added to it before
            // it is turned into the Errors array.
            var errors = new System.Collections.Generic.List<int>();

            Errors = errors.ToArray();

            // With the list empty, Errors is an empty array and the method returns true for any
            // model joint that gets this far.
            return errors.Count == 0;
        }
        #endregion

        /// <summary>
        /// Set only in the constructor, so this instance is kept for the connection's lifetime. It
        /// is saved and loaded under the key "Loads" and copied through CopySpreadsheetsTo, but
        /// EqualData does not compare it.
        /// </summary>
        [DescriptorAttribute]
        public LoadsHXB Loads { get; private set; }

        /// <summary>
        /// ID 2. Starts as AISC_16_LRFD, goes to DesignParametersAISC in AssingData, comes from the
        /// model in AssignModelData, and is stored as an int.
        /// </summary>
        [DescriptorAttribute]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// ID 3. Like HoleDeformation (ID 4) and ShearedEdges (ID 5), it is sent only to the AISC
        /// design parameters and is not read back by AcquireData.
        /// </summary>
        [DescriptorAttribute]
        public bool IsCorrosionExposed { get; set; }

        [DescriptorAttribute]
        public bool HoleDeformation { get; set; }

        [DescriptorAttribute]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// ID 6. Held as a name, resolved through mDatabase.Sections in AssingData, and compared
        /// without case in EqualData. Its shape also gates IDs 10 and 50.
        /// </summary>
        [DescriptorAttribute]
        public string FrontRightBraceSection { get; set; }

        [DescriptorAttribute]
        public string FrontRightBraceMaterial { get; set; }

        /// <summary>
        /// ID 8. A plain double, defaulting to 45, compared within MathEx.ZERO and copied to and
        /// from the joint unchanged.
        /// </summary>
        [DescriptorAttribute]
        public double FrontRightBraceSkewAngle { get; set; }

        /// <summary>
        /// ID 9. Starts at 4 in, goes to the joint as a double, and is rebuilt with
        /// Quantity.FromSample when acquired.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FrontRightBraceSetback { get; set; }

        /// <summary>
        /// ID 10. Only relevant for L or T2L sections, per IsActive.
        /// </summary>
        [DescriptorAttribute]
        public bool FrontRightBraceLongLegOnGusset { get; set; }

        [DescriptorAttribute]
        public bool FrontRightBraceTopConnected { get; set; }

        /// <summary>
        /// ID 12. Reported inactive, so it is never compared or acquired here, though it is still
        /// saved, loaded, copied and sent to the joint.
        /// </summary>
        [DescriptorAttribute]
        public bool FrontRightBraceBraceInvert { get; set; }

        [DescriptorAttribute]
        public string RearRightBraceSection { get; set; }

        [DescriptorAttribute]
        public string RearRightBraceMaterial { get; set; }

        [DescriptorAttribute]
        public double RearRightBraceSkewAngle { get; set; }

        [DescriptorAttribute]
        public Quantity RearRightBraceSetback { get; set; }

        [DescriptorAttribute]
        public bool RearRightBraceLongLegOnGusset { get; set; }

        [DescriptorAttribute]
        public bool RearRightBraceTopConnected { get; set; }

        [DescriptorAttribute]
        public bool RearRightBraceBraceInvert { get; set; }

        [DescriptorAttribute]
        public string RearLeftBraceSection { get; set; }

        [DescriptorAttribute]
        public string RearLeftBraceMaterial { get; set; }

        [DescriptorAttribute]
        public double RearLeftBraceSkewAngle { get; set; }

        [DescriptorAttribute]
        public Quantity RearLeftBraceSetback { get; set; }

        [DescriptorAttribute]
        public bool RearLeftBraceLongLegOnGusset { get; set; }

        [DescriptorAttribute]
        public bool RearLeftBraceTopConnected { get; set; }

        [DescriptorAttribute]
        public bool RearLeftBraceBraceInvert { get; set; }

        [DescriptorAttribute]
        public string FrontLeftBraceSection { get; set; }

        [DescriptorAttribute]
        public string FrontLeftBraceMaterial { get; set; }

        [DescriptorAttribute]
        public double FrontLeftBraceSkewAngle { get; set; }

        [DescriptorAttribute]
        public Quantity FrontLeftBraceSetback { get; set; }

        [DescriptorAttribute]
        public bool FrontLeftBraceLongLegOnGusset { get; set; }

        [DescriptorAttribute]
        public bool FrontLeftBraceTopConnected { get; set; }

        [DescriptorAttribute]
        public bool FrontLeftBraceBraceInvert { get; set; }

        /// <summary>
        /// ID 34. Goes to the joint as ContinuousBraceRearLeftAndFrontRight and is active only
        /// while OneContinuousBrace2_4 is false.
        /// </summary>
        [DescriptorAttribute]
        public bool OneContinuousBrace1_3 { get; set; }

        /// <summary>
        /// ID 35. Goes to the joint as ContinuousBraceRearRightAndFrontLeft and is active only
        /// while OneContinuousBrace1_3 is false.
        /// </summary>
        [DescriptorAttribute]
        public bool OneContinuousBrace2_4 { get; set; }

        /// <summary>
        /// ID 36, defaulting to 2.0 in. It is editable at location 0 under field code 2010, and ID
        /// 37 under 2011.
        /// </summary>
        [DescriptorAttribute]
        public Quantity BraceGussetPlateL1 { get; set; }

        [DescriptorAttribute]
        public Quantity BraceGussetPlateL2 { get; set; }

        /// <summary>
        /// ID 38. Sent to the joint as GussetThickness and read back from it. It has no entry in
        /// ObtainEditionVariableData.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Thickness { get; set; }

        /// <summary>
        /// ID 39, the plate material name. Sent as GussetMaterial and editable at location 0 under
        /// field code 237.
        /// </summary>
        [DescriptorAttribute]
        public string Material { get; set; }

        /// <summary>
        /// ID 40, the front-right bolt name, resolved through mDatabase.Bolts in AssingData.
        /// </summary>
        [DescriptorAttribute]
        public string FrontRightBraceBolts { get; set; }

        /// <summary>
        /// ID 41. Its value decides whether ID 42, the plate slot direction, is active.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes FrontRightBraceGussetHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection FrontRightBraceGussetSlotDirection { get; set; }

        /// <summary>
        /// ID 43. Its value decides whether ID 44, the brace slot direction, is active.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes FrontRightBraceHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection FrontRightBraceSlotDirection { get; set; }

        /// <summary>
        /// ID 45. A value above 1 activates the horizontal spacing, ID 48.
        /// </summary>
        [DescriptorAttribute]
        public int FrontRightBraceNcols { get; set; }

        /// <summary>
        /// ID 46. A value above 1 activates the vertical spacing, ID 47.
        /// </summary>
        [DescriptorAttribute]
        public int FrontRightBraceNrows { get; set; }

        /// <summary>
        /// ID 47. Starts at 70 mm and is ignored while there is a single row.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FrontRightBraceSpaV { get; set; }

        [DescriptorAttribute]
        public Quantity FrontRightBraceSpaH { get; set; }

        /// <summary>
        /// ID 49. Starts at 40 mm and has no activity condition of its own in this class.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FrontRightBraceLeV { get; set; }

        /// <summary>
        /// ID 50. Active only for a plain L front-right section.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FrontRightBraceLeH { get; set; }

        /// <summary>
        /// ID 51. It starts the rear-right bolt group (IDs 51 to 61), which follows the front-right
        /// pattern with the counts gating IDs 58 and 59.
        /// </summary>
        [DescriptorAttribute]
        public string RearRightBraceBolts { get; set; }

        [DescriptorAttribute]
        public HoleTypes RearRightBraceGussetHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection RearRightBraceGussetSlotDirection { get; set; }

        [DescriptorAttribute]
        public HoleTypes RearRightBraceHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection RearRightBraceSlotDirection { get; set; }

        [DescriptorAttribute]
        public int RearRightBraceNcols { get; set; }

        [DescriptorAttribute]
        public int RearRightBraceNrows { get; set; }

        [DescriptorAttribute]
        public Quantity RearRightBraceSpaV { get; set; }

        [DescriptorAttribute]
        public Quantity RearRightBraceSpaH { get; set; }

        [DescriptorAttribute]
        public Quantity RearRightBraceLeV { get; set; }

        [DescriptorAttribute]
        public Quantity RearRightBraceLeH { get; set; }

        /// <summary>
        /// ID 62. It starts the rear-left bolt group (IDs 62 to 72).
        /// </summary>
        [DescriptorAttribute]
        public string RearLeftBraceBolts { get; set; }

        [DescriptorAttribute]
        public HoleTypes RearLeftBraceGussetHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection RearLeftBraceGussetSlotDirection { get; set; }

        [DescriptorAttribute]
        public HoleTypes RearLeftBraceHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection RearLeftBraceSlotDirection { get; set; }

        [DescriptorAttribute]
        public int RearLeftBraceNcols { get; set; }

        [DescriptorAttribute]
        public int RearLeftBraceNrows { get; set; }

        [DescriptorAttribute]
        public Quantity RearLeftBraceSpaV { get; set; }

        [DescriptorAttribute]
        public Quantity RearLeftBraceSpaH { get; set; }

        [DescriptorAttribute]
        public Quantity RearLeftBraceLeV { get; set; }

        [DescriptorAttribute]
        public Quantity RearLeftBraceLeH { get; set; }

        /// <summary>
        /// ID 73. It starts the front-left bolt group (IDs 73 to 83).
        /// </summary>
        [DescriptorAttribute]
        public string FrontLeftBraceBolts { get; set; }

        [DescriptorAttribute]
        public HoleTypes FrontLeftBraceGussetHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection FrontLeftBraceGussetSlotDirection { get; set; }

        [DescriptorAttribute]
        public HoleTypes FrontLeftBraceHoleType { get; set; }

        [DescriptorAttribute]
        public SlotDirection FrontLeftBraceSlotDirection { get; set; }

        [DescriptorAttribute]
        public int FrontLeftBraceNcols { get; set; }

        [DescriptorAttribute]
        public int FrontLeftBraceNrows { get; set; }

        [DescriptorAttribute]
        public Quantity FrontLeftBraceSpaV { get; set; }

        [DescriptorAttribute]
        public Quantity FrontLeftBraceSpaH { get; set; }

        [DescriptorAttribute]
        public Quantity FrontLeftBraceLeV { get; set; }

        /// <summary>
        /// ID 83, the highest ID handled in this class. Active only when the front-left section is
        /// a plain L.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FrontLeftBraceLeH { get; set; }
    }
}
