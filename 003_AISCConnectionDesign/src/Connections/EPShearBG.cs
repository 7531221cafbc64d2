/*
 * Holds the inputs of a beam-to-girder end-plate shear connection and moves them between storage,
 * the editor, a design joint and a model joint. AssignDefaultVariablesValue sets the starting
 * values and takes the default section, material, weld and bolt names from the connection
 * database. AssignModelData can then fill values from a model joint, AssingData writes them into
 * an EndPlateJoint and DesignParametersAISC, and AcquireData reads them back. Every input has an
 * integer descriptor ID, and VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all share that numbering, so changing an ID means changing it in each
 * of them. IsActive decides which IDs are compared, acquired or offered for editing, and most of
 * its cases depend on whether the connection is bolted or welded; CopyDataTo, Save and Load handle
 * every value regardless. The *_Visible methods derive on/off flags from the connection type, the
 * cope dimensions and the skew angle.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections {
    /// <summary>
    /// Registers the class as a shear, beam-to-girder, end plate connection. The Model attribute
    /// names the two model interfaces that AssignModelData and CanAssignModelJoint cast their
    /// arguments to. The Design attribute names EndPlateJoint and DesignParametersAISC, the types
    /// that AssingData and AcquireData cast to. If an attribute and the matching cast disagree, the
    /// cast yields null: AssingData, AcquireData and AssignModelData then fail on their unguarded
    /// accesses, and AssingData also skips its guarded design-parameter writes.
    /// </summary>
    [Connection("Bentley.AISC.EPShearBG", "EP", "EPShearBG.html", "{706DD780-6E0D-4C0E-B674-81C5DF44C6D2}"), AISCConnection("Shear", "BeamToGirder", "End plate"),
    Model(typeof(ConnectionDesignFramework.Model.IModelJointGirderBeam), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC)),
    Design(typeof(EndPlateJoint), typeof(DesignParametersAISC))]
    public class EPShearBG : SteelConnectionElements.SteelConnection, IEPShearBG {
        /// <summary>
        /// The same database instance the base constructor receives. It is kept here for two
        /// reasons: the defaults take their section, material, weld and bolt names from it, and
        /// HasError and AssingData resolve the stored names through its indexers. The constructor
        /// assigns it before the defaults are first applied, and those defaults depend on that
        /// order.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copy the info of spreadsheets to target
        /// </summary>
        /// <param name="Target"></param>
        private void CopySpreadsheetsTo(IEPShearBG Target) {
            // Loads is the only spreadsheet copied here. The data goes into the object the target
            // already holds in its Loads property, so that object has to exist. The EPShearBG
            // constructor creates one for every instance.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Asssign the default variables values
        /// </summary>
        private void AssignDefaultVariablesValue() {
            // This calls the base implementation directly rather than the virtual ResetToDefaults.
            // The ResetToDefaults override in this class calls back into this method, so a virtual
            // call here would recurse without end.
            base.ResetToDefaults();
            // AISC_16_LRFD is not one of the four codes that IsActive(5) accepts. As a result,
            // PlateStrengthDueToTransvLoad, which is set to true below, starts out inactive. It is
            // then skipped by EqualData until the design code is changed to one of those four.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            PlateStrengthDueToTransvLoad = true;
            HoleDef = false;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            // With the alignment at CentroidsTFAligned, IsActive(13) is false. DistTopGirder
            // therefore gets its 2 in default on the next line but is neither compared nor
            // acquired until the alignment is set to Bottom.
            centered = SteelFrameConnectionElements.GirderBeamAlignment.CentroidsTFAligned;
            DistTopGirder = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.CenteredOnWeb;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero. Each cope test in the *_Visible methods
            // needs both a depth and a length above zero, so by default none of the three cope
            // flags is true. HasError accepts zero for these values because it only rejects
            // negatives.
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.CenteredOnWeb;
            // AssingData passes L, B and tp to the joint as EndPlateLength, EndPlateWidth and
            // EndPlateThickness. HasError requires L and tp to be above zero, which the 8.5 in and
            // 0.25 in defaults meet.
            L = Bentley.Structural.Units.Quantity.ParsePersistenceString("8.5 in");
            B = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 in");
            tp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With PosC at CenterLocated, DistTopEdge (ID 28) is inactive. It is compared,
            // acquired and offered for editing only when PosC is Left, although its 3 in default
            // is still saved and copied.
            PosC = SteelFrameConnectionElements.ConnectionPosition.CenterLocated;
            DistTopEdge = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld sizes are integers. HasError IDs 30 and 43 reject zero and negative values.
            // ObtainEditionVariableData hands the integer out as text together with a "/16"
            // argument, so the default of 2 travels as "2".
            EndPlateWeldsWeldD = 2;
            // Despite its name, the Bolted property holds a ConnectionTypes value. Starting at
            // Bolted makes IDs 3, 32 to 38 and 40 active and leaves the welded-only IDs 23, 24, 42
            // and 43 inactive. IDs 39 and 41 stay off because the hole types below start as
            // Standard.
            Bolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count HasError accepts for ID 33. Any lower Nrow, including
            // zero or a negative value, returns error 31.
            Nrow = 2;
            SpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            SpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            Lev = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            Leh = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            // Standard holes keep the slot-direction IDs 39 and 41 inactive. Those IDs become
            // active only for ShortSlot or LongSlot holes on a bolted connection. The
            // Perpendicular slot defaults are still stored, copied and passed to the joint.
            SupportPlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupportPlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Perpendicular;
            EndPlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            EndPlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Perpendicular;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 2;
        }

        /// <summary>
        /// Gets the data count for repository
        /// </summary>
        /// <returns></returns>
        protected override int GetDataCount() {
            // Equals one more than 43, the highest descriptor ID that VariableName names and
            // IsActive handles. Adding a descriptor means raising this count together with the ID
            // tables in those methods and the others that share the numbering.
            return 44;
        }

        /// <summary>
        /// Gets the variable description
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override string VariableName(int ID) {
            // Maps each descriptor ID from 1 to 43 to its localized label. IDs 14 and 22 share the
            // same label. ID 0, and any ID outside 1 to 43, falls through to the default and gets
            // an empty string.
            switch (ID) {
            case 1:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
            case 2:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
            case 3:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
            case 4:
                return LanguageStrings.AISCStrings.LABEL_SCR_000000A0;
            case 5:
                return LanguageStrings.AISCStrings.LABEL_JOA_0000003C;
            case 6:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
            case 7:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
            case 8:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000006D;
            case 9:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000006E;
            case 10:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000006F;
            case 11:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000070;
            case 12:
                return LanguageStrings.AISCStrings.LABEL_SCR_000000A1;
            case 13:
                return LanguageStrings.AISCStrings.LABEL_SCR_000000A2;
            case 14:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000029E;
            case 15:
                return LanguageStrings.AISCStrings.LABEL_SER_0000002D;
            case 16:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000072;
            case 17:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000073;
            case 18:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000074;
            case 19:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000075;
            case 20:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000076;
            case 21:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000077;
            case 22:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000029E;
            case 23:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000007A;
            case 24:
                return LanguageStrings.AISCStrings.LABEL_SCR_000000A7;
            case 25:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000007B;
            case 26:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
            case 27:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000007D;
            case 28:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000007E;
            case 29:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000008D;
            case 30:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000008E;
            case 31:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
            case 32:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
            case 33:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
            case 34:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
            case 35:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
            case 36:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000084;
            case 37:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000085;
            case 38:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000091;
            case 39:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000092;
            case 40:
                return LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
            case 41:
                return LanguageStrings.AISCStrings.LABEL_SCR_000000D1;
            case 42:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000093;
            case 43:
                return LanguageStrings.AISCStrings.LABEL_SCR_00000094;
            default:
                return string.Empty;
            }
        }

        /// <summary>
        /// Check if there is an error for a given data descriptor
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override int? HasError(int ID) {
            // Returns an error number for the input behind an ID, or null when the input passes or
            // the ID has no check. Name inputs are tested in a fixed order: a blank name gives 56,
            // a name the database lookup does not find gives 55, and then an input-specific
            // validator runs. Because of this order, neither the database indexer nor the
            // validators are ever handed a blank name. HasError itself never consults IsActive.
            switch (ID) {
            case 8:
                if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                if (mDatabase.Sections[BeamSection] == null) return 55;
                if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.M)) return 73;
                if (!(Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I))) {
                    if (!(Math.Abs(SkewAngle) < 1.0)) return 74;
                }

                break;
            case 9:
                // Beam material goes through the same blank, lookup, validity sequence as the
                // sections. A material that exists in the database but fails ValidMaterial returns
                // 45 rather than 55.
                if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                if (!ValidMaterial(BeamPlateMaterial)) return 45;
                break;
            case 10:
                // The bound is 60 plus the MathEx.ZERO tolerance and is applied to the magnitude.
                // A skew of 59 or -59 passes, while 61 or -61 returns 34.
                if (!(Math.Abs(SkewAngle) < 60.0 + MathEx.ZERO)) return 34;
                break;
            case 14:
                if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
                break;
            case 16:
                // A cope dimension may be zero, meaning no cope, but not negative. The negated
                // form !(x >= 0.0) also turns NaN into error 26, because every comparison with NaN
                // is false.
                if (!(Dc1.ToDouble() >= 0.0)) return 26;
                break;
            case 17:
                if (!(Ct.ToDouble() >= 0.0)) return 26;
                break;
            case 18:
                if (!(Dc2.ToDouble() >= 0.0)) return 26;
                break;
            case 19:
                if (!(Cb.ToDouble() >= 0.0)) return 26;
                break;
            case 20:
                if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                if (mDatabase.Sections[SupportSection] == null) return 55;
                if (!MatchesShape(SupportSection, SectionShapes.I)) return 33;
                break;
            case 21:
                if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                if (!ValidMaterial(SupportPlateMaterial)) return 45;
                break;
            case 22:
                if (!MatchesShape(SupportSection, SectionShapes.I)) return 22;
                break;
            case 23:
                // IDs 23 and 25 test L and tp. ID 23 is what shows when the connection is welded,
                // so a zero plate length is reported under it.
                if (!(L.ToDouble() > 0.0)) return 27;
                break;
            case 25:
                // Like L, tp must be strictly positive. A thickness of zero, a negative thickness
                // or NaN gives error 27.
                if (!(tp.ToDouble() > 0.0)) return 27;
                break;
            case 26:
                if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 56;
                if (mDatabase.Materials[EndPlateMaterial] == null) return 55;
                if (!ValidMaterial(EndPlateMaterial)) return 45;
                break;
            case 28:
                // DistTopEdge is checked here even while PosC is not Left, which is when
                // IsActive(28) reports it inactive.
                if (!(DistTopEdge.ToDouble() > 0.0)) return 27;
                break;
            case 29:
                if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 56;
                if (mDatabase.Welds[EndPlateWeldsWeld] == null) return 55;
                // An end-plate weld that exists in the database but fails ValidWelds returns 47.
                // Blank and unknown names return 56 and 55 first.
                if (!ValidWelds(EndPlateWeldsWeld)) return 47;
                break;
            case 30:
                // The weld size is an integer, so the strict test rejects 0 and negatives with
                // error 27, and 1 is the smallest size that passes.
                if (!(EndPlateWeldsWeldD > 0)) return 27;
                break;
            case 32:
                // The bolt name is validated even on a welded connection, where ID 32 is inactive.
                // An unknown bolt therefore still reports 55 through this method.
                if (string.IsNullOrWhiteSpace(Bolt)) return 56;
                if (mDatabase.Bolts[Bolt] == null) return 55;
                if (!ValidBolt(Bolt)) return 37;
                break;
            case 33:
                // Nrow of 1, 0 or any negative count returns 31. The default of 2 is the minimum
                // accepted.
                if (Nrow < 2) return 31;
                break;
            case 34:
                // Bolt spacings and edge distances must be strictly positive. As with the cope
                // checks, the negated comparison also sends NaN to error 27.
                if (!(SpaH.ToDouble() > 0.0)) return 27;
                break;
            case 35:
                if (!(SpaV.ToDouble() > 0.0)) return 27;
                break;
            case 36:
                if (!(Lev.ToDouble() > 0.0)) return 27;
                break;
            case 37:
                if (!(Leh.ToDouble() > 0.0)) return 27;
                break;
            case 42:
                // Support welds use the same blank, lookup, validity sequence as the end-plate
                // weld, with 56, 55 and 47 as the possible errors.
                if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56;
                if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55;
                if (!ValidWelds(SupportPlateWeldsWeld)) return 47;
                break;
            case 43:
                if (!(SupportPlateWeldsWeldD > 0)) return 27;
                break;
            }

            // Reached when the ID has no case or its checks all passed. Null, not zero, signals
            // that there is no error.
            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EPShearBG"/> class.
        /// </summary>
        /// <param name="ID">The identifier.</param>
        /// <param name="Database">The database.</param>
        public EPShearBG(Guid ID, IConnectionDatabase Database) : base(ID, Database) {
            // Must be stored before the defaults are assigned, because AssignDefaultVariablesValue
            // reads default names through it. Loads is created after the defaults, and the later
            // ResetToDefaults does not replace that object.
            mDatabase = Database;
            // Asssign the default variables values
            AssignDefaultVariablesValue();

            // Loads
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies the data to Target
        /// </summary>
        /// <param name="Target"></param>
        public override void CopyDataTo(IConnection Target) {
            // The base data is copied first. Every value here is then copied whether or not
            // IsActive reports it, unlike EqualData and AcquireData, so inactive inputs keep their
            // values in the copy.
            base.CopyDataTo(Target);

            // Target has to implement IEPShearBG. For any other connection the as-cast yields
            // null, and the first assignment below throws a NullReferenceException after the base
            // data has already been written.
            IEPShearBG cdfcnx = Target as IEPShearBG;

            cdfcnx.DesignCode = DesignCode;
            cdfcnx.IsCorrosionExposed = IsCorrosionExposed;
            cdfcnx.OppositeConnection = OppositeConnection;
            cdfcnx.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            cdfcnx.HoleDef = HoleDef;
            cdfcnx.ShearedEdges = ShearedEdges;
            cdfcnx.BeamSection = BeamSection;
            cdfcnx.BeamPlateMaterial = BeamPlateMaterial;
            cdfcnx.SkewAngle = SkewAngle;
            cdfcnx.ConnEccHrz = ConnEccHrz;
            cdfcnx.centered = centered;
            cdfcnx.DistTopGirder = DistTopGirder;
            cdfcnx.BeamFlangePosition = BeamFlangePosition;
            cdfcnx.Rotation = Rotation;
            cdfcnx.Dc1 = Dc1;
            cdfcnx.Ct = Ct;
            cdfcnx.Dc2 = Dc2;
            cdfcnx.Cb = Cb;
            cdfcnx.SupportSection = SupportSection;
            cdfcnx.SupportPlateMaterial = SupportPlateMaterial;
            cdfcnx.SupportFlangePosition = SupportFlangePosition;
            cdfcnx.L = L;
            cdfcnx.B = B;
            cdfcnx.tp = tp;
            cdfcnx.EndPlateMaterial = EndPlateMaterial;
            cdfcnx.PosC = PosC;
            cdfcnx.DistTopEdge = DistTopEdge;
            cdfcnx.EndPlateWeldsWeld = EndPlateWeldsWeld;
            cdfcnx.EndPlateWeldsWeldD = EndPlateWeldsWeldD;
            cdfcnx.Bolted = Bolted;
            cdfcnx.Bolt = Bolt;
            cdfcnx.Nrow = Nrow;
            cdfcnx.SpaH = SpaH;
            cdfcnx.SpaV = SpaV;
            cdfcnx.Lev = Lev;
            cdfcnx.Leh = Leh;
            cdfcnx.SupportPlateBoltHT = SupportPlateBoltHT;
            cdfcnx.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            cdfcnx.EndPlateBoltHT = EndPlateBoltHT;
            cdfcnx.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            cdfcnx.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            cdfcnx.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;
            // Loads is copied last, through CopySpreadsheetsTo, into the Loads object the target
            // already holds.
            CopySpreadsheetsTo(cdfcnx);
        }

        /// <summary>
        /// Checks if the data of a variable should be displayed
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public override bool IsActive(int ID) {
            // Decides which descriptor IDs are active; EqualData, AcquireData and
            // ObtainEditionVariableData gate their work on this result. IDs without a case here,
            // such as 2, 4, 6 to 9, 11, 12 and 31, are decided by the base class.
            switch (ID) {
            case 3:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 5:
                return MatchesShape(SupportSection, SectionShapes.I) && (DesignCode == AISCDesignCode.AISC_05_ASD || DesignCode == AISCDesignCode.AISC_05_LRFD || DesignCode == AISCDesignCode.AISC_10_ASD || DesignCode == AISCDesignCode.AISC_10_LRFD);
            case 10:
                return MatchesShape(BeamSection, SectionShapes.I);
            case 13:
                // DistTopGirder (ID 13) counts only when the alignment is Bottom. With any other
                // alignment it is neither compared nor acquired.
                return centered == SteelFrameConnectionElements.GirderBeamAlignment.Bottom;
            case 14:
                // IDs 14 and 22, the beam and support flange positions, are always inactive.
                // EqualData never compares them and AcquireData never reads them back, but
                // AssingData, CopyDataTo, Save, Load and AssignModelData still handle both values.
                return false;
            case 15:
                return MatchesShape(BeamSection, SectionShapes.M);
            case 22:
                return false;
            case 23:
                // ID 23 is the plate-length input, which becomes editable only for welded
                // connections. In EqualData, AcquireData and HasError it maps to L.
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
            case 24:
                // ID 24 is B, the end-plate width, and like L it is active only for welded
                // connections.
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
            case 28:
                // DistTopEdge matters only when the connection position is Left.
                return PosC == SteelFrameConnectionElements.ConnectionPosition.Left;
            case 32:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 33:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 34:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 35:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 36:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 37:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 38:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 39:
                // A slot direction is active only on a bolted connection whose hole type is a
                // short or long slot. For example, changing SupportPlateBoltHT from Standard to
                // LongSlot turns ID 39 on.
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (SupportPlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || SupportPlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
            case 40:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
            case 41:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (EndPlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || EndPlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
            case 42:
                // The support welds, IDs 42 and 43, are active only for welded connections. This
                // is the reverse of the bolt-layout IDs above, so at most one of the two groups is
                // active at a time.
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
            case 43:
                return Bolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
            default:
                return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compare the data of input CDFConnection with current connection
        /// </summary>
        /// <param name="Other"></param>
        /// <returns></returns>
        public override bool EqualData(CDFConnection Other) {
            // Any other connection type compares as unequal. Only the inputs active on this
            // instance are compared, judged by this connection's state and not by Other's. For
            // example, two welded connections that differ only in their Bolt name compare as
            // equal, because ID 32 is inactive here.
            if (!(Other is EPShearBG)) return false;
            EPShearBG CDCnx = Other as EPShearBG;
            if (IsActive(2)) {
                // DesignCode sits under ID 2, whose activity comes from the base class.
                if (CDCnx.DesignCode != DesignCode) return false;
            }

            if (IsActive(3)) {
                if (CDCnx.IsCorrosionExposed != IsCorrosionExposed) return false;
            }

            if (IsActive(4)) {
                if (CDCnx.OppositeConnection != OppositeConnection) return false;
            }

            if (IsActive(5)) {
                if (CDCnx.PlateStrengthDueToTransvLoad != PlateStrengthDueToTransvLoad) return false;
            }

            if (IsActive(6)) {
                if (CDCnx.HoleDef != HoleDef) return false;
            }

            if (IsActive(7)) {
                if (CDCnx.ShearedEdges != ShearedEdges) return false;
            }

            if (IsActive(8)) {
                // Names compare case-insensitively, so "ABC" and "abc" count as the same section.
                // The same rule holds for the materials, welds and bolt compared below.
                if (!CDCnx.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(9)) {
                if (!CDCnx.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(10)) {
                // The skew compares within the MathEx.ZERO tolerance, so two angles whose
                // difference is no more than that count as equal.
                if (Math.Abs(CDCnx.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            }

            if (IsActive(11)) {
                if (CDCnx.ConnEccHrz != ConnEccHrz) return false;
            }

            if (IsActive(12)) {
                if (CDCnx.centered != centered) return false;
            }

            if (IsActive(13)) {
                if (CDCnx.DistTopGirder != DistTopGirder) return false;
            }

            if (IsActive(14)) {
                if (CDCnx.BeamFlangePosition != BeamFlangePosition) return false;
            }

            if (IsActive(15)) {
                if (CDCnx.Rotation != Rotation) return false;
            }

            if (IsActive(16)) {
                if (CDCnx.Dc1 != Dc1) return false;
            }

            if (IsActive(17)) {
                if (CDCnx.Ct != Ct) return false;
            }

            if (IsActive(18)) {
                if (CDCnx.Dc2 != Dc2) return false;
            }

            if (IsActive(19)) {
                if (CDCnx.Cb != Cb) return false;
            }

            if (IsActive(20)) {
                if (!CDCnx.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(21)) {
                if (!CDCnx.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(22)) {
                if (CDCnx.SupportFlangePosition != SupportFlangePosition) return false;
            }

            if (IsActive(23)) {
                if (CDCnx.L != L) return false;
            }

            if (IsActive(24)) {
                if (CDCnx.B != B) return false;
            }

            if (IsActive(25)) {
                if (CDCnx.tp != tp) return false;
            }

            if (IsActive(26)) {
                if (!CDCnx.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(27)) {
                if (CDCnx.PosC != PosC) return false;
            }

            if (IsActive(28)) {
                if (CDCnx.DistTopEdge != DistTopEdge) return false;
            }

            if (IsActive(29)) {
                if (!CDCnx.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(30)) {
                if (CDCnx.EndPlateWeldsWeldD != EndPlateWeldsWeldD) return false;
            }

            if (IsActive(31)) {
                // The connection type sits under ID 31, which is decided by the base class rather
                // than by the switch in IsActive.
                if (CDCnx.Bolted != Bolted) return false;
            }

            if (IsActive(32)) {
                if (!CDCnx.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(33)) {
                if (CDCnx.Nrow != Nrow) return false;
            }

            if (IsActive(34)) {
                if (CDCnx.SpaH != SpaH) return false;
            }

            if (IsActive(35)) {
                if (CDCnx.SpaV != SpaV) return false;
            }

            if (IsActive(36)) {
                if (CDCnx.Lev != Lev) return false;
            }

            if (IsActive(37)) {
                if (CDCnx.Leh != Leh) return false;
            }

            if (IsActive(38)) {
                if (CDCnx.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            }

            if (IsActive(39)) {
                if (CDCnx.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            }

            if (IsActive(40)) {
                if (CDCnx.EndPlateBoltHT != EndPlateBoltHT) return false;
            }

            if (IsActive(41)) {
                if (CDCnx.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
            }

            if (IsActive(42)) {
                if (!CDCnx.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            }

            if (IsActive(43)) {
                if (CDCnx.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) return false;
            }

            // Reached only when every active input matches. Loads is not among the values compared
            // here.
            return true;
        }

        /// <summary>
        /// Assigns current data to input joint
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AssingData(Joint Joint, object DesignParameters) {
            // Joint must be an EndPlateJoint, because its members are set without a null check.
            // DesignParameters may be null or of another type; in that case every desparam
            // assignment below is skipped and only the joint is filled.
            EndPlateJoint endPlateJoint = Joint as EndPlateJoint;
            DesignParametersAISC desparam = DesignParameters as DesignParametersAISC;
            // The connection type goes to the support side of the joint, and the position type is
            // always set to beam-to-girder for this connection.
            endPlateJoint.SupportConnectionType = Bolted;
            // Section and material names are resolved through the database indexers at this point.
            // HasError reports a name the lookup cannot find as error 55.
            endPlateJoint.SupportSection = mDatabase.Sections[SupportSection];
            endPlateJoint.SupportPositionType = JointType.BeamToGirder;
            // The support column count is fixed at 2 here. It is not an input of this connection,
            // and AcquireData does not read it back.
            endPlateJoint.EndPlateSupportNcol = 2;
            endPlateJoint.BeamSection = mDatabase.Sections[BeamSection];
            endPlateJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            endPlateJoint.CenteredMembers = centered;
            endPlateJoint.DistTopGirder = DistTopGirder.ToDouble();
            endPlateJoint.TopCopeDepth = Dc1.ToDouble();
            endPlateJoint.TopCopeLength = Ct.ToDouble();
            endPlateJoint.BottomCopeDepth = Dc2.ToDouble();
            endPlateJoint.BottomCopeLength = Cb.ToDouble();
            endPlateJoint.SkewAngle = SkewAngle;
            // OppositeConnection is written to both places: to the design parameters when they
            // exist, and always to the joint as HasOppositeBeam.
            if ((desparam != null)) desparam.HasOppositeConnectionOnWeb = OppositeConnection;
            endPlateJoint.HasOppositeBeam = OppositeConnection;
            endPlateJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            endPlateJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if ((desparam != null)) desparam.HoleDeformation = HoleDef;
            if ((desparam != null)) desparam.ShearedEdges = ShearedEdges;
            if ((desparam != null)) desparam.IsCorrosionExposed = IsCorrosionExposed;
            // L, B and tp are passed whatever the connection type, even though IsActive makes L
            // and B active only on welded connections.
            endPlateJoint.EndPlateLength = L.ToDouble();
            endPlateJoint.EndPlateWidth = B.ToDouble();
            endPlateJoint.EndPlateThickness = tp.ToDouble();
            endPlateJoint.Material = mDatabase.Materials[EndPlateMaterial];
            endPlateJoint.PosOfConnection = PosC;
            endPlateJoint.DistTopEdge = DistTopEdge.ToDouble();
            // The end-plate weld goes to WeldBeam and the support weld to WeldSupport. Both are
            // set for bolted and welded connections alike, and so are the bolt layout and hole
            // settings below.
            endPlateJoint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            endPlateJoint.BeamWeldD = EndPlateWeldsWeldD;
            endPlateJoint.EndPlateSupportNrow = Nrow;
            endPlateJoint.EndPlateSupportSpaH = SpaH.ToDouble();
            endPlateJoint.EndPlateSupportSpaV = SpaV.ToDouble();
            endPlateJoint.EndPlateSupportLeV = Lev.ToDouble();
            endPlateJoint.EndPlateSupportLeH = Leh.ToDouble();
            endPlateJoint.BoltsSupport = mDatabase.Bolts[Bolt];
            endPlateJoint.SupportHoleType = SupportPlateBoltHT;
            endPlateJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            endPlateJoint.EndPlateSupportHoleType = EndPlateBoltHT;
            endPlateJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            endPlateJoint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            endPlateJoint.SupportWeldD = SupportPlateWeldsWeldD;
            if ((desparam != null)) desparam.DesignCode = DesignCode;
            if ((desparam != null)) desparam.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            endPlateJoint.BeamFlangePosition = BeamFlangePosition;
            endPlateJoint.Rotation = Rotation;
            endPlateJoint.SupportFlangePosition = SupportFlangePosition;
            // Runs after every field above has been set, so it works on the complete joint.
            endPlateJoint.UpdateData();
        }

        /// <summary>
        /// Get input joint parameters and assigns them to current connection variables
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AcquireData(Joint Joint, object DesignParameters) {
            // The reverse of AssingData, limited to active inputs; the design-parameter inputs
            // (IDs 1 to 7) are not read back. Names are taken only when the joint holds a non-null
            // object, so a missing section, material, weld or bolt leaves the current name in
            // place.
            EndPlateJoint endPlateJoint = Joint as EndPlateJoint;
            if (IsActive(8)) {
                if (endPlateJoint.BeamSection != null) BeamSection = endPlateJoint.BeamSection.Name;
            }

            if (IsActive(9)) {
                if (endPlateJoint.BeamMaterial != null) BeamPlateMaterial = endPlateJoint.BeamMaterial.Name;
            }

            if (IsActive(10)) {
                // The skew activity test at ID 10 uses the beam section just acquired under ID 8,
                // so a section change from the joint takes effect within this same call.
                SkewAngle = endPlateJoint.SkewAngle;
            }

            if (IsActive(11)) {
                // The joint stores plain doubles, and each one is wrapped back into a Quantity
                // with the current value passed as the sample.
                ConnEccHrz = Quantity.FromSample(endPlateJoint.HorizontalEccentricity, ConnEccHrz);
            }

            if (IsActive(12)) {
                // The alignment is read before ID 13 is tested, so DistTopGirder is acquired only
                // when the joint's own alignment is Bottom.
                centered = endPlateJoint.CenteredMembers;
            }

            if (IsActive(13)) {
                DistTopGirder = Quantity.FromSample(endPlateJoint.DistTopGirder, DistTopGirder);
            }

            if (IsActive(14)) {
                BeamFlangePosition = endPlateJoint.BeamFlangePosition;
            }

            if (IsActive(15)) {
                Rotation = endPlateJoint.Rotation;
            }

            if (IsActive(16)) {
                Dc1 = Quantity.FromSample(endPlateJoint.TopCopeDepth, Dc1);
            }

            if (IsActive(17)) {
                Ct = Quantity.FromSample(endPlateJoint.TopCopeLength, Ct);
            }

            if (IsActive(18)) {
                Dc2 = Quantity.FromSample(endPlateJoint.BottomCopeDepth, Dc2);
            }

            if (IsActive(19)) {
                Cb = Quantity.FromSample(endPlateJoint.BottomCopeLength, Cb);
            }

            if (IsActive(20)) {
                if (endPlateJoint.SupportSection != null) SupportSection = endPlateJoint.SupportSection.Name;
            }

            if (IsActive(21)) {
                if (endPlateJoint.SupportMaterial != null) SupportPlateMaterial = endPlateJoint.SupportMaterial.Name;
            }

            if (IsActive(22)) {
                SupportFlangePosition = endPlateJoint.SupportFlangePosition;
            }

            if (IsActive(23)) {
                // IDs 23 and 24 are tested against the connection type held before this call,
                // because Bolted is only updated later, at ID 31.
                L = Quantity.FromSample(endPlateJoint.EndPlateLength, L);
            }

            if (IsActive(24)) {
                B = Quantity.FromSample(endPlateJoint.EndPlateWidth, B);
            }

            if (IsActive(25)) {
                tp = Quantity.FromSample(endPlateJoint.EndPlateThickness, tp);
            }

            if (IsActive(26)) {
                if (endPlateJoint.Material != null) EndPlateMaterial = endPlateJoint.Material.Name;
            }

            if (IsActive(27)) {
                PosC = endPlateJoint.PosOfConnection;
            }

            // PosC was updated at ID 27 just above, so the joint's own position decides whether
            // DistTopEdge is taken.
            if (IsActive(28)) {
                DistTopEdge = Quantity.FromSample(endPlateJoint.DistTopEdge, DistTopEdge);
            }

            if (IsActive(29)) {
                if (endPlateJoint.WeldBeam != null) EndPlateWeldsWeld = endPlateJoint.WeldBeam.Name;
            }

            if (IsActive(30)) {
                EndPlateWeldsWeldD = endPlateJoint.BeamWeldD;
            }

            if (IsActive(31)) {
                // The connection type is updated before IDs 32 to 43 are tested, so those tests
                // use the joint's type. Moving this block would change which bolt and weld values
                // get acquired.
                Bolted = endPlateJoint.SupportConnectionType;
            }

            if (IsActive(32)) {
                if (endPlateJoint.BoltsSupport != null) Bolt = endPlateJoint.BoltsSupport.Name;
            }

            if (IsActive(33)) {
                Nrow = endPlateJoint.EndPlateSupportNrow;
            }

            if (IsActive(34)) {
                SpaH = Quantity.FromSample(endPlateJoint.EndPlateSupportSpaH, SpaH);
            }

            if (IsActive(35)) {
                SpaV = Quantity.FromSample(endPlateJoint.EndPlateSupportSpaV, SpaV);
            }

            if (IsActive(36)) {
                Lev = Quantity.FromSample(endPlateJoint.EndPlateSupportLeV, Lev);
            }

            if (IsActive(37)) {
                Leh = Quantity.FromSample(endPlateJoint.EndPlateSupportLeH, Leh);
            }

            if (IsActive(38)) {
                SupportPlateBoltHT = endPlateJoint.SupportHoleType;
            }

            if (IsActive(39)) {
                // SupportPlateBoltHT was set at ID 38 just above, so the slot direction is taken
                // only when the joint's own hole type is a slot. ID 41 depends on ID 40 in the
                // same way.
                SupportPlateBoltVertSlot = endPlateJoint.SupportVertSlot;
            }

            if (IsActive(40)) {
                EndPlateBoltHT = endPlateJoint.EndPlateSupportHoleType;
            }

            if (IsActive(41)) {
                EndPlateBoltVertSlot = endPlateJoint.EndPlateSupportVertSlot;
            }

            if (IsActive(42)) {
                if (endPlateJoint.WeldSupport != null) SupportPlateWeldsWeld = endPlateJoint.WeldSupport.Name;
            }

            if (IsActive(43)) {
                SupportPlateWeldsWeldD = endPlateJoint.SupportWeldD;
            }
        }

        /// <summary>
        /// Reset the input joint parameters and assigns them to default values
        /// </summary>
        public override void ResetToDefaults() {
            // Delegates to AssignDefaultVariablesValue, which also calls the base reset. The Loads
            // object is not touched by this class's defaults.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saves the current data to the repository
        /// </summary>
        /// <param name="Data"></param>
        public override void Save(IData Data) {
            // Every value is written regardless of IsActive. Enums are stored as ints and
            // quantities through QuantityRepositoryTools. The key strings must match the ones Load
            // reads, and because enums are stored by number, reordering an enum's members would
            // change what already stored data means.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "L", L);
            QuantityRepositoryTools.Write(Data, "B", B);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Data.Write("Bolted", (int)Bolted);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }

        /// <summary>
        /// Loads the current data from the repository
        /// </summary>
        /// <param name="Data"></param>
        public override void Load(IData Data) {
            // Base data and Loads are read first, in the same order Save wrote them. Each field
            // read passes its current value as the default argument, so in a fresh instance the
            // defaults from the constructor are what get passed.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Stored ints are cast straight back to enums. C# does not range-check such casts, so
            // a number with no matching member is kept as an undefined enum value.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            PlateStrengthDueToTransvLoad = Data.Read("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            centered = (SteelFrameConnectionElements.GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            L = QuantityRepositoryTools.Read(Data, "L", L);
            B = QuantityRepositoryTools.Read(Data, "B", B);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldD = Data.Read("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Bolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("Bolted", (int)Bolted);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }

        /// <summary>
        /// Define the data type of each variable and the general units
        /// </summary>
        /// <param name="Location"></param>
        /// <param name="VariableName"></param>
        /// <returns></returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
            // Only Location 0 is handled; any other location throws ArgumentException.
            // VariableName uses its own numbering, separate from the descriptor IDs, and each case
            // maps one to the other. For example, 51 maps to ID 23 (L) and 50 maps to ID 25 (tp).
            switch (Location) {
            case 0: {
                switch (VariableName) {
                case 15:
                    if (IsActive(8)) return new EditionVariableData(8, BeamSection);
                    break;
                case 16:
                    if (IsActive(9)) return new EditionVariableData(9, BeamPlateMaterial);
                    break;
                case 12:
                    // The skew is formatted as an angle, while each length is converted with
                    // ToUnitSystem before ToSmartString.
                    if (IsActive(10)) return new EditionVariableData(10, SkewAngle.ToSmartString(DataType.Angle));
                    break;
                case 86:
                    if (IsActive(11)) return new EditionVariableData(11, ConnEccHrz.ToUnitSystem().ToSmartString());
                    break;
                case 18:
                    if (IsActive(16)) return new EditionVariableData(16, Dc1.ToUnitSystem().ToSmartString());
                    break;
                case 17:
                    if (IsActive(17)) return new EditionVariableData(17, Ct.ToUnitSystem().ToSmartString());
                    break;
                case 20:
                    if (IsActive(18)) return new EditionVariableData(18, Dc2.ToUnitSystem().ToSmartString());
                    break;
                case 19:
                    if (IsActive(19)) return new EditionVariableData(19, Cb.ToUnitSystem().ToSmartString());
                    break;
                case 35:
                    if (IsActive(20)) return new EditionVariableData(20, SupportSection);
                    break;
                case 36:
                    if (IsActive(21)) return new EditionVariableData(21, SupportPlateMaterial);
                    break;
                case 51:
                    if (IsActive(23)) return new EditionVariableData(23, L.ToUnitSystem().ToSmartString());
                    break;
                case 52:
                    if (IsActive(24)) return new EditionVariableData(24, B.ToUnitSystem().ToSmartString());
                    break;
                case 50:
                    if (IsActive(25)) return new EditionVariableData(25, tp.ToUnitSystem().ToSmartString());
                    break;
                case 54:
                    if (IsActive(26)) return new EditionVariableData(26, EndPlateMaterial);
                    break;
                case 11:
                    // The weld size integer goes out as text with "/16" as an additional argument.
                    // ID 43 at VariableName 37 follows the same pattern.
                    if (IsActive(30)) return new EditionVariableData(30, EndPlateWeldsWeldD.ToString(), null, "/16");
                    break;
                case 30:
                    if (IsActive(32)) return new EditionVariableData(32, Bolt);
                    break;
                case 26:
                    if (IsActive(34)) return new EditionVariableData(34, SpaH.ToUnitSystem().ToSmartString());
                    break;
                case 25:
                    if (IsActive(35)) return new EditionVariableData(35, SpaV.ToUnitSystem().ToSmartString());
                    break;
                case 28:
                    if (IsActive(36)) return new EditionVariableData(36, Lev.ToUnitSystem().ToSmartString());
                    break;
                case 29:
                    if (IsActive(37)) return new EditionVariableData(37, Leh.ToUnitSystem().ToSmartString());
                    break;
                case 31:
                    // Hole types and slot directions are given as their localized descriptions,
                    // not as enum names or numbers.
                    if (IsActive(38)) return new EditionVariableData(38, LanguageStrings.LanguageReport.Description(SupportPlateBoltHT));
                    break;
                case 32:
                    if (IsActive(39))
                        return new EditionVariableData(39, LanguageStrings.LanguageReport.Description(SupportPlateBoltVertSlot));
                    break;
                case 33:
                    if (IsActive(40)) return new EditionVariableData(40, LanguageStrings.LanguageReport.Description(EndPlateBoltHT));
                    break;
                case 34:
                    if (IsActive(41)) return new EditionVariableData(41, LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot));
                    break;
                case 37:
                    if (IsActive(43)) return new EditionVariableData(43, SupportPlateWeldsWeldD.ToString(), null, "/16");
                    break;
                default:
                    // A VariableName without a case throws. A known one whose descriptor is
                    // inactive breaks out to the invalid result at the end instead; for example,
                    // VariableName 30 on a welded connection fails IsActive(32).
                    throw new System.ArgumentException();
                }

                break;
            }
            default:
                throw new System.ArgumentException();
            }
            // Reached only for a known VariableName whose descriptor is currently inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Assign the model joint data to current connection variables
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <param name="ModelDesignParameters"></param>
        /// <param name="Conversors"></param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors) {
            // Both arguments must be of the interface types named in the Model attribute, because
            // DesignCode and OppositeConnection are read from them without null checks. Beam and
            // girder values are taken only when that member exists. A joint without a beam
            // therefore keeps the current beam section, material, skew, flange position and
            // rotation.
            ConnectionDesignFramework.Model.IModelJointGirderBeam joint = ModelJoint as ConnectionDesignFramework.Model.IModelJointGirderBeam;
            ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC desigParams = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC;
            DesignCode = desigParams.DesignCode;
            OppositeConnection = joint.HasOppositeConnection;
            if (joint.Beam != null) BeamSection = joint.Beam.Section;
            if (joint.Beam != null) BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null) SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null) BeamFlangePosition = joint.Beam.FlangePosition;
            // The model's rotation angle is converted to SectionRotationAngle through
            // Func_SectionRotationAngle rather than stored directly.
            if (joint.Beam != null) Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
            if (joint.Girder != null) SupportSection = joint.Girder.Section;
            if (joint.Girder != null) SupportPlateMaterial = joint.Girder.Material;
            if (joint.Girder != null) SupportFlangePosition = joint.Girder.FlangePosition;
        }

        /// <summary>
        /// Returns if cnxendplate 1 is visible
        /// </summary>
        /// <returns></returns>
        public bool CnxEndPlate1_Visible() {
            // CnxEndPlate1_Visible and CnxEndPlate2_Visible are exact complements, so exactly one
            // of them is true for any connection type.
            return Bolted != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }

        /// <summary>
        /// Returns if cnxendplate 2 is visible
        /// </summary>
        /// <returns></returns>
        public bool CnxEndPlate2_Visible() {
            return Bolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
        }

        /// <summary>
        /// Returns if cnxcopedsup is visible
        /// </summary>
        /// <returns></returns>
        public bool CnxCopedSup_Visible() {
            // A cope counts only when both its depth and its length are above zero. Examples: Dc1
            // = 1, Ct = 2 and Dc2 = 0 make this flag true. Setting Dc2 = 1 and Cb = 2 as well
            // moves the result to CnxCopedSupInf_Visible instead. The three cope flags never hold
            // together.
            return Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0 && !(Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0);
        }

        /// <summary>
        /// Returns if cnxcopedinf is visible
        /// </summary>
        /// <returns></returns>
        public bool CnxCopedInf_Visible() {
            // The mirror of the top-only case: bottom depth and length are both positive while the
            // top cope is not complete. A top depth without a length, such as Dc1 = 1 and Ct = 0,
            // still counts as no top cope.
            return Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0 && !(Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0);
        }

        /// <summary>
        /// Returns if cnxcopedsupinf is visible
        /// </summary>
        /// <returns></returns>
        public bool CnxCopedSupInf_Visible() {
            // True only when both copes are complete, which makes CnxCopedSup_Visible and
            // CnxCopedInf_Visible false at the same time.
            return Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0 && Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0;
        }

        /// <summary>
        /// Returns if endplatelength is visible
        /// </summary>
        /// <returns></returns>
        public bool EndPlateLength_Visible() {
            // EndPlateLength_Visible, EndPlateWidth_Visible and EndPlateSupportNcol_Visible are
            // true for every connection type except Welded. This is the opposite of IsActive for
            // IDs 23 and 24, which make L and B editable only on welded connections.
            return Bolted != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }

        /// <summary>
        /// Returns if endplatewidth is visible
        /// </summary>
        /// <returns></returns>
        public bool EndPlateWidth_Visible() {
            return Bolted != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }

        /// <summary>
        /// Returns if woaws is visible
        /// </summary>
        /// <returns></returns>
        public bool WoAWS_Visible() {
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO || Math.Abs(SkewAngle) > 30.0 + MathEx.ZERO;
        }

        /// <summary>
        /// Returns if waaws is visible
        /// </summary>
        /// <returns></returns>
        public bool WaAWS_Visible() {
            // The skew flags split at 30 plus the MathEx.ZERO tolerance, judged by magnitude.
            // WaAWS_Visible, WoAISC_Visible and WaAISC_Visible are true below that bound, while
            // Wa_Visible and MaxWoWa_Visible are true above it. A skew of 20 or -20 shows the
            // first group, and 40 shows the second.
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO;
        }

        /// <summary>
        /// Returns if woaisc is visible
        /// </summary>
        /// <returns></returns>
        public bool WoAISC_Visible() {
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO;
        }

        /// <summary>
        /// Returns if waaisc is visible
        /// </summary>
        /// <returns></returns>
        public bool WaAISC_Visible() {
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO;
        }

        /// <summary>
        /// Returns if wa is visible
        /// </summary>
        /// <returns></returns>
        public bool Wa_Visible() {
            return Math.Abs(SkewAngle) > 30.0 + MathEx.ZERO;
        }

        /// <summary>
        /// Returns if maxwowa is visible
        /// </summary>
        /// <returns></returns>
        public bool MaxWoWa_Visible() {
            return Math.Abs(SkewAngle) > 30.0 + MathEx.ZERO;
        }

        /// <summary>
        /// Returns if endplatesupportncol is visible
        /// </summary>
        /// <returns></returns>
        public bool EndPlateSupportNcol_Visible() {
            return Bolted != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }

        /// <summary>
        /// Checks if connection can assign a model joint
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <param name="Errors"></param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors) {
            // ModelJoint must be a girder-beam joint, because AreMembersPrismatic is read from the
            // cast without a null check.
            ConnectionDesignFramework.Model.IModelJointGirderBeam joint = ModelJoint as ConnectionDesignFramework.Model.IModelJointGirderBeam;

            ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC desigParams = ModelJoint.DesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC;

            List<int> Lerrors = new List<int>();
            // Both problems are collected rather than stopping at the first. A non-prismatic joint
            // with a sloped beam therefore gets errors 16 and 9 in that order.
            if (!joint.AreMembersPrismatic) Lerrors.Add(16);
            // A joint with no beam skips the slope check.
            if (joint.Beam != null && joint.Beam.HasSlopeAngle) Lerrors.Add(9);
            Errors = Lerrors.ToArray();
            // True exactly when no error was added, which is also when the Errors array handed
            // back is empty.
            return Lerrors.Count == 0;
        }

        /// <summary>
        /// Gets the loads
        /// </summary>
        /// <value>
        /// The loads.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// DesignCode
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// The is corrosion exposed
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// The opposite connection
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// PlateStrengthDueToTransvLoad
        /// </summary>
        [Descriptor]
        public bool PlateStrengthDueToTransvLoad { get; set; }

        /// <summary>
        /// The hole deformation
        /// </summary>
        [Descriptor]
        public bool HoleDef { get; set; }

        /// <summary>
        /// The sheared edges
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets the Beam section.
        /// </summary>
        /// <value>
        /// The Beam section.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Gets the Beam plate material.
        /// </summary>
        /// <value>
        /// The Beam plate material.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets the skew angle.
        /// </summary>
        /// <value>
        /// The skew angle.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Gets the conn ecc HRZ.
        /// </summary>
        /// <value>
        /// The conn ecc HRZ.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Gets the centered.
        /// </summary>
        /// <value>
        /// The centered.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.GirderBeamAlignment centered { get; set; }

        /// <summary>
        /// Gets the dist top girder.
        /// </summary>
        /// <value>
        /// The dist top girder.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity DistTopGirder { get; set; }

        /// <summary>
        /// Gets the Beam flange position.
        /// </summary>
        /// <value>
        /// The Beam flange position.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Gets the rotation.
        /// </summary>
        /// <value>
        /// The rotation.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Gets the dc1.
        /// </summary>
        /// <value>
        /// The dc1.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc1 { get; set; }

        /// <summary>
        /// Gets the ct.
        /// </summary>
        /// <value>
        /// The ct.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Ct { get; set; }

        /// <summary>
        /// Gets the dc2.
        /// </summary>
        /// <value>
        /// The dc2.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc2 { get; set; }

        /// <summary>
        /// Gets the cb.
        /// </summary>
        /// <value>
        /// The cb.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Cb { get; set; }

        /// <summary>
        /// Gets the support section.
        /// </summary>
        /// <value>
        /// The support section.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// Gets the support plate material.
        /// </summary>
        /// <value>
        /// The support plate material.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Gets the support flange position.
        /// </summary>
        /// <value>
        /// The support flange position.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Gets the l.
        /// </summary>
        /// <value>
        /// The l.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity L { get; set; }

        /// <summary>
        /// Gets the b.
        /// </summary>
        /// <value>
        /// The b.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity B { get; set; }

        /// <summary>
        /// Gets the tp.
        /// </summary>
        /// <value>
        /// The tp.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity tp { get; set; }

        /// <summary>
        /// Gets the end plate material.
        /// </summary>
        /// <value>
        /// The end plate material.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string EndPlateMaterial { get; set; }

        /// <summary>
        /// Gets the position c.
        /// </summary>
        /// <value>
        /// The position c.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Gets the dist top edge.
        /// </summary>
        /// <value>
        /// The dist top edge.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Gets the end plate welds weld.
        /// </summary>
        /// <value>
        /// The end plate welds weld.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string EndPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets the end plate welds weld d.
        /// </summary>
        /// <value>
        /// The end plate welds weld d.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int EndPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets the bolted.
        /// </summary>
        /// <value>
        /// The bolted.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes Bolted { get; set; }

        /// <summary>
        /// Gets the bolt.
        /// </summary>
        /// <value>
        /// The bolt.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Gets the nrow.
        /// </summary>
        /// <value>
        /// The nrow.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Gets the spa h.
        /// </summary>
        /// <value>
        /// The spa h.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// Gets the spa v.
        /// </summary>
        /// <value>
        /// The spa v.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SpaV { get; set; }

        /// <summary>
        /// Gets the lev.
        /// </summary>
        /// <value>
        /// The lev.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Lev { get; set; }

        /// <summary>
        /// Gets the leh.
        /// </summary>
        /// <value>
        /// The leh.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Gets the support plate bolt ht.
        /// </summary>
        /// <value>
        /// The support plate bolt ht.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.HoleTypes SupportPlateBoltHT { get; set; }

        /// <summary>
        /// Gets the support plate bolt vert slot.
        /// </summary>
        /// <value>
        /// The support plate bolt vert slot.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.SlotDirection SupportPlateBoltVertSlot { get; set; }

        /// <summary>
        /// Gets the end plate bolt ht.
        /// </summary>
        /// <value>
        /// The end plate bolt ht.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.HoleTypes EndPlateBoltHT { get; set; }

        /// <summary>
        /// Gets the end plate bolt vert slot.
        /// </summary>
        /// <value>
        /// The end plate bolt vert slot.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.SlotDirection EndPlateBoltVertSlot { get; set; }

        /// <summary>
        /// Gets the support plate welds weld.
        /// </summary>
        /// <value>
        /// The support plate welds weld.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets the support plate welds weld d.
        /// </summary>
        /// <value>
        /// The support plate welds weld d.
        /// </value>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int SupportPlateWeldsWeldD { get; set; }
    }
}
