/*
 * Holds the inputs of a beam-splice shear connection that has a web plate on each side, and moves
 * them between the editing interface, storage, the design joint and the structural model. Each
 * input has a numeric ID from 1 to 56, and the label, error, activity, equality, acquisition and
 * edition methods all key on that ID. IsActive decides which IDs matter, based on the symmetric
 * flag, each side's bolted or welded choice, the bolt column count and the hole types; EqualData
 * and AcquireData check it before they touch a field. AssingData pushes the values into a
 * BSShearPlateJoint and design parameters, AcquireData reads the joint back, and Save and Load use
 * one fixed key per value.
 */
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using General.DataRepository;
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// This class defines the connection data.
    /// </summary>
    [Connection("Bentley.AISC.SPlateBSBS", "SP", "SPlateBSBS.html", "")]
    [AISCConnection("Shear", "BeamSplice", "Shear web plate(s)")]
    [ModelAttribute(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(BSShearPlateJoint), typeof(DesignParametersAISC))]
    public class SPlateBSBS : SteelConnection, ISPlateBSBS
    {
        #region Private variables
        /// <summary>
        /// Database passed to the constructor. Defaults take the default section, material, bolt
        /// and weld names from it. HasError resolves names against it, and AssingData turns the
        /// stored names into database objects with it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion

        /// <summary>
        /// Creation of an instance of SPlateBSBS.
        /// </summary>
        /// <param name="ID">ID of the connection</param>
        /// <param name="Database">Connection database</param>
        public SPlateBSBS(Guid ID, IConnectionDatabase Database)
        : base(ID, Database)
        {
            // This field must be set before AssignDefaultVariablesValue runs, because that method
            // reads mDatabase.Sections, Materials, Bolts and Welds. If the two lines were swapped,
            // the defaults would dereference a field that is still null.
            mDatabase = Database;
            // Loads is created after the defaults, and AssignDefaultVariablesValue does not assign
            // Loads itself. ResetToDefaults, which calls only that helper, therefore keeps the
            // existing LoadsV2 instance instead of creating a new one.
            AssignDefaultVariablesValue();
            // Definition of spreadsheets
            Loads = new LoadsV2("Loads");
        }

        #region Private methods
        /// <summary>
        /// Copies the contained spreadsheets information to of of the target connection.
        /// </summary>
        /// <param name="Target">Target connection</param>
        private void CopySpreadsheetsTo(ISPlateBSBS Target)
        {
            // Delegates to LoadsV2.CopyDataTo. The target must already hold its own Loads
            // instance, which the constructor of any SPlateBSBS provides, or the call has nothing
            // to copy into.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input field to its starting value: fixed inch quantities parsed from
        /// persistence strings, enum choices, and the names of the database's default section,
        /// material, bolt and weld. The constructor uses it, and so does the ResetToDefaults
        /// override, so both paths give the same starting state.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation explicitly rather than the virtual ResetToDefaults.
            // The override of ResetToDefaults calls this helper, so a virtual call here would
            // recurse without end.
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = true;
            ShearedEdges = false;
            CenteredMembers = false;
            // A setback of 0.5 in passes the rule in HasError case 7, which rejects only values
            // that are not at least zero. A setback of 0 is therefore also accepted.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            // Members and materials are stored as names, not objects. They are resolved again in
            // HasError and AssingData, so a name that later disappears from the database is
            // reported by HasError as a failed lookup rather than breaking these assignments.
            LMemberSection = mDatabase.Sections.DefaultI.Name;

            LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            // Flange position and rotation are sent to the joint in AssingData. IsActive reports
            // the flange position IDs 10 and 14 as inactive in every state. The rotation IDs 11
            // and 15 are active only when the matching section has the M shape.
            LeftBeamFlangePosition = BuiltUpIFlangePosition.Right;
            LeftBeamRotation = SectionRotationAngle.Angle_0;
            RMemberSection = mDatabase.Sections.DefaultI.Name;

            RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            RightBeamFlangePosition = BuiltUpIFlangePosition.Right;
            RightBeamRotation = SectionRotationAngle.Angle_0;
            // A single plate thickness serves both sides. The edition data returns it as ID 16
            // from location 1 and from location 2, and HasError case 16 requires it to be strictly
            // greater than zero.
            PlateTp = Quantity.ParsePersistenceString("0.25 in");

            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            // With the symmetric flag set, IsActive reports right-side IDs 40 to 56 as inactive.
            // The right-side defaults assigned below are stored, saved and sent to the joint, but
            // they are not compared, edited or acquired until the flag is cleared.
            SymmetricalConnection = true;
            // The centered position leaves DistTopEdge (ID 20) inactive, because IsActive enables
            // it only for ConnectionPosition.TopLocated. The 2.5 in value takes effect only after
            // the position changes.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("2.5 in");
            PlateNp = false;
            // A zero weld setback satisfies HasError case 22, which rejects only values below
            // zero. IsActive enables ID 22 only for an unsymmetric connection with at least one
            // welded side, so with these defaults it is inactive.
            WeldSetBack = Quantity.ParsePersistenceString("0 in");
            LMemberPlateBoltsBolted = ConnectionTypes.Bolted;

            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;

            // One column and two rows is the smallest layout HasError accepts: columns must be
            // above zero and rows at least 2. With one column, IsActive case 27 turns off the
            // horizontal spacing, so the 5.5 in value below is unused until a second column is
            // added.
            LMemberPlateBoltsNcol = 1;
            LMemberPlateBoltsNrow = 2;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            LPlateLev = Quantity.ParsePersistenceString("1.25 in");
            LPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            // Hole types start as Standard. IsActive enables the slot-direction IDs 32 and 34 only
            // for Slotted or Oversize holes, so the Vertical directions set next are inactive by
            // default.
            LMemberPlateBoltsBoltHT = HoleTypes.Standard;
            LMemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.Vertical;

            LMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;

            // The weld size is an integer, not a Quantity. ObtainEditionVariableData returns it as
            // the plain text "3" with "/16" as a separate argument, and HasError case 36 requires
            // it to be greater than zero.
            LMemberPlateWeldsWeldD = 3;
            // Default efL of 1.75 in. IsActive case 37 enables it when the left side is bolted or
            // the connection is unsymmetric, so it is active with these defaults, and HasError
            // case 37 then requires a value above zero.
            efL = Quantity.ParsePersistenceString("1.75 in");
            // Plate width and length start at 4 in on each side. IsActive enables IDs 38 and 39
            // only when the left side is welded, so with the bolted default they are inactive.
            LPlateB = Quantity.ParsePersistenceString("4 in");
            LPlateLength = Quantity.ParsePersistenceString("4 in");
            // The right-side block mirrors the left-side values one for one. Clearing the
            // symmetric flag therefore shows right-side inputs that start equal to the left
            // defaults.
            RMemberPlateBoltsBolted = ConnectionTypes.Bolted;

            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;

            RMemberPlateBoltsNcol = 1;
            RMemberPlateBoltsNrow = 2;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RPlateLev = Quantity.ParsePersistenceString("1.25 in");
            RPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            RMemberPlateBoltsBoltHT = HoleTypes.Standard;
            RMemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.Vertical;

            RMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;

            RMemberPlateWeldsWeldD = 3;
            efR = Quantity.ParsePersistenceString("1.75 in");
            RPlateB = Quantity.ParsePersistenceString("4 in");
            RPlateLength = Quantity.ParsePersistenceString("4 in");
        }
        #endregion

        #region Methods from SteelConnection
        /// <summary>
        /// The count of 57 covers IDs 0 to 56. VariableName maps IDs 1 to 56 to labels, and ID 0
        /// falls to its default branch.
        /// </summary>
        protected override int GetDataCount()
        {
            return 57;
        }

        /// <summary>
        /// Returns the label text for an input ID from the AISCStrings resources. Several left and
        /// right counterparts share one label: for example, IDs 24 and 41 and IDs 23 and 40 return
        /// the same string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_SCR_0000006A;
                case 4: return AISCStrings.LABEL_SCR_0000006B;
                case 5: return AISCStrings.LABEL_SCR_0000006C;
                case 6: return AISCStrings.LABEL_SCR_000000BB;
                case 7: return AISCStrings.LABEL_SCR_00000071;
                case 8: return AISCStrings.LABEL_SCR_000000BC;
                case 9: return AISCStrings.LABEL_SCR_000000BD;
                case 10: return AISCStrings.LABEL_SCR_0000029E;
                case 11: return AISCStrings.LABEL_SER_0000002D;
                case 12: return AISCStrings.LABEL_SCR_000000BE;
                case 13: return AISCStrings.LABEL_SCR_000000BF;
                case 14: return AISCStrings.LABEL_SCR_0000029E;
                case 15: return AISCStrings.LABEL_SER_0000002D;
                case 16: return AISCStrings.LABEL_SCR_0000007B;
                case 17: return AISCStrings.LABEL_SCR_000000A6;
                case 18: return AISCStrings.LABEL_SCR_000000CE;
                case 19: return AISCStrings.LABEL_SCR_0000007D;
                case 20: return AISCStrings.LABEL_SCR_0000007E;
                case 21: return AISCStrings.LABEL_SCR_000000CF;
                case 22: return AISCStrings.LABEL_SCR_000000D0;
                case 23: return AISCStrings.LABEL_SCR_00000030;
                case 24: return AISCStrings.LABEL_SCR_0000007F;
                case 25: return AISCStrings.LABEL_SCR_00000080;
                case 26: return AISCStrings.LABEL_SCR_00000081;
                case 27: return AISCStrings.LABEL_SCR_00000082;
                case 28: return AISCStrings.LABEL_SCR_00000083;
                case 29: return AISCStrings.LABEL_SCR_00000084;
                case 30: return AISCStrings.LABEL_SCR_00000085;
                case 31: return AISCStrings.LABEL_SCR_00000088;
                case 32: return AISCStrings.LABEL_SCR_00000089;
                case 33: return AISCStrings.LABEL_SCR_0000008A;
                case 34: return AISCStrings.LABEL_SCR_000000D1;
                case 35: return AISCStrings.LABEL_SCR_0000008D;
                case 36: return AISCStrings.LABEL_SCR_000000C8;
                case 37: return AISCStrings.LABEL_SER_0000002C;
                case 38: return AISCStrings.LABEL_SCR_000000D3;
                case 39: return AISCStrings.LABEL_JOA_00000037;
                case 40: return AISCStrings.LABEL_SCR_00000030;
                case 41: return AISCStrings.LABEL_SCR_0000007F;
                case 42: return AISCStrings.LABEL_SCR_00000080;
                case 43: return AISCStrings.LABEL_SCR_00000081;
                case 44: return AISCStrings.LABEL_SCR_00000082;
                case 45: return AISCStrings.LABEL_SCR_00000083;
                case 46: return AISCStrings.LABEL_SCR_00000084;
                case 47: return AISCStrings.LABEL_SCR_00000085;
                case 48: return AISCStrings.LABEL_SCR_00000088;
                case 49: return AISCStrings.LABEL_SCR_00000089;
                case 50: return AISCStrings.LABEL_SCR_0000008A;
                case 51: return AISCStrings.LABEL_SCR_000000D1;
                case 52: return AISCStrings.LABEL_SCR_0000008D;
                case 53: return AISCStrings.LABEL_SCR_000000C8;
                case 54: return AISCStrings.LABEL_SER_0000002C;
                case 55: return AISCStrings.LABEL_SCR_000000D4;
                case 56: return AISCStrings.LABEL_JOA_00000038;
                // ID 0, and any ID outside 1 to 56, gets an empty label.
                default: return "";
            }
        }

        /// <summary>
        /// Returns a numeric error code for the first rule the input with this ID breaks, or null
        /// when it passes or has no rules. Within a case the checks run in order, so a blank name
        /// reports 56 before a failed lookup reports 55, and a failed lookup comes before the shape
        /// or validity check. Shape and validity checks therefore see only names the database
        /// resolved.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    if (!(Setback.ToDouble() >= 0)) return 26;
                    break;

                case 8:
                    // The whitespace check runs before the database indexer, so the lookup never
                    // receives a blank name. A name of "   " returns 56, not 55.
                    if (string.IsNullOrWhiteSpace(LMemberSection)) return 56;
                    if (mDatabase.Sections[LMemberSection] == null) return 55;
                    if (!MatchesShape(LMemberSection, SectionShapes.I, SectionShapes.M)) return 73;
                    break;

                case 9:
                    if (string.IsNullOrWhiteSpace(LMemberPlateMaterial)) return 56;
                    if (mDatabase.Materials[LMemberPlateMaterial] == null) return 55;
                    if (!ValidMaterial(LMemberPlateMaterial)) return 45;
                    break;

                case 10:
                    if (!MatchesShape(LMemberSection, SectionShapes.I)) return 22;
                    break;

                case 12:
                    if (string.IsNullOrWhiteSpace(RMemberSection)) return 56;
                    if (mDatabase.Sections[RMemberSection] == null) return 55;
                    if (!MatchesShape(RMemberSection, SectionShapes.I, SectionShapes.M)) return 73;
                    break;

                case 13:
                    if (string.IsNullOrWhiteSpace(RMemberPlateMaterial)) return 56;
                    if (mDatabase.Materials[RMemberPlateMaterial] == null) return 55;
                    if (!ValidMaterial(RMemberPlateMaterial)) return 45;
                    break;

                case 14:
                    if (!MatchesShape(RMemberSection, SectionShapes.I)) return 22;
                    break;

                case 16:
                    // The plate thickness must be strictly positive. Zero returns 27 here, whereas
                    // Setback and WeldSetBack accept zero and return 26 only for negative values.
                    if (!(PlateTp.ToDouble() > 0)) return 27;
                    break;

                case 17:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 56;
                    if (mDatabase.Materials[LPlateMaterial] == null) return 55;
                    if (!ValidMaterial(LPlateMaterial)) return 45;
                    break;

                case 20:
                    if (!(DistTopEdge.ToDouble() > 0)) return 27;
                    break;

                case 22:
                    // WeldSetBack follows the same zero-or-more rule as Setback, so 0 in passes
                    // and -0.1 in returns 26.
                    if (!(WeldSetBack.ToDouble() >= 0)) return 26;
                    break;

                case 24:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 55;
                    // The bolt name passed the blank and lookup checks above, so ValidBolt
                    // receives a name the database resolves. A failure returns the bolt-specific
                    // code 37.
                    if (!ValidBolt(LMemberPlateBoltsBolt)) return 37;
                    break;

                case 25:
                    if (!(LMemberPlateBoltsNcol > 0)) return 27;
                    break;

                case 26:
                    // Rows have their own minimum of two and their own code 31. A single-row
                    // layout is rejected here even though one column is accepted in case 25.
                    if (!(LMemberPlateBoltsNrow >= 2)) return 31;
                    break;

                case 27:
                    if (!(LMemberPlateBoltsSpaH.ToDouble() > 0)) return 27;
                    break;

                case 28:
                    if (!(LMemberPlateBoltsSpaV.ToDouble() > 0)) return 27;
                    break;

                case 29:
                    if (!(LPlateLev.ToDouble() > 0)) return 27;
                    break;

                case 30:
                    if (!(LPlateLeh.ToDouble() > 0)) return 27;
                    break;

                case 35:
                    if (string.IsNullOrWhiteSpace(LMemberPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[LMemberPlateWeldsWeld] == null) return 55;
                    // Weld names follow the same blank, lookup and validity order as sections and
                    // bolts, with 47 as the code when ValidWelds fails.
                    if (!ValidWelds(LMemberPlateWeldsWeld)) return 47;
                    break;

                case 36:
                    // The weld size is an integer count, so any value of 1 or more passes. 0 or a
                    // negative number returns 27.
                    if (!(LMemberPlateWeldsWeldD > 0)) return 27;
                    break;

                case 37:
                    if (!(efL.ToDouble() > 0)) return 27;
                    break;

                case 41:
                    // Right-side bolt checks repeat the left-side cases 24 to 37 under IDs 41 to
                    // 54, with the same codes, so the two sides are judged by identical rules.
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 55;
                    if (!ValidBolt(RMemberPlateBoltsBolt)) return 37;
                    break;

                case 42:
                    if (!(RMemberPlateBoltsNcol > 0)) return 27;
                    break;

                case 43:
                    if (!(RMemberPlateBoltsNrow >= 2)) return 31;
                    break;

                case 44:
                    if (!(RMemberPlateBoltsSpaH.ToDouble() > 0)) return 27;
                    break;

                case 45:
                    if (!(RMemberPlateBoltsSpaV.ToDouble() > 0)) return 27;
                    break;

                case 46:
                    if (!(RPlateLev.ToDouble() > 0)) return 27;
                    break;

                case 47:
                    if (!(RPlateLeh.ToDouble() > 0)) return 27;
                    break;

                case 52:
                    if (string.IsNullOrWhiteSpace(RMemberPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[RMemberPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(RMemberPlateWeldsWeld)) return 47;
                    break;

                case 53:
                    if (!(RMemberPlateWeldsWeldD > 0)) return 27;
                    break;

                case 54:
                    if (!(efR.ToDouble() > 0)) return 27;
                    break;

            }
            // IDs without a case, and values that pass their checks, fall through to null, meaning
            // no error.
            return null;
        }

        /// <summary>
        /// Copies every input field to another connection of the same kind, then copies the Loads
        /// spreadsheet. Unlike EqualData, it copies every field, including those IsActive reports
        /// as inactive, so the target matches this instance entirely.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base fields are copied first, and then this class's fields are set through the
            // ISPlateBSBS interface.
            base.CopyDataTo(Target);
            // The cast uses `as`. Target must implement ISPlateBSBS; otherwise target is null and
            // the next assignment throws a NullReferenceException.
            ISPlateBSBS target = Target as ISPlateBSBS;
            target.DesignCode = DesignCode;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.HoleDef = HoleDef;
            target.ShearedEdges = ShearedEdges;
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
            target.PosC = PosC;
            target.DistTopEdge = DistTopEdge;
            target.PlateNp = PlateNp;
            target.WeldSetBack = WeldSetBack;
            target.LMemberPlateBoltsBolted = LMemberPlateBoltsBolted;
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
            target.LMemberPlateWeldsWeld = LMemberPlateWeldsWeld;
            target.LMemberPlateWeldsWeldD = LMemberPlateWeldsWeldD;
            target.efL = efL;
            target.LPlateB = LPlateB;
            target.LPlateLength = LPlateLength;
            target.RMemberPlateBoltsBolted = RMemberPlateBoltsBolted;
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
            target.RMemberPlateWeldsWeld = RMemberPlateWeldsWeld;
            target.RMemberPlateWeldsWeldD = RMemberPlateWeldsWeldD;
            target.efR = efR;
            target.RPlateB = RPlateB;
            target.RPlateLength = RPlateLength;

            // The spreadsheet copy runs last and goes through the same target reference. The
            // target's Loads instance keeps its identity and receives the data.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Decides whether an input ID currently applies, from the symmetric flag, each side's
        /// bolted or welded type, the column counts, the hole types, the position and the section
        /// shapes. EqualData and AcquireData call it before reading each field, and
        /// ObtainEditionVariableData calls it before returning a value. IDs without a case defer to
        /// the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Corrosion exposure applies as soon as either side is bolted. For example, a left
                // side that is welded and a right side that is bolted still gives true.
                case 3: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                // Flange position IDs 10 and 14 report false whatever the sections are.
                case 10: return false;
                case 11: return MatchesShape(LMemberSection, SectionShapes.M);
                case 14: return false;
                case 15: return MatchesShape(RMemberSection, SectionShapes.M);
                // DistTopEdge applies only when PosC is TopLocated, so the centered default leaves
                // it off.
                case 20: return PosC == ConnectionPosition.TopLocated;
                // The weld setback needs an unsymmetric connection and at least one welded side. A
                // symmetric connection with welded sides still gives false.
                case 22: return (LMemberPlateBoltsBolted == ConnectionTypes.Welded || RMemberPlateBoltsBolted == ConnectionTypes.Welded) && !SymmetricalConnection;
                // Left bolt inputs apply whenever the left side is bolted, whether the connection
                // is symmetric or not, because the second term requires the same bolted state as
                // the first.
                case 24: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 25: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 26: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                // Horizontal bolt spacing also needs more than one column. With the default of one
                // column this returns false; with Ncol = 2 and a bolted left side it returns true.
                case 27: return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted)) && LMemberPlateBoltsNcol > 1;
                case 28: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 29: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 30: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 31: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                // Slot direction on the left member applies only to Slotted or Oversize holes.
                // With a Standard hole, the direction value is ignored by EqualData and
                // AcquireData.
                case 32: return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted)) &&
                        (LMemberPlateBoltsBoltHT == HoleTypes.Slotted || LMemberPlateBoltsBoltHT == HoleTypes.Oversize);
                case 33: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                // This follows the same rule as case 32, but it uses the plate's hole type
                // (LPlateBoltsBoltHT) rather than the member's hole type.
                case 34: return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted))
                        && (LPlateBoltsBoltHT == HoleTypes.Slotted || LPlateBoltsBoltHT == HoleTypes.Oversize);
                // Left weld inputs apply only when the left side is welded. They and the left bolt
                // inputs are never active together for one left connection type.
                case 35: return LMemberPlateBoltsBolted == ConnectionTypes.Welded || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded);
                case 36: return LMemberPlateBoltsBolted == ConnectionTypes.Welded || (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded);
                // efL applies when the left side is bolted or the connection is unsymmetric. A
                // symmetric connection with a welded left side leaves it off.
                case 37: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || !SymmetricalConnection;
                // Plate width and length (IDs 38 and 39) apply whenever the left side is welded. A
                // symmetric connection with a bolted left side leaves them off.
                case 38: return (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded) || LMemberPlateBoltsBolted == ConnectionTypes.Welded;
                case 39: return (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded) || LMemberPlateBoltsBolted == ConnectionTypes.Welded;

                // Every right-side ID needs an unsymmetric connection. The right connection type
                // itself (ID 40) needs nothing more.
                case 40: return !SymmetricalConnection;
                // Right bolt inputs need an unsymmetric connection and a bolted right side, so a
                // symmetric connection hides them even if the right side is bolted.
                case 41: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 42: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 43: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                // Right horizontal spacing needs more than one right column, mirroring case 27 on
                // the left.
                case 44: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsNcol > 1;
                case 45: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 46: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 47: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 48: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted
                            && (RMemberPlateBoltsBoltHT == HoleTypes.Slotted || RMemberPlateBoltsBoltHT == HoleTypes.Oversize);
                case 50: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 51: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted
                            && (RPlateBoltsBoltHT == HoleTypes.Slotted || RPlateBoltsBoltHT == HoleTypes.Oversize);

                // Right weld inputs need an unsymmetric connection and a welded right side.
                case 52: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;
                case 53: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;
                // efR needs an unsymmetric connection and a bolted right side. On the left, efL
                // also applies to any unsymmetric connection.
                case 54: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                // Right plate width and length (IDs 55 and 56) apply for an unsymmetric connection
                // with a welded right side.
                case 55: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Welded;
                case 56: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Welded;

                // IDs without a case here, such as the design code, material and section IDs,
                // defer to the base class.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares the inputs with another SPlateBSBS, skipping any ID that IsActive on this
        /// instance reports as inactive. Two connections that differ only in an inactive field
        /// compare as equal: for example, with one column, different horizontal spacings do not
        /// matter.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            SPlateBSBS other = Other as SPlateBSBS;
            // The `as` cast makes any other connection type, or null, compare as unequal.
            if (other == null) return false;
            // Every check asks this instance's IsActive, not the other's. When the symmetric flags
            // differ, the result depends on which connection's method is called.
            if (IsActive(2) && other.DesignCode != DesignCode) return false;
            if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && other.HoleDef != HoleDef) return false;
            if (IsActive(5) && other.ShearedEdges != ShearedEdges) return false;
            if (IsActive(6) && other.CenteredMembers != CenteredMembers) return false;
            if (IsActive(7) && other.Setback != Setback) return false;
            // Name comparisons ignore case, so "W12x26" and "w12X26" count as the same section.
            // The comparison is called on the other connection's string.
            if (IsActive(8) && !other.LMemberSection.Equals(LMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !other.LMemberPlateMaterial.Equals(LMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && other.LeftBeamFlangePosition != LeftBeamFlangePosition) return false;
            if (IsActive(11) && other.LeftBeamRotation != LeftBeamRotation) return false;
            if (IsActive(12) && !other.RMemberSection.Equals(RMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && !other.RMemberPlateMaterial.Equals(RMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && other.RightBeamFlangePosition != RightBeamFlangePosition) return false;
            if (IsActive(15) && other.RightBeamRotation != RightBeamRotation) return false;
            if (IsActive(16) && other.PlateTp != PlateTp) return false;
            if (IsActive(17) && !other.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(18) && other.SymmetricalConnection != SymmetricalConnection) return false;
            if (IsActive(19) && other.PosC != PosC) return false;
            if (IsActive(20) && other.DistTopEdge != DistTopEdge) return false;
            if (IsActive(21) && other.PlateNp != PlateNp) return false;
            if (IsActive(22) && other.WeldSetBack != WeldSetBack) return false;
            if (IsActive(23) && other.LMemberPlateBoltsBolted != LMemberPlateBoltsBolted) return false;
            if (IsActive(24) && !other.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(25) && other.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
            if (IsActive(26) && other.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
            if (IsActive(27) && other.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
            if (IsActive(28) && other.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
            if (IsActive(29) && other.LPlateLev != LPlateLev) return false;
            if (IsActive(30) && other.LPlateLeh != LPlateLeh) return false;
            if (IsActive(31) && other.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT) return false;
            if (IsActive(32) && other.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(33) && other.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
            if (IsActive(34) && other.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
            if (IsActive(35) && !other.LMemberPlateWeldsWeld.Equals(LMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(36) && other.LMemberPlateWeldsWeldD != LMemberPlateWeldsWeldD) return false;
            if (IsActive(37) && other.efL != efL) return false;
            if (IsActive(38) && other.LPlateB != LPlateB) return false;
            if (IsActive(39) && other.LPlateLength != LPlateLength) return false;
            if (IsActive(40) && other.RMemberPlateBoltsBolted != RMemberPlateBoltsBolted) return false;
            if (IsActive(41) && !other.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && other.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
            if (IsActive(43) && other.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
            if (IsActive(44) && other.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
            if (IsActive(45) && other.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
            if (IsActive(46) && other.RPlateLev != RPlateLev) return false;
            if (IsActive(47) && other.RPlateLeh != RPlateLeh) return false;
            if (IsActive(48) && other.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT) return false;
            if (IsActive(49) && other.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(50) && other.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
            if (IsActive(51) && other.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
            if (IsActive(52) && !other.RMemberPlateWeldsWeld.Equals(RMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(53) && other.RMemberPlateWeldsWeldD != RMemberPlateWeldsWeldD) return false;
            if (IsActive(54) && other.efR != efR) return false;
            if (IsActive(55) && other.RPlateB != RPlateB) return false;
            if (IsActive(56) && other.RPlateLength != RPlateLength) return false;
            // Reached only when every active input matched.
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint is cast with `as` and used without a null check, so it must be a
            // BSShearPlateJoint. DesignParameters may be of another type: dp is then null, and the
            // lines guarded by it are skipped.
            BSShearPlateJoint joint = Joint as BSShearPlateJoint;
            DesignParametersAISC dp = DesignParameters as DesignParametersAISC;
            joint.SymmetricalConnection = SymmetricalConnection;
            // Section, material, bolt and weld objects are looked up by name, and the lookup
            // result goes to the joint unchanged. HasError reports code 55 for the same names when
            // the lookup gives null.
            joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
            joint.RightBeamSection = mDatabase.Sections[RMemberSection];
            joint.LeftBeamConnectionType = LMemberPlateBoltsBolted;
            joint.RightBeamConnectionType = RMemberPlateBoltsBolted;
            joint.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
            joint.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
            joint.CenteredMembers = CenteredMembers;
            joint.Setback = Setback.ToDouble();
            // Hole deformation, sheared edges, corrosion and design code go to the design
            // parameters rather than the joint. Each one is guarded by its own null check on dp.
            if (dp != null) dp.HoleDeformation = HoleDef;
            if (dp != null) dp.ShearedEdges = ShearedEdges;
            if (dp != null) dp.IsCorrosionExposed = IsCorrosionExposed;
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.DoublePlate = PlateNp;
            // Bolt layout values are copied for both sides, even when IsActive reports them as
            // inactive. For example, the horizontal spacing goes to the joint with one column.
            joint.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
            joint.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
            joint.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.LeftPlateBeamLeV = LPlateLev.ToDouble();
            joint.LeftPlateBeamLeH = LPlateLeh.ToDouble();
            joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
            joint.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
            joint.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
            joint.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
            joint.LeftBeamWeld = mDatabase.Welds[LMemberPlateWeldsWeld];
            joint.LeftBeamWeldD = LMemberPlateWeldsWeldD;
            joint.LeftLongDistToEdge = efL.ToDouble();
            joint.RightPlateBeamNcol = RMemberPlateBoltsNcol;
            joint.RightPlateBeamNrow = RMemberPlateBoltsNrow;
            joint.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
            joint.RightPlateBeamLeV = RPlateLev.ToDouble();
            joint.RightPlateBeamLeH = RPlateLeh.ToDouble();
            joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.RightBeamHoleType = RMemberPlateBoltsBoltHT;
            joint.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
            joint.RightPlateBeamHoleType = RPlateBoltsBoltHT;
            joint.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
            joint.RightBeamWeld = mDatabase.Welds[RMemberPlateWeldsWeld];
            joint.RightBeamWeldD = RMemberPlateWeldsWeldD;
            joint.RightLongDistToEdge = efR.ToDouble();
            // One thickness and one plate material, taken from PlateTp and LPlateMaterial, go to
            // the joint for both plates. Widths and lengths are sent per side.
            joint.PlateThickness = PlateTp.ToDouble();
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.LeftPlateWidth = LPlateB.ToDouble();
            joint.RightPlateWidth = RPlateB.ToDouble();
            joint.WeldSetback = WeldSetBack.ToDouble();
            joint.LeftPlateLength = LPlateLength.ToDouble();
            joint.RightPlateLength = RPlateLength.ToDouble();
            if (dp != null) dp.DesignCode = DesignCode;
            joint.LeftBeamFlangePosition = LeftBeamFlangePosition;
            joint.LeftBeamRotation = LeftBeamRotation;
            joint.RightBeamFlangePosition = RightBeamFlangePosition;
            joint.RightBeamRotation = RightBeamRotation;
            // These three joint flags are set to true on every call, whatever the inputs are.
            joint.ExistsPlateWidthDxfVariable = true;
            joint.ExistsBoltInfoDxfVariables = true;
            joint.MeasureInternalTransversallDistanceToEdgeOnly = true;
            // Called after all values are in place, so the joint's update sees the full input set
            // rather than part of it.
            joint.UpdateData();
       }

        /// <summary>
        /// Reads the joint's values back into the inputs, one ID at a time. Each read happens only
        /// when IsActive for that ID is true at that moment. IDs 2 to 5 are not read, because
        /// AssingData sent them to the design parameters. DesignParameters is not read in this
        /// method.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            BSShearPlateJoint joint = Joint as BSShearPlateJoint;
            // Each IsActive call sees the fields as updated by the lines above it, so the order
            // matters. For example, the left section is read before the rotation check, and
            // IsActive(11) tests the new section's shape.
            if (IsActive(6)) CenteredMembers = joint.CenteredMembers;
            // Quantity.FromSample builds the new value from the joint's number, with the current
            // Setback as the sample quantity.
            if (IsActive(7)) Setback = Quantity.FromSample(joint.Setback, Setback);
            // Object-valued inputs are null-guarded. If the joint holds no section, the stored
            // name stays as it was.
            if (IsActive(8) && joint.LeftBeamSection != null) LMemberSection = joint.LeftBeamSection.Name;
            if (IsActive(9) && joint.LeftBeamMaterial != null) LMemberPlateMaterial = joint.LeftBeamMaterial.Name;
            if (IsActive(10)) LeftBeamFlangePosition = joint.LeftBeamFlangePosition;
            if (IsActive(11)) LeftBeamRotation = joint.LeftBeamRotation;
            if (IsActive(12) && joint.RightBeamSection != null) RMemberSection = joint.RightBeamSection.Name;
            if (IsActive(13) && joint.RightBeamMaterial != null) RMemberPlateMaterial = joint.RightBeamMaterial.Name;
            if (IsActive(14)) RightBeamFlangePosition = joint.RightBeamFlangePosition;
            if (IsActive(15)) RightBeamRotation = joint.RightBeamRotation;
            if (IsActive(16)) PlateTp = Quantity.FromSample(joint.PlateThickness, PlateTp);
            if (IsActive(17) && joint.PlateMaterial != null) LPlateMaterial = joint.PlateMaterial.Name;
            // The symmetric flag and the position are read before the inputs whose activity
            // depends on them. DistTopEdge on the next lines and right-side IDs 40 to 56 are
            // therefore judged by the joint's values, not the old ones.
            if (IsActive(18)) SymmetricalConnection = joint.SymmetricalConnection;
            if (IsActive(19)) PosC = joint.PosOfConnection;
            if (IsActive(20)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive(21)) PlateNp = joint.DoublePlate;
            if (IsActive(22)) WeldSetBack = Quantity.FromSample(joint.WeldSetback, WeldSetBack);
            // The left connection type is read before the left bolt and weld inputs. A joint that
            // switched the left side to welded therefore fills the weld inputs and skips the bolt
            // inputs.
            if (IsActive(23)) LMemberPlateBoltsBolted = joint.LeftBeamConnectionType;
            if (IsActive(24) && joint.LeftBeamBolts != null) LMemberPlateBoltsBolt = joint.LeftBeamBolts.Name;
            // The column count is read before ID 27 is checked. If the joint has two columns, the
            // horizontal spacing is acquired in the same pass.
            if (IsActive(25)) LMemberPlateBoltsNcol = joint.LeftPlateBeamNcol;
            if (IsActive(26)) LMemberPlateBoltsNrow = joint.LeftPlateBeamNrow;
            if (IsActive(27)) LMemberPlateBoltsSpaH = Quantity.FromSample(joint.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
            if (IsActive(28)) LMemberPlateBoltsSpaV = Quantity.FromSample(joint.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
            if (IsActive(29)) LPlateLev = Quantity.FromSample(joint.LeftPlateBeamLeV, LPlateLev);
            if (IsActive(30)) LPlateLeh = Quantity.FromSample(joint.LeftPlateBeamLeH, LPlateLeh);
            // Hole types are read before the slot directions they enable, in both member/plate
            // pairs (31 then 32, and 33 then 34).
            if (IsActive(31)) LMemberPlateBoltsBoltHT = joint.LeftBeamHoleType;
            if (IsActive(32)) LMemberPlateBoltsBoltVertSlot = joint.LeftBeamVertSlot;
            if (IsActive(33)) LPlateBoltsBoltHT = joint.LeftPlateBeamHoleType;
            if (IsActive(34)) LPlateBoltsBoltVertSlot = joint.LeftPlateBeamVertSlot;
            if (IsActive(35) && joint.LeftBeamWeld != null) LMemberPlateWeldsWeld = joint.LeftBeamWeld.Name;
            if (IsActive(36)) LMemberPlateWeldsWeldD = joint.LeftBeamWeldD;
            if (IsActive(37)) efL = Quantity.FromSample(joint.LeftLongDistToEdge, efL);
            if (IsActive(38)) LPlateB = Quantity.FromSample(joint.LeftPlateWidth, LPlateB);
            if (IsActive(39)) LPlateLength = Quantity.FromSample(joint.LeftPlateLength, LPlateLength);
            // The right connection type is read before the right bolt and weld inputs, following
            // the same order as the left side.
            if (IsActive(40)) RMemberPlateBoltsBolted = joint.RightBeamConnectionType;
            if (IsActive(41) && joint.RightBeamBolts != null) RMemberPlateBoltsBolt = joint.RightBeamBolts.Name;
            if (IsActive(42)) RMemberPlateBoltsNcol = joint.RightPlateBeamNcol;
            if (IsActive(43)) RMemberPlateBoltsNrow = joint.RightPlateBeamNrow;
            if (IsActive(44)) RMemberPlateBoltsSpaH = Quantity.FromSample(joint.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
            if (IsActive(45)) RMemberPlateBoltsSpaV = Quantity.FromSample(joint.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
            if (IsActive(46)) RPlateLev = Quantity.FromSample(joint.RightPlateBeamLeV, RPlateLev);
            if (IsActive(47)) RPlateLeh = Quantity.FromSample(joint.RightPlateBeamLeH, RPlateLeh);
            if (IsActive(48)) RMemberPlateBoltsBoltHT = joint.RightBeamHoleType;
            if (IsActive(49)) RMemberPlateBoltsBoltVertSlot = joint.RightBeamVertSlot;
            if (IsActive(50)) RPlateBoltsBoltHT = joint.RightPlateBeamHoleType;
            if (IsActive(51)) RPlateBoltsBoltVertSlot = joint.RightPlateBeamVertSlot;
            if (IsActive(52) && joint.RightBeamWeld != null) RMemberPlateWeldsWeld = joint.RightBeamWeld.Name;
            if (IsActive(53)) RMemberPlateWeldsWeldD = joint.RightBeamWeldD;
            if (IsActive(54)) efR = Quantity.FromSample(joint.RightLongDistToEdge, efR);
            if (IsActive(55)) RPlateB = Quantity.FromSample(joint.RightPlateWidth, RPlateB);
            if (IsActive(56)) RPlateLength = Quantity.FromSample(joint.RightPlateLength, RPlateLength);
        }

        /// <summary>
        /// Restores the defaults through the shared helper, which also calls the base reset. The
        /// helper does not assign Loads, so Loads keeps its instance.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes every input under a key equal to its property name, whatever IsActive reports.
        /// Load reads the same keys, so renaming a key in one method without the other breaks saved
        /// data.
        /// </summary>
        public override void Save(IData Data)
        {
            // The base data is written first, then the Loads spreadsheet under "Loads", then this
            // class's fields.
            base.Save(Data);
            // Save the spreadsheets data
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as int and cast back in Load. Changing the numeric values of these
            // enum members would change what existing saved data means.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("CenteredMembers", CenteredMembers);
            // Quantities go through QuantityRepositoryTools, while bools, ints, strings and enum
            // integers use Data.Write directly.
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("LMemberSection", LMemberSection);
            Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
            Data.Write("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            Data.Write("LeftBeamRotation", (int)LeftBeamRotation);
            Data.Write("RMemberSection", RMemberSection);
            Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
            Data.Write("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            Data.Write("RightBeamRotation", (int)RightBeamRotation);
            QuantityRepositoryTools.Write(Data, "PlateTp", PlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("PlateNp", PlateNp);
            QuantityRepositoryTools.Write(Data, "WeldSetBack", WeldSetBack);
            Data.Write("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
            QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
            Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            Data.Write("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            Data.Write("LMemberPlateWeldsWeldD", LMemberPlateWeldsWeldD);
            QuantityRepositoryTools.Write(Data, "efL", efL);
            QuantityRepositoryTools.Write(Data, "LPlateB", LPlateB);
            QuantityRepositoryTools.Write(Data, "LPlateLength", LPlateLength);
            Data.Write("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
            QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
            Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            Data.Write("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateWeldsWeld", RMemberPlateWeldsWeld);
            Data.Write("RMemberPlateWeldsWeldD", RMemberPlateWeldsWeldD);
            QuantityRepositoryTools.Write(Data, "efR", efR);
            QuantityRepositoryTools.Write(Data, "RPlateB", RPlateB);
            QuantityRepositoryTools.Write(Data, "RPlateLength", RPlateLength);
        }

        /// <summary>
        /// Reads every input by the keys Save writes. Each read is given the current value as its
        /// second argument; after construction, the current values are the defaults.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // The stored integer is cast straight to AISCDesignCode. A C# enum cast does not check
            // that the number names a defined member.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
            // Quantities are read through QuantityRepositoryTools, with the current quantity
            // passed in, in the same way Save writes them.
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            LMemberSection = Data.Read("LMemberSection", LMemberSection);
            LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
            LeftBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            LeftBeamRotation = (SectionRotationAngle)Data.Read("LeftBeamRotation", (int)LeftBeamRotation);
            RMemberSection = Data.Read("RMemberSection", RMemberSection);
            RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
            RightBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            RightBeamRotation = (SectionRotationAngle)Data.Read("RightBeamRotation", (int)RightBeamRotation);
            PlateTp = QuantityRepositoryTools.Read(Data, "PlateTp", PlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            PlateNp = Data.Read("PlateNp", PlateNp);
            WeldSetBack = QuantityRepositoryTools.Read(Data, "WeldSetBack", WeldSetBack);
            LMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
            LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
            LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            LMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            LMemberPlateWeldsWeld = Data.Read("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            LMemberPlateWeldsWeldD = Data.Read("LMemberPlateWeldsWeldD", LMemberPlateWeldsWeldD);
            efL = QuantityRepositoryTools.Read(Data, "efL", efL);
            LPlateB = QuantityRepositoryTools.Read(Data, "LPlateB", LPlateB);
            LPlateLength = QuantityRepositoryTools.Read(Data, "LPlateLength", LPlateLength);
            RMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
            RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
            RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            RMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            RMemberPlateWeldsWeld = Data.Read("RMemberPlateWeldsWeld", RMemberPlateWeldsWeld);
            RMemberPlateWeldsWeldD = Data.Read("RMemberPlateWeldsWeldD", RMemberPlateWeldsWeldD);
            efR = QuantityRepositoryTools.Read(Data, "efR", efR);
            RPlateB = QuantityRepositoryTools.Read(Data, "RPlateB", RPlateB);
            RPlateLength = QuantityRepositoryTools.Read(Data, "RPlateLength", RPlateLength);

        }

        /// <summary>
        /// Returns the data to show for one editable input, picked by a location and a variable
        /// code. Location 0 holds the setback, location 1 the left side and location 2 the right
        /// side. An unknown location or code throws ArgumentException. A known code whose input
        /// IsActive reports as inactive returns an invalid EditionVariableData instead.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                // Location 0 has only code 14, which is the setback, ID 7.
                case 0:
                    {
                        switch (VariableName)
                        {
                            case 14:
                                {
                                    if  (IsActive(7))
                                        return new EditionVariableData(7, Setback.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                          // Every code not listed for a location throws, so a new editable input
                          // needs a case here as well as in IsActive.
                          default: throw new ArgumentException();
                        }
                        break;
                    }

                // In location 1, each code maps to a left-side ID. Location 2 reuses the same
                // codes for the right-side IDs: code 6 is ID 24 here and ID 41 there.
                case 1:
                    {
                        switch (VariableName)
                        {
                            case 15:
                                {
                                    if  (IsActive(8))
                                        return new EditionVariableData(8, LMemberSection, null, null);
                                    break;
                                }

                            case 16:
                                {
                                    if  (IsActive(9))
                                        return new EditionVariableData(9, LMemberPlateMaterial, null, null);
                                    break;
                                }

                            // Codes 50, 54 and 82 return the shared IDs 16, 17 and 22 from both
                            // locations, because one thickness, one plate material and one weld
                            // setback serve both sides.
                            case 50:
                                {
                                    if  (IsActive(16))
                                        return new EditionVariableData(16, PlateTp.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 54:
                                {
                                    if  (IsActive(17))
                                        return new EditionVariableData(17, LPlateMaterial, null, null);
                                    break;
                                }

                            case 82:
                                {
                                    if  (IsActive(22))
                                        return new EditionVariableData(22, WeldSetBack.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 6:
                                {
                                    if  (IsActive(24))
                                        return new EditionVariableData(24, LMemberPlateBoltsBolt, null, null);
                                    break;
                                }

                            case 2:
                                {
                                    if  (IsActive(27))
                                        return new EditionVariableData(27, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 1:
                                {
                                    if  (IsActive(28))
                                        return new EditionVariableData(28, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 4:
                                {
                                    if  (IsActive(29))
                                        return new EditionVariableData(29, LPlateLev.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 5:
                                {
                                    if  (IsActive(30))
                                        return new EditionVariableData(30, LPlateLeh.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            // Enum inputs return the text from LanguageReport.Description, while
                            // quantities use ToUnitSystem().ToSmartString().
                            case 7:
                                {
                                    if  (IsActive(31))
                                        return new EditionVariableData(31, LanguageReport.Description(LMemberPlateBoltsBoltHT), null, null);
                                    break;
                                }

                            case 8:
                                {
                                    if  (IsActive(32))
                                        return new EditionVariableData(32, LanguageReport.Description(LMemberPlateBoltsBoltVertSlot), null, null);
                                    break;
                                }

                            case 9:
                                {
                                    if  (IsActive(33))
                                        return new EditionVariableData(33, LanguageReport.Description(LPlateBoltsBoltHT), null, null);
                                    break;
                                }

                            case 10:
                                {
                                    if  (IsActive(34))
                                        return new EditionVariableData(34, LanguageReport.Description(LPlateBoltsBoltVertSlot), null, null);
                                    break;
                                }

                            // The weld size is returned as its integer text plus a separate "/16"
                            // argument. With the default of 3, the values are "3" and "/16".
                            case 11:
                                {
                                    if  (IsActive(36))
                                        return new EditionVariableData(36, LMemberPlateWeldsWeldD.ToString(), null, "/16");
                                    break;
                                }

                            case 84:
                                {
                                    if  (IsActive(37))
                                        return new EditionVariableData(37, efL.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 79:
                                {
                                    if  (IsActive(38))
                                        return new EditionVariableData(38, LPlateB.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 78:
                                {
                                    if  (IsActive(39))
                                        return new EditionVariableData(39, LPlateLength.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            default: throw new ArgumentException();
                        }
                        break;
                    }

                // Location 2 covers the right side. The IDs it returns (41 to 56) apply only to an
                // unsymmetric connection, so with the symmetric default their codes give the
                // invalid result.
                case 2:
                    {
                        switch (VariableName)
                        {
                            case 15:
                                {
                                    if  (IsActive(12))
                                        return new EditionVariableData(12, RMemberSection, null, null);
                                    break;
                                }

                            case 16:
                                {
                                    if  (IsActive(13))
                                        return new EditionVariableData(13, RMemberPlateMaterial, null, null);
                                    break;
                                }

                            case 50:
                                {
                                    if  (IsActive(16))
                                        return new EditionVariableData(16, PlateTp.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 54:
                                {
                                    if  (IsActive(17))
                                        return new EditionVariableData(17, LPlateMaterial, null, null);
                                    break;
                                }

                            case 82:
                                {
                                    if  (IsActive(22))
                                        return new EditionVariableData(22, WeldSetBack.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 6:
                                {
                                    if  (IsActive(41))
                                        return new EditionVariableData(41, RMemberPlateBoltsBolt, null, null);
                                    break;
                                }

                            case 2:
                                {
                                    if  (IsActive(44))
                                        return new EditionVariableData(44, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 1:
                                {
                                    if  (IsActive(45))
                                        return new EditionVariableData(45, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 4:
                                {
                                    if  (IsActive(46))
                                        return new EditionVariableData(46, RPlateLev.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 5:
                                {
                                    if  (IsActive(47))
                                        return new EditionVariableData(47, RPlateLeh.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 7:
                                {
                                    if  (IsActive(48))
                                        return new EditionVariableData(48, LanguageReport.Description(RMemberPlateBoltsBoltHT), null, null);
                                    break;
                                }

                            case 8:
                                {
                                    if  (IsActive(49))
                                        return new EditionVariableData(49, LanguageReport.Description(RMemberPlateBoltsBoltVertSlot), null, null);
                                    break;
                                }

                            case 9:
                                {
                                    if  (IsActive(50))
                                        return new EditionVariableData(50, LanguageReport.Description(RPlateBoltsBoltHT), null, null);
                                    break;
                                }

                            case 10:
                                {
                                    if  (IsActive(51))
                                        return new EditionVariableData(51, LanguageReport.Description(RPlateBoltsBoltVertSlot), null, null);
                                    break;
                                }

                            case 11:
                                {
                                    if  (IsActive(53))
                                        return new EditionVariableData(53, RMemberPlateWeldsWeldD.ToString(), null, "/16");
                                    break;
                                }

                            case 84:
                                {
                                    if  (IsActive(54))
                                        return new EditionVariableData(54, efR.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 79:
                                {
                                    if  (IsActive(55))
                                        return new EditionVariableData(55, RPlateB.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            case 78:
                                {
                                    if  (IsActive(56))
                                        return new EditionVariableData(56, RPlateLength.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                }

                            default: throw new ArgumentException();
                        }
                        break;
                    }

                // Locations other than 0, 1 and 2 throw.
                default: throw new ArgumentException();
            }
            // Reached when a code matched but its input was inactive, because each case breaks
            // instead of returning.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Takes the design code, setback, sections, materials, flange positions and rotations from
        /// a model beam splice. Each beam is null-guarded separately, so a missing beam leaves that
        /// side's inputs as they were. Bolts, welds and plate inputs are not changed.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice mj = ModelJoint as IModelJointBeamSplice;
            IModelJointDesignSupportBeamMomentAISC mdp = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            // mdp is used without a null check, so ModelDesignParameters must implement
            // IModelJointDesignSupportBeamMomentAISC. mj is likewise dereferenced on every line
            // that follows.
            DesignCode = mdp.DesignCode;
            // The setback is taken from the right beam only. Without a right beam, Setback keeps
            // its value.
            if (mj.RightBeam != null) Setback = Quantity.FromSample(mj.RightBeam.SetBack, Setback);
            if (mj.LeftBeam != null) LMemberSection = mj.LeftBeam.Section;
            if (mj.LeftBeam != null) LMemberPlateMaterial = mj.LeftBeam.Material;
            if (mj.LeftBeam != null) LeftBeamFlangePosition = mj.LeftBeam.FlangePosition;
            // The model's rotation angle goes through Func_SectionRotationAngle before being
            // stored as a SectionRotationAngle.
            if (mj.LeftBeam != null) LeftBeamRotation = Func_SectionRotationAngle(mj.LeftBeam.RotationAngle);
            if (mj.RightBeam != null) RMemberSection = mj.RightBeam.Section;
            if (mj.RightBeam != null) RMemberPlateMaterial = mj.RightBeam.Material;
            if (mj.RightBeam != null) RightBeamFlangePosition = mj.RightBeam.FlangePosition;
            if (mj.RightBeam != null) RightBeamRotation = Func_SectionRotationAngle(mj.RightBeam.RotationAngle);
        }

        #endregion

        #region Methods
        /// <summary>
        /// True for a bolted plate on both sides: either a symmetric connection with a bolted left
        /// side, or an unsymmetric one with both sides bolted. For any state, at most one of the
        /// three visibility checks returns true, because each needs a different combination of the
        /// symmetric flag and connection types.
        /// </summary>
        public bool CnxBSPlateB_Visible()
        {
            return (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// True for welds on both sides: a symmetric connection with a welded left side, or an
        /// unsymmetric one with both sides welded.
        /// </summary>
        public bool CnxBSPlateSymW_Visible()
        {
            return (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Welded);
        }

        /// <summary>
        /// True only for an unsymmetric connection with one side welded and the other bolted, in
        /// either order.
        /// </summary>
        public bool CnxBSPlateW_Visible()
        {
            return (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Checks whether a model joint can be assigned and collects error codes for each rule it
        /// breaks. The cast result and both beams are used without null checks, so the joint must
        /// be an IModelJointBeamSplice with a left and a right beam.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice mj = ModelJoint as IModelJointBeamSplice;
            List<int> list = new List<int>();
            if (!mj.AreMembersPrismatic) list.Add(16);
            // Each beam is checked separately, so angles on both beams add code 11 twice and the
            // array holds a duplicate.
            if (mj.LeftBeam.HasAngles) list.Add(11);
            if (mj.RightBeam.HasAngles) list.Add(11);
            Errors = list.ToArray();
            // The method returns true only when no code was added. Errors is set in every case,
            // empty when the joint passes.
            return list.Count == 0;
        }

        #endregion

        #region Variables

        /// <summary>
        /// Loads
        /// </summary>
        [DescriptorAttribute()]
        public LoadsV2 Loads {get; private set; }
        /// <summary>
        /// Design code
        /// </summary>
        [DescriptorAttribute()]
        public AISCDesignCode DesignCode { get; set; }
        /// <summary>
        /// Is the connection subjected to repeated load fluctuations and must corrosion be considered
        /// </summary>
        [DescriptorAttribute()]
        public bool IsCorrosionExposed { get; set; }
        /// <summary>
        /// Take into account of hole deformation at ultimate
        /// </summary>
        [DescriptorAttribute()]
        public bool HoleDef { get; set; }
        /// <summary>
        /// Sheared edges
        /// </summary>
        [DescriptorAttribute()]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// Centered beams
        /// </summary>
        [DescriptorAttribute()]
        public bool CenteredMembers { get; set; }
        /// <summary>
        /// Setback
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Left section
        /// </summary>
        [DescriptorAttribute()]
        public string LMemberSection { get; set; }
        /// <summary>
        /// Left plate material
        /// </summary>
        [DescriptorAttribute()]
        public string LMemberPlateMaterial { get; set; }
        /// <summary>
        /// Left member flange position
        /// </summary>
        [DescriptorAttribute()]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        /// <summary>
        /// Left member rotation angle
        /// </summary>
        [DescriptorAttribute()]
        public SectionRotationAngle LeftBeamRotation { get; set; }
        /// <summary>
        /// Right section
        /// </summary>
        [DescriptorAttribute()]
        public string RMemberSection { get; set; }
        /// <summary>
        /// Right plate material
        /// </summary>
        [DescriptorAttribute()]
        public string RMemberPlateMaterial { get; set; }
        /// <summary>
        /// Right member flange position
        /// </summary>
        [DescriptorAttribute()]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        /// <summary>
        /// Right member rotation angle
        /// </summary>
        [DescriptorAttribute()]
        public SectionRotationAngle RightBeamRotation { get; set; }
        /// <summary>
        /// Plate thickness
        /// </summary>
        [DescriptorAttribute()]
        public Quantity PlateTp { get; set; }
        /// <summary>
        /// Plate material
        /// </summary>
        [DescriptorAttribute()]
        public string LPlateMaterial { get; set; }
        /// <summary>
        /// Symmetric connection
        /// </summary>
        [DescriptorAttribute()]
        public bool SymmetricalConnection { get; set; }
        /// <summary>
        /// Position
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionPosition PosC { get; set; }
        /// <summary>
        /// Distance to the top edge
        /// </summary>
        [DescriptorAttribute()]
        public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Double plate
        /// </summary>
        [DescriptorAttribute()]
        public bool PlateNp { get; set; }
        /// <summary>
        /// Weld setback
        /// </summary>
        [DescriptorAttribute()]
        public Quantity WeldSetBack { get; set; }
        /// <summary>
        /// Left member connection type
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionTypes LMemberPlateBoltsBolted { get; set; }
        /// <summary>
        /// Connection bolt
        /// </summary>
        [DescriptorAttribute()]
        public string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// Number of columns in the left member bolts
        /// </summary>
        [DescriptorAttribute()]
        public int LMemberPlateBoltsNcol { get; set; }
        /// <summary>
        /// Number of rows in the left member bolts
        /// </summary>
        [DescriptorAttribute()]
        public int LMemberPlateBoltsNrow { get; set; }
        /// <summary>
        /// Horizontal spacing between left member bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LMemberPlateBoltsSpaH { get; set; }
        /// <summary>
        /// Vertical spacing between left member bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LMemberPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Vertical end distance at left side
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LPlateLev { get; set; }
        /// <summary>
        /// Horizontal end distance at left side
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LPlateLeh { get; set; }
        /// <summary>
        /// Left member bolt hole type
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Left member bolt slot direction
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Left plate hole type
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Left plate slot direction
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Weld
        /// </summary>
        [DescriptorAttribute()]
        public string LMemberPlateWeldsWeld { get; set; }
        /// <summary>
        /// Leg size of the weld
        /// </summary>
        [DescriptorAttribute()]
        public int LMemberPlateWeldsWeldD { get; set; }
        /// <summary>
        /// Distance to edge plate
        /// </summary>
        [DescriptorAttribute()]
        public Quantity efL { get; set; }
        /// <summary>
        /// Plate width
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LPlateB { get; set; }
        /// <summary>
        /// Plate length
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LPlateLength { get; set; }
        /// <summary>
        /// Right member conection type
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionTypes RMemberPlateBoltsBolted { get; set; }
        /// <summary>
        /// Bolt
        /// </summary>
        [DescriptorAttribute()]
        public string RMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// Number of columns in the right bolts
        /// </summary>
        [DescriptorAttribute()]
        public int RMemberPlateBoltsNcol { get; set; }
        /// <summary>
        /// Number of rows in the right bolts
        /// </summary>
        [DescriptorAttribute()]
        public int RMemberPlateBoltsNrow { get; set; }
        /// <summary>
        /// Horizontal spacing between right bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RMemberPlateBoltsSpaH { get; set; }
        /// <summary>
        /// Vertical spacing between right bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RMemberPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Vertical end distance at right side
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RPlateLev { get; set; }
        /// <summary>
        /// Horizontal end distance at right side
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RPlateLeh { get; set; }
        /// <summary>
        /// Right bolt hole type
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Right bolt slot direction
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Right plate hole type
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes RPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Right plate slot direction
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Weld
        /// </summary>
        [DescriptorAttribute()]
        public string RMemberPlateWeldsWeld { get; set; }
        /// <summary>
        /// Leg size of the weld
        /// </summary>
        [DescriptorAttribute()]
        public int RMemberPlateWeldsWeldD { get; set; }
        /// <summary>
        /// Distance to edge plate
        /// </summary>
        [DescriptorAttribute()]
        public Quantity efR { get; set; }
        /// <summary>
        /// Plate width
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RPlateB { get; set; }
        /// <summary>
        /// Plate length
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RPlateLength { get; set; }


        #endregion
    }
}
