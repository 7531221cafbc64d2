/*
 * Holds the inputs for a shear end-plate connection between a beam and a girder, and moves them
 * between the user interface, storage, the analysis model and the design joint. Each input is a
 * property, and most of the methods refer to it by an integer ID: VariableName gives its label,
 * HasError validates it, IsActive decides whether it applies, and EqualData, AcquireData and
 * ObtainEditionVariableData use the same IDs. AssingData pushes the values into a
 * SimpleEndPlateJoint and an optional DesignParametersCSA, then calls UpdateData on the joint;
 * AcquireData reads active values back. Save and Load persist each property under its own name,
 * and AssignModelData fills member data from the model joint. The constructor must store the
 * database before it applies defaults, because the default names come from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.Data;
using MathExtensions;
using General.DataRepository;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using LanguageReport = CSAConnectionDesign.LanguageStrings.LanguageReport;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The ModelAttribute types are the ones AssignModelData and CanAssignModelJoint cast their
    /// model joint to. The DesignAttribute types are the ones AssingData and AcquireData cast their
    /// Joint and DesignParameters to. If these attributes change, those casts must change with
    /// them.
    /// </summary>
    [CSAConnection("Shear", "BeamToGirder", "End plate")]
    [ConnectionAttribute("Bentley.CSA.EPShearBG", "EP", "EPShearBG.html", "{0CF7CCC6-5922-4ECA-8033-88961F36A737}")]
    [ModelAttribute(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamCSA))]
    [DesignAttribute(typeof(SimpleEndPlateJoint), typeof(DesignParametersCSA))]
    public class EPShearBG : SteelConnection, IEPShearBG
    {
        /// <summary>
        /// Resolves stored names for sections, materials, welds and bolts into database objects. It
        /// supplies default names in AssignDefaultVariablesValue, answers existence checks in
        /// HasError, and provides the objects passed to the joint in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Target.Loads must already exist, because the data is copied into the target's instance
        /// rather than replacing it. Every EPShearBG gets its own Loads in the constructor.
        /// </summary>
        private void CopySpreadsheetsTo(IEPShearBG Target)
        {
            this.Loads.CopyDataTo(Target.Loads);
        }
        
        /// <summary>
        /// base.ResetToDefaults runs first so that the assignments below win over anything the base
        /// resets. It calls the base version and not this class's override, which avoids endless
        /// recursion, because the override calls back into this method. Loads is not touched here,
        /// so resetting keeps the current load data.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();            
            OppositeConnection = false;
            ShearedEdges = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // With Centered alignment, IsActive(12) is false, so DistTopGirder is set here but is
            // not compared, read back or offered for editing until the alignment becomes
            // LeftToLeft.
            centered = GirderBeamAlignment.Centered;
            DistTopGirder = Quantity.ParsePersistenceString("5 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Top;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero, so each Cnx...Visible method returns false
            // until a depth and its matching length are both positive.
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Top;
            // A 6 mm plate passes the strictly positive check at ID 22. The persistence strings
            // carry their unit, so the defaults do not depend on the current unit system.
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // NoRight leaves ID 25 inactive, because IsActive(25) needs NoLeft.
            // BoltDistanceToTopBeamFlange still gets a default, because AssingData always passes
            // it to the joint.
            PosC = ConnectionPosition.NoRight;
            BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("5 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest value HasError(29) accepts.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("100 mm");
            SpaV = Quantity.ParsePersistenceString("80 mm");
            Lev = Quantity.ParsePersistenceString("35 mm");
            Leh = Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.RotatedToWeb;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.RotatedToWeb;

        }
        /// <summary>
        /// VariableName labels IDs 1 to 37, and any other ID, including 0, yields an empty string.
        /// Adding an input means updating this fixed number along with the ID switches below.
        /// </summary>
        protected override int GetDataCount()
        {
            return 38;
        }

        protected override string VariableName(int ID)
        {
            // IDs 2 to 37 follow the order that EqualData uses, from OppositeConnection to
            // EndPlateBoltVertSlot. ID 1 has a label here but no property check elsewhere in this
            // class.
            switch (ID)
            {
                case 1: return LanguageStrings.CSAStrings.LABEL_DEP_00000014;
                case 2: return LanguageStrings.CSAStrings.LABEL_DEP_00000055;
                case 3: return LanguageStrings.CSAStrings.LABEL_DEP_00000015;
                case 4: return LanguageStrings.CSAStrings.LABEL_DEP_00000016;
                case 5: return LanguageStrings.CSAStrings.LABEL_JOA_00000002;
                case 6: return LanguageStrings.CSAStrings.LABEL_DEP_00000018;
                case 7: return LanguageStrings.CSAStrings.LABEL_DEP_00000019;
                case 8: return LanguageStrings.CSAStrings.LABEL_DEP_0000001A;
                case 9: return LanguageStrings.CSAStrings.LABEL_DEP_0000001B;
                case 10: return LanguageStrings.CSAStrings.LABEL_DEP_0000001D;
                case 11: return LanguageStrings.CSAStrings.LABEL_DEP_00000056;
                case 12: return LanguageStrings.CSAStrings.LABEL_DEP_00000057;
                case 13: return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
                case 14: return LanguageStrings.CSAStrings.LABEL_SER_00000078;
                case 15: return LanguageStrings.CSAStrings.LABEL_DEP_00000020;
                case 16: return LanguageStrings.CSAStrings.LABEL_DEP_00000021;
                case 17: return LanguageStrings.CSAStrings.LABEL_DEP_00000022;
                case 18: return LanguageStrings.CSAStrings.LABEL_DEP_00000023;
                case 19: return LanguageStrings.CSAStrings.LABEL_DEP_00000024;
                case 20: return LanguageStrings.CSAStrings.LABEL_DEP_00000025;
                case 21: return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
                case 22: return LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 23: return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 24: return LanguageStrings.CSAStrings.LABEL_DEP_00000106;
                case 25: return LanguageStrings.CSAStrings.LABEL_DEP_00000107;
                case 26: return LanguageStrings.CSAStrings.LABEL_DEP_0000003B;
                case 27: return LanguageStrings.CSAStrings.LABEL_DEP_00000108;
                case 28: return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 29: return LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 30: return LanguageStrings.CSAStrings.LABEL_DEP_0000010A;
                case 31: return LanguageStrings.CSAStrings.LABEL_DEP_0000010B;
                case 32: return LanguageStrings.CSAStrings.LABEL_DEP_0000010C;
                case 33: return LanguageStrings.CSAStrings.LABEL_DEP_0000010D;
                case 34: return LanguageStrings.CSAStrings.LABEL_DEP_00000043;
                case 35: return LanguageStrings.CSAStrings.LABEL_DEP_00000044;
                case 36: return LanguageStrings.CSAStrings.LABEL_DEP_0000010E;
                case 37: return LanguageStrings.CSAStrings.LABEL_DEP_0000010F;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns null when the input is valid, or when its ID has no case. Otherwise it returns
        /// an error code. Checks within a case run in order and stop at the first failure. A blank
        /// name gives 0, a name missing from the database gives 1, and only then are shape or
        /// validity rules tested, so MatchesShape and ValidMaterial only see names that resolve.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;

                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;

                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.Special))
                        return 48;

                    if (Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I) == false)
                        if (Math.Abs(SkewAngle) < 1)
                            return 49;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;

                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;

                    else if (!ValidMaterial(BeamPlateMaterial))
                        return 4;
                    break;
                case 9:
                    // The comparison is negated, so a NaN angle also returns 6, because NaN
                    // compares false. The limit is 60 widened by the MathEx.ZERO tolerance.
                    if (!(Math.Abs(SkewAngle) < 60 + MathEx.ZERO))
                        return 6;
                    break;
                case 13:
                    // Code 2 is returned whenever the beam is not a plain I, so a Special beam
                    // accepted at ID 7 fails here.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;

                    break;
                case 15:
                    // Zero is accepted, and the Cnx...Visible methods treat zero as no cope. The
                    // negated form makes a NaN depth return 7 as well as a negative one. The same
                    // pattern applies to Ct, Dc2 and Cb below.
                    if (!(Dc1.ToDouble() >= 0))
                        return 7;

                    break;
                case 16:
                    if (!(Ct.ToDouble() >= 0))
                        return 7;

                    break;
                case 17:
                    if (!(Dc2.ToDouble() >= 0))
                        return 7;

                    break;
                case 18:
                    if (!(Cb.ToDouble() >= 0))
                        return 7;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;

                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;

                    // The support must be a plain I. Unlike the beam, Special shapes are rejected
                    // with code 12.
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 12;

                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;

                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;

                    else if (!ValidMaterial(SupportPlateMaterial))
                        return 4;

                    break;
                case 21:
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 2;

                    break;
                case 22:
                    // The thickness must be strictly positive, so 0 returns 5. Negating the test
                    // also catches NaN. IDs 27 and 30 to 33 use the same rule and the same code.
                    if (!(tp.ToDouble() > 0))
                        return 5;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;

                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 1;

                    else if (!ValidMaterial(EndPlateMaterial))
                        return 4;

                    break;
                case 25:
                    // Validity depends on four inputs at once: the beam section, the top cope
                    // depth Dc1, Lev and the bolt distance to the top beam flange. A change to any
                    // of them can make this ID report 37.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), Lev.ToDouble(),  BoltDistanceToTopBeamFlange.ToDouble()))
                        return 37;
                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 0;

                    if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                        return 1;

                    else if (!ValidWelds(EndPlateWeldsWeld))
                        return 9;

                    break;
                case 27:
                    if (!(EndPlateWeldsWeldSize.ToDouble() > 0))
                        return 5;
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;

                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;

                    else if (!ValidBolt(Bolt))
                        return 10;

                    break;
                case 29:
                    // One row returns 18, and two or more pass.
                    if (Nrow < 2)
                        return 18;
                    break;
                case 30:
                    if (!(SpaH.ToDouble() > 0))
                        return 5;
                    break;
                case 31:
                    if (!(SpaV.ToDouble() > 0))
                        return 5;
                    break;
                case 32:
                    if (!(Lev.ToDouble() > 0))
                        return 5;
                    break;
                case 33:
                    if (!(Leh.ToDouble() > 0))
                        return 5;
                    break;
            }

            return null;
        }

        /// <summary>
        /// The database must be stored before AssignDefaultVariablesValue runs, because that method
        /// reads default names from it. Loads is created afterwards and has a private setter, so
        /// this one instance is the one that Load, Save and CopySpreadsheetsTo work on.
        /// </summary>
        public EPShearBG(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            this.AssignDefaultVariablesValue();
            this.Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Target must implement IEPShearBG. Otherwise the as-cast yields null and the first
        /// assignment throws NullReferenceException. Every property is copied whether or not it is
        /// active, unlike EqualData, and the load data is copied last into the target's own Loads.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var TargetCast = Target as IEPShearBG;

            TargetCast.OppositeConnection = OppositeConnection;
            TargetCast.ShearedEdges = ShearedEdges;
            TargetCast.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            TargetCast.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            TargetCast.ContactSurfaceClass = ContactSurfaceClass;
            TargetCast.BeamSection = BeamSection;
            TargetCast.BeamPlateMaterial = BeamPlateMaterial;
            TargetCast.SkewAngle = SkewAngle;
            TargetCast.ConnEccHrz = ConnEccHrz;
            TargetCast.centered = centered;
            TargetCast.DistTopGirder = DistTopGirder;
            TargetCast.BeamFlangePosition = BeamFlangePosition;
            TargetCast.Rotation = Rotation;
            TargetCast.Dc1 = Dc1;
            TargetCast.Ct = Ct;
            TargetCast.Dc2 = Dc2;
            TargetCast.Cb = Cb;
            TargetCast.SupportSection = SupportSection;
            TargetCast.SupportPlateMaterial = SupportPlateMaterial;
            TargetCast.SupportFlangePosition = SupportFlangePosition;
            TargetCast.tp = tp;
            TargetCast.EndPlateMaterial = EndPlateMaterial;
            TargetCast.PosC = PosC;
            TargetCast.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
            TargetCast.EndPlateWeldsWeld = EndPlateWeldsWeld;
            TargetCast.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            TargetCast.Bolt = Bolt;
            TargetCast.Nrow = Nrow;
            TargetCast.SpaH = SpaH;
            TargetCast.SpaV = SpaV;
            TargetCast.Lev = Lev;
            TargetCast.Leh = Leh;
            TargetCast.SupportPlateBoltHT = SupportPlateBoltHT;
            TargetCast.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            TargetCast.EndPlateBoltHT = EndPlateBoltHT;
            TargetCast.EndPlateBoltVertSlot = EndPlateBoltVertSlot;

            CopySpreadsheetsTo(TargetCast);
        }

        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 6: return this.ConsiderSlipResistanceAtBeam;
                case 9: return this.MatchesShape(this.BeamSection, SectionShapes.I);
                case 12: return this.centered == GirderBeamAlignment.LeftToLeft;
                case 13: return false;
                case 14: return this.MatchesShape(this.BeamSection, SectionShapes.Special);
                case 21: return false;
                case 25: return this.PosC == ConnectionPosition.NoLeft;
                case 35: return this.SupportPlateBoltHT == HoleTypes.Oversize || this.SupportPlateBoltHT == HoleTypes.Slotted;
                case 37: return this.EndPlateBoltHT == HoleTypes.Oversize || this.EndPlateBoltHT == HoleTypes.Slotted;

            }

            return base.IsActive(ID);
        }


        /// <summary>
        /// Returns false for any other type. Each property is compared only when this instance
        /// reports its ID as active, and the other instance's active state is not consulted. Names
        /// are compared ordinally, ignoring case. SkewAngle is compared within MathEx.ZERO, and
        /// Quantities use their != operator. For example, two connections that differ only in
        /// DistTopGirder are equal while centered is not LeftToLeft. Loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EPShearBG))
                return false;

            // Because of the type test above, the cast cannot yield null here.
            var OtherCast = Other as EPShearBG;

            if (this.IsActive(2) && OtherCast.OppositeConnection != this.OppositeConnection)
                return false;

            if (this.IsActive(3) && OtherCast.ShearedEdges != this.ShearedEdges)
                return false;

            if (this.IsActive(4) && OtherCast.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane)
                return false;

            if (this.IsActive(5) && OtherCast.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam)
                return false;

            if (this.IsActive(6) && OtherCast.ContactSurfaceClass != this.ContactSurfaceClass)
                return false;

            if (this.IsActive(7) && !OtherCast.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (this.IsActive(8) && !OtherCast.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (this.IsActive(9) && Math.Abs(OtherCast.SkewAngle - this.SkewAngle) > MathEx.ZERO)
                return false;

            if (this.IsActive(10) && OtherCast.ConnEccHrz != this.ConnEccHrz)
                return false;

            if (this.IsActive(11) && OtherCast.centered != this.centered)
                return false;

            if (this.IsActive(12) && OtherCast.DistTopGirder != this.DistTopGirder)
                return false;

            if (this.IsActive(13) && OtherCast.BeamFlangePosition != this.BeamFlangePosition)
                return false;

            if (this.IsActive(14) && OtherCast.Rotation != this.Rotation)
                return false;

            if (this.IsActive(15) && OtherCast.Dc1 != this.Dc1)
                return false;

            if (this.IsActive(16) && OtherCast.Ct != this.Ct)
                return false;

            if (this.IsActive(17) && OtherCast.Dc2 != this.Dc2)
                return false;

            if (this.IsActive(18) && OtherCast.Cb != this.Cb)
                return false;

            if (this.IsActive(19) && !OtherCast.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (this.IsActive(20) && !OtherCast.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (this.IsActive(21) && OtherCast.SupportFlangePosition != this.SupportFlangePosition)
                return false;

            if (this.IsActive(22) && OtherCast.tp != this.tp)
                return false;

            if (this.IsActive(23) && !OtherCast.EndPlateMaterial.Equals(this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (this.IsActive(24) && OtherCast.PosC != this.PosC)
                return false;

            if (this.IsActive(25) && OtherCast.BoltDistanceToTopBeamFlange != this.BoltDistanceToTopBeamFlange)
                return false;

            if (this.IsActive(26) && !OtherCast.EndPlateWeldsWeld.Equals(this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (this.IsActive(27) && OtherCast.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize)
                return false;

            if (this.IsActive(28) && !OtherCast.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (this.IsActive(29) && OtherCast.Nrow != this.Nrow)
                return false;

            if (this.IsActive(30) && OtherCast.SpaH != this.SpaH)
                return false;

            if (this.IsActive(31) && OtherCast.SpaV != this.SpaV)
                return false;

            if (this.IsActive(32) && OtherCast.Lev != this.Lev)
                return false;

            if (this.IsActive(33) && OtherCast.Leh != this.Leh)
                return false;

            if (this.IsActive(34) && OtherCast.SupportPlateBoltHT != this.SupportPlateBoltHT)
                return false;

            if (this.IsActive(35) && OtherCast.SupportPlateBoltVertSlot != this.SupportPlateBoltVertSlot)
                return false;

            if (this.IsActive(36) && OtherCast.EndPlateBoltHT != this.EndPlateBoltHT)
                return false;

            if (this.IsActive(37) && OtherCast.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot)
                return false;

            return true;
        }

        /// <summary>
        /// Joint must be a SimpleEndPlateJoint, because the cast result is used without a null
        /// check. DesignParameters may be another type or null, in which case only the five CSA
        /// design flags are skipped. Names are turned into objects through the database indexers,
        /// and HasError IDs 7, 8, 19, 20, 23, 26 and 28 report the cases where those lookups find
        /// nothing.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var GirderBeam =  (Joint as SimpleEndPlateJoint);

            var DesignDataCSA = DesignParameters as DesignParametersCSA;
            
            // Each design flag has its own null guard. HasOppositeBeam on the joint is set even
            // when there are no CSA parameters.
            if (DesignDataCSA != null)
                DesignDataCSA.HasOppositeConnectionOnWeb = OppositeConnection;
            GirderBeam.HasOppositeBeam = OppositeConnection;

            if (DesignDataCSA != null)
                DesignDataCSA.ShearedEdges = ShearedEdges;

            if (DesignDataCSA != null)
                DesignDataCSA.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

            if (DesignDataCSA != null)
                DesignDataCSA.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;

            if (DesignDataCSA != null)
                DesignDataCSA.ContactSurfaceClass = ContactSurfaceClass;

            GirderBeam.BeamSection = mDatabase.Sections[BeamSection];
            GirderBeam.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            GirderBeam.SkewAngle = SkewAngle;
            GirderBeam.HorizontalEccentricity = ConnEccHrz.ToDouble();
            GirderBeam.CenteredMembers = centered;
            GirderBeam.DistTopGirder = DistTopGirder.ToDouble();
            GirderBeam.BeamFlangePosition = BeamFlangePosition;
            GirderBeam.Rotation = Rotation;
            GirderBeam.TopCopeDepth = Dc1.ToDouble();
            GirderBeam.TopCopeLength = Ct.ToDouble();
            GirderBeam.BottomCopeDepth = Dc2.ToDouble();
            GirderBeam.BottomCopeLength = Cb.ToDouble();
            GirderBeam.SupportSection = mDatabase.Sections[SupportSection];
            GirderBeam.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            GirderBeam.SupportFlangePosition = SupportFlangePosition;
            GirderBeam.EndPlateThickness = tp.ToDouble();
            GirderBeam.Material = mDatabase.Materials[EndPlateMaterial];
            GirderBeam.PosOfConnection = PosC;
            GirderBeam.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
            GirderBeam.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            GirderBeam.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            GirderBeam.BoltsSupport = mDatabase.Bolts[Bolt];
            GirderBeam.EndPlateSupportNrow = Nrow;
            GirderBeam.EndPlateSupportSpaH = SpaH.ToDouble();
            GirderBeam.EndPlateSupportSpaV = SpaV.ToDouble();
            GirderBeam.EndPlateSupportLeV = Lev.ToDouble();
            GirderBeam.EndPlateSupportLeH = Leh.ToDouble();
            GirderBeam.SupportHoleType = SupportPlateBoltHT;
            GirderBeam.SupportVertSlot = SupportPlateBoltVertSlot;
            GirderBeam.EndPlateSupportHoleType = EndPlateBoltHT;
            GirderBeam.EndPlateSupportVertSlot = EndPlateBoltVertSlot;


            // These settings are fixed for this connection type rather than taken from inputs:
            // top-flange support, two bolt columns, an end-plate connection, and location by bolt
            // distance. UpdateData is called last, after every field is set.
            GirderBeam.SupportPositionType = JointType.TopFlange;
            GirderBeam.EndPlateSupportNcol = 2;
            GirderBeam.SupportConnectionType = ConnectionTypes.EndPlate;
            GirderBeam.UseBoltDistanceToLocateAngle = true;
            GirderBeam.UpdateData();
        }

        /// <summary>
        /// This is the reverse of AssingData. Joint must be a SimpleEndPlateJoint, because the cast
        /// is not checked. Only active IDs are read back. Object-valued fields are read only when
        /// the joint's object is non-null, so a missing section or bolt keeps the current name
        /// instead of clearing it. Each Quantity is rebuilt with Quantity.FromSample, using the
        /// current value as the sample.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var EndPlateJoint = Joint as SimpleEndPlateJoint;

            if (this.IsActive(7) && EndPlateJoint.BeamSection != null) BeamSection = EndPlateJoint.BeamSection.Name;
            if (this.IsActive(8) && EndPlateJoint.BeamMaterial != null) BeamPlateMaterial = EndPlateJoint.BeamMaterial.Name;
            if (this.IsActive(9)) SkewAngle = EndPlateJoint.SkewAngle;
            if (this.IsActive(10)) ConnEccHrz = Quantity.FromSample(EndPlateJoint.HorizontalEccentricity, ConnEccHrz);
            if (this.IsActive(11)) this.centered = EndPlateJoint.CenteredMembers;
            if (this.IsActive(12)) DistTopGirder = Quantity.FromSample(EndPlateJoint.DistTopGirder, DistTopGirder);
            if (this.IsActive(13)) BeamFlangePosition = EndPlateJoint.BeamFlangePosition;
            if (this.IsActive(14)) Rotation = EndPlateJoint.Rotation;
            if (this.IsActive(15)) Dc1 = Quantity.FromSample(EndPlateJoint.TopCopeDepth, Dc1);
            if (this.IsActive(16)) Ct = Quantity.FromSample(EndPlateJoint.TopCopeLength, Ct);
            if (this.IsActive(17)) Dc2 = Quantity.FromSample(EndPlateJoint.BottomCopeDepth, Dc2);
            if (this.IsActive(18)) Cb = Quantity.FromSample(EndPlateJoint.BottomCopeLength, Cb);
            if (this.IsActive(19) && EndPlateJoint.SupportSection != null) SupportSection = EndPlateJoint.SupportSection.Name;
            if (this.IsActive(20) && EndPlateJoint.SupportMaterial != null) SupportPlateMaterial = EndPlateJoint.SupportMaterial.Name;
            if (this.IsActive(21)) SupportFlangePosition = EndPlateJoint.SupportFlangePosition;
            if (this.IsActive(22)) tp = Quantity.FromSample(EndPlateJoint.EndPlateThickness, tp);
            if (this.IsActive(23) && EndPlateJoint.Material != null) EndPlateMaterial = EndPlateJoint.Material.Name;
            if (this.IsActive(24)) PosC = EndPlateJoint.PosOfConnection;
            if (this.IsActive(25)) BoltDistanceToTopBeamFlange = Quantity.FromSample(EndPlateJoint.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
            if (this.IsActive(26) && EndPlateJoint.WeldBeam != null) EndPlateWeldsWeld = EndPlateJoint.WeldBeam.Name;
            if (this.IsActive(27)) EndPlateWeldsWeldSize = Quantity.FromSample(EndPlateJoint.BeamWeldSize, EndPlateWeldsWeldSize);
            if (this.IsActive(28) && EndPlateJoint.BoltsSupport != null) Bolt = EndPlateJoint.BoltsSupport.Name;
            if (this.IsActive(29)) Nrow = EndPlateJoint.EndPlateSupportNrow;
            if (this.IsActive(30)) SpaH = Quantity.FromSample(EndPlateJoint.EndPlateSupportSpaH, SpaH);
            if (this.IsActive(31)) SpaV = Quantity.FromSample(EndPlateJoint.EndPlateSupportSpaV, SpaV);
            if (this.IsActive(32)) Lev = Quantity.FromSample(EndPlateJoint.EndPlateSupportLeV, Lev);
            if (this.IsActive(33)) Leh = Quantity.FromSample(EndPlateJoint.EndPlateSupportLeH, Leh);
            if (this.IsActive(34)) SupportPlateBoltHT = EndPlateJoint.SupportHoleType;
            if (this.IsActive(35)) SupportPlateBoltVertSlot = EndPlateJoint.SupportVertSlot;
            if (this.IsActive(36)) EndPlateBoltHT = EndPlateJoint.EndPlateSupportHoleType;
            if (this.IsActive(37)) EndPlateBoltVertSlot = EndPlateJoint.EndPlateSupportVertSlot;

        }

        /// <summary>
        /// This delegates to AssignDefaultVariablesValue, which calls the base reset itself. The
        /// Loads instance and its data are left as they are.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Keys match the property names, so Load must use the same strings. Renaming a key makes
        /// older stored data fall back to the current value on load. Enums are written as Int32,
        /// and Quantities go through QuantityRepositoryTools. The base data and the loads are
        /// written before the properties.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            this.Loads.SaveToRepository("Loads", Data);
            
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("ContactSurfaceClass", (Int32)ContactSurfaceClass);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("centered", (Int32)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("BeamFlangePosition", (Int32)BeamFlangePosition);
            Data.Write("Rotation", (Int32)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (Int32)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (Int32)PosC);
            QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (Int32)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (Int32)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// The current value is passed to each Read as the fallback, so a key absent from Data
        /// leaves the constructor default in place. Enum values are cast from Int32 without a range
        /// check, so an unknown stored number becomes an undefined enum value rather than an error.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            this.Loads.ReadFromRepository(Data, "Loads");
            
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (Int32)ContactSurfaceClass);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            centered = (GirderBeamAlignment)Data.Read("centered", (Int32)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (Int32)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (Int32)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (Int32)SupportFlangePosition);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (Int32)PosC);
            BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (Int32)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (Int32)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// The VariableName cases use a numbering separate from the connection IDs, and each case
        /// maps one onto the other. For example, 15 returns ID 7 with the beam section name, and 12
        /// returns ID 9 with SkewAngle formatted as an angle. Quantities are converted to the unit
        /// system before formatting. Inactive IDs give an invalid entry. Any location other than 0,
        /// or any unlisted name, throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(Int32 Location, Int32 VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: return IsActive(07) ? new EditionVariableData(07, BeamSection) : EditionVariableData.CreateAsInvalid();
                    case 16: return IsActive(08) ? new EditionVariableData(08, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 12: return IsActive(09) ? new EditionVariableData(09, SkewAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
                    case 86: return IsActive(10) ? new EditionVariableData(10, ConnEccHrz.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 18: return IsActive(15) ? new EditionVariableData(15, Dc1.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 17: return IsActive(16) ? new EditionVariableData(16, Ct.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 20: return IsActive(17) ? new EditionVariableData(17, Dc2.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 19: return IsActive(18) ? new EditionVariableData(18, Cb.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 35: return IsActive(19) ? new EditionVariableData(19, SupportSection) : EditionVariableData.CreateAsInvalid();
                    case 36: return IsActive(20) ? new EditionVariableData(20, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 50: return IsActive(22) ? new EditionVariableData(22, tp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 54: return IsActive(23) ? new EditionVariableData(23, EndPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 11: return IsActive(27) ? new EditionVariableData(27, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 30: return IsActive(28) ? new EditionVariableData(28, Bolt) : EditionVariableData.CreateAsInvalid();
                    case 26: return IsActive(30) ? new EditionVariableData(30, SpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 25: return IsActive(31) ? new EditionVariableData(31, SpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 28: return IsActive(32) ? new EditionVariableData(32, Lev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 29: return IsActive(33) ? new EditionVariableData(33, Leh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 31: return IsActive(34) ? new EditionVariableData(34, LanguageReport.Description(SupportPlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 32: return IsActive(35) ? new EditionVariableData(35, LanguageReport.Description(SupportPlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 33: return IsActive(36) ? new EditionVariableData(36, LanguageReport.Description(EndPlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 34: return IsActive(37) ? new EditionVariableData(37, LanguageReport.Description(EndPlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                }

                throw new ArgumentException();
            }

            throw new ArgumentException();
        }

        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must be an IModelJointGirderBeam. OppositeConnection is read before any
            // null test, so a failed cast throws there.
            var JointCast = ModelJoint as IModelJointGirderBeam;

            this.OppositeConnection = JointCast.HasOppositeConnection;

            // Each beam and girder field has its own null guard. A missing member leaves the
            // current section, material and flange values unchanged instead of clearing them.
            if (JointCast.Beam != null)
                this.BeamSection = JointCast.Beam.Section;

            if (JointCast.Beam != null)
                this.BeamPlateMaterial = JointCast.Beam.Material;

            if (JointCast.Beam != null)
                this.SkewAngle = JointCast.Beam.SkewAngle;

            if (JointCast.Beam != null)
                this.BeamFlangePosition = JointCast.Beam.FlangePosition;

            // The model's rotation angle is turned into a SectionRotationAngle by the base helper
            // before it is stored.
            if (JointCast.Beam != null)
                this.Rotation = base.Func_SectionRotationAngle(JointCast.Beam.RotationAngle);

            if (JointCast.Girder != null)
                this.SupportSection = JointCast.Girder.Section;

            if (JointCast.Girder != null)
                this.SupportPlateMaterial = JointCast.Girder.Material;

            if (JointCast.Girder != null)
                this.SupportFlangePosition = JointCast.Girder.FlangePosition;

        }

        /// <summary>
        /// True when the top cope is complete (Dc1 and Ct both positive) and the bottom cope is
        /// not. For example, Dc1=10 and Ct=50 with Dc2=0 gives true, and adding Dc2=10 and Cb=40
        /// gives false. A bottom depth without a length still counts as no bottom cope. At most one
        /// of the three Cnx...Visible methods returns true, and none does when neither cope is
        /// complete.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            if (Dc1.ToDouble() > 0.0)
            {
                if (Ct.ToDouble() > 0.0)
                {
                    if (Dc2.ToDouble() > 0.0)
                    {
                        return !(Cb.ToDouble() > 0.0);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This mirrors CnxCopedSup_Visible. It is true when Dc2 and Cb are both positive and the
        /// top pair is not, so Dc1 alone without Ct still leaves this true.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            if (Dc2.ToDouble() > 0.0)
            {
                if (Cb.ToDouble() > 0.0)
                {
                    if (Dc1.ToDouble() > 0.0)
                    {
                        return !(Ct.ToDouble() > 0.0);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when both copes are complete, with all four dimensions positive. This is
        /// exactly the case that the two methods above exclude.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            if (Dc1.ToDouble() > 0.0)
            {
                if (Ct.ToDouble() > 0.0)
                {
                    if (Dc2.ToDouble() > 0.0)
                    {
                        return Cb.ToDouble() > 0.0;
                    }
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// All errors are collected rather than stopping at the first, so the caller can report
        /// every reason together. Code 13 means the members are not prismatic, and code 16 means
        /// the beam is sloped. ModelJoint must be a girder-beam joint, because the cast is not
        /// checked for null.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
        {
            var ModelJointCast = ModelJoint as IModelJointGirderBeam;
            var DesignParameters = ModelJoint.DesignParameters;
            var ErrorsLst = new List<Int32>();

            if (!ModelJointCast.AreMembersPrismatic) ErrorsLst.Add(13);
            // A joint with no beam is not checked for slope, so it can pass with no errors.
            if (ModelJointCast.Beam != null && ModelJointCast.Beam.HasSlopeAngle) ErrorsLst.Add(16);

            Errors = ErrorsLst.ToArray();

            // Errors is always assigned, and is empty when the joint is accepted.
            return ErrorsLst.Count == 0;
        }


        #region Variables

        /// <summary>
        /// Loads can only be replaced from inside this class, and in practice only the constructor
        /// does so. Other code changes its contents, not the reference.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        [Descriptor]
        public Boolean OppositeConnection { get; set; }
        [Descriptor]
        public Boolean ShearedEdges { get; set; }
        [Descriptor]
        public Boolean ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public Boolean ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }
        [Descriptor]
        public String BeamSection { get; set; }
        [Descriptor]
        public String BeamPlateMaterial { get; set; }
        /// <summary>
        /// This is a plain double, not a Quantity, so it is saved and edited without unit
        /// conversion. HasError(9) bounds its magnitude to 60, and EqualData compares it within
        /// MathEx.ZERO.
        /// </summary>
        [Descriptor]
        public Double SkewAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// Only the LeftToLeft value activates ID 12, which is DistTopGirder.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// This is passed to the joint as TopCopeDepth. A value above zero counts as a cope depth
        /// in the visibility methods. Ct, Dc2 and Cb map in the same way to TopCopeLength,
        /// BottomCopeDepth and BottomCopeLength.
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
        public String SupportSection { get; set; }
        [Descriptor]
        public String SupportPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// This is passed to the joint as EndPlateThickness and must be strictly positive under
        /// HasError(22).
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public String EndPlateMaterial { get; set; }
        /// <summary>
        /// Only NoLeft activates ID 25, which is BoltDistanceToTopBeamFlange.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity BoltDistanceToTopBeamFlange { get; set; }
        [Descriptor]
        public String EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public String Bolt { get; set; }
        /// <summary>
        /// This must be at least 2, while the column count is fixed at 2 in AssingData.
        /// </summary>
        [Descriptor]
        public Int32 Nrow { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Oversize or Slotted activates ID 35, the matching slot direction. EndPlateBoltHT does
        /// the same for ID 37.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion

    }

}
