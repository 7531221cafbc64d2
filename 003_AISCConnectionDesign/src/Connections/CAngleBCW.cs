/*
 * Holds every design input for a clip-angle shear connection from a beam to a column web, checks
 * those inputs, and moves them between saved data, a structural-model joint, a ClipAngleJoint
 * design object and a spreadsheet editor. Each input has an integer data ID from 1 to 58, and
 * VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all
 * switch on that same ID, so the ID tables must stay in step across these methods. The constructor
 * stores the database first and then fills in defaults, because the default section, material,
 * bolt and weld names are read from that database. AssignModelData pulls member data from the
 * model. AssingData pushes every input into the design joint and then calls UpdateData, and
 * AcquireData copies back only the inputs that are active. Save and Load use the same keys in the
 * same order, after the base class and Loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using SteelFrameConnectionElements;
using MathExtensions;
using General.Core;
using General.DataRepository;

using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The model and design types named in these attributes are the types that AssignModelData,
    /// AssingData and AcquireData cast their arguments to. Changing one of these types means
    /// changing the casts in those methods as well.
    /// </summary>
    [ConnectionAttribute("Bentley.AISC.CAngleBCW", "CA", "CangleBCW.html", "{10E1E2EB-77B7-4214-AEB5-16AAEAC22FE7}")]
    [AISCConnection("Shear", "BeamToColumnWeb", "Angle(s)")]
    [ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [DesignAttribute(typeof(ClipAngleJoint), typeof(DesignParametersAISC))]
    public class CAngleBCW : SteelConnectionElements.SteelConnection, ICAngleBCW
    {
        #region Private Members
        /// <summary>
        /// This database supplies the default names in AssignDefaultVariablesValue. HasError uses
        /// it to check that each name exists, and AssingData uses it to turn names into section,
        /// material, bolt and weld objects. The constructor sets it before the defaults are
        /// assigned, and it never changes after that.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        
        /// <summary>
        /// Copies the load data into the target's own Loads object, so the target must already have
        /// a Loads instance. CopyDataTo calls this only after every scalar input has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(ICAngleBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        #endregion

        #region Assign default
        /// <summary>
        /// Resets every input property except Loads, which the constructor creates separately and
        /// this method leaves alone. The method reads mDatabase, so it can run only after that
        /// field is set.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base implementation directly, not the ResetToDefaults override. The
            // override calls back into this method, so going through base avoids a loop.
            base.ResetToDefaults();
            // Under AISC_16_LRFD, IsActive(5) is false, because that code is not one of the four
            // codes it lists. The default PlateStrengthDueToTransvLoad value of true is therefore
            // hidden and left out of EqualData, although AssingData still passes it on.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            PlateStrengthDueToTransvLoad = true;
            HoleDef = true;
            ShearedEdges = false;
            // Sections, materials, bolts and welds are stored only as names. AssingData and
            // HasError look each one up again by name through mDatabase whenever it is needed.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Zero skew and slope pass both the range checks for IDs 10 and 11 and the angle part
            // of the ID 8 check, because |0| < 1 holds for any beam shape.
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0;
            // With Dc1, Ct, Dc2 and Cb all zero, none of the three coped-condition helpers returns
            // true. HasError accepts zero, because these values only need to be zero or more.
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShortSideOnBeam = true;
            Double = true;
            // The bolt defaults below add up to this length: two rows with 3 in vertical spacing
            // and a 1.25 in edge distance at each end give 1.25 + 3 + 1.25 = 5.5 in.
            Length = Quantity.ParsePersistenceString("5.5 in");
            // With CenterLocated, IsActive(30) is false, because DistTopEdge is active only for
            // FREE. The 3 in default is still saved and passed to the joint.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // With a single column of bolts, IsActive(35) is false, because it needs more than one
            // column. The 5.5 in horizontal spacing is therefore stored but not compared or
            // acquired until Ncol is raised to 2 or more.
            BeamPlateBoltsNcol = 1;
            // Two rows is the smallest count that HasError accepts for ID 34. Setting 1 row
            // returns code 31.
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.PARALLEL_TO_WEB;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.PARALLEL_TO_WEB;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // The weld size is an integer. It is active only when the beam side is Welded, and
            // HasError requires it to be above zero. With the default Bolted setting it stays
            // inactive.
            BeamPlateWeldsWeldD = 3;
            // The support-side defaults repeat the beam-side values field for field. Both sides
            // start out bolted, with one column and two rows.
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.PARALLEL_TO_WEB;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.PARALLEL_TO_WEB;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 3;
        }
        #endregion

        #region IConnection Members

        /// <summary>
        /// IDs 1 to 58 carry labels in VariableName, and any other ID gets an empty string there.
        /// The count returned here is one more than the highest ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 59;
        }

        /// <summary>
        /// Several IDs return the same label string: 14 and 23, 31 and 45, 32 to 38 and 46 to 52,
        /// and 41 to 42 and 55 to 56. Editing one of these resource strings therefore changes the
        /// text for both the beam-side and support-side entries.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // The case numbers are data IDs, not resource indices. To find which property an ID
            // belongs to, check the matching IsActive(n) test in EqualData.
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_SCR_0000006A;
                case 4: return AISCStrings.LABEL_SCR_000000A0;
                case 5: return AISCStrings.LABEL_JOA_0000003C;
                case 6: return AISCStrings.LABEL_SCR_0000006B;
                case 7: return AISCStrings.LABEL_SCR_0000006C;
                case 8: return AISCStrings.LABEL_SCR_0000006D;
                case 9: return AISCStrings.LABEL_SCR_0000006E;
                case 10: return AISCStrings.LABEL_SCR_0000006F;
                case 11: return AISCStrings.LABEL_SCR_000000E8;
                case 12: return AISCStrings.LABEL_SCR_00000070;
                case 13: return AISCStrings.LABEL_SCR_00000071;
                case 14: return AISCStrings.LABEL_SCR_0000029E;
                case 15: return AISCStrings.LABEL_SER_0000002D;
                case 16: return AISCStrings.LABEL_SCR_00000072;
                case 17: return AISCStrings.LABEL_SCR_00000073;
                case 18: return AISCStrings.LABEL_SCR_00000074;
                case 19: return AISCStrings.LABEL_SCR_00000075;
                case 20: return AISCStrings.LABEL_SCR_00000076;
                case 21: return AISCStrings.LABEL_SCR_00000077;
                case 22: return AISCStrings.LABEL_SCR_000000E9;
                case 23: return AISCStrings.LABEL_SCR_0000029E;
                case 24: return AISCStrings.LABEL_SCR_000000EA;
                case 25: return AISCStrings.LABEL_SCR_0000002D;
                case 26: return AISCStrings.LABEL_SCR_000000C1;
                case 27: return AISCStrings.LABEL_SCR_000000EB;
                case 28: return AISCStrings.LABEL_SCR_000000EC;
                case 29: return AISCStrings.LABEL_SCR_000000C5;
                case 30: return AISCStrings.LABEL_SCR_0000007E;
                case 31: return AISCStrings.LABEL_SCR_00000030;
                case 32: return AISCStrings.LABEL_SCR_0000007F;
                case 33: return AISCStrings.LABEL_SCR_00000080;
                case 34: return AISCStrings.LABEL_SCR_00000081;
                case 35: return AISCStrings.LABEL_SCR_00000082;
                case 36: return AISCStrings.LABEL_SCR_00000083;
                case 37: return AISCStrings.LABEL_SCR_00000084;
                case 38: return AISCStrings.LABEL_SCR_00000085;
                case 39: return AISCStrings.LABEL_SCR_00000088;
                case 40: return AISCStrings.LABEL_SCR_00000089;
                case 41: return AISCStrings.LABEL_SCR_000000C6;
                case 42: return AISCStrings.LABEL_SCR_000000C7;
                case 43: return AISCStrings.LABEL_SCR_0000008D;
                case 44: return AISCStrings.LABEL_SCR_0000008E;
                case 45: return AISCStrings.LABEL_SCR_00000030;
                case 46: return AISCStrings.LABEL_SCR_0000007F;
                case 47: return AISCStrings.LABEL_SCR_00000080;
                case 48: return AISCStrings.LABEL_SCR_00000081;
                case 49: return AISCStrings.LABEL_SCR_00000082;
                case 50: return AISCStrings.LABEL_SCR_00000083;
                case 51: return AISCStrings.LABEL_SCR_00000084;
                case 52: return AISCStrings.LABEL_SCR_00000085;
                case 53: return AISCStrings.LABEL_SCR_00000091;
                case 54: return AISCStrings.LABEL_SCR_00000092;
                case 55: return AISCStrings.LABEL_SCR_000000C6;
                case 56: return AISCStrings.LABEL_SCR_000000C7;
                case 57: return AISCStrings.LABEL_SCR_00000093;
                case 58: return AISCStrings.LABEL_SCR_00000094;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns null when the input with this ID passes its checks, and an integer code when it
        /// fails. IDs that have no case, such as DesignCode or Length, always return null. The same
        /// code recurs for the same test: 26 wherever a value must be zero or more, 27 wherever it
        /// must be above zero, 56 for an empty name and 55 for a name the database does not know.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8: return (string.IsNullOrWhiteSpace(BeamSection) ? 56 : mDatabase.Sections[BeamSection] == null ? 55 : (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.BuiltupI) ? 73 : (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1) || !((Math.Abs(SlopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SlopeAngle) < 1) ? 74 : default(int?))));
                // The same three-step pattern is used for every material: first the name must be
                // non-blank, then the database must return a record, then ValidMaterial must
                // accept it.
                case 9: return (string.IsNullOrWhiteSpace(BeamPlateMaterial) ? 56 : mDatabase.Materials[BeamPlateMaterial] == null ? 55 : (!ValidMaterial(BeamPlateMaterial) ? 45 : default(int?)));
                // The tolerance is added to the limit, so a skew of exactly 15 passes and 15.1
                // returns 3. The sign does not matter, because the magnitude is tested.
                case 10: return (Math.Abs(SkewAngle) < 15 + MathEx.ZERO ? default(int?) : 3);
                // The slope limit uses the magnitude in the same way: a slope of -45 passes, and
                // -46 returns 34.
                case 11: return (Math.Abs(SlopeAngle) < 45 + MathEx.ZERO ? default(int?) : 34);
                // A setback of zero is allowed, and only a negative value returns 26.
                case 13: return (Setback.ToDouble() >= 0.0 ? default(int?) : 26);
                // Returns 22 for any beam that is not I, including a BuiltupI beam. IsActive(14)
                // is always false, so this check has no matching visible input.
                case 14: return (MatchesShape(BeamSection, SectionShapes.I) ? default(int?) : 22);
                // Each of the four values Dc1, Ct, Dc2 and Cb is checked on its own, so a zero
                // value is accepted. Whether a cope exists is decided separately by the Cnx…Coped
                // helpers, which need both values of a pair to be above zero.
                case 16: return (Dc1.ToDouble() >= 0.0 ? default(int?) : 26);
                case 17: return (Ct.ToDouble() >= 0.0 ? default(int?) : 26);
                case 18: return (Dc2.ToDouble() >= 0.0 ? default(int?) : 26);
                case 19: return (Cb.ToDouble() >= 0.0 ? default(int?) : 26);
                case 20: return (string.IsNullOrWhiteSpace(SupportSection) ? 56 : mDatabase.Sections[SupportSection] == null ? 55 : (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT) ? 32 : default(int?)));
                case 21: return (string.IsNullOrWhiteSpace(SupportPlateMaterial) ? 56 : mDatabase.Materials[SupportPlateMaterial] == null ? 55 : (!ValidMaterial(SupportPlateMaterial) ? 45 : default(int?)));
                // The angle name goes through the same empty and missing checks as the other
                // names, and then through ValidSection instead of a shape test.
                case 24: return (string.IsNullOrWhiteSpace(Angle) ? 56 : mDatabase.Sections[Angle] == null ? 55 : (!ValidSection(Angle) ? 46 : default(int?)));
                case 25: return (string.IsNullOrWhiteSpace(CangleMaterial) ? 56 : mDatabase.Materials[CangleMaterial] == null ? 55 : (!ValidMaterial(CangleMaterial) ? 45 : default(int?)));
                // The value must be strictly positive, so zero returns 27. This check runs whether
                // or not PosC is FREE.
                case 30: return (DistTopEdge.ToDouble() > 0.0 ? default(int?) : 27);
                case 32: return (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt) ? 56 : mDatabase.Bolts[BeamPlateBoltsBolt] == null ? 55 : (!ValidBolt(BeamPlateBoltsBolt) ? 37 : default(int?)));
                // At least one bolt column is required, so 0 returns 28.
                case 33: return (BeamPlateBoltsNcol >= 1 ? default(int?) : 28);
                // At least two bolt rows are required, so Nrow = 1 returns 31.
                case 34: return (BeamPlateBoltsNrow >= 2 ? default(int?) : 31);
                case 35: return (BeamPlateBoltsSpaH.ToDouble() > 0.0 ? default(int?) : 27);
                case 36: return (BeamPlateBoltsSpaV.ToDouble() > 0.0 ? default(int?) : 27);
                case 37: return (BeamSidePlateLev.ToDouble() > 0.0 ? default(int?) : 27);
                case 38: return (BeamSidePlateLeh.ToDouble() > 0.0 ? default(int?) : 27);
                case 43: return (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld) ? 56 : mDatabase.Welds[BeamPlateWeldsWeld] == null ? 55 : (!ValidWelds(BeamPlateWeldsWeld) ? 47 : default(int?)));
                // Zero or negative weld sizes return 27. This check runs even when the beam side
                // is bolted and the weld is hidden.
                case 44: return (BeamPlateWeldsWeldD > 0 ? default(int?) : 27);
                case 45: return ((!MatchesShape(SupportSection, SectionShapes.HSS_RECT) || SupportPlateBoltsBolted != ConnectionTypes.Welded) && !MatchesShape(SupportSection, SectionShapes.I)) ? 49 : default(int?);
                case 46: return (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt) ? 56 : mDatabase.Bolts[SupportPlateBoltsBolt] == null ? 55 : (!ValidBolt(SupportPlateBoltsBolt) ? 37 : default(int?)));
                case 47: return (SupportPlateBoltsNcol >= 1 ? default(int?) : 28);
                case 48: return (SupportPlateBoltsNrow >= 2 ? default(int?) : 31);
                case 49: return (SupportPlateBoltsSpaH.ToDouble() > 0.0 ? default(int?) : 27);
                case 50: return (SupportPlateBoltsSpaV.ToDouble() > 0.0 ? default(int?) : 27);
                case 51: return (SupSidePlateLev.ToDouble() > 0.0 ? default(int?) : 27);
                case 52: return (SupSidePlateLeh.ToDouble() > 0.0 ? default(int?) : 27);
                case 57: return (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld) ? 56 : mDatabase.Welds[SupportPlateWeldsWeld] == null ? 55 : (!ValidWelds(SupportPlateWeldsWeld) ? 47 : default(int?)));
                case 58: return (SupportPlateWeldsWeldD > 0 ? default(int?) : 27);
                // IDs without a case report no error.
                default: return null;
            }
        }
        /// <summary>
        /// mDatabase must be assigned before AssignDefaultVariablesValue runs, because the defaults
        /// read database names. Loads is created afterwards and is not part of the default reset.
        /// </summary>
        public CAngleBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();
            // The name given here matches the key that Save and Load pass to the repository for
            // Loads.
            this.Loads = new LoadsV2Ax("Loads");        
        }
        /// <summary>
        /// Copies every input, including the inactive ones, and then the loads, after the base
        /// class has copied its own data.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            // Target must implement ICAngleBCW. With any other type, X is null and the first
            // property assignment throws a NullReferenceException.
            ICAngleBCW X = Target as ICAngleBCW;
            X.DesignCode = DesignCode;
            X.IsCorrosionExposed = IsCorrosionExposed;
            X.OppositeConnection = OppositeConnection;
            X.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            X.HoleDef = HoleDef;
            X.ShearedEdges = ShearedEdges;
            X.BeamSection = BeamSection;
            X.BeamPlateMaterial = BeamPlateMaterial;
            X.SkewAngle = SkewAngle;
            X.SlopeAngle = SlopeAngle;
            X.ConnEccHrz = ConnEccHrz;
            X.Setback = Setback;
            X.BeamFlangePosition = BeamFlangePosition;
            X.Rotation = Rotation;
            X.Dc1 = Dc1;
            X.Ct = Ct;
            X.Dc2 = Dc2;
            X.Cb = Cb;
            X.SupportSection = SupportSection;
            X.SupportPlateMaterial = SupportPlateMaterial;
            X.ColumnEnd = ColumnEnd;
            X.SupportFlangePosition = SupportFlangePosition;
            X.Angle = Angle;
            X.CangleMaterial = CangleMaterial;
            X.ShortSideOnBeam = ShortSideOnBeam;
            X.Double = Double;
            X.Length = Length;
            X.PosC = PosC;
            X.DistTopEdge = DistTopEdge;
            X.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            X.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            X.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            X.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            X.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            X.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            X.BeamSidePlateLev = BeamSidePlateLev;
            X.BeamSidePlateLeh = BeamSidePlateLeh;
            X.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            X.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            X.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            X.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            X.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            X.BeamPlateWeldsWeldD = BeamPlateWeldsWeldD;
            X.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            X.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            X.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            X.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            X.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            X.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            X.SupSidePlateLev = SupSidePlateLev;
            X.SupSidePlateLeh = SupSidePlateLeh;
            X.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            X.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            X.SupSidePlateBoltHT = SupSidePlateBoltHT;
            X.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            X.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            X.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;
            CopySpreadsheetsTo(X);
        }
        #region Visibility
        /// <summary>
        /// Decides which inputs currently take part in editing, comparison, acquisition and the
        /// spreadsheet link. The result depends on other inputs, so changing a connection type, a
        /// shape or a bolt count changes which IDs are active. IDs without a case fall through to
        /// the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The corrosion flag matters only when at least one side is bolted. When both
                // sides are welded it is hidden and EqualData ignores it.
                case 3: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted) ;
                case 5: return MatchesShape(SupportSection, SectionShapes.I) && (this.DesignCode == AISCDesignCode.AISC_03_ASD ||
                                                                                     this.DesignCode == AISCDesignCode.AISC_05_LRFD ||
                                                                                     this.DesignCode == AISCDesignCode.AISC_10_ASD ||
                                                                                     this.DesignCode == AISCDesignCode.AISC_10_LRFD);
                case 10: return MatchesShape(BeamSection, SectionShapes.I);
                case 11: return MatchesShape(BeamSection, SectionShapes.I);
                // IDs 14 (BeamFlangePosition) and 23 (SupportFlangePosition) are never active.
                // They are therefore never compared or acquired, although Save, Load, CopyDataTo
                // and AssingData still handle them.
                case 14: return false;
                // Rotation is active only for a BuiltupI beam.
                case 15: return MatchesShape(BeamSection, SectionShapes.BuiltupI);
                case 22: return MatchesShape(SupportSection, SectionShapes.I);
                case 23: return false;
                // The angle Length is active only when both sides are welded. With either side
                // bolted, EqualData and AcquireData skip it.
                case 28: return (BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded);
                // DistTopEdge is active only when PosC is FREE. For other positions the stored
                // value is kept but not compared.
                case 30: return (PosC == ConnectionPosition.FREE);
                case 32: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 33: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 34: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // The horizontal spacing matters only with two or more columns. For example, Ncol
                // = 2 makes it active, while the default Ncol = 1 keeps it hidden.
                case 35: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1);
                case 36: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 37: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 38: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 39: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // A slot direction is meaningful only for Oversize or ShortSlot holes. With
                // Standard holes, IDs 40 and 42 are inactive.
                case 40: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.Oversize || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 41: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 42: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.Oversize || BeamSidePlateBoltHT == HoleTypes.ShortSlot));
                // The weld inputs are active exactly when the bolt inputs 32 to 42 are not, so for
                // one side only one of the two groups ever takes part.
                case 43: return (BeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 44: return (BeamPlateBoltsBolted == ConnectionTypes.Welded);
                // The support-side IDs 46 to 58 follow the same rules as the beam-side IDs 32 to
                // 44, keyed on SupportPlateBoltsBolted and the support hole types.
                case 46: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 47: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 48: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 49: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1);
                case 50: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 51: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 52: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 53: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 54: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.Oversize || SupportPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 55: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 56: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.Oversize || SupSidePlateBoltHT == HoleTypes.ShortSlot));
                case 57: return (SupportPlateBoltsBolted == ConnectionTypes.Welded);
                case 58: return (SupportPlateBoltsBolted == ConnectionTypes.Welded);
                // IDs such as 2, 8, 9, 12, 13, 16 to 21, 24 to 27, 29, 31 and 45 have no case
                // here, so the base class decides whether they are active.
                default: return base.IsActive(ID);
            }
        }
        #endregion
        /// <summary>
        /// Two connections are equal when they have the same type and every input that is active on
        /// this instance matches. Loads is not part of the comparison.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, or a null reference, returns false before the cast.
            if (!(Other is CAngleBCW))
                return false;
            CAngleBCW X = Other as CAngleBCW;
            // Activity is judged from this instance's inputs only. If the two connections differ
            // in a field that controls activity, the result can depend on which object the method
            // is called on.
            if (IsActive(2) && X.DesignCode != DesignCode)
                return false;
            if (IsActive(3) && X.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(4) && X.OppositeConnection != OppositeConnection)
                return false;
            if (IsActive(5) && X.PlateStrengthDueToTransvLoad != PlateStrengthDueToTransvLoad)
                return false;
            if (IsActive(6) && X.HoleDef != HoleDef)
                return false;
            if (IsActive(7) && X.ShearedEdges != ShearedEdges)
                return false;
            // Names are compared ordinally and ignore case, so "W12X26" and "w12x26" match. X's
            // string must not be null, because Equals is called on it.
            if (IsActive(8) && !X.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && !X.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Doubles are compared within MathEx.ZERO, not with !=, so rounding noise from an
            // acquired angle does not count as a difference.
            if (IsActive(10) && Math.Abs(X.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(X.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                return false;
            // Quantity fields are compared with the Quantity type's own != operator.
            if (IsActive(12) && X.ConnEccHrz != ConnEccHrz)
                return false;
            if (IsActive(13) && X.Setback != Setback)
                return false;
            if (IsActive(14) && X.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(15) && X.Rotation != Rotation)
                return false;
            // The four values Dc1, Ct, Dc2 and Cb are compared separately. IDs 16 to 19 have no
            // case in IsActive, so the base class decides whether they are compared.
            if (IsActive(16) && X.Dc1 != Dc1)
                return false;
            if (IsActive(17) && X.Ct != Ct)
                return false;
            if (IsActive(18) && X.Dc2 != Dc2)
                return false;
            if (IsActive(19) && X.Cb != Cb)
                return false;
            if (IsActive(20) && !X.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(21) && !X.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(22) && X.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(23) && X.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(24) && !X.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(25) && !X.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(26) && X.ShortSideOnBeam != ShortSideOnBeam)
                return false;
            if (IsActive(27) && X.Double != Double)
                return false;
            if (IsActive(28) && X.Length != Length)
                return false;
            if (IsActive(29) && X.PosC != PosC)
                return false;
            if (IsActive(30) && X.DistTopEdge != DistTopEdge)
                return false;
            // The connection types are compared before their dependent fields, but every check in
            // the chain has to pass anyway, so the order only affects which check returns false
            // first.
            if (IsActive(31) && X.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
                return false;
            if (IsActive(32) && !X.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(33) && X.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
                return false;
            if (IsActive(34) && X.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
                return false;
            if (IsActive(35) && X.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
                return false;
            if (IsActive(36) && X.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
                return false;
            if (IsActive(37) && X.BeamSidePlateLev != BeamSidePlateLev)
                return false;
            if (IsActive(38) && X.BeamSidePlateLeh != BeamSidePlateLeh)
                return false;
            if (IsActive(39) && X.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
                return false;
            if (IsActive(40) && X.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(41) && X.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
                return false;
            if (IsActive(42) && X.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
                return false;
            if (IsActive(43) && !X.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(44) && X.BeamPlateWeldsWeldD != BeamPlateWeldsWeldD)
                return false;
            if (IsActive(45) && X.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
                return false;
            if (IsActive(46) && !X.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(47) && X.SupportPlateBoltsNcol != SupportPlateBoltsNcol)
                return false;
            if (IsActive(48) && X.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
                return false;
            if (IsActive(49) && X.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH)
                return false;
            if (IsActive(50) && X.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
                return false;
            if (IsActive(51) && X.SupSidePlateLev != SupSidePlateLev)
                return false;
            if (IsActive(52) && X.SupSidePlateLeh != SupSidePlateLeh)
                return false;
            if (IsActive(53) && X.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
                return false;
            if (IsActive(54) && X.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(55) && X.SupSidePlateBoltHT != SupSidePlateBoltHT)
                return false;
            if (IsActive(56) && X.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
                return false;
            if (IsActive(57) && !X.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(58) && X.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD)
                return false;
            return true;
        }
        #endregion
        #region IJoint Data
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a ClipAngleJoint, or the first property assignment throws.
            // DesignParameters may be null or some other type, in which case every
            // DesignParameters_ write below is skipped and only the joint is filled.
            ClipAngleJoint Joint_ = Joint as ClipAngleJoint;
            DesignParametersAISC DesignParameters_ = DesignParameters as DesignParametersAISC;
            // The database indexer can yield null for an unknown name, as HasError tests. Such a
            // null is passed to the joint as is.
            Joint_.SupportSection = mDatabase.Sections[SupportSection];
            Joint_.BeamConnectionType = BeamPlateBoltsBolted;
            Joint_.SupportConnectionType = SupportPlateBoltsBolted;
            Joint_.ShortSideOnBeam = ShortSideOnBeam;
            Joint_.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnWeb;
            Joint_.BeamSection = mDatabase.Sections[BeamSection];
            Joint_.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // Dc1 and Ct go to the joint's top cope depth and length, and Dc2 and Cb go to the
            // bottom cope depth and length.
            Joint_.TopCopeDepth = Dc1.ToDouble();
            Joint_.TopCopeLength = Ct.ToDouble();
            Joint_.BottomCopeDepth = Dc2.ToDouble();
            Joint_.BottomCopeLength = Cb.ToDouble();
            Joint_.SkewAngle = SkewAngle;
            Joint_.SlopeAngle = SlopeAngle;
            // Each write to the design parameters is guarded separately, so a null
            // DesignParameters never stops the joint writes between them.
            if (DesignParameters_ != null)
                DesignParameters_.HasOppositeConnectionOnWeb = OppositeConnection;
            // The same flag goes both to the design parameters, as an opposite connection on the
            // web, and to the joint, as an opposite beam.
            Joint_.HasOppositeBeam = OppositeConnection;
            Joint_.HorizontalEccentricity = ConnEccHrz.ToDouble();
            Joint_.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            Joint_.Setback = Setback.ToDouble();
            if (DesignParameters_ != null)
                DesignParameters_.HoleDeformation = HoleDef;
            if (DesignParameters_ != null)
                DesignParameters_.ShearedEdges = ShearedEdges;
            if (DesignParameters_ != null)
                DesignParameters_.IsColumnEnd = ColumnEnd;
            // ColumnEnd is also written to both objects, while IsCorrosionExposed below goes only
            // to the design parameters.
            Joint_.IsColumnEnd = ColumnEnd;
            if (DesignParameters_ != null)
                DesignParameters_.IsCorrosionExposed = IsCorrosionExposed;
            // The Angle name becomes the joint's Section, and CangleMaterial becomes its Material.
            // AcquireData reads these same two joint properties back.
            Joint_.Section = mDatabase.Sections[Angle];
            Joint_.DoubleAngle = Double;
            Joint_.Material = mDatabase.Materials[CangleMaterial];
            Joint_.PosOfConnection = PosC;
            Joint_.DistTopEdge = DistTopEdge.ToDouble();
            // The BeamPlate and BeamSidePlate inputs map to the joint's AngleBeam and Beam fields.
            // They are passed even when the beam side is welded and these inputs are inactive.
            Joint_.AngleBeamNcol = BeamPlateBoltsNcol;
            Joint_.AngleBeamNrow = BeamPlateBoltsNrow;
            Joint_.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            Joint_.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            Joint_.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            Joint_.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            Joint_.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            Joint_.BeamHoleType = BeamPlateBoltsBoltHT;
            Joint_.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            Joint_.AngleBeamHoleType = BeamSidePlateBoltHT;
            Joint_.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            // The weld record and weld size are passed even when the beam side is bolted.
            Joint_.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            Joint_.BeamWeldD = BeamPlateWeldsWeldD;
            // The support-side inputs map to the joint's AngleSupport and Support fields in the
            // same way as the beam side.
            Joint_.AngleSupportNcol = SupportPlateBoltsNcol;
            Joint_.AngleSupportNrow = SupportPlateBoltsNrow;
            Joint_.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            Joint_.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            Joint_.AngleSupportLeV = SupSidePlateLev.ToDouble();
            Joint_.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            Joint_.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            Joint_.SupportHoleType = SupportPlateBoltsBoltHT;
            Joint_.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            Joint_.AngleSupportHoleType = SupSidePlateBoltHT;
            Joint_.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            Joint_.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            Joint_.SupportWeldD = SupportPlateWeldsWeldD;
            // The angle length is passed whichever connection types are chosen, even though
            // IsActive(28) makes it active only when both sides are welded.
            Joint_.AngleLength = Length.ToDouble();
            if (DesignParameters_ != null)
                DesignParameters_.DesignCode = DesignCode;
            if (DesignParameters_ != null)
                DesignParameters_.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            Joint_.BeamFlangePosition = BeamFlangePosition;
            Joint_.Rotation = Rotation;
            Joint_.SupportFlangePosition = SupportFlangePosition;
            // UpdateData is called only after every joint property has been assigned, so it sees
            // the complete set of inputs.
            Joint_.UpdateData();
        }
        /// <summary>
        /// Copies values back from a ClipAngleJoint, but only for inputs that are active. The
        /// DesignParameters argument is not used, and the design-parameter inputs (IDs 2 to 7) and
        /// ColumnEnd are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Joint must be a ClipAngleJoint, or the first IsActive branch that reads from Joint_
            // throws.
            ClipAngleJoint Joint_ = Joint as ClipAngleJoint;
            // The ID 8 write comes first on purpose. IsActive(10), IsActive(11), IsActive(14) and
            // IsActive(15) depend on the beam's shape, so those checks use the newly acquired
            // section.
            if (IsActive(8) && Joint_.BeamSection != null)
                BeamSection = Joint_.BeamSection.Name;
            // Null database objects on the joint are skipped, so the existing name is kept and not
            // cleared.
            if (IsActive(9) && Joint_.BeamMaterial != null)
                BeamPlateMaterial = Joint_.BeamMaterial.Name;
            if (IsActive(10))
                SkewAngle = Joint_.SkewAngle;
            if (IsActive(11))
                SlopeAngle = Joint_.SlopeAngle;
            if (IsActive(12))
                ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(Joint_.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(13))
                Setback = Bentley.Structural.Units.Quantity.FromSample(Joint_.Setback, Setback);
            if (IsActive(14))
                BeamFlangePosition = Joint_.BeamFlangePosition;
            if (IsActive(15))
                Rotation = Joint_.Rotation;
            if (IsActive(16))
                Dc1 = Bentley.Structural.Units.Quantity.FromSample(Joint_.TopCopeDepth, Dc1);
            if (IsActive(17))
                Ct = Bentley.Structural.Units.Quantity.FromSample(Joint_.TopCopeLength, Ct);
            if (IsActive(18))
                Dc2 = Bentley.Structural.Units.Quantity.FromSample(Joint_.BottomCopeDepth, Dc2);
            if (IsActive(19))
                Cb = Bentley.Structural.Units.Quantity.FromSample(Joint_.BottomCopeLength, Cb);
            // The support section is updated before IDs 22 and 23 are checked, because their
            // activity depends on the support's shape.
            if (IsActive(20) && Joint_.SupportSection != null)
                SupportSection = Joint_.SupportSection.Name;
            if (IsActive(21) && Joint_.SupportMaterial != null)
                SupportPlateMaterial = Joint_.SupportMaterial.Name;
            // IsActive(23) is always false, so SupportFlangePosition is never taken from the
            // joint.
            if (IsActive(23))
                SupportFlangePosition = Joint_.SupportFlangePosition;
            if (IsActive(24) && Joint_.Section != null)
                Angle = Joint_.Section.Name;
            if (IsActive(25) && Joint_.Material != null)
                CangleMaterial = Joint_.Material.Name;
            if (IsActive(26))
                ShortSideOnBeam = Joint_.ShortSideOnBeam;
            if (IsActive(27))
                Double = Joint_.DoubleAngle;
            if (IsActive(28))
                Length = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleLength, Length);
            // PosC is read before ID 30, so whether DistTopEdge is acquired follows the joint's
            // own position setting.
            if (IsActive(29))
                PosC = Joint_.PosOfConnection;
            if (IsActive(30))
                DistTopEdge = Bentley.Structural.Units.Quantity.FromSample(Joint_.DistTopEdge, DistTopEdge);
            // The beam connection type is read before IDs 32 to 44, and their activity depends on
            // it. If the joint has switched from Bolted to Welded, only the weld inputs are read
            // back.
            if (IsActive(31))
                BeamPlateBoltsBolted = Joint_.BeamConnectionType;
            if (IsActive(32) && Joint_.BoltsBeam != null)
                BeamPlateBoltsBolt = Joint_.BoltsBeam.Name;
            // Ncol is read before ID 35, so with a joint value of 2 the horizontal spacing is
            // acquired in the same pass.
            if (IsActive(33))
                BeamPlateBoltsNcol = Joint_.AngleBeamNcol;
            if (IsActive(34))
                BeamPlateBoltsNrow = Joint_.AngleBeamNrow;
            if (IsActive(35))
                BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(36))
                BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(37))
                BeamSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(38))
                BeamSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleBeamLeH, BeamSidePlateLeh);
            // The hole type is read before ID 40, whose activity depends on it, so a new Oversize
            // or ShortSlot hole also brings its slot direction back.
            if (IsActive(39))
                BeamPlateBoltsBoltHT = Joint_.BeamHoleType;
            if (IsActive(40))
                BeamPlateBoltsBoltVertSlot = Joint_.BeamVertSlot;
            if (IsActive(41))
                BeamSidePlateBoltHT = Joint_.AngleBeamHoleType;
            if (IsActive(42))
                BeamSidePlateBoltVertSlot = Joint_.AngleBeamVertSlot;
            if (IsActive(43) && Joint_.WeldBeam != null)
                BeamPlateWeldsWeld = Joint_.WeldBeam.Name;
            if (IsActive(44))
                BeamPlateWeldsWeldD = Joint_.BeamWeldD;
            // The support connection type is read before IDs 46 to 58 for the same reason as on
            // the beam side.
            if (IsActive(45))
                SupportPlateBoltsBolted = Joint_.SupportConnectionType;
            if (IsActive(46) && Joint_.BoltsSupport != null)
                SupportPlateBoltsBolt = Joint_.BoltsSupport.Name;
            if (IsActive(47))
                SupportPlateBoltsNcol = Joint_.AngleSupportNcol;
            if (IsActive(48))
                SupportPlateBoltsNrow = Joint_.AngleSupportNrow;
            if (IsActive(49))
                SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(50))
                SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(51))
                SupSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(52))
                SupSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(Joint_.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(53))
                SupportPlateBoltsBoltHT = Joint_.SupportHoleType;
            if (IsActive(54))
                SupportPlateBoltsBoltVertSlot = Joint_.SupportVertSlot;
            if (IsActive(55))
                SupSidePlateBoltHT = Joint_.AngleSupportHoleType;
            if (IsActive(56))
                SupSidePlateBoltVertSlot = Joint_.AngleSupportVertSlot;
            if (IsActive(57) && Joint_.WeldSupport != null)
                SupportPlateWeldsWeld = Joint_.WeldSupport.Name;
            if (IsActive(58))
                SupportPlateWeldsWeldD = Joint_.SupportWeldD;
        }
        #endregion
        #region Load Save
        /// <summary>
        /// Resets every input except Loads, which keeps its current data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, then Loads, then every input, including the inactive ones, under a
        /// key equal to its property name. Load reads the same keys in the same order, so a key
        /// renamed here must be renamed there too.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as their integer values, so renumbering an enum changes how saved
            // data is read back.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            // Quantities go through QuantityRepositoryTools, not Data.Write, and Load reads them
            // back the same way.
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            QuantityRepositoryTools.Write(Data, "Length", Length);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            Data.Write("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        /// <summary>
        /// Reads the base data and Loads first, then each input. Every Read call is given the
        /// current value along with the key, so after construction or ResetToDefaults those values
        /// are the defaults.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // The stored integer is cast straight back to the enum. No range check is made, so any
            // integer that was stored becomes an enum value.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            PlateStrengthDueToTransvLoad = Data.Read("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (ConnectionDesignFramework.Database.SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            // Quantity fields are read with QuantityRepositoryTools, matching how Save wrote them.
            Length = QuantityRepositoryTools.Read(Data, "Length", Length);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        #endregion
        #region Spreasheet Link Editor
        /// <summary>
        /// Maps a spreadsheet variable number to a data ID and its text value. It returns an
        /// invalid entry when that input is inactive. Only Location 0 is supported. Variable
        /// numbers form their own numbering, separate from the data IDs: for example, 15 maps to ID
        /// 8 (BeamSection) and 86 maps to ID 12 (ConnEccHrz).
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Any other Location falls through to the ArgumentException at the end of the method.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Each case checks the same ID it reports, so an entry is invalid exactly when
                    // IsActive would hide that input.
                    case 15: return IsActive(8)
                            ? new EditionVariableData(8, BeamSection)
                            : EditionVariableData.CreateAsInvalid();
                    case 16: return IsActive(9)
                            ? new EditionVariableData(9, BeamPlateMaterial)
                            : EditionVariableData.CreateAsInvalid();
                    // The angles are plain doubles, so they are formatted directly. The Quantity
                    // fields are first converted with ToUnitSystem and then formatted.
                    case 12: return IsActive(10)
                            ? new EditionVariableData(10, SkewAngle.ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 13: return IsActive(11)
                            ? new EditionVariableData(11, SlopeAngle.ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 86: return IsActive(12)
                            ? new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 14: return IsActive(13)
                            ? new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    // Variable 18 maps to Dc1 and variable 17 maps to Ct. The variable numbers do
                    // not follow the order of the data IDs.
                    case 18:
                        return IsActive(16)
                            ? new EditionVariableData(16, Dc1.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 17:
                        return IsActive(17)
                            ? new EditionVariableData(17, Ct.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 20:
                        return IsActive(18)
                            ? new EditionVariableData(18, Dc2.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 19:
                        return IsActive(19)
                            ? new EditionVariableData(19, Cb.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 35:
                        return IsActive(20)
                            ? new EditionVariableData(20, SupportSection)
                            : EditionVariableData.CreateAsInvalid();
                    case 36:
                        return IsActive(21)
                            ? new EditionVariableData(21, SupportPlateMaterial)
                            : EditionVariableData.CreateAsInvalid();
                    case 53:
                        return IsActive(24)
                            ? new EditionVariableData(24, Angle)
                            : EditionVariableData.CreateAsInvalid();
                    case 54:
                        return IsActive(25)
                            ? new EditionVariableData(25, CangleMaterial)
                            : EditionVariableData.CreateAsInvalid();
                    case 51:
                        return IsActive(28)
                            ? new EditionVariableData(28, Length.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 6:
                        return IsActive(32)
                            ? new EditionVariableData(32, BeamPlateBoltsBolt)
                            : EditionVariableData.CreateAsInvalid();
                    case 2:
                        return IsActive(35)
                            ? new EditionVariableData(35, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 1:
                        return IsActive(36)
                            ? new EditionVariableData(36, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 4:
                        return IsActive(37)
                            ? new EditionVariableData(37, BeamSidePlateLev.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 5:
                        return IsActive(38)
                            ? new EditionVariableData(38, BeamSidePlateLeh.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    // Hole types and slot directions are shown through their Description text, not
                    // their enum names.
                    case 7:
                        return IsActive(39)
                            ? new EditionVariableData(39, BeamPlateBoltsBoltHT.Description())
                            : EditionVariableData.CreateAsInvalid();
                    case 8:
                        return IsActive(40)
                            ? new EditionVariableData(40, BeamPlateBoltsBoltVertSlot.Description())
                            : EditionVariableData.CreateAsInvalid();
                    case 9:
                        return IsActive(41)
                            ? new EditionVariableData(41, BeamSidePlateBoltHT.Description())
                            : EditionVariableData.CreateAsInvalid();
                    case 10:
                        return IsActive(42)
                            ? new EditionVariableData(42, BeamSidePlateBoltVertSlot.Description())
                            : EditionVariableData.CreateAsInvalid();
                    // The weld size is passed as its integer text, with null and the suffix "/16"
                    // as extra arguments. For example, the default size 3 is passed as "3".
                    case 11:
                        return IsActive(44)
                            ? new EditionVariableData(44, BeamPlateWeldsWeldD.ToString(), null, @"/16")
                            : EditionVariableData.CreateAsInvalid();
                    case 30:
                        return IsActive(46)
                            ? new EditionVariableData(46, SupportPlateBoltsBolt)
                            : EditionVariableData.CreateAsInvalid();
                    case 26:
                        return IsActive(49)
                            ? new EditionVariableData(49, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 25:
                        return IsActive(50)
                            ? new EditionVariableData(50, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 28:
                        return IsActive(51)
                            ? new EditionVariableData(51, SupSidePlateLev.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 29:
                        return IsActive(52)
                            ? new EditionVariableData(52, SupSidePlateLeh.ToUnitSystem().ToSmartString())
                            : EditionVariableData.CreateAsInvalid();
                    case 31:
                        return IsActive(53)
                            ? new EditionVariableData(53, SupportPlateBoltsBoltHT.Description())
                            : EditionVariableData.CreateAsInvalid();
                    case 32:
                        return IsActive(54)
                            ? new EditionVariableData(54, SupportPlateBoltsBoltVertSlot.Description())
                            : EditionVariableData.CreateAsInvalid();
                    case 33:
                        return IsActive(55)
                            ? new EditionVariableData(55, SupSidePlateBoltHT.Description())
                            : EditionVariableData.CreateAsInvalid();
                    case 34:
                        return IsActive(56)
                            ? new EditionVariableData(56, SupSidePlateBoltVertSlot.Description())
                            : EditionVariableData.CreateAsInvalid();
                    case 37:
                        return IsActive(58)
                            ? new EditionVariableData(58, SupportPlateWeldsWeldD.ToString(), null, @"/16")
                            : EditionVariableData.CreateAsInvalid();

                    // Variable numbers with no case throw. This includes any number meant for
                    // DesignCode, the bolt counts, the connection types, PosC or Double, which
                    // have no entry here.
                    default:
                        throw new ArgumentException();
                }
            }
            // Reached only when Location is not 0.
            throw new ArgumentException();
        }
        #endregion
        #region Model Update
        /// <summary>
        /// Fills inputs from the structural model's beam-to-column-web joint and its AISC design
        /// parameters. It writes without checking IsActive, and it leaves the angle, bolt and weld
        /// inputs unchanged.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelDesignParameters must yield a non-null IModelJointDesignSupportBeamMomentAISC,
            // because DesignCode is read from it without a check. ModelJoint must yield a non-null
            // IModelJointBeamColumnWeb for the same reason.
            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC parameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            // The design code and the opposite-connection flag are always replaced, whether or not
            // the beam and column are present.
            DesignCode = parameters.DesignCode;
            OppositeConnection = joint.HasOppositeConnection;
            // When joint.Beam is null, all the beam inputs below keep their previous values. Each
            // line repeats the null check on its own.
            if (joint.Beam != null)
                BeamSection = joint.Beam.Section;
            if (joint.Beam != null)
                BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null)
                SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null)
                SlopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null)
                Setback = Bentley.Structural.Units.Quantity.FromSample(joint.Beam.SetBack, Setback);
            if (joint.Beam != null)
                BeamFlangePosition = joint.Beam.FlangePosition;
            // The model's rotation angle is converted through Func_SectionRotationAngle before it
            // is stored.
            if (joint.Beam != null)
                Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
            // When joint.Column is null, all the support inputs keep their previous values.
            if (joint.Column != null)
                SupportSection = joint.Column.Section;
            if (joint.Column != null)
                SupportPlateMaterial = joint.Column.Material;
            // ColumnEnd is taken from the column's IsTop flag.
            if (joint.Column != null)
                ColumnEnd = joint.Column.IsTop;
            if (joint.Column != null)
                SupportFlangePosition = joint.Column.FlangePosition;
        }
        #endregion

        #region Condition Visible Cnx

        public bool CnxClipAngleColWebBolt_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I)
                && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool CnxClipAngleColWebWeld_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I)
                && BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }
        public bool CnxClipAngleColFlangeBoltHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool CnxClipAngleColFlangeWeldHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT) && BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }
        /// <summary>
        /// These four helpers pair the Double flag with the support-side connection type. For
        /// example, Double true with a Bolted support makes only CnxClipAngleSupBoltDoub_Visible
        /// return true.
        /// </summary>
        public bool CnxClipAngleSupBoltDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool CnxClipAngleSupWeldDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }
        public bool CnxClipAngleSupBoltSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool CnxClipAngleSupWeldSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }
        /// <summary>
        /// True for a top cope only. Both Dc1 and Ct must be above zero, and the bottom pair must
        /// not both be above zero. For example, Dc1 = 1 in, Ct = 2 in, Dc2 = 0 gives true. With Dc1
        /// = 1 in but Ct = 0, none of the three cope helpers is true.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
        }
        /// <summary>
        /// The mirror image of the previous helper: the bottom pair must be complete and the top
        /// pair must not be.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0);
        }
        /// <summary>
        /// True only when all four values are above zero. The three cope helpers therefore never
        /// return true at the same time.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
        }
        /// <summary>
        /// Uses the same condition as IsActive(3): at least one side must be bolted.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        /// <summary>
        /// True for every position except FREE.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.FREE;
        }
        #endregion
        /// <summary>
        /// Reports whether a model joint can take this connection. Error 16 is added when the
        /// joint's members are not prismatic, and success leaves Errors as an empty array.
        /// ModelJoint must be an IModelJointBeamColumnWeb, or reading AreMembersPrismatic throws.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;
            DesignParametersAISC parameters = ModelJoint.DesignParameters as DesignParametersAISC;
            List<int> errors = new List<int>();
            if (!joint.AreMembersPrismatic)
                errors.Add(16);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        #region Design Parameters
        /// <summary>
        /// Created once in the constructor and replaced by no method in this class.
        /// CopySpreadsheetsTo, Save and Load all work on this instance.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        /// <summary>
        /// Data ID 2. AssingData passes it to the design parameters, and IsActive(5) checks it
        /// against four specific codes.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public bool PlateStrengthDueToTransvLoad { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Data ID 16. AssingData passes this value to the joint's TopCopeDepth, and AcquireData
        /// reads it back from there.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        [Descriptor]
        public Quantity Dc2 { get; set; }
        [Descriptor]
        public Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// Data ID 24. AssingData passes it to the joint's Section after a database lookup.
        /// </summary>
        [Descriptor]
        public string Angle { get; set; }
        [Descriptor]
        public string CangleMaterial { get; set; }
        [Descriptor]
        public bool ShortSideOnBeam { get; set; }
        /// <summary>
        /// Data ID 27. It is passed as DoubleAngle and chooses between the Doub and Sing helpers.
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }
        [Descriptor]
        public Quantity Length { get; set; }
        /// <summary>
        /// Data ID 29. FREE makes DistTopEdge active in IsActive.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Data ID 31. It switches the beam side between the bolt inputs 32 to 42 and the weld
        /// inputs 43 to 44.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Data ID 33. It must be at least 1, and a value above 1 activates the horizontal spacing.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public string BeamPlateWeldsWeld { get; set; }
        /// <summary>
        /// Data ID 44. It is an integer that must be above zero, and it appears in the spreadsheet
        /// with the "/16" suffix argument.
        /// </summary>
        [Descriptor]
        public int BeamPlateWeldsWeldD { get; set; }
        /// <summary>
        /// Data ID 45. It plays the same role for IDs 46 to 58 that BeamPlateBoltsBolted plays for
        /// the beam side. HasError also ties it to the support shape.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }
        [Descriptor]
        public int SupportPlateBoltsNcol { get; set; }
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }
        [Descriptor]
        public int SupportPlateWeldsWeldD { get; set; }
        #endregion
    }

}
