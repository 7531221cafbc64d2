/*
 * Defines a shear single-plate connection from a beam to a column web. It holds the editable
 * inputs (sections, materials, plate, bolt pattern, hole types, weld and cope sizes), checks them,
 * and moves them between stored data, an analysis model joint and the design joint. The integers 1
 * to 47 are the shared key. VariableName labels each ID, HasError checks it, and IsActive decides
 * whether it applies given the other inputs. EqualData and AcquireData skip IDs that IsActive
 * rejects, while AssingData and CopyDataTo pass every input. The database must be set before
 * defaults are assigned, because the defaults look up default section, material, bolt and weld
 * names in it.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using ISConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the connection with the framework. They give an identifier, short
    /// name, HTML page name and fixed GUID, then its category, the model joint and design-parameter
    /// types it accepts, and the design types. SinglePlateJoint and DesignParametersIS here are the
    /// types that AssingData and AcquireData cast their arguments to. IModelJointBeamColumnWeb is
    /// the type AssignModelData and CanAssignModelJoint cast to.
    /// </summary>
    [Connection("Bentley.IS.WebSidePlateBCW", "WSP", "ISWebSidePlateBCW.html", "{A57E3A66-C667-40B0-95CC-783EF13C309B}")]
    [ISConnection("Shear", "BeamToColumnWeb", "Single plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersIS))]
    public class WebSidePlateBCW : SteelConnection, IWebSidePlateBCW
    {
        #region Fields

        /// <summary>
        /// Stored from the constructor and used to resolve the string names held by the properties
        /// into section, material, bolt and weld records, both in HasError and in AssingData. It
        /// must be assigned before AssignDefaultVariablesValue runs, because the defaults read its
        /// default entries.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies only the Loads table into the target's own Loads object. CopyDataTo calls it
        /// after all scalar inputs, so the target must already have a Loads instance, which the
        /// constructor guarantees for this class.
        /// </summary>
        private void CopySpreadsheetsTo(IWebSidePlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Resets the base class first, then sets every input this class owns. With these defaults
        /// the slip inputs (7, 8) are inactive because slip resistance is off. Horizontal spacing
        /// (38) is inactive because Ncol is 1, the top-edge distance (33) because the position is
        /// FarSide, and both slot directions (43, 45) because the holes are Standard.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation directly rather than the ResetToDefaults override,
            // which itself calls this method, so the two do not recurse.
            base.ResetToDefaults();

            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ShearedEdges = true;
            IsCorrosionExposed = false;
            ConsiderSlipResistanceAtBeam = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
            OppositeConnection = false;
            // Quantity defaults are parsed from persistence strings that carry their unit.
            // MemberLength1 below uses the unit text "mt" as written.
            OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
            // Section, material, bolt and weld defaults are taken as names of the database's
            // default entries. A new connection therefore starts with names that the lookups in
            // HasError can find.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0.0;
            slopeAngle = 0.0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            IsBeamEndInsideSupport = true;
            StiffenPlate = false;
            BeamFlangePosition = BuiltUpIFlangePosition.RightLower;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope sizes start at zero, so none of the three notch visibility methods at
            // the end returns true for a new connection.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.RightLower;
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PosC = ConnectionPosition.FarSide;
            DistTopPlateEdge = Quantity.ParsePersistenceString("50 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count HasError accepts for Nrow. A value of 1 would already
            // be flagged with code 10.
            Nrow = 2;
            Ncol = 1;
            SpaV = Quantity.ParsePersistenceString("70 mm");
            SpaH = Quantity.ParsePersistenceString("60 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            A = Quantity.ParsePersistenceString("50 mm");
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Horizontal;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Horizontal;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The data count reported to the base class. The switches in this class use IDs 1 through
        /// 47.
        /// </summary>
        protected override int GetDataCount()
        {
            return 48;
        }

        /// <summary>
        /// Maps an input ID to its localized label. Several IDs share a label string: 11 and 26
        /// share one, and 12, 27 and 31 share another. A label therefore does not identify an input
        /// on its own.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ISStrings.LABEL_SER_00000010;
                case 2: return ISStrings.LABEL_SER_00000071;
                case 3: return ISStrings.LABEL_SER_00000072;
                case 4: return ISStrings.LABEL_SER_000000D5;
                case 5: return ISStrings.LABEL_SER_00000073;
                case 6: return ISStrings.LABEL_SER_000000D6;
                case 7: return ISStrings.LABEL_SER_00000077;
                case 8: return ISStrings.LABEL_SER_00000078;
                case 9: return ISStrings.LABEL_SER_000000B3;
                case 10: return ISStrings.LABEL_SER_0000016F;
                case 11: return ISStrings.LABEL_SER_00000021;
                case 12: return ISStrings.LABEL_SER_00000022;
                case 13: return ISStrings.LABEL_SER_0000007F;
                case 14: return ISStrings.LABEL_SER_000000B7;
                case 15: return ISStrings.LABEL_SER_00000079;
                case 16: return ISStrings.LABEL_SER_000000D8;
                case 17: return ISStrings.LABEL_SER_000000D9;
                case 18: return ISStrings.LABEL_SER_00000170;
                case 19: return ISStrings.LABEL_SER_00000171;
                case 20: return ISStrings.LABEL_SER_000000DA;
                case 21: return ISStrings.LABEL_SER_00000176;
                case 22: return ISStrings.LABEL_SER_000000DB;
                case 23: return ISStrings.LABEL_SER_000000DC;
                case 24: return ISStrings.LABEL_SER_000000DD;
                case 25: return ISStrings.LABEL_SER_000000DE;
                case 26: return ISStrings.LABEL_SER_00000021;
                case 27: return ISStrings.LABEL_SER_00000022;
                case 28: return ISStrings.LABEL_SER_000000DF;
                case 29: return ISStrings.LABEL_SER_000000BA;
                case 30: return ISStrings.LABEL_SER_00000168;
                case 31: return ISStrings.LABEL_SER_00000022;
                case 32: return ISStrings.LABEL_SER_000000E1;
                case 33: return ISStrings.LABEL_SER_000000E2;
                case 34: return ISStrings.LABEL_SER_00000093;
                case 35: return ISStrings.LABEL_SER_00000169;
                case 36: return ISStrings.LABEL_SER_0000016A;
                case 37: return ISStrings.LABEL_SER_00000136;
                case 38: return ISStrings.LABEL_SER_00000135;
                case 39: return ISStrings.LABEL_SER_000000E7;
                case 40: return ISStrings.LABEL_SER_00000137;
                case 41: return ISStrings.LABEL_SER_0000016B;
                case 42: return ISStrings.LABEL_SER_00000094;
                case 43: return ISStrings.LABEL_SER_00000095;
                case 44: return ISStrings.LABEL_SER_000000E9;
                case 45: return ISStrings.LABEL_SER_000000EA;
                case 46: return ISStrings.LABEL_SER_000000C7;
                case 47: return ISStrings.LABEL_SER_0000016C;
            }
            // Any ID without a case, including 0 and values above 47, gets an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Returns null when the input with this ID is acceptable, otherwise an error code. Codes
        /// are reused by kind of check rather than by input: 0 for a blank name, 1 for a name the
        /// database lookup returns null for, 6 for a value that must be above zero, 5 for one that
        /// must not be negative, and so on.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Name checks run in a fixed order: blank, then database lookup, then shape.
                // MatchesShape is therefore only reached with a name that exists in the database.
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[BeamSection] == null)
                    {
                        return 1;
                    }
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C))
                    {
                        return 41;
                    }
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) ||
                        Math.Abs(SkewAngle) < 1.0) ||
                        !((Math.Abs(slopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) ||
                        Math.Abs(slopeAngle) < 1.0))
                    {
                        return 42;
                    }
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!ValidMaterial(BeamPlateMaterial))
                    {
                        return 14;
                    }
                    break;
                case 13:
                    // Lengths and dimensions that define material size must be strictly positive.
                    // A member length of zero returns 6.
                    if (MemberLength1.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 14:
                    // Skew magnitude is compared against 60 plus the MathEx.ZERO tolerance. A skew
                    // of -61 or 61 returns 4, and the sign does not matter.
                    if (!(Math.Abs(SkewAngle) < 60.0 + MathEx.ZERO))
                    {
                        return 4;
                    }
                    break;
                case 15:
                    // Slope uses the same test with a bound of 45. A slope of 50 returns 4.
                    if (!(Math.Abs(slopeAngle) < 45.0 + MathEx.ZERO))
                    {
                        return 4;
                    }
                    break;
                //Horizontal eccentricity 16
                case 17:
                    // Setback may be zero and is only rejected when negative (code 5). Dimensions
                    // such as plate thickness use code 6 and reject zero as well.
                    if (Setback.ToDouble() < 0.0)
                    {
                        return 5;
                    }
                    break;
                case 20:
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                    {
                        return 2;
                    }
                    break;
                //Rotation 21
                case 22:
                    // Cope depths and lengths accept zero, which the notch visibility methods
                    // treat as no cope. Only negative values return 5.
                    if (dc1.ToDouble() < 0.0)
                    {
                        return 5;
                    }
                    break;
                case 23:
                    if (ct.ToDouble() < 0.0)
                    {
                        return 5;
                    }
                    break;
                case 24:
                    if (dc2.ToDouble() < 0.0)
                    {
                        return 5;
                    }
                    break;
                case 25:
                    if (cb.ToDouble() < 0.0)
                    {
                        return 5;
                    }
                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[SupportSection] == null)
                    {
                        return 1;
                    }
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                    {
                        return 9;
                    }
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!ValidMaterial(SupportPlateMaterial))
                    {
                        return 14;
                    }
                    break;
                //Is end column 28
                //Flange position 29
                case 30:
                    if (plateTp.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(PlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[PlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!ValidMaterial(PlateMaterial))
                    {
                        return 14;
                    }
                    break;
                //Position of connection 32
                case 33:
                    if (DistTopPlateEdge.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(Bolt))
                    {
                        return 0;
                    }
                    if (mDatabase.Bolts[Bolt] == null)
                    {
                        return 1;
                    }
                    if (!ValidBolt(Bolt))
                    {
                        return 16;
                    }
                    break;
                case 35:
                    // At least two bolt rows are required, so Nrow 1 returns 10. For columns, one
                    // is enough and only zero or negative returns 10.
                    if (Nrow <= 1)
                    {
                        return 10;
                    }
                    break;
                case 36:
                    if (Ncol <= 0)
                    {
                        return 10;
                    }
                    break;
                case 37:
                    if (SpaV.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 38:
                    if (SpaH.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 39:
                    if (Lev.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 40:
                    if (Leh.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 41:
                    if (A.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                //Hole type 42
                //Vert. slot 43
                //Hole type 44
                //Vert. slot 45
                case 46:
                    if (string.IsNullOrWhiteSpace(Weld))
                    {
                        return 0;
                    }
                    if (mDatabase.Welds[Weld] == null)
                    {
                        return 1;
                    }
                    if (!ValidWelds(Weld))
                    {
                        return 15;
                    }
                    break;
                case 47:
                    if (WeldSize.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
            }
            // Null also comes back for IDs with no case, such as eccentricity, rotation, column
            // end, flange position, connection position and the hole type and slot inputs.
            return null;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The database is stored before defaults are assigned because the defaults read it. Loads
        /// is created after them, so neither this defaulting nor a later ResetToDefaults replaces
        /// the Loads table.
        /// </summary>
        public WebSidePlateBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2AxOpV2("Loads");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies base data, then every input of this class regardless of IsActive, then the Loads
        /// table. The target must implement IWebSidePlateBCW, since the result of the as-cast is
        /// used without a null check.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IWebSidePlateBCW WebSidePlateBCW = Target as IWebSidePlateBCW;

            WebSidePlateBCW.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            WebSidePlateBCW.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            WebSidePlateBCW.ShearedEdges = ShearedEdges;
            WebSidePlateBCW.IsCorrosionExposed = IsCorrosionExposed;
            WebSidePlateBCW.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            WebSidePlateBCW.SlipLimitState = SlipLimitState;
            WebSidePlateBCW.FrictionCoefficient = FrictionCoefficient;
            WebSidePlateBCW.OppositeConnection = OppositeConnection;
            WebSidePlateBCW.OppositeShearConnectionLength = OppositeShearConnectionLength;
            WebSidePlateBCW.BeamSection = BeamSection;
            WebSidePlateBCW.BeamPlateMaterial = BeamPlateMaterial;
            WebSidePlateBCW.MemberLength1 = MemberLength1;
            WebSidePlateBCW.SkewAngle = SkewAngle;
            WebSidePlateBCW.slopeAngle = slopeAngle;
            WebSidePlateBCW.ConnEcc = ConnEcc;
            WebSidePlateBCW.Setback = Setback;
            WebSidePlateBCW.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            WebSidePlateBCW.StiffenPlate = StiffenPlate;
            WebSidePlateBCW.BeamFlangePosition = BeamFlangePosition;
            WebSidePlateBCW.Rotation = Rotation;
            WebSidePlateBCW.dc1 = dc1;
            WebSidePlateBCW.ct = ct;
            WebSidePlateBCW.dc2 = dc2;
            WebSidePlateBCW.cb = cb;
            WebSidePlateBCW.SupportSection = SupportSection;
            WebSidePlateBCW.SupportPlateMaterial = SupportPlateMaterial;
            WebSidePlateBCW.ColumnEnd = ColumnEnd;
            WebSidePlateBCW.SupportFlangePosition = SupportFlangePosition;
            WebSidePlateBCW.plateTp = plateTp;
            WebSidePlateBCW.PlateMaterial = PlateMaterial;
            WebSidePlateBCW.PosC = PosC;
            WebSidePlateBCW.DistTopPlateEdge = DistTopPlateEdge;
            WebSidePlateBCW.Bolt = Bolt;
            WebSidePlateBCW.Nrow = Nrow;
            WebSidePlateBCW.Ncol = Ncol;
            WebSidePlateBCW.SpaV = SpaV;
            WebSidePlateBCW.SpaH = SpaH;
            WebSidePlateBCW.Lev = Lev;
            WebSidePlateBCW.Leh = Leh;
            WebSidePlateBCW.A = A;
            WebSidePlateBCW.PlateBoltsHT = PlateBoltsHT;
            WebSidePlateBCW.PlateBoltsVertSlot = PlateBoltsVertSlot;
            WebSidePlateBCW.BeamPlateBoltsHT = BeamPlateBoltsHT;
            WebSidePlateBCW.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            WebSidePlateBCW.Weld = Weld;
            WebSidePlateBCW.WeldSize = WeldSize;

            CopySpreadsheetsTo(WebSidePlateBCW);
        }

        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 7:
                    return ConsiderSlipResistanceAtBeam;
                case 8:
                    return ConsiderSlipResistanceAtBeam;
                case 9:
                    return !MatchesShape(SupportSection, SectionShapes.HSS_RECT);
                case 10:
                    return OppositeConnection && !MatchesShape(SupportSection, SectionShapes.HSS_RECT);
                case 14:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 15:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 18:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 19:
                    return (!IsBeamEndInsideSupport && MatchesShape(SupportSection, SectionShapes.I));
                case 20:
                    return false;
                case 21:
                    return MatchesShape(BeamSection, SectionShapes.C);
                case 28:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 29:
                    return (MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection));
                case 33:
                    return PosC == ConnectionPosition.NearSide;
                case 38:
                    return Ncol > 1;
                case 43:
                    return PlateBoltsHT == HoleTypes.Oversize || PlateBoltsHT == HoleTypes.Slotted;
                case 45:
                    return BeamPlateBoltsHT == HoleTypes.Oversize || BeamPlateBoltsHT == HoleTypes.Slotted;
            }
            // IDs not listed here, 1 to 6 among them, fall through to the base class to decide.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Returns false for any other class. Otherwise it compares the inputs in ID order and
        /// returns false at the first active one that differs. Activity is decided by this
        /// instance's values, not by the other's. If slip resistance is off here, the friction
        /// coefficients are not compared, but a difference in the slip flag itself still fails at
        /// ID 6. Only the numbered inputs take part, so the Loads table is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is WebSidePlateBCW)) return false;

            WebSidePlateBCW comp = Other as WebSidePlateBCW;

            if (IsActive(2) && (comp.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads))
            {
                return false;
            }
            if (IsActive(3) && (comp.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles))
            {
                return false;
            }
            if (IsActive(4) && (comp.ShearedEdges != ShearedEdges))
            {
                return false;
            }
            if (IsActive(5) && (comp.IsCorrosionExposed != IsCorrosionExposed))
            {
                return false;
            }
            if (IsActive(6) && (comp.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam))
            {
                return false;
            }
            if (IsActive(7) && (comp.SlipLimitState != SlipLimitState))
            {
                return false;
            }
            // Doubles are compared within the MathEx.ZERO tolerance, so tiny floating-point
            // differences do not count as changes. Quantity values use the != operator that
            // Quantity defines.
            if (IsActive(8) && (Math.Abs(comp.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO))
            {
                return false;
            }
            if (IsActive(9) && (comp.OppositeConnection != OppositeConnection))
            {
                return false;
            }
            if (IsActive(10) && (comp.OppositeShearConnectionLength != OppositeShearConnectionLength))
            {
                return false;
            }
            // Database names compare ordinal and case-insensitive, so two names that differ only
            // in letter case count as the same input.
            if (IsActive(11) && !(comp.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            if (IsActive(12) && !(comp.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            if (IsActive(13) && (comp.MemberLength1 != MemberLength1))
            {
                return false;
            }
            if (IsActive(14) && (Math.Abs(comp.SkewAngle - SkewAngle) > MathEx.ZERO))
            {
                return false;
            }
            if (IsActive(15) && (Math.Abs(comp.slopeAngle - slopeAngle) > MathEx.ZERO))
            {
                return false;
            }
            if (IsActive(16) && (comp.ConnEcc != ConnEcc))
            {
                return false;
            }
            if (IsActive(17) && (comp.Setback != Setback))
            {
                return false;
            }
            if (IsActive(18) && (comp.IsBeamEndInsideSupport != IsBeamEndInsideSupport))
            {
                return false;
            }
            if (IsActive(19) && (comp.StiffenPlate != StiffenPlate))
            {
                return false;
            }
            if (IsActive(20) && (comp.BeamFlangePosition != BeamFlangePosition))
            {
                return false;
            }
            if (IsActive(21) && (comp.Rotation != Rotation))
            {
                return false;
            }
            if (IsActive(22) && (comp.dc1 != dc1))
            {
                return false;
            }
            if (IsActive(23) && (comp.ct != ct))
            {
                return false;
            }
            if (IsActive(24) && (comp.dc2 != dc2))
            {
                return false;
            }
            if (IsActive(25) && (comp.cb != cb))
            {
                return false;
            }
            if (IsActive(26) && !(comp.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            if (IsActive(27) && !(comp.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            if (IsActive(28) && (comp.ColumnEnd != ColumnEnd))
            {
                return false;
            }
            if (IsActive(29) && (comp.SupportFlangePosition != SupportFlangePosition))
            {
                return false;
            }
            if (IsActive(30) && (comp.plateTp != plateTp))
            {
                return false;
            }
            if (IsActive(31) && !(comp.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            if (IsActive(32) && (comp.PosC != PosC))
            {
                return false;
            }
            if (IsActive(33) && (comp.DistTopPlateEdge != DistTopPlateEdge))
            {
                return false;
            }
            if (IsActive(34) && !(comp.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            if (IsActive(35) && (comp.Nrow != Nrow))
            {
                return false;
            }
            if (IsActive(36) && (comp.Ncol != Ncol))
            {
                return false;
            }
            if (IsActive(37) && (comp.SpaV != SpaV))
            {
                return false;
            }
            if (IsActive(38) && (comp.SpaH != SpaH))
            {
                return false;
            }
            if (IsActive(39) && (comp.Lev != Lev))
            {
                return false;
            }
            if (IsActive(40) && (comp.Leh != Leh))
            {
                return false;
            }
            if (IsActive(41) && (comp.A != A))
            {
                return false;
            }
            if (IsActive(42) && (comp.PlateBoltsHT != PlateBoltsHT))
            {
                return false;
            }
            if (IsActive(43) && (comp.PlateBoltsVertSlot != PlateBoltsVertSlot))
            {
                return false;
            }
            if (IsActive(44) && (comp.BeamPlateBoltsHT != BeamPlateBoltsHT))
            {
                return false;
            }
            if (IsActive(45) && (comp.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot))
            {
                return false;
            }
            if (IsActive(46) && !(comp.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            if (IsActive(47) && (comp.WeldSize != WeldSize))
            {
                return false;
            }
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            SinglePlateJoint SGJ = (Joint as SinglePlateJoint);
            DesignParametersIS DPIS = (DesignParameters as DesignParametersIS);

            // These four joint settings are fixed by this connection type and are not user inputs:
            // a standard single plate, the CoPPro eccentricity method, no moment connection, and a
            // beam-to-column-web support.
            SGJ.SinglePlateType = SinglePlateTypes.Standard;
            SGJ.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.CoPPro;
            SGJ.MomentConnection = false;
            SGJ.SupportPositionType = JointType.BeamToColumnWeb;

            if (DPIS != null)
                DPIS.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (DPIS != null)
                DPIS.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            if (DPIS != null)
                DPIS.ShearedEdges = ShearedEdges;
            if (DPIS != null)
                DPIS.IsCorrosionExposed = IsCorrosionExposed;
            if (DPIS != null)
                DPIS.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            if (DPIS != null)
                DPIS.SlipLimitState = SlipLimitState;
            if (DPIS != null)
                DPIS.FrictionCoefficient = FrictionCoefficient;
            // The opposite-connection flag is written to both the design parameters and the joint.
            // ColumnEnd below is treated the same way.
            if (DPIS != null)
                DPIS.HasOppositeConnectionOnWeb = OppositeConnection;
            SGJ.HasOppositeBeam = OppositeConnection;
            if (DPIS != null)
                DPIS.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble();
            // The database indexer is the same lookup HasError checks against null for codes 1. A
            // name that fails there resolves to the indexer's result here unchanged.
            SGJ.BeamSection = mDatabase.Sections[BeamSection];
            SGJ.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (DPIS != null)
                DPIS.MemberLength1 = MemberLength1.ToDouble();
            SGJ.SkewAngle = SkewAngle;
            SGJ.SlopeAngle = slopeAngle;
            SGJ.HorizontalEccentricity = ConnEcc.ToDouble();
            SGJ.Setback = Setback.ToDouble();
            SGJ.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            SGJ.StiffenPlate = StiffenPlate;
            SGJ.BeamFlangePosition = BeamFlangePosition;
            SGJ.Rotation = Rotation;
            // This sets the cope mapping used by the notch visibility methods: dc1 and ct are the
            // top cope depth and length, and dc2 and cb are the bottom cope depth and length.
            SGJ.TopCopeDepth = dc1.ToDouble();
            SGJ.TopCopeLength = ct.ToDouble();
            SGJ.BottomCopeDepth = dc2.ToDouble();
            SGJ.BottomCopeLength = cb.ToDouble();
            SGJ.SupportSection = mDatabase.Sections[SupportSection];
            SGJ.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (DPIS != null)
                DPIS.IsColumnEnd = ColumnEnd;
            SGJ.IsColumnEnd = ColumnEnd;
            SGJ.SupportFlangePosition = SupportFlangePosition;
            SGJ.SinglePlateTp = plateTp.ToDouble();
            SGJ.Material = mDatabase.Materials[PlateMaterial];
            SGJ.PosOfConnection = PosC;
            SGJ.DistTopEdge = DistTopPlateEdge.ToDouble();
            SGJ.BoltsPlate = mDatabase.Bolts[Bolt];
            SGJ.SinglePlateNrow = Nrow;
            SGJ.SinglePlateNcol = Ncol;
            SGJ.SinglePlateSpaV = SpaV.ToDouble();
            SGJ.SinglePlateSpaH = SpaH.ToDouble();
            SGJ.SinglePlateLeV = Lev.ToDouble();
            SGJ.SinglePlateLeH = Leh.ToDouble();
            // A is passed on as the distance from the bolt line to the weld line.
            SGJ.DistanceBoltLineWeldLine = A.ToDouble();
            SGJ.SinglePlateHoleType = PlateBoltsHT;
            SGJ.SinglePlateVertSlot = PlateBoltsVertSlot;
            SGJ.BeamHoleType = BeamPlateBoltsHT;
            SGJ.BeamVertSlot = BeamPlateBoltsVertSlot;
            SGJ.SinglePlateWeld = mDatabase.Welds[Weld];
            SGJ.SinglePlateWeldSize = WeldSize.ToDouble();
            // Called once after every field is set, so the joint recomputes from a complete set of
            // inputs rather than after each assignment.
            SGJ.UpdateData();
        }

        /// <summary>
        /// Reads design results back from the joint, but only for inputs that are currently active.
        /// Name inputs change only when the joint's record is not null, so a missing record keeps
        /// the current name. Quantities are rebuilt from the joint's doubles with FromSample,
        /// passing the current value as the sample. IDs 1 to 10, 13 and 28 are left unchanged here.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            SinglePlateJoint SGJ = (Joint as SinglePlateJoint);

            if (IsActive(11) && SGJ.BeamSection != null)
                BeamSection = SGJ.BeamSection.Name;
            if (IsActive(12) && SGJ.BeamMaterial != null)
                BeamPlateMaterial = SGJ.BeamMaterial.Name;
            if (IsActive(14))
                SkewAngle = SGJ.SkewAngle;
            if (IsActive(15))
                slopeAngle = SGJ.SlopeAngle;
            if (IsActive(16))
                ConnEcc = Quantity.FromSample(SGJ.HorizontalEccentricity, ConnEcc);
            if (IsActive(17))
                Setback = Quantity.FromSample(SGJ.Setback, Setback);
            if (IsActive(18))
                IsBeamEndInsideSupport = SGJ.IsBeamEndInsideSupport;
            if (IsActive(19))
                StiffenPlate = SGJ.StiffenPlate;
            if (IsActive(20))
                BeamFlangePosition = SGJ.BeamFlangePosition;
            if (IsActive(21))
                Rotation = SGJ.Rotation;
            if (IsActive(22))
                dc1 = Quantity.FromSample(SGJ.TopCopeDepth, dc1);
            if (IsActive(23))
                ct = Quantity.FromSample(SGJ.TopCopeLength, ct);
            if (IsActive(24))
                dc2 = Quantity.FromSample(SGJ.BottomCopeDepth, dc2);
            if (IsActive(25))
                cb = Quantity.FromSample(SGJ.BottomCopeLength, cb);
            if (IsActive(26) && SGJ.SupportSection != null)
                SupportSection = SGJ.SupportSection.Name;
            if (IsActive(27) && SGJ.SupportMaterial != null)
                SupportPlateMaterial = SGJ.SupportMaterial.Name;
            if (IsActive(29))
                SupportFlangePosition = SGJ.SupportFlangePosition;
            if (IsActive(30))
                plateTp = Quantity.FromSample(SGJ.SinglePlateTp, plateTp);
            if (IsActive(31) && SGJ.Material != null)
                PlateMaterial = SGJ.Material.Name;
            if (IsActive(32))
                PosC = SGJ.PosOfConnection;
            if (IsActive(33))
                DistTopPlateEdge = Quantity.FromSample(SGJ.DistTopEdge, DistTopPlateEdge);
            if (IsActive(34) && SGJ.BoltsPlate != null)
                Bolt = SGJ.BoltsPlate.Name;
            if (IsActive(35))
                Nrow = SGJ.SinglePlateNrow;
            if (IsActive(36))
                Ncol = SGJ.SinglePlateNcol;
            if (IsActive(37))
                SpaV = Quantity.FromSample(SGJ.SinglePlateSpaV, SpaV);
            if (IsActive(38))
                SpaH = Quantity.FromSample(SGJ.SinglePlateSpaH, SpaH);
            if (IsActive(39))
                Lev = Quantity.FromSample(SGJ.SinglePlateLeV, Lev);
            if (IsActive(40))
                Leh = Quantity.FromSample(SGJ.SinglePlateLeH, Leh);
            if (IsActive(41))
                A = Quantity.FromSample(SGJ.DistanceBoltLineWeldLine, A);
            if (IsActive(42))
                PlateBoltsHT = SGJ.SinglePlateHoleType;
            if (IsActive(43))
                PlateBoltsVertSlot = SGJ.SinglePlateVertSlot;
            if (IsActive(44))
                BeamPlateBoltsHT = SGJ.BeamHoleType;
            if (IsActive(45))
                BeamPlateBoltsVertSlot = SGJ.BeamVertSlot;
            if (IsActive(46) && SGJ.SinglePlateWeld != null)
                Weld = SGJ.SinglePlateWeld.Name;
            if (IsActive(47))
                WeldSize = Quantity.FromSample(SGJ.SinglePlateWeldSize, WeldSize);
        }

        /// <summary>
        /// Resets the connection through the private defaulting method, which also resets the base
        /// class. The Loads table is not reset by this call.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data, then the Loads table, then each input under a key equal to its
        /// property name. Enums are stored as their integer values and Quantities go through
        /// QuantityRepositoryTools. Renaming a key or renumbering an enum would change how
        /// previously saved data reads back in Load.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("OppositeConnection", OppositeConnection);
            QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("slopeAngle", slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            Data.Write("StiffenPlate", StiffenPlate);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", dc1);
            QuantityRepositoryTools.Write(Data, "ct", ct);
            QuantityRepositoryTools.Write(Data, "dc2", dc2);
            QuantityRepositoryTools.Write(Data, "cb", cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "A", A);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Reads in the same order as Save. Each read passes the current value as the fallback, so
        /// a key missing from older data keeps the value already held, normally the constructor
        /// default. Stored integers are cast straight to the enum types.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            OppositeShearConnectionLength = QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            slopeAngle = Data.Read("slopeAngle", slopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            StiffenPlate = Data.Read("StiffenPlate", StiffenPlate);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Returns the current value of an editable input for a request code from the caller. The
        /// codes differ from the input IDs: for example, request 15 maps to ID 11 (beam section)
        /// and request 86 to ID 16 (eccentricity). Quantities are formatted in the current unit
        /// system, angles as plain numbers, and enums by their Description text.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive(11)) return new EditionVariableData(11, BeamSection);
                        break;
                    case 16:
                        if (IsActive(12)) return new EditionVariableData(12, BeamPlateMaterial);
                        break;
                    case 12:
                        if (IsActive(14)) return new EditionVariableData(14, SkewAngle.ToSmartString());
                        break;
                    case 13:
                        if (IsActive(15)) return new EditionVariableData(15, slopeAngle.ToSmartString());
                        break;
                    case 86:
                        if (IsActive(16)) return new EditionVariableData(16, ConnEcc.ToUnitSystem().ToSmartString());
                        break;
                    case 14:
                        if (IsActive(17)) return new EditionVariableData(17, Setback.ToUnitSystem().ToSmartString());
                        break;
                    case 18:
                        if (IsActive(22)) return new EditionVariableData(22, dc1.ToUnitSystem().ToSmartString());
                        break;
                    case 17:
                        if (IsActive(23)) return new EditionVariableData(23, ct.ToUnitSystem().ToSmartString());
                        break;
                    case 20:
                        if (IsActive(24)) return new EditionVariableData(24, dc2.ToUnitSystem().ToSmartString());
                        break;
                    case 19:
                        if (IsActive(25)) return new EditionVariableData(25, cb.ToUnitSystem().ToSmartString());
                        break;
                    case 35:
                        if (IsActive(26)) return new EditionVariableData(26, SupportSection);
                        break;
                    case 36:
                        if (IsActive(27)) return new EditionVariableData(27, SupportPlateMaterial);
                        break;
                    case 50:
                        if (IsActive(30)) return new EditionVariableData(30, plateTp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive(31)) return new EditionVariableData(31, PlateMaterial);
                        break;
                    case 6:
                        if (IsActive(34)) return new EditionVariableData(34, Bolt);
                        break;
                    case 1:
                        if (IsActive(37)) return new EditionVariableData(37, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 2:
                        if (IsActive(38)) return new EditionVariableData(38, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive(39)) return new EditionVariableData(39, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive(40)) return new EditionVariableData(40, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive(41)) return new EditionVariableData(41, A.ToUnitSystem().ToSmartString());
                        break;
                    case 9:
                        if (IsActive(42)) return new EditionVariableData(42, PlateBoltsHT.Description());
                        break;
                    case 10:
                        if (IsActive(43)) return new EditionVariableData(43, PlateBoltsVertSlot.Description());
                        break;
                    case 7:
                        if (IsActive(44)) return new EditionVariableData(44, BeamPlateBoltsHT.Description());
                        break;
                    case 8:
                        if (IsActive(45)) return new EditionVariableData(45, BeamPlateBoltsVertSlot.Description());
                        break;
                    case 37:
                        // The weld size is the only entry that passes an extra third argument,
                        // "z".
                        if (IsActive(47)) return new EditionVariableData(47, WeldSize.ToUnitSystem().ToSmartString(), "z");
                        break;
                    // An unknown request code throws rather than returning invalid data. A
                    // Location other than 0 throws as well.
                    default:
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
            // Reached when a listed request code maps to an inactive input. Example: with Ncol 1,
            // request 2 for the horizontal spacing returns invalid data.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies member data from an analysis model joint of the beam-to-column-web type. The
        /// opposite-connection flag is set in every case. Beam-derived inputs change only when the
        /// model has a beam, and support-derived inputs only when it has a column, so a missing
        /// member leaves those inputs as they were.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;

            OppositeConnection = joint.HasOppositeConnection;
            if (joint.Beam != null)
                BeamSection = joint.Beam.Section;
            if (joint.Beam != null)
                BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null)
                MemberLength1 = Quantity.FromSample(joint.Beam.Length, MemberLength1);
            if (joint.Beam != null)
                SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null)
                slopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null)
                Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
            if (joint.Beam != null)
                BeamFlangePosition = joint.Beam.FlangePosition;
            // The model's rotation angle is converted to the enum by Func_SectionRotationAngle
            // before it is stored.
            if (joint.Beam != null)
                Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
            if (joint.Column != null)
                SupportSection = joint.Column.Section;
            if (joint.Column != null)
                SupportPlateMaterial = joint.Column.Material;
            // The column's IsTop flag sets ColumnEnd.
            if (joint.Column != null)
                ColumnEnd = joint.Column.IsTop;
            if (joint.Column != null)
                SupportFlangePosition = joint.Column.FlangePosition;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Created once in the constructor and never replaced, because the setter is private.
        /// CopyDataTo, Save and Load work on its contents rather than swapping the object.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads
        {
            get;
            private set;
        }

        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads
        {
            get;
            set;
        }

        [Descriptor]
        public bool BoltsBearingStrengthReductionForNonStandardHoles
        {
            get;
            set;
        }

        [Descriptor]
        public bool ShearedEdges
        {
            get;
            set;
        }

        [Descriptor]
        public bool IsCorrosionExposed
        {
            get;
            set;
        }

        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam
        {
            get;
            set;
        }

        [Descriptor]
        public SlipResistanceLimitState SlipLimitState
        {
            get;
            set;
        }

        /// <summary>
        /// Used only while ConsiderSlipResistanceAtBeam is true (IDs 7 and 8). Equality treats
        /// values within MathEx.ZERO as equal.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient
        {
            get;
            set;
        }

        [Descriptor]
        public bool OppositeConnection
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity OppositeShearConnectionLength
        {
            get;
            set;
        }

        [Descriptor]
        public string BeamSection
        {
            get;
            set;
        }

        [Descriptor]
        public string BeamPlateMaterial
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity MemberLength1
        {
            get;
            set;
        }

        /// <summary>
        /// Skew and slope are plain doubles rather than Quantities. They are stored, edited and
        /// passed to the joint without unit conversion, with magnitude limits of 60 and 45 in
        /// HasError.
        /// </summary>
        [Descriptor]
        public double SkewAngle
        {
            get;
            set;
        }

        [Descriptor]
        public double slopeAngle
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity ConnEcc
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity Setback
        {
            get;
            set;
        }

        [Descriptor]
        public bool IsBeamEndInsideSupport
        {
            get;
            set;
        }

        [Descriptor]
        public bool StiffenPlate
        {
            get;
            set;
        }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get;
            set;
        }

        [Descriptor]
        public SectionRotationAngle Rotation
        {
            get;
            set;
        }

        /// <summary>
        /// The top cope depth. Together with ct it must be positive for a top notch to count in the
        /// visibility methods.
        /// </summary>
        [Descriptor]
        public Quantity dc1
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity ct
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity dc2
        {
            get;
            set;
        }

        /// <summary>
        /// The bottom cope length. The bottom notch counts only when both dc2 and cb are above
        /// zero.
        /// </summary>
        [Descriptor]
        public Quantity cb
        {
            get;
            set;
        }

        [Descriptor]
        public string SupportSection
        {
            get;
            set;
        }

        [Descriptor]
        public string SupportPlateMaterial
        {
            get;
            set;
        }

        [Descriptor]
        public bool ColumnEnd
        {
            get;
            set;
        }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity plateTp
        {
            get;
            set;
        }

        [Descriptor]
        public string PlateMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// FarSide leaves DistTopPlateEdge inactive. NearSide makes it active, so that value is
        /// edited, compared and read back.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity DistTopPlateEdge
        {
            get;
            set;
        }

        [Descriptor]
        public string Bolt
        {
            get;
            set;
        }

        /// <summary>
        /// The number of bolt rows, which must be at least 2. Ncol must be at least 1, and SpaH
        /// applies only when Ncol exceeds 1.
        /// </summary>
        [Descriptor]
        public int Nrow
        {
            get;
            set;
        }

        [Descriptor]
        public int Ncol
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity SpaV
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity SpaH
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity Lev
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity Leh
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity A
        {
            get;
            set;
        }

        /// <summary>
        /// The hole type on the plate side. Oversize or Slotted activates PlateBoltsVertSlot, and
        /// the beam-side pair behaves the same way.
        /// </summary>
        [Descriptor]
        public HoleTypes PlateBoltsHT
        {
            get;
            set;
        }

        [Descriptor]
        public SlotDirection PlateBoltsVertSlot
        {
            get;
            set;
        }

        [Descriptor]
        public HoleTypes BeamPlateBoltsHT
        {
            get;
            set;
        }

        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot
        {
            get;
            set;
        }

        [Descriptor]
        public string Weld
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity WeldSize
        {
            get;
            set;
        }

        #endregion
        /// <summary>
        /// Visibility switches keyed on the support shape. A support that passes HasError case 26
        /// matches at least one of the three.
        /// </summary>
        public bool ISWebSidePlateBCW_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }
        public bool ISWebSidePlateRHS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }
        public bool ISWebSidePlateCHS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }
        /// <summary>
        /// True when the top cope has positive depth and length, and the bottom cope does not have
        /// both of its dimensions positive. Example: dc1 30, ct 100, dc2 0 gives true, while adding
        /// dc2 30 and cb 100 gives false because that is a double notch.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            if (dc1.ToDouble() > 0)
                if ((ct.ToDouble()) > 0)
                {
                    if (dc2.ToDouble() > 0)
                        return !(cb.ToDouble() > 0);
                    return true;
                }
            return false;
        }
        /// <summary>
        /// The mirror of the top-notch test. True when dc2 and cb are both positive and the top
        /// cope is not complete, for example dc2 30, cb 100, dc1 30, ct 0.
        /// </summary>
        public bool ENSingleNotchedInf_Visible()
        {
            if (dc2.ToDouble() > 0)
                if ((cb.ToDouble()) > 0)
                {
                    if (dc1.ToDouble() > 0)
                        return !(ct.ToDouble() > 0);
                    return true;
                }
            return false;
        }
        /// <summary>
        /// True only when all four cope dimensions are positive. Together with the two single-notch
        /// tests, at most one of the three is true, and none is true when every cope size is zero.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            if (dc1.ToDouble() > 0)
                if ((ct.ToDouble()) > 0)
                    if (dc2.ToDouble() > 0)
                        if ((cb.ToDouble()) > 0)
                            return true;
            return false;
        }

        /// <summary>
        /// Collects error codes for a model joint before it is assigned. The only condition checked
        /// is non-prismatic members, which adds code 17. Errors is set in every case and the result
        /// is true exactly when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {

            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;
            DesignParametersIS design = ModelJoint.DesignParameters as DesignParametersIS;
            List<int> errors = new List<int>();

            // The joint comes from an as-cast that is not checked, so the model joint passed in
            // must be of the beam-to-column-web type.
            if (!joint.AreMembersPrismatic)
                errors.Add(17);

            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
