/*
 * Holds the input values for a bolted end plate shear connection between a beam and a girder:
 * forty-two design values plus a load table, with their defaults, validation rules and
 * editability. Every value has an integer data ID, and IsActive, HasError, EqualData, AcquireData
 * and ObtainEditionVariableData all switch on those IDs, so the numbering must stay consistent
 * across them. Values come in from a model joint through AssignModelData. AssingData sends them to
 * the design joint and design parameters, and AcquireData reads them back from a designed joint.
 * Save and Load persist each value under a key equal to its property name, and CopyDataTo
 * duplicates all of them into another instance.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using DoubleExtension = General.Core.DoubleExtension;
using QuantityExtensions = General.Core.QuantityExtensions;
using General.Data;
using General.DataRepository;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Registration attributes for the framework. IModelJointGirderBeam in the Model attribute is
    /// the type AssignModelData and CanAssignModelJoint cast to. SimpleEndPlateJoint and
    /// DesignParametersAS in the Design attribute are the types AssingData and AcquireData cast
    /// their Joint and DesignParameters arguments to.
    /// </summary>
    [Connection("Bentley.AS.EndPlateBG", "EP", "ASEndPlateBG.html", "{ECDC3D02-9F37-4C53-AA3E-8616129A26C7}")]
    [ASConnection("Shear", "BeamToGirder", "End plate")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersAS))]
    public class EndPlateBG : SteelConnectionElements.SteelConnection, IEndPlateBG
    {
        /// <summary>
        /// Resolves section, material, weld and bolt names to database entries. It is set once in
        /// the constructor and used by the defaults, HasError and AssingData, which look entries up
        /// by the stored name strings.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load table into the target's own Loads object rather than replacing it, so
        /// the target's Loads must already exist; the constructor creates one for every EndPlateBG.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBG Target) {
            this.Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every value back to its starting state; the constructor and ResetToDefaults both
        /// call it. Default names for sections, materials, the weld and the bolt are taken from the
        /// database's own defaults, and quantities are parsed from persistence strings made of a
        /// number and a unit.
        /// </summary>
        private void AssignDefaultVariablesValue() {
            // Calls the base implementation directly, not the ResetToDefaults override, because
            // the override calls back into this method and would never return.
            base.ResetToDefaults();

            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            OppositeConnection = false;
            OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
            WeldCategory = WeldingCategory.SP;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // With centered at Top, DistTopGirder (ID 14) starts inactive even though it is given
            // a value on the next line.
            centered = GirderBeamAlignment.Top;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            PlateType = PlateComponentType.Plate;
            // FullDepthEndPlate false makes the cope values (IDs 17 to 20), PosC (ID 29) and Lev
            // (ID 38) active, and FlushExtensionDistance (ID 28) and
            // InnerTopBoltBeamFlangeDistance (ID 36) inactive.
            FullDepthEndPlate = false;
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            // CenterLocated leaves BoltDistanceToTopBeamFlange (ID 30) inactive; only TopLocated
            // makes it active.
            PosC = ConnectionPosition.CenterLocated;
            BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest Nrow that HasError case 34 accepts.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("90 mm");
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("40 mm");
            // Standard holes keep both slot direction values (IDs 41 and 43) inactive until a hole
            // type is changed to slotted or oversize.
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// Reports 44 data IDs. VariableName supplies labels for IDs 1 to 43 and an empty string
        /// for any other ID, 0 included.
        /// </summary>
        protected override int GetDataCount() {
            return 44;
        }

        /// <summary>
        /// Maps a data ID to its localized label from ASStrings. Some labels are shared: IDs 8 and
        /// 21, the beam and support sections; IDs 9, 22 and 27, the three material entries; and IDs
        /// 15 and 23, the two flange positions.
        /// </summary>
        protected override string VariableName(int ID) {
            switch (ID) {
                case 1:
                    return ASStrings.LABEL_SER_0000001E;
                case 2:
                    return ASStrings.LABEL_SER_0000001F;
                case 3:
                    return ASStrings.LABEL_SER_00000020;
                case 4:
                    return ASStrings.LABEL_SER_00000021;
                case 5:
                    return ASStrings.LABEL_SER_0000005C;
                case 6:
                    return ASStrings.LABEL_SER_00000129;
                case 7:
                    return ASStrings.LABEL_SER_00000022;
                case 8:
                    return ASStrings.LABEL_SER_00000076;
                case 9:
                    return ASStrings.LABEL_SER_00000033;
                case 10:
                    return ASStrings.LABEL_SER_000000BD;
                case 11:
                    return ASStrings.LABEL_SER_00000025;
                case 12:
                    return ASStrings.LABEL_SER_00000027;
                case 13:
                    return ASStrings.LABEL_SER_0000005D;
                case 14:
                    return ASStrings.LABEL_SER_0000005E;
                case 15:
                    return ASStrings.LABEL_SER_00000029;
                case 16:
                    return ASStrings.LABEL_SER_00000218;
                case 17:
                    return ASStrings.LABEL_SER_0000002A;
                case 18:
                    return ASStrings.LABEL_SER_0000002B;
                case 19:
                    return ASStrings.LABEL_SER_0000002C;
                case 20:
                    return ASStrings.LABEL_SER_0000002D;
                case 21:
                    return ASStrings.LABEL_SER_00000076;
                case 22:
                    return ASStrings.LABEL_SER_00000033;
                case 23:
                    return ASStrings.LABEL_SER_00000029;
                case 24:
                    return ASStrings.LABEL_SER_000000C1;
                case 25:
                    return ASStrings.LABEL_SER_00000118;
                case 26:
                    return ASStrings.LABEL_SER_00000119;
                case 27:
                    return ASStrings.LABEL_SER_00000033;
                case 28:
                    return ASStrings.LABEL_SER_0000011A;
                case 29:
                    return ASStrings.LABEL_SER_0000011B;
                case 30:
                    return ASStrings.LABEL_SER_00000209;
                case 31:
                    return ASStrings.LABEL_SER_00000045;
                case 32:
                    return ASStrings.LABEL_SER_0000011D;
                case 33:
                    return ASStrings.LABEL_SER_0000003A;
                case 34:
                    return ASStrings.LABEL_SER_0000011E;
                case 35:
                    return ASStrings.LABEL_SER_0000011F;
                case 36:
                    return ASStrings.LABEL_SER_00000120;
                case 37:
                    return ASStrings.LABEL_SER_00000121;
                case 38:
                    return ASStrings.LABEL_SER_00000122;
                case 39:
                    return ASStrings.LABEL_SER_00000123;
                case 40:
                    return ASStrings.LABEL_SER_00000049;
                case 41:
                    return ASStrings.LABEL_SER_0000004A;
                case 42:
                    return ASStrings.LABEL_SER_00000124;
                case 43:
                    return ASStrings.LABEL_SER_00000125;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Validates one value by its data ID and returns an error code, or null when the value
        /// passes or the ID has no check. Named lookups follow a fixed order: code 0 for a blank or
        /// whitespace name, 1 for a name the database indexer returns null for, then a code from
        /// the shape or Valid test. The later tests therefore only run on a name that resolved.
        /// </summary>
        protected override int? HasError(int ID) {
            switch (ID) {
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamSection)) {
                        return 0;
                    }
                    if (mDatabase.Sections[BeamSection] == null) {
                        return 1;
                    }
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.HSS)) {
                        return 41;
                    }
                    if (Math.Abs(SkewAngle) <= MathEx.ZERO || !MatchesShape(BeamSection, SectionShapes.I)) {
                        if (Math.Abs(SkewAngle) >= 1.0) {
                            return 42;
                        }
                    }
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) {
                        return 0;
                    }
                    if (mDatabase.Materials[BeamPlateMaterial] == null) {
                        return 1;
                    }
                    if (!ValidMaterial(BeamPlateMaterial)) {
                        return 4;
                    }
                    break;
                case 10:
                    // The length must be strictly positive, so zero returns 5 just as a negative
                    // value does. The same rule and code apply to tp, FlushExtensionDistance, the
                    // weld size, SpaH, InnerTopBoltBeamFlangeDistance, SpaV, Lev and Leh below.
                    if (MemberLength1.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 11:
                    // The comparison adds MathEx.ZERO to 60, so the rejected range starts at a
                    // magnitude of 60 plus that amount, for positive and negative skews alike.
                    if (Math.Abs(SkewAngle) >= 60.0 + MathEx.ZERO) {
                        return 6;
                    }
                    break;
                case 14:
                    // Unlike the lengths that return 5, zero is allowed here and for the four cope
                    // values; only a negative distance returns 7.
                    if (DistTopGirder.ToDouble() < 0.0) {
                        return 7;
                    }
                    break;
                case 15:
                    // HasError checks the beam shape for ID 15 even though IsActive reports ID 15
                    // as inactive in every state; the same holds for ID 23 below.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) {
                        return 2;
                    }
                    break;
                case 17:
                    // A zero cope value is valid. The coped visibility conditions count a cope on
                    // one side only when both its depth and its length are above zero.
                    if (Dc1.ToDouble() < 0.0) {
                        return 7;
                    }
                    break;
                case 18:
                    if (Ct.ToDouble() < 0.0) {
                        return 7;
                    }
                    break;
                case 19:
                    if (Dc2.ToDouble() < 0.0) {
                        return 7;
                    }
                    break;
                case 20:
                    if (Cb.ToDouble() < 0.0) {
                        return 7;
                    }
                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(SupportSection)) {
                        return 0;
                    }
                    if (mDatabase.Sections[SupportSection] == null) {
                        return 1;
                    }
                    if (!MatchesShape(SupportSection, SectionShapes.I)) {
                        return 12;
                    }
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) {
                        return 0;
                    }
                    if (mDatabase.Materials[SupportPlateMaterial] == null) {
                        return 1;
                    }
                    if (!ValidMaterial(SupportPlateMaterial)) {
                        return 4;
                    }
                    break;
                case 23:
                    if (!MatchesShape(SupportSection, SectionShapes.I)) {
                        return 2;
                    }
                    break;
                case 26:
                    if (tp.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) {
                        return 0;
                    }
                    if (mDatabase.Materials[EndPlateMaterial] == null) {
                        return 1;
                    }
                    if (!ValidMaterial(EndPlateMaterial)) {
                        return 4;
                    }
                    break;
                case 28:
                    if (FlushExtensionDistance.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 30:
                    // Checks the top bolt row against the beam geometry, using the beam section
                    // and the Dc1, Lev and BoltDistanceToTopBeamFlange values as plain doubles.
                    // IsActive makes ID 30 active only when PosC is TopLocated.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), Lev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble())) {
                        return 37;
                    }
                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) {
                        return 0;
                    }
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null) {
                        return 1;
                    }
                    if (!ValidWelds(EndPlateWeldsWeld)) {
                        return 9;
                    }
                    break;
                case 32:
                    if (EndPlateWeldsWeldSize.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(Bolt)) {
                        return 0;
                    }
                    if (mDatabase.Bolts[Bolt] == null) {
                        return 1;
                    }
                    if (!ValidBolt(Bolt)) {
                        return 10;
                    }
                    break;
                case 34:
                    // Any Nrow below 2 returns 18, so a single row is rejected along with zero and
                    // negative counts.
                    if (Nrow < 2) {
                        return 18;
                    }
                    break;
                case 35:
                    if (SpaH.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 36:
                    if (InnerTopBoltBeamFlangeDistance.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 37:
                    if (SpaV.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 38:
                    if (Lev.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
                case 39:
                    if (Leh.ToDouble() <= 0.0) {
                        return 5;
                    }
                    break;
            }

            return null;
        }
        #region Constructor
        /// <summary>
        /// mDatabase must be set before the defaults run, because AssignDefaultVariablesValue reads
        /// the default names from it. Loads is created afterwards and is not touched by the
        /// defaults.
        /// </summary>
        public EndPlateBG(Guid ID, IConnectionDatabase Database) : base (ID, Database) {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2AxOpV2("Loads");
        }
        #endregion

        #region Gcnerate ICopiable Interface
        /// <summary>
        /// Copies every value into another connection after the base class copies its own data.
        /// Target is cast with as and its members are set directly, so it has to implement
        /// IEndPlateBG.
        /// </summary>
        public override void CopyDataTo(IConnection Target) {
            base.CopyDataTo(Target);

            IEndPlateBG NewTarget = Target as IEndPlateBG;

            // All 42 values are copied whatever their IsActive state, unlike EqualData and
            // AcquireData, which skip inactive IDs. A new value needs a line here as well as in
            // Save, Load and the defaults.
            NewTarget.EdgeType = EdgeType;
            NewTarget.IsCorrosionExposed = IsCorrosionExposed;
            NewTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            NewTarget.OppositeConnection = OppositeConnection;
            NewTarget.OppositeShearConnectionLength = OppositeShearConnectionLength;
            NewTarget.WeldCategory = WeldCategory;
            NewTarget.BeamSection = BeamSection;
            NewTarget.BeamPlateMaterial = BeamPlateMaterial;
            NewTarget.MemberLength1 = MemberLength1;
            NewTarget.SkewAngle = SkewAngle;
            NewTarget.ConnEccHrz = ConnEccHrz;
            NewTarget.centered = centered;
            NewTarget.DistTopGirder = DistTopGirder;
            NewTarget.BeamFlangePosition = BeamFlangePosition;
            NewTarget.Rotation = Rotation;
            NewTarget.Dc1 = Dc1;
            NewTarget.Ct = Ct;
            NewTarget.Dc2 = Dc2;
            NewTarget.Cb = Cb;
            NewTarget.SupportSection = SupportSection;
            NewTarget.SupportPlateMaterial = SupportPlateMaterial;
            NewTarget.SupportFlangePosition = SupportFlangePosition;
            NewTarget.PlateType = PlateType;
            NewTarget.FullDepthEndPlate = FullDepthEndPlate;
            NewTarget.tp = tp;
            NewTarget.EndPlateMaterial = EndPlateMaterial;
            NewTarget.FlushExtensionDistance = FlushExtensionDistance;
            NewTarget.PosC = PosC;
            NewTarget.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
            NewTarget.EndPlateWeldsWeld = EndPlateWeldsWeld;
            NewTarget.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            NewTarget.Bolt = Bolt;
            NewTarget.Nrow = Nrow;
            NewTarget.SpaH = SpaH;
            NewTarget.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            NewTarget.SpaV = SpaV;
            NewTarget.Lev = Lev;
            NewTarget.Leh = Leh;
            NewTarget.SupportPlateBoltHT = SupportPlateBoltHT;
            NewTarget.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            NewTarget.EndPlateBoltHT = EndPlateBoltHT;
            NewTarget.EndPlateBoltVertSlot = EndPlateBoltVertSlot;

            // The load table is copied last, into the target's existing Loads object.
            CopySpreadsheetsTo(NewTarget);
        }
        #endregion

        #region IConnection Interface
        /// <summary>
        /// Decides which data IDs are active, mostly from other values, so changing one input can
        /// switch others on or off. IDs not listed fall back to the base class. EqualData,
        /// AcquireData and ObtainEditionVariableData all consult this before touching a value.
        /// </summary>
        public override bool IsActive(int ID) {
            switch (ID) {
                case 5:
                    // OppositeConnection (ID 5) is active unless the support section matches
                    // SectionShapes.C.
                    return !MatchesShape(SupportSection, SectionShapes.C);
                case 6:
                    if (!OppositeConnection) {
                        return false;
                    }
                    return !MatchesShape(SupportSection, SectionShapes.C);
                case 11:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 14:
                    return centered == GirderBeamAlignment.Centered;
                // IDs 15, 23 and 25 are inactive in every state. As a result, EqualData never
                // compares BeamFlangePosition, SupportFlangePosition or FullDepthEndPlate, and
                // AcquireData never reads them back.
                case 15:
                    return false;
                case 16:
                    return MatchesShape(BeamSection, SectionShapes.HSS);
                // The four cope values (IDs 17 to 20) apply only when the end plate is not full
                // depth, which matches the !FullDepthEndPlate term in the coped visibility
                // conditions.
                case 17:
                    return FullDepthEndPlate == false;
                case 18:
                    return FullDepthEndPlate == false;
                case 19:
                    return FullDepthEndPlate == false;
                case 20:
                    return FullDepthEndPlate == false;
                case 23:
                    return false;
                case 25:
                    return false;
                // FullDepthEndPlate switches between two alternative sets: true enables IDs 28 and
                // 36, false enables IDs 29 and 38. Exactly one of the pairs 28/29 and 36/38 is
                // active at any time.
                case 28:
                    return FullDepthEndPlate == true;
                case 29:
                    return FullDepthEndPlate == false;
                case 30:
                    return PosC == ConnectionPosition.TopLocated;
                case 36:
                    return FullDepthEndPlate == true;
                case 38:
                    return FullDepthEndPlate == false;
                // The slot direction of each plate's holes is active only for slotted or oversize
                // holes; the Standard default leaves IDs 41 and 43 inactive.
                case 41:
                    return SupportPlateBoltHT == HoleTypes.Slotted || SupportPlateBoltHT == HoleTypes.Oversize;
                case 43:
                    return EndPlateBoltHT == HoleTypes.Slotted || EndPlateBoltHT == HoleTypes.Oversize;
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares this connection's values with another EndPlateBG, ignoring any ID this instance
        /// reports inactive. IsActive runs on this instance, not on Other, so the set of fields
        /// compared follows this object's state. For example, with FullDepthEndPlate false here, a
        /// difference in FlushExtensionDistance does not make the result false.
        /// </summary>
        public override bool EqualData(CDFConnection Other) {
            if (!(Other is EndPlateBG)) {
                return false;
            }

            EndPlateBG Test = Other as EndPlateBG;

            if (IsActive(2) && Test.EdgeType != EdgeType) {
                return false;
            }
            if (IsActive(3) && Test.IsCorrosionExposed != IsCorrosionExposed) {
                return false;
            }
            if (IsActive(4) && Test.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) {
                return false;
            }
            if (IsActive(5) && Test.OppositeConnection != OppositeConnection) {
                return false;
            }
            if (IsActive(6) && Test.OppositeShearConnectionLength != OppositeShearConnectionLength) {
                return false;
            }
            if (IsActive(7) && Test.WeldCategory != WeldCategory) {
                return false;
            }
            // Names are compared with OrdinalIgnoreCase, so section, material, weld and bolt names
            // that differ only in letter case count as equal. Equals is called on the value held
            // by Other.
            if (IsActive(8) && !Test.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            if (IsActive(9) && !Test.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            if (IsActive(10) && Test.MemberLength1 != MemberLength1) {
                return false;
            }
            // SkewAngle is a plain double and is compared within the MathEx.ZERO tolerance, while
            // the Quantity values use their own != operator.
            if (IsActive(11) && Math.Abs(Test.SkewAngle - SkewAngle) > MathEx.ZERO) {
                return false;
            }
            if (IsActive(12) && Test.ConnEccHrz != ConnEccHrz) {
                return false;
            }
            if (IsActive(13) && Test.centered != centered) {
                return false;
            }
            if (IsActive(14) && Test.DistTopGirder != DistTopGirder) {
                return false;
            }
            if (IsActive(15) && Test.BeamFlangePosition != BeamFlangePosition) {
                return false;
            }
            if (IsActive(16) && Test.Rotation != Rotation) {
                return false;
            }
            if (IsActive(17) && Test.Dc1 != Dc1) {
                return false;
            }
            if (IsActive(18) && Test.Ct != Ct) {
                return false;
            }
            if (IsActive(19) && Test.Dc2 != Dc2) {
                return false;
            }
            if (IsActive(20) && Test.Cb != Cb) {
                return false;
            }
            if (IsActive(21) && !Test.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            if (IsActive(22) && !Test.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            if (IsActive(23) && Test.SupportFlangePosition != SupportFlangePosition) {
                return false;
            }
            if (IsActive(24) && Test.PlateType != PlateType) {
                return false;
            }
            if (IsActive(25) && Test.FullDepthEndPlate != FullDepthEndPlate) {
                return false;
            }
            if (IsActive(26) && Test.tp != tp) {
                return false;
            }
            if (IsActive(27) && !Test.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            if (IsActive(28) && Test.FlushExtensionDistance != FlushExtensionDistance) {
                return false;
            }
            if (IsActive(29) && Test.PosC != PosC) {
                return false;
            }
            if (IsActive(30) && Test.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange) {
                return false;
            }
            if (IsActive(31) && !Test.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            if (IsActive(32) && Test.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) {
                return false;
            }
            if (IsActive(33) && !Test.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            if (IsActive(34) && Test.Nrow != Nrow) {
                return false;
            }
            if (IsActive(35) && Test.SpaH != SpaH) {
                return false;
            }
            if (IsActive(36) && Test.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) {
                return false;
            }
            if (IsActive(37) && Test.SpaV != SpaV) {
                return false;
            }
            if (IsActive(38) && Test.Lev != Lev) {
                return false;
            }
            if (IsActive(39) && Test.Leh != Leh) {
                return false;
            }
            if (IsActive(40) && Test.SupportPlateBoltHT != SupportPlateBoltHT) {
                return false;
            }
            if (IsActive(41) && Test.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) {
                return false;
            }
            if (IsActive(42) && Test.EndPlateBoltHT != EndPlateBoltHT) {
                return false;
            }
            if (IsActive(43) && Test.EndPlateBoltVertSlot != EndPlateBoltVertSlot) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pushes the stored values into the design joint and, when present, the design parameters,
        /// then lets the joint update. Joint is cast to SimpleEndPlateJoint with as and used
        /// without a check. DesignParameters is also cast with as, and every write to it is guarded
        /// against null.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters) {
            var aJoint = Joint as SimpleEndPlateJoint;
            var aDesignParameters = DesignParameters as DesignParametersAS;

            if (aDesignParameters != null) {
                aDesignParameters.EdgeType = EdgeType;
            }
            if (aDesignParameters != null) {
                aDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            }
            if (aDesignParameters != null) {
                aDesignParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            }
            if (aDesignParameters != null) {
                aDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            }
            // The opposite connection flag goes to the joint unconditionally, and to the design
            // parameters only when they are present.
            aJoint.HasOppositeBeam = OppositeConnection;
            if (aDesignParameters != null) {
                aDesignParameters.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble();
            }
            if (aDesignParameters != null) {
                aDesignParameters.WeldCategory = WeldCategory;
            }
            // Section, material, weld and bolt names are resolved here through the same database
            // indexers that HasError tests.
            aJoint.BeamSection = mDatabase.Sections[BeamSection];
            aJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (aDesignParameters != null) {
                aDesignParameters.MemberLength1 = MemberLength1.ToDouble();
            }
            aJoint.SkewAngle = SkewAngle;
            aJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            aJoint.CenteredMembers = centered;
            aJoint.DistTopGirder = DistTopGirder.ToDouble();
            aJoint.BeamFlangePosition = BeamFlangePosition;
            aJoint.Rotation = Rotation;
            // Dc1, Ct, Dc2 and Cb feed the joint's top cope depth, top cope length, bottom cope
            // depth and bottom cope length, in that order.
            aJoint.TopCopeDepth = Dc1.ToDouble();
            aJoint.TopCopeLength = Ct.ToDouble();
            aJoint.BottomCopeDepth = Dc2.ToDouble();
            aJoint.BottomCopeLength = Cb.ToDouble();
            aJoint.SupportSection = mDatabase.Sections[SupportSection];
            aJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            aJoint.SupportFlangePosition = SupportFlangePosition;
            aJoint.PlateType = PlateType;
            aJoint.FullDepthEndPlate = FullDepthEndPlate;
            aJoint.EndPlateThickness = tp.ToDouble();
            aJoint.Material = mDatabase.Materials[EndPlateMaterial];
            aJoint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            aJoint.PosOfConnection = PosC;
            aJoint.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
            aJoint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            aJoint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            aJoint.BoltsSupport = mDatabase.Bolts[Bolt];
            aJoint.EndPlateSupportNrow = Nrow;
            aJoint.EndPlateSupportSpaH = SpaH.ToDouble();
            aJoint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            aJoint.EndPlateSupportSpaV = SpaV.ToDouble();
            aJoint.EndPlateSupportLeV = Lev.ToDouble();
            aJoint.EndPlateSupportLeH = Leh.ToDouble();
            aJoint.SupportHoleType = SupportPlateBoltHT;
            aJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            aJoint.EndPlateSupportHoleType = EndPlateBoltHT;
            aJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // These four joint settings are fixed for this connection and are not user data: a
            // beam-to-girder position, two bolt columns, a bolted support connection and
            // UseBoltDistanceToLocateAngle switched on. There is no property for the column count.
            aJoint.SupportPositionType = JointType.BeamToGirder;
            aJoint.EndPlateSupportNcol = 2;
            aJoint.SupportConnectionType = ConnectionTypes.Bolted;
            aJoint.UseBoltDistanceToLocateAngle = true;
            // UpdateData runs only after every input has been assigned, so the joint works from
            // the complete set of values rather than a partial one.
            aJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from a designed joint, skipping any ID that is inactive in this
        /// instance's current state. IDs 2 to 7 and MemberLength1 (ID 10) are never read back, and
        /// DesignParameters is not used at all.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters) {
            var aJoint = Joint as SimpleEndPlateJoint;

            // A name is taken only when the joint holds an object, so a null section, material,
            // weld or bolt on the joint leaves the current name in place.
            if (IsActive(8) && aJoint.BeamSection != null) {
                BeamSection = aJoint.BeamSection.Name;
            }
            if (IsActive(9) && aJoint.BeamMaterial != null) {
                BeamPlateMaterial = aJoint.BeamMaterial.Name;
            }
            if (IsActive(11)) {
                SkewAngle = aJoint.SkewAngle;
            }
            if (IsActive(12)) {
                // FromSample receives the joint's double together with the current Quantity as its
                // sample.
                ConnEccHrz = Quantity.FromSample(aJoint.HorizontalEccentricity, ConnEccHrz);
            }
            if (IsActive(13)) {
                centered = aJoint.CenteredMembers;
            }
            if (IsActive(14)) {
                DistTopGirder = Quantity.FromSample(aJoint.DistTopGirder, DistTopGirder);
            }
            if (IsActive(15)) {
                BeamFlangePosition = aJoint.BeamFlangePosition;
            }
            if (IsActive(16)) {
                Rotation = aJoint.Rotation;
            }
            if (IsActive(17)) {
                Dc1 = Quantity.FromSample(aJoint.TopCopeDepth, Dc1);
            }
            if (IsActive(18)) {
                Ct = Quantity.FromSample(aJoint.TopCopeLength, Ct);
            }
            if (IsActive(19)) {
                Dc2 = Quantity.FromSample(aJoint.BottomCopeDepth, Dc2);
            }
            if (IsActive(20)) {
                Cb = Quantity.FromSample(aJoint.BottomCopeLength, Cb);
            }
            if (IsActive(21) && aJoint.SupportSection != null) {
                SupportSection = aJoint.SupportSection.Name;
            }
            if (IsActive(22) && aJoint.SupportMaterial != null) {
                SupportPlateMaterial = aJoint.SupportMaterial.Name;
            }
            if (IsActive(23)) {
                SupportFlangePosition = aJoint.SupportFlangePosition;
            }
            // PlateType is the only value read back without an IsActive test; ID 24's activity
            // comes from the base class.
            PlateType = aJoint.PlateType;
            // IsActive(25) is always false, so this branch never runs and FullDepthEndPlate keeps
            // its stored value.
            if (IsActive(25)) {
                FullDepthEndPlate = aJoint.FullDepthEndPlate;
            }
            if (IsActive(26)) {
                tp = Quantity.FromSample(aJoint.EndPlateThickness, tp);
            }
            if (IsActive(27) && aJoint.Material != null) {
                EndPlateMaterial = aJoint.Material.Name;
            }
            if (IsActive(28)) {
                FlushExtensionDistance = Quantity.FromSample(aJoint.FlushExtensionDistance, FlushExtensionDistance);
            }
            if (IsActive(29)) {
                PosC = aJoint.PosOfConnection;
            }
            if (IsActive(30)) {
                BoltDistanceToTopBeamFlange = Quantity.FromSample(aJoint.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
            }
            if (IsActive(31) && aJoint.WeldBeam != null) {
                EndPlateWeldsWeld = aJoint.WeldBeam.Name;
            }
            if (IsActive(32)) {
                EndPlateWeldsWeldSize = Quantity.FromSample(aJoint.BeamWeldSize, EndPlateWeldsWeldSize);
            }
            if (IsActive(33) && aJoint.BoltsSupport != null) {
                Bolt = aJoint.BoltsSupport.Name;
            }
            if (IsActive(34)) {
                Nrow = aJoint.EndPlateSupportNrow;
            }
            if (IsActive(35)) {
                SpaH = Quantity.FromSample(aJoint.EndPlateSupportSpaH, SpaH);
            }
            if (IsActive(36)) {
                InnerTopBoltBeamFlangeDistance = Quantity.FromSample(aJoint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            }
            if (IsActive(37)) {
                SpaV = Quantity.FromSample(aJoint.EndPlateSupportSpaV, SpaV);
            }
            if (IsActive(38)) {
                Lev = Quantity.FromSample(aJoint.EndPlateSupportLeV, Lev);
            }
            if (IsActive(39)) {
                Leh = Quantity.FromSample(aJoint.EndPlateSupportLeH, Leh);
            }
            if (IsActive(40)) {
                SupportPlateBoltHT = aJoint.SupportHoleType;
            }
            if (IsActive(41)) {
                SupportPlateBoltVertSlot = aJoint.SupportVertSlot;
            }
            if (IsActive(42)) {
                EndPlateBoltHT = aJoint.EndPlateSupportHoleType;
            }
            if (IsActive(43)) {
                EndPlateBoltVertSlot = aJoint.EndPlateSupportVertSlot;
            }
        }

        /// <summary>
        /// Restores the defaults through AssignDefaultVariablesValue; the Loads object and its
        /// contents are left as they are.
        /// </summary>
        public override void ResetToDefaults() {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data first, then the load table under "Loads", then each value under a
        /// key equal to its property name. Enums are stored as their integer values, so renumbering
        /// an enum's members would change what existing stored data means when it is loaded.
        /// </summary>
        public override void Save(IData Data) {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("OppositeConnection", OppositeConnection);
            // Quantities are written through QuantityRepositoryTools, while SkewAngle, the flags,
            // Nrow, the names and the enum integers are written with Data.Write.
            QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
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
            Data.Write("PlateType", (int)PlateType);
            Data.Write("FullDepthEndPlate", FullDepthEndPlate);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Mirrors Save with the same keys and conversions, so keys and casts here and in Save must
        /// change together. Each read passes the current value as its second argument; for a
        /// freshly constructed instance that is the default from AssignDefaultVariablesValue.
        /// </summary>
        public override void Load(IData Data) {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            // Casting an int to an enum in C# does not check the range, so a stored number outside
            // the enum's members still becomes a value of that enum type.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            OppositeShearConnectionLength = QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
            FullDepthEndPlate = Data.Read("FullDepthEndPlate", FullDepthEndPlate);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Maps an editor variable number to a data ID and its display text. Only Location 0 is
        /// accepted; any other location throws ArgumentException, as does a variable number not
        /// listed below. A listed variable whose data ID is inactive returns CreateAsInvalid
        /// instead of a value.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
            if (Location == 0) {
                switch (VariableName) {
                    // Variable numbers are not data IDs. For example, variable 18 gives ID 17
                    // (Dc1) and variable 17 gives ID 18 (Ct), and either one only while
                    // FullDepthEndPlate is false.
                    case 15:
                        if (IsActive(8)) {
                            return new EditionVariableData(8, BeamSection);
                        }
                        break;
                    case 16:
                        if (IsActive(9)) {
                            return new EditionVariableData(9, BeamPlateMaterial);
                        }
                        break;
                    case 12:
                        if (IsActive(11)) {
                            // SkewAngle is formatted as an angle. Quantities are converted to the
                            // unit system before formatting, and the hole and slot enums are shown
                            // through their LanguageReport descriptions.
                            return new EditionVariableData(11, DoubleExtension.ToSmartString(SkewAngle, General.Core.DataType.Angle));
                        }
                        break;
                    case 86:
                        if (IsActive(12)) {
                            return new EditionVariableData(12, QuantityExtensions.ToUnitSystem(ConnEccHrz).ToSmartString());
                        }
                        break;
                    case 18:
                        if (IsActive(17)) {
                            return new EditionVariableData(17, QuantityExtensions.ToUnitSystem(Dc1).ToSmartString());
                        }
                        break;
                    case 17:
                        if (IsActive(18)) {
                            return new EditionVariableData(18, QuantityExtensions.ToUnitSystem(Ct).ToSmartString());
                        }
                        break;
                    case 20:
                        if (IsActive(19)) {
                            return new EditionVariableData(19, QuantityExtensions.ToUnitSystem(Dc2).ToSmartString());
                        }
                        break;
                    case 19:
                        if (IsActive(20)) {
                            return new EditionVariableData(20, QuantityExtensions.ToUnitSystem(Cb).ToSmartString());
                        }
                        break;
                    case 35:
                        if (IsActive(21)) {
                            return new EditionVariableData(21, SupportSection);
                        }
                        break;
                    case 36:
                        if (IsActive(22)) {
                            return new EditionVariableData(22, SupportPlateMaterial);
                        }
                        break;
                    case 50:
                        if (IsActive(26)) {
                            return new EditionVariableData(26, QuantityExtensions.ToUnitSystem(tp).ToSmartString());
                        }
                        break;
                    case 54:
                        if (IsActive(27)) {
                            return new EditionVariableData(27, EndPlateMaterial);
                        }
                        break;
                    case 95:
                        if (IsActive(28)) {
                            return new EditionVariableData(28, QuantityExtensions.ToUnitSystem(FlushExtensionDistance).ToSmartString());
                        }
                        break;
                    case 11:
                        if (IsActive(32)) {
                            return new EditionVariableData(32, QuantityExtensions.ToUnitSystem(EndPlateWeldsWeldSize).ToSmartString());
                        }
                        break;
                    case 30:
                        if (IsActive(33)) {
                            return new EditionVariableData(33, Bolt);
                        }
                        break;
                    case 26:
                        if (IsActive(35)) {
                            return new EditionVariableData(35, QuantityExtensions.ToUnitSystem(SpaH).ToSmartString());
                        }
                        break;
                    case 88:
                        if (IsActive(36)) {
                            return new EditionVariableData(36, QuantityExtensions.ToUnitSystem(InnerTopBoltBeamFlangeDistance).ToSmartString());
                        }
                        break;
                    case 25:
                        if (IsActive(37)) {
                            return new EditionVariableData(37, QuantityExtensions.ToUnitSystem(SpaV).ToSmartString());
                        }
                        break;
                    case 28:
                        if (IsActive(38)) {
                            return new EditionVariableData(38, QuantityExtensions.ToUnitSystem(Lev).ToSmartString());
                        }
                        break;
                    case 29:
                        if (IsActive(39)) {
                            return new EditionVariableData(39, QuantityExtensions.ToUnitSystem(Leh).ToSmartString());
                        }
                        break;
                    case 31:
                        if (IsActive(40)) {
                            return new EditionVariableData(40, LanguageReport.Description(SupportPlateBoltHT));
                        }
                        break;
                    case 32:
                        if (IsActive(41)) {
                            return new EditionVariableData(41, LanguageReport.Description(SupportPlateBoltVertSlot));
                        }
                        break;
                    case 33:
                        if (IsActive(42)) {
                            return new EditionVariableData(42, LanguageReport.Description(EndPlateBoltHT));
                        }
                        break;
                    case 34:
                        if (IsActive(43)) {
                            return new EditionVariableData(43, LanguageReport.Description(EndPlateBoltVertSlot));
                        }
                        break;
                    default:
                        // Variable numbers this connection does not list throw, instead of
                        // returning an invalid value the way inactive listed ones do.
                        throw new ArgumentException();
                }
            } else {
                throw new ArgumentException();
            }
            // Reached only through a break, which happens when the listed variable's data ID is
            // inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion

        /// <summary>
        /// Fills values from a model joint. The opposite connection flag is always taken, beam
        /// values only when the model joint has a beam, and support values only when it has a
        /// girder. ModelJoint is cast with as and read directly; ModelDesignParameters and
        /// Conversors are not used. Plate, bolt and weld values keep their current settings.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors) {
            var aModelJoint = ModelJoint as IModelJointGirderBeam;

            OppositeConnection = aModelJoint.HasOppositeConnection;

            if (aModelJoint.Beam != null) {
                BeamSection = aModelJoint.Beam.Section;
            }
            if (aModelJoint.Beam != null) {
                BeamPlateMaterial = aModelJoint.Beam.Material;
            }
            if (aModelJoint.Beam != null) {
                MemberLength1 = Quantity.FromSample(aModelJoint.Beam.Length, MemberLength1);
            }
            if (aModelJoint.Beam != null) {
                SkewAngle = aModelJoint.Beam.SkewAngle;
            }
            if (aModelJoint.Beam != null) {
                BeamFlangePosition = aModelJoint.Beam.FlangePosition;
            }
            if (aModelJoint.Beam != null) {
                // The model's rotation angle is turned into a SectionRotationAngle by
                // Func_SectionRotationAngle before it is stored.
                Rotation = Func_SectionRotationAngle(aModelJoint.Beam.RotationAngle);
            }
            if (aModelJoint.Girder != null) {
                SupportSection = aModelJoint.Girder.Section;
            }
            if (aModelJoint.Girder != null) {
                SupportPlateMaterial = aModelJoint.Girder.Material;
            }
            if (aModelJoint.Girder != null) {
                SupportFlangePosition = aModelJoint.Girder.FlangePosition;
            }
        }

        #region Conditions

        /// <summary>
        /// True for a cope at the top only: Dc1 and Ct are both above zero, at least one of Dc2 or
        /// Cb is zero or less, and the plate is not full depth. For example, Dc1 30 mm, Ct 100 mm
        /// and Dc2 0 give true here and false for the double coped condition.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0 && (Dc2.ToDouble() <= 0.0 || Cb.ToDouble() <= 0.0) && !FullDepthEndPlate;
		}
		
		/// <summary>
		/// The bottom-only counterpart of ASSingleCopedSup_Visible. Because each coped condition
		/// demands a different combination of complete and incomplete copes, at most one of the
		/// three is true for any set of values.
		/// </summary>
		public bool ASSingleCopedInf_Visible()
		{
			return Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0 && (Dc1.ToDouble() <= 0.0 || Ct.ToDouble() <= 0.0) && !FullDepthEndPlate;			
		}

		/// <summary>
		/// Needs all four cope values above zero. A full-depth plate turns all three coped
		/// conditions off whatever the cope values are.
		/// </summary>
		public bool ASDoubleCoped_Visible()
		{
			return Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0 && Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0 && !FullDepthEndPlate;			
		}

		/// <summary>
		/// Both plate dimension conditions hold in every state.
		/// </summary>
		public bool EndPlateLength_Visible()
		{
		    return true;
	    }
		
		public bool EndPlateWidth_Visible()
	    {
		    return true;
	    }

        /// <summary>
        /// Lists the reasons a model joint cannot take this connection: 13 for non-prismatic
        /// members and 16 for a sloped beam. The joint must be a girder-beam joint, because it is
        /// used without a check. It returns true only when no errors were found.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors) {
            var aJoint = ModelJoint as IModelJointGirderBeam;
            var aDesignParameters = ModelJoint.DesignParameters;

            List<int> errors = new List<int>();

            // Both tests run before returning, so a non-prismatic joint with a sloped beam reports
            // both codes. When the model joint has no beam, the slope test is skipped.
            if (!aJoint.AreMembersPrismatic) {
                errors.Add(13);
            }
            //
            // The beam element cannot have a slope
            //
            if (aJoint.Beam != null && aJoint.Beam.HasSlopeAngle) {
                errors.Add(16);
            }
            Errors = errors.ToArray();

            return errors.Count == 0;
        }

        #endregion     

        #region Registry Data
        /// <summary>
        /// The load table is created once in the constructor and its setter is private, so Load and
        /// CopyDataTo change its contents rather than replace the object.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads { get; private set; }

        /// <summary>
        /// The properties from EdgeType to EndPlateBoltVertSlot carry data IDs 2 to 43 in
        /// declaration order, as the pairing in EqualData shows. IsActive, HasError, AcquireData
        /// and ObtainEditionVariableData use the same numbering.
        /// </summary>
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public Quantity OppositeShearConnectionLength { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// SkewAngle is a plain double, not a Quantity, so it is persisted with Data.Write and
        /// compared within a tolerance. HasError limits its magnitude to 60 plus MathEx.ZERO.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// centered only controls whether DistTopGirder is active: the value Centered enables ID
        /// 14.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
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
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [Descriptor]
        public PlateComponentType PlateType { get; set; }
        /// <summary>
        /// FullDepthEndPlate selects between the cope values, PosC and Lev on one side and
        /// FlushExtensionDistance and InnerTopBoltBeamFlangeDistance on the other, through
        /// IsActive.
        /// </summary>
        [Descriptor]
        public bool FullDepthEndPlate { get; set; }
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity FlushExtensionDistance { get; set; }
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity BoltDistanceToTopBeamFlange { get; set; }
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// HasError requires at least 2 rows. The number of columns is not stored here, because
        /// AssingData always gives the joint two columns.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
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
