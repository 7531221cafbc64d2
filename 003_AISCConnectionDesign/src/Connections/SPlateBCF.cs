/*
 * Holds the input variables of a bolted single-plate shear connection between a beam and a column
 * flange, and moves them between an editor, a stored record, an engineering model and a
 * SinglePlateJoint design object. Variables are addressed by integer IDs 1 to 43. VariableName
 * labels each ID, IsActive decides from current values which IDs apply, HasError checks one ID at
 * a time, and EqualData and AcquireData act only on active IDs. The constructor stores the
 * database before applying defaults, because defaults, validation and joint assignment all look
 * names up through it. AssingData pushes every value into the joint and then calls UpdateData,
 * AcquireData reads the active values back, and Save and Load persist the same fields under their
 * property names.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using static ConnectionDesignFramework.Framework.CDFConnection;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The registration attributes tie this class to its model and design types. AssignModelData
    /// and CanAssignModelJoint cast their inputs to the two model interfaces named here, and
    /// AssingData casts to SinglePlateJoint and DesignParametersAISC. Changing either list means
    /// changing those casts too.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.AISC.SPlateBCF", "SP", "SPlateBCF.html", "{D1BAAFA9-6478-4ECD-B877-651BF3D5B007}")]
    [AISCConnection("Shear", "BeamToColumnFlange", "Single plate")]
    [ConnectionDesignFramework.Registry.Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC))]
    [ConnectionDesignFramework.Registry.Design(typeof(ConnectionDesignFramework.Joint.SinglePlateJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersAISC))]
    public class SPlateBCF : SteelConnectionElements.SteelConnection, ISPlateBCF
    {
        #region private values
        /// <summary>
        /// Copies only the Loads object into Target's own Loads. It runs last in CopyDataTo, after
        /// every scalar value has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(ISPlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Set once in the constructor. It is read by the defaults, by the name checks in HasError,
        /// and by AssingData, which turns stored names for sections, materials, bolts and welds
        /// into database objects.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion

        #region Default
        /// <summary>
        /// Default variables value
        /// </summary>
        private void AssignDefaultVariablesValue()
        {

            // Calls the base reset directly rather than the override. ResetToDefaults here calls
            // this method, so a virtual call would recurse without end.
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            // Whole leaves Ncol, SpaH and DistXCgP inactive (IDs 31, 32 and 37). Until the method
            // becomes Eccentric, they are not compared, read back or edited.
            CalcBoltsEccW = SinglePlateEccentricityCalcMethod.Whole;
            IsCorrosionExposed = false;
            HoleDef = true;
            ShearedEdges = true;
            this.beveled = false;
            MomentConnection = false;
            // Section, material, bolt and weld defaults are names taken from the database
            // defaults, which is why mDatabase must be assigned before this method runs. HasError
            // later looks the same names up again.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are built by parsing persistence strings with an inch unit.
            Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEcc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
            Rotation = SectionRotationAngle.NegligibleAngle;
            // The cope sizes Dc1, Ct, Dc2 and Cb default to zero. HasError accepts zero for them
            // because it rejects only negatives, and with zero copes none of the coped visibility
            // methods returns true.
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
            // Plate thickness, spacings, edge distances, DistTopPlateEdge and A all default above
            // zero, matching HasError, which rejects zero or less for each of them.
            plateTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // CenterLocated keeps DistTopPlateEdge inactive, since IsActive(28) is true only for
            // TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopPlateEdge = Bentley.Structural.Units.Quantity.ParsePersistenceString("2.5 in");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest Nrow that HasError accepts, and one column is the smallest
            // Ncol it allows.
            Nrow = 2;
            Ncol = 1;
            SpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            SpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            Lev = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            Leh = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            A = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            DistXCgP = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            Weld = mDatabase.Welds.Default.Name;
            // WeldD is an integer and must be above zero. ObtainEditionVariableData shows it with
            // a "/16" suffix.
            WeldD = 3;

        }
        #endregion

        #region Overrides
        /// <summary>
        /// Get Data Count
        /// </summary>
        /// <returns></returns>
        protected override int GetDataCount()
        {
            // Must stay in step with the ID switches in VariableName, HasError, IsActive,
            // EqualData and AcquireData, whose highest ID is 43.
            return 44;
        }

        /// <summary>
        /// Descriptive Label
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override string VariableName(int ID)
        {
            // Maps IDs 1 to 43 to label strings from AISCStrings. Any other ID, zero included,
            // yields an empty string rather than an exception.
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_SCR_0000021D;
                case 4: return AISCStrings.LABEL_SCR_0000006A;
                case 5: return AISCStrings.LABEL_SCR_0000006B;
                case 6: return AISCStrings.LABEL_SCR_0000006C;
                case 7: return AISCStrings.LABEL_SCR_0000021E;
                case 8: return AISCStrings.LABEL_SCR_00000221;
                case 9: return AISCStrings.LABEL_SCR_0000006D;
                case 10: return AISCStrings.LABEL_SCR_0000006E;
                case 11: return AISCStrings.LABEL_SCR_00000071;
                case 12: return AISCStrings.LABEL_SCR_0000006F;
                case 13: return AISCStrings.LABEL_SCR_000000E8;
                case 14: return AISCStrings.LABEL_SCR_00000070;
                case 15: return AISCStrings.LABEL_SCR_0000029E;
                case 16: return AISCStrings.LABEL_SER_0000002D;
                case 17: return AISCStrings.LABEL_SCR_00000072;
                case 18: return AISCStrings.LABEL_SCR_00000073;
                case 19: return AISCStrings.LABEL_SCR_00000074;
                case 20: return AISCStrings.LABEL_SCR_00000075;
                case 21: return AISCStrings.LABEL_SCR_00000076;
                case 22: return AISCStrings.LABEL_SCR_00000077;
                case 23: return AISCStrings.LABEL_SCR_000000E9;
                case 24: return AISCStrings.LABEL_SCR_0000029F;
                case 25: return AISCStrings.LABEL_SCR_0000007B;
                case 26: return AISCStrings.LABEL_SCR_0000002D;
                case 27: return AISCStrings.LABEL_SCR_0000007D;
                case 28: return AISCStrings.LABEL_SCR_0000007E;
                case 29: return AISCStrings.LABEL_SCR_0000007F;
                case 30: return AISCStrings.LABEL_SCR_00000081;
                case 31: return AISCStrings.LABEL_SCR_0000021F;
                case 32: return AISCStrings.LABEL_SCR_00000082;
                case 33: return AISCStrings.LABEL_SCR_00000083;
                case 34: return AISCStrings.LABEL_SCR_00000084;
                case 35: return AISCStrings.LABEL_SCR_00000085;
                case 36: return AISCStrings.LABEL_SCR_0000017C;
                case 37: return AISCStrings.LABEL_SCR_00000220;
                case 38: return AISCStrings.LABEL_SCR_0000008A;
                case 39: return AISCStrings.LABEL_SCR_000000D1;
                case 40: return AISCStrings.LABEL_SCR_00000088;
                case 41: return AISCStrings.LABEL_SCR_00000089;
                case 42: return AISCStrings.LABEL_SCR_00000093;
                case 43: return AISCStrings.LABEL_SCR_00000109;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Error Number
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override int? HasError(int ID)
        {
            // Returns an error code for the variable with the given ID, or null when that variable
            // passes or has no check. Checks read current values of other variables, so one edit
            // can change the result for another ID. For example, changing BeamSection affects IDs
            // 9 and 15.
            switch (ID)
            {
                case 3:
                    // Flags a non-Whole eccentricity method once the slope magnitude reaches 1,
                    // the point at which IsActive(3) hides CalcBoltsEccW. Example: Eccentric with
                    // slope 2 returns 58, while Eccentric with slope 0.5 passes.
                    if (CalcBoltsEccW != SinglePlateEccentricityCalcMethod.Whole && !(Math.Abs(SlopeAngle) < 1.0)) return 58;
                    break;
                case 9:
                    #region BeamSection
                    // Name checks run in a fixed order: blank first (56), then missing from the
                    // database (55), then a type check. The database indexer is therefore never
                    // reached with a blank name, and only the first failure is reported.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.S)) return 73;
                    if ((!(Math.Abs(SkewAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SkewAngle) < 1.0) || (!(Math.Abs(SlopeAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SlopeAngle) < 1.0)) return 74;
                    #endregion                    
                    break;
                case 10:
                    #region BeamPlateMaterial
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                    // ValidMaterial is applied only after the lookup succeeds, so a material
                    // present in the database can still be refused with 45.
                    if( !this.ValidMaterial(BeamPlateMaterial)) return 45;
                    break;
                #endregion
                case 11:
                    #region Setback
                    // Setback may be zero; only negative values give 26. The plate dimensions
                    // further down also reject zero, with 27.
                    if (Setback.ToDouble() < 0) return 26;
                    break;
                #endregion
                case 12:
                    #region SkewAngle
                    // Skew and slope share code 34 and the same limit of 45 plus MathEx.ZERO on
                    // their magnitude, so the sign of the angle does not matter. Example: -50
                    // returns 34, while 30 passes.
                    if (Math.Abs(SkewAngle) >= 45 + MathEx.ZERO) return 34;
                    break;
                #endregion
                case 13:
                    #region SlopeAngle
                    if (Math.Abs(SlopeAngle) >= 45 + MathEx.ZERO) return 34;
                    break;
                #endregion
                case 15:
                    #region BeamFlangePosition
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
                    break;
                #endregion
                case 17:
                    #region Dc1
                    // Cope depths and lengths only need to be non-negative, so zero, meaning no
                    // cope, passes.
                    if( Dc1.ToDouble() < 0.0 ) return 26;
                   break;
                #endregion
                case 18:
                    #region Ct
                    if (Ct.ToDouble() < 0.0) return 26;
                   break;
                #endregion
                case 19:
                    #region Dc2
                    if (Dc2.ToDouble() < 0.0) return 26;
                    break;
                #endregion
                case 20:
                    #region Cb
                    if (Cb.ToDouble() < 0.0) return 26;
                    break;
                #endregion
                case 21:
                    #region  SupportSection
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    // The support may be an I, a rectangular HSS or a circular HSS. The three
                    // column-flange visibility methods choose among the same three shapes.
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 42;
                    break;
                #endregion
                case 22:
                    #region SupportPlateMaterial
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                    if (!this.ValidMaterial(SupportPlateMaterial)) return 45;
                    break;
                #endregion
                case 25:
                    #region plateTp
                    // From here on, dimensions of the plate, bolt pattern and weld must be
                    // strictly positive and share code 27. Zero is rejected, unlike in the cope
                    // checks above.
                    if (plateTp.ToDouble() <= 0) return 27;
                    break;
                #endregion
                case 26:
                    #region PlateMaterial
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 56;
                    if (this.mDatabase.Materials[PlateMaterial] == (null)) return 55;
                    if (!this.ValidMaterial(PlateMaterial)) return 45;
                    break;
                #endregion
                case 28:
                    #region DistTopPlateEdge
                    if (DistTopPlateEdge.ToDouble() <= 0) return 27;
                    break;
                #endregion
                case 29:
                    #region Bolt
                    if (string.IsNullOrWhiteSpace(Bolt)) return 56;
                    if (this.mDatabase.Bolts[Bolt] == null) return 55;
                    // A bolt that exists in the database can still fail ValidBolt and give 37.
                    if(! this.ValidBolt(Bolt)) return 37;
                    break;
                #endregion
                case 30:
                    #region Nrow
                    // At least two rows are required (31), while Ncol needs only one (28 for zero
                    // or less).
                    if (Nrow < 2) return 31;
                    break;
                #endregion
                case 31:
                    #region Ncol
                    if (Ncol <= 0) return 28;
                    break;
                #endregion
                case 32:
                    #region SpaH
                    if (SpaH.ToDouble() <= 0) return 27;
                    break;
                #endregion
                case 33:
                    #region SpaV
                    if (SpaV.ToDouble() <= 0) return 27;
                    break;
                #endregion
                case 34:
                    #region Lev
                    if (Lev.ToDouble() <= 0) return 27;
                    break;
                #endregion
                case 35:
                    #region Leh
                    if (Leh.ToDouble() <= 0) return 27;
                    break;
                #endregion
                case 36:
                    #region A
                    if (A.ToDouble() <= 0) return 27;
                    break;
                #endregion
                case 42:
                    #region Weld
                    if (string.IsNullOrWhiteSpace(Weld)) return 56;
                    if (mDatabase.Welds[Weld] == null) return 55;
                    // Follows the same blank, missing, then validity order as the other names,
                    // with 47 coming from ValidWelds.
                    if (!this.ValidWelds(Weld)) return 47;
                    break;
                #endregion
                case 43:
                    #region WeldD
                    if (WeldD <= 0) return 27;
                    break;
                    #endregion

            }
            // IDs without a case (1, 2, 4 to 8, 14, 16, 23, 24, 27 and 37 to 41) and any
            // out-of-range ID reach this point and report no error.
            return null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Database"></param>
        public SPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Assigned before the defaults run, because AssignDefaultVariablesValue reads default
            // names through mDatabase and would otherwise hit a null reference.
            this.mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults and is never touched by
            // AssignDefaultVariablesValue, so ResetToDefaults leaves existing load data in place.
            Loads = new LoadsV2AxCAxCM3("Loads");
        }

        /// <summary>
        /// Copy Data
        /// </summary>
        /// <param name="Target"></param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first. Target must implement ISPlateBCF, since the result of the
            // as cast is dereferenced directly.
            base.CopyDataTo(Target);
            ISPlateBCF t = Target as ISPlateBCF;
            // Every variable is copied regardless of IsActive, unlike in EqualData and
            // AcquireData, so inactive values travel with the copy.
            t.DesignCode = DesignCode;
            t.CalcBoltsEccW = CalcBoltsEccW;
            t.IsCorrosionExposed = IsCorrosionExposed;
            t.HoleDef = HoleDef;
            t.ShearedEdges = ShearedEdges;
            t.beveled = beveled;
            t.MomentConnection = MomentConnection;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.Setback = Setback;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.ConnEcc = ConnEcc;
            t.BeamFlangePosition = BeamFlangePosition;
            t.Rotation = Rotation;
            t.Dc1 = Dc1;
            t.Ct = Ct;
            t.Dc2 = Dc2;
            t.Cb = Cb;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.ColumnEnd = ColumnEnd;
            t.SupportFlangePosition = SupportFlangePosition;
            t.plateTp = plateTp;
            t.PlateMaterial = PlateMaterial;
            t.PosC = PosC;
            t.DistTopPlateEdge = DistTopPlateEdge;
            t.Bolt = Bolt;
            t.Nrow = Nrow;
            t.Ncol = Ncol;
            t.SpaH = SpaH;
            t.SpaV = SpaV;
            t.Lev = Lev;
            t.Leh = Leh;
            t.A = A;
            t.DistXCgP = DistXCgP;
            t.PlateBoltsHT = PlateBoltsHT;
            t.PlateBoltsVertSlot = PlateBoltsVertSlot;
            t.BeamPlateBoltsHT = BeamPlateBoltsHT;
            t.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            t.Weld = Weld;
            t.WeldD = WeldD;
            CopySpreadsheetsTo(t);

        }

        /// <summary>
        /// Active Variable
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public override bool IsActive(int ID)
        {
            // Decides from current values whether a variable applies. Inactive IDs are skipped by
            // EqualData and AcquireData and are returned as invalid by ObtainEditionVariableData.
            // Any ID not listed here defers to the base class.
            switch (ID)
            {
                // CalcBoltsEccW (3) and MomentConnection (8) apply only while the slope magnitude
                // is below 1.
                case 3: return Math.Abs(SlopeAngle) < 1.0;
                // beveled applies to any skew whose magnitude exceeds MathEx.ZERO, so a skew of 0
                // hides it.
                case 7: return Math.Abs(SkewAngle) > MathEx.ZERO;
                case 8: return Math.Abs(SlopeAngle) < 1.0;
                case 12: return MatchesShape(BeamSection, SectionShapes.I);
                case 13: return MatchesShape(BeamSection, SectionShapes.I) && CalcBoltsEccW == SinglePlateEccentricityCalcMethod.Whole;
                // BeamFlangePosition is never active, so it is neither compared nor read back.
                // AssingData still sends it to the joint, and Save still writes it.
                case 15: return false;
                // Rotation applies only to S beams, the other beam shape that HasError allows.
                case 16: return MatchesShape(BeamSection, SectionShapes.S);
                case 23: return MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC);
                case 24: return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                // DistTopPlateEdge applies only when the plate is top-located.
                case 28: return PosC == ConnectionPosition.TopLocated;
                case 31: return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.Eccentric;
                // SpaH needs both the Eccentric method and more than one column. Example:
                // Eccentric with Ncol 1 hides SpaH, while Ncol 2 shows it.
                case 32: return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.Eccentric && Ncol > 1;
                case 37: return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.Eccentric;
                // Slot directions apply only to short or long slotted holes; standard holes hide
                // them.
                case 39: return PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot;
                case 41: return BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT == HoleTypes.LongSlot;
                default: return base.IsActive(ID);
            }
        }
        
        /// <summary>
        /// Check Equal data to other
        /// </summary>
        /// <param name="Other"></param>
        /// <returns></returns>
        public override bool EqualData(CDFConnection Other)
        {
        
            // Returns false for any other type, and also for null, since the is test fails on
            // null.
            if (!(Other is SPlateBCF))
                return false;
            SPlateBCF other = Other as SPlateBCF;
            // Each field is compared only when it is active on this instance, not on Other. Two
            // connections that differ only in an inactive field, such as Ncol under the Whole
            // method, compare equal. Loads is not compared at all.
            if (IsActive(2) && other.DesignCode != DesignCode) return false;
            if (IsActive(3) && other.CalcBoltsEccW != CalcBoltsEccW) return false;
            if (IsActive(4) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(5) && other.HoleDef != HoleDef) return false;
            if (IsActive(6) && other.ShearedEdges != ShearedEdges) return false;
            if (IsActive(7) && other.beveled != beveled) return false;
            if (IsActive(8) && other.MomentConnection != MomentConnection) return false;
            // Names compare case-insensitively with ordinal rules, so "beam-a" equals "BEAM-A".
            if (IsActive(9) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && other.Setback != Setback) return false;
            // Angles compare within MathEx.ZERO rather than exactly, while quantities and enums
            // use !=.
            if (IsActive(12) && Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(13) && Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(14) && other.ConnEcc != ConnEcc) return false;
            if (IsActive(15) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(16) && other.Rotation != Rotation) return false;
            if (IsActive(17) && other.Dc1 != Dc1) return false;
            if (IsActive(18) && other.Ct != Ct) return false;
            if (IsActive(19) && other.Dc2 != Dc2) return false;
            if (IsActive(20) && other.Cb != Cb) return false;
            if (IsActive(21) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && other.ColumnEnd != ColumnEnd) return false;
            if (IsActive(24) && other.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(25) && other.plateTp != plateTp) return false;
            if (IsActive(26) && !other.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && other.PosC != PosC) return false;
            if (IsActive(28) && other.DistTopPlateEdge != DistTopPlateEdge) return false;
            if (IsActive(29) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30) && other.Nrow != Nrow) return false;
            if (IsActive(31) && other.Ncol != Ncol) return false;
            if (IsActive(32) && other.SpaH != SpaH) return false;
            if (IsActive(33) && other.SpaV != SpaV) return false;
            if (IsActive(34) && other.Lev != Lev) return false;
            if (IsActive(35) && other.Leh != Leh) return false;
            if (IsActive(36) && other.A != A) return false;
            if (IsActive(37) && other.DistXCgP != DistXCgP) return false;
            if (IsActive(38) && other.PlateBoltsHT != PlateBoltsHT) return false;
            if (IsActive(39) && other.PlateBoltsVertSlot != PlateBoltsVertSlot) return false;
            if (IsActive(40) && other.BeamPlateBoltsHT != BeamPlateBoltsHT) return false;
            if (IsActive(41) && other.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot) return false;
            if (IsActive(42) && !other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(43) && other.WeldD != WeldD) return false;
            return true;
        }

        /// <summary>
        /// Copy Client Data to Joint
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The hard cast throws InvalidCastException for any other joint type. The design
            // parameters use as instead, so a null or different parameters object only skips the
            // dpAISC lines.
            ConnectionDesignFramework.Joint.SinglePlateJoint joint = (ConnectionDesignFramework.Joint.SinglePlateJoint)Joint;
            ConnectionDesignFramework.Joint.DesignParametersAISC dpAISC = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersAISC;
            // These two values are fixed: the plate type is Standard and the support position is
            // beam to column flange, whatever the stored variables say.
            joint.SinglePlateType = SinglePlateTypes.Standard;
            // Stored names become database objects here. Running HasError first ensures each name
            // is non-blank and present in the database.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.HorizontalEccentricity = ConnEcc.ToDouble();
            joint.SinglePlateBeveledEdge = beveled;
            // ColumnEnd goes to both the design parameters and the joint.
            if (dpAISC != null) dpAISC.IsColumnEnd = ColumnEnd;
            joint.IsColumnEnd = ColumnEnd;
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // Unlike AcquireData, this method pushes every value whether or not its ID is active.
            joint.EccentrictyCalcMethod = CalcBoltsEccW;
            joint.Setback = Setback.ToDouble();
            if (dpAISC != null) dpAISC.HoleDeformation = HoleDef;
            if (dpAISC != null) dpAISC.ShearedEdges = ShearedEdges;
            if (dpAISC != null) dpAISC.IsCorrosionExposed = IsCorrosionExposed;
            joint.SinglePlateTp = plateTp.ToDouble();
            joint.Material = mDatabase.Materials[PlateMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopPlateEdge.ToDouble();
            joint.SinglePlateNrow = Nrow;
            joint.SinglePlateNcol = Ncol;
            joint.SinglePlateSpaH = SpaH.ToDouble();
            joint.SinglePlateSpaV = SpaV.ToDouble();
            joint.SinglePlateLeV = Lev.ToDouble();
            joint.SinglePlateLeH = Leh.ToDouble();
            joint.DistanceBoltLineWeldLine = A.ToDouble();
            joint.BoltsEccentricity = DistXCgP.ToDouble();
            joint.BoltsPlate = mDatabase.Bolts[Bolt];
            joint.SinglePlateHoleType = PlateBoltsHT;
            joint.SinglePlateVertSlot = PlateBoltsVertSlot;
            joint.BeamHoleType = BeamPlateBoltsHT;
            joint.BeamVertSlot = BeamPlateBoltsVertSlot;
            joint.SinglePlateWeld = mDatabase.Welds[Weld];
            joint.SinglePlateWeldD = WeldD;
            if (dpAISC != null) dpAISC.DesignCode = DesignCode;
            joint.MomentConnection = MomentConnection;
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.SupportFlangePosition = SupportFlangePosition;
            // UpdateData is called once, after every field is set, so it works from the complete
            // set of values. Calling it earlier would leave the fields assigned after it out of
            // its work.
            joint.UpdateData();

        }

        /// <summary>
        /// Copy Joint Data to Client
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads joint values back into the variables, but only for IDs active at the moment
            // each line runs. DesignCode, IsCorrosionExposed, HoleDef, ShearedEdges and ColumnEnd
            // are never read back, and BeamFlangePosition is skipped because ID 15 is never
            // active.
            ConnectionDesignFramework.Joint.SinglePlateJoint joint = (ConnectionDesignFramework.Joint.SinglePlateJoint)Joint;
            // Activity is rechecked on each line against values already updated above it, so the
            // order matters. CalcBoltsEccW read here decides whether SlopeAngle, Ncol and DistXCgP
            // are read. BeamSection decides SkewAngle, SlopeAngle and Rotation. Ncol read later
            // decides SpaH.
            if (IsActive(3)) CalcBoltsEccW = joint.EccentrictyCalcMethod;
            if (IsActive(7)) beveled = joint.SinglePlateBeveledEdge;
            if (IsActive(8)) MomentConnection = joint.MomentConnection;
            // Object references are copied back by name only when the joint holds one; a null
            // keeps the current name.
            if (IsActive(9) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(10) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            // FromSample builds a Quantity from the joint's double, with the current value passed
            // as the sample.
            if (IsActive(11)) Setback = Bentley.Structural.Units.Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(12)) SkewAngle = joint.SkewAngle;
            if (IsActive(13)) SlopeAngle = joint.SlopeAngle;
            if (IsActive(14)) ConnEcc = Bentley.Structural.Units.Quantity.FromSample(joint.HorizontalEccentricity, ConnEcc);
            if (IsActive(15)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(16)) Rotation = joint.Rotation;
            if (IsActive(17)) Dc1 = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(18)) Ct = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(19)) Dc2 = Bentley.Structural.Units.Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(20)) Cb = Bentley.Structural.Units.Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(21) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(22) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(24)) SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(25)) plateTp = Bentley.Structural.Units.Quantity.FromSample(joint.SinglePlateTp, plateTp);
            if (IsActive(26) && joint.Material != null) PlateMaterial = joint.Material.Name;
            if (IsActive(27)) PosC = joint.PosOfConnection;
            if (IsActive(28)) DistTopPlateEdge = Bentley.Structural.Units.Quantity.FromSample(joint.DistTopEdge, DistTopPlateEdge);
            if (IsActive(29) && joint.BoltsPlate != null) Bolt = joint.BoltsPlate.Name;
            if (IsActive(30)) Nrow = joint.SinglePlateNrow;
            if (IsActive(31)) Ncol = joint.SinglePlateNcol;
            if (IsActive(32)) SpaH = Bentley.Structural.Units.Quantity.FromSample(joint.SinglePlateSpaH, SpaH);
            if (IsActive(33)) SpaV = Bentley.Structural.Units.Quantity.FromSample(joint.SinglePlateSpaV, SpaV);
            if (IsActive(34)) Lev = Bentley.Structural.Units.Quantity.FromSample(joint.SinglePlateLeV, Lev);
            if (IsActive(35)) Leh = Bentley.Structural.Units.Quantity.FromSample(joint.SinglePlateLeH, Leh);
            if (IsActive(36)) A = Bentley.Structural.Units.Quantity.FromSample(joint.DistanceBoltLineWeldLine, A);
            if (IsActive(37)) DistXCgP = Bentley.Structural.Units.Quantity.FromSample(joint.BoltsEccentricity, DistXCgP);
            if (IsActive(38)) PlateBoltsHT = joint.SinglePlateHoleType;
            if (IsActive(39)) PlateBoltsVertSlot = joint.SinglePlateVertSlot;
            if (IsActive(40)) BeamPlateBoltsHT = joint.BeamHoleType;
            if (IsActive(41)) BeamPlateBoltsVertSlot = joint.BeamVertSlot;
            if (IsActive(42) && joint.SinglePlateWeld != null) Weld = joint.SinglePlateWeld.Name;
            if (IsActive(43)) WeldD = joint.SinglePlateWeldD;

        }

        /// <summary>
        /// Reset to Default Variables Values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Resets the variables only; Loads stays as it is.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Save Data
        /// </summary>
        /// <param name="Data"></param>
        public override void Save(IData Data)
        {
            // Base data and Loads are written before the variables, under fixed keys. Load reads
            // the same keys, so a key renamed here must be renamed there too.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as their int values, so reordering an enum's members changes the
            // meaning of stored records unless the members have explicit numbers.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("CalcBoltsEccW", (int)CalcBoltsEccW);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("beveled", beveled);
            Data.Write("MomentConnection", MomentConnection);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // Quantities and plain values are written directly. Their keys are the property names
            // spelled exactly, including the lowercase beveled and plateTp.
            Data.Write("Setback", Setback);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("ConnEcc", ConnEcc);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            Data.Write("Dc1", Dc1);
            Data.Write("Ct", Ct);
            Data.Write("Dc2", Dc2);
            Data.Write("Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("A", A);
            Data.Write("DistXCgP", DistXCgP);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            Data.Write("WeldD", WeldD);
        }

        /// <summary>
        /// Load Data
        /// </summary>
        /// <param name="Data"></param>
        public override void Load(IData Data)
        {
            // Mirrors Save in the same order: base data, then Loads, then the variables.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read receives the current value as its second argument, and enums are cast back
            // from int. Load does not call HasError, and an int cast accepts any stored number,
            // whether or not it names a member.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            CalcBoltsEccW = (SinglePlateEccentricityCalcMethod)Data.Read("CalcBoltsEccW", (int)CalcBoltsEccW);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            beveled = Data.Read("beveled", beveled);
            MomentConnection = Data.Read("MomentConnection", MomentConnection);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = Data.Read("Setback", Setback);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEcc = Data.Read("ConnEcc", ConnEcc);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            Dc2 = Data.Read("Dc2", Dc2);
            Cb = Data.Read("Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            plateTp = Data.Read("plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = Data.Read("DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            A = Data.Read("A", A);
            DistXCgP = Data.Read("DistXCgP", DistXCgP);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldD = Data.Read("WeldD", WeldD);
        }

        /// <summary>
        /// Get Variable information
        /// </summary>
        /// <param name="Location"></param>
        /// <param name="VariableName"></param>
        /// <returns></returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is supported. Any other location, or an unknown VariableName, throws
            // ArgumentException.
            if (Location == 0)
            {
                // VariableName uses its own numbering, mapped here to internal IDs. For example,
                // VariableName 15 gives ID 9 (BeamSection), and 2 gives ID 32 (SpaH). A known name
                // whose ID is inactive breaks out of the switch and returns an invalid entry
                // instead of throwing. Example: VariableName 2 while CalcBoltsEccW is Whole
                // returns the invalid entry.
                switch (VariableName)
                {
                    // Name fields pass null as a third argument, which the length and enum cases
                    // omit.
                    case 15: if (IsActive(9)) return new EditionVariableData(9, BeamSection, null); break;
                    case 16: if (IsActive(10)) return new EditionVariableData(10, BeamPlateMaterial, null); break;
                    // Lengths are formatted with ToUnitSystem().ToSmartString(), angles with the
                    // Angle data type, and enums through LanguageReport.Description.
                    case 14: if (IsActive(11)) return new EditionVariableData(11, Setback.ToUnitSystem().ToSmartString()); break;
                    case 12: if (IsActive(12)) return new EditionVariableData(12, SkewAngle.ToSmartString(DataType.Angle)); break;
                    case 13: if (IsActive(13)) return new EditionVariableData(13, SlopeAngle.ToSmartString(DataType.Angle)); break;
                    case 86: if (IsActive(14)) return new EditionVariableData(14, ConnEcc.ToUnitSystem().ToSmartString()); break;
                    case 18: if (IsActive(17)) return new EditionVariableData(17, Dc1.ToUnitSystem().ToSmartString()); break;
                    case 17: if (IsActive(18)) return new EditionVariableData(18, Ct.ToUnitSystem().ToSmartString()); break;
                    case 20: if (IsActive(19)) return new EditionVariableData(19, Dc2.ToUnitSystem().ToSmartString()); break;
                    case 19: if (IsActive(20)) return new EditionVariableData(20, Cb.ToUnitSystem().ToSmartString()); break;
                    case 35: if (IsActive(21)) return new EditionVariableData(21, SupportSection, null); break;
                    case 36: if (IsActive(22)) return new EditionVariableData(22, SupportPlateMaterial, null); break;
                    case 50: if (IsActive(25)) return new EditionVariableData(25, plateTp.ToUnitSystem().ToSmartString()); break;
                    case 54: if (IsActive(26)) return new EditionVariableData(26, PlateMaterial, null); break;
                    case 6: if (IsActive(29)) return new EditionVariableData(29, Bolt, null); break;
                    case 2: if (IsActive(32)) return new EditionVariableData(32, SpaH.ToUnitSystem().ToSmartString()); break;
                    case 1: if (IsActive(33)) return new EditionVariableData(33, SpaV.ToUnitSystem().ToSmartString()); break;
                    case 4: if (IsActive(34)) return new EditionVariableData(34, Lev.ToUnitSystem().ToSmartString()); break;
                    case 5: if (IsActive(35)) return new EditionVariableData(35, Leh.ToUnitSystem().ToSmartString()); break;
                    case 84: if (IsActive(36)) return new EditionVariableData(36, A.ToUnitSystem().ToSmartString()); break;
                    case 9: if (IsActive(38)) return new EditionVariableData(38, LanguageReport.Description(PlateBoltsHT)); break;
                    case 10: if (IsActive(39)) return new EditionVariableData(39, LanguageReport.Description(PlateBoltsVertSlot)); break;
                    case 7: if (IsActive(40)) return new EditionVariableData(40, LanguageReport.Description(BeamPlateBoltsHT)); break;
                    case 8: if (IsActive(41)) return new EditionVariableData(41, LanguageReport.Description(BeamPlateBoltsVertSlot)); break;
                    // WeldD is shown as its integer text, with "/16" passed as the fourth
                    // argument.
                    case 37: if (IsActive(43)) return new EditionVariableData(43, WeldD.ToString(), null, "/16"); break;
                    default: throw new ArgumentException();
                }
            }
            else throw new ArgumentException();
            // Reached only when a mapped VariableName refers to an inactive variable.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Assign Enginering Model Joint Data and Design Parameters to Client
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <param name="ModelDesignParameters"></param>
        /// <param name="Conversors"></param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            // Both casts use as, yet dp is dereferenced immediately and joint on the following
            // lines. Callers must therefore pass the two model interfaces named in the class
            // attributes.
            ConnectionDesignFramework.Model.IModelJointBeamColumnFlange joint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
            ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC dp = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC;
            // Only the design code and member properties come from the model. Plate, bolt, weld,
            // cope and load values keep their current settings.
            DesignCode = dp.DesignCode;
            // Beam values are taken only when the model has a beam, and column values only when it
            // has a column. A missing member leaves its fields unchanged.
            if (joint.Beam != null) BeamSection = joint.Beam.Section;
            if (joint.Beam != null) BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null) Setback = Bentley.Structural.Units.Quantity.FromSample(joint.Beam.SetBack, Setback);
            if (joint.Beam != null) SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null) SlopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null) BeamFlangePosition = joint.Beam.FlangePosition;
            // The model's rotation angle is converted by Func_SectionRotationAngle before it is
            // stored.
            if (joint.Beam != null) Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
            if (joint.Column != null) SupportSection = joint.Column.Section;
            if (joint.Column != null) SupportPlateMaterial = joint.Column.Material;
            // ColumnEnd comes from the column's IsTop flag.
            if (joint.Column != null) ColumnEnd = joint.Column.IsTop;
            if (joint.Column != null) SupportFlangePosition = joint.Column.FlangePosition;

        }

        #endregion

        #region Conditional Visibility

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool CnxSinglePlateColFlange_Visible() { return MatchesShape(SupportSection, SectionShapes.I); }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool CnxSinglePlateColFlangeHSSRect_Visible() { return MatchesShape(SupportSection, SectionShapes.HSS_RECT); }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool CnxSinglePlateColFlangeHSSCirc_Visible() { return MatchesShape(SupportSection, SectionShapes.HSS_CIRC); }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool CnxCopedSup_Visible() { return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (Dc2.ToDouble() <= 0 || Cb.ToDouble() <= 0); }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool CnxCopedInf_Visible() { return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (Dc1.ToDouble() <= 0 || Ct.ToDouble() <= 0); }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool CnxCopedSupInf_Visible() { return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0; }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool SinglePlateNcol_Visible() { return CalcBoltsEccW != SinglePlateEccentricityCalcMethod.Eccentric; }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool WoAWS_Visible() { return Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO) || ((Math.Abs(SkewAngle) > (30.0 + MathEx.ZERO)) && beveled); }

        /// <summary>
        /// Weld visibility depends on the skew magnitude compared with 30 plus MathEx.ZERO, and on
        /// beveled. Below that threshold, WoAWS, WaAWS, WoAISC and WaAISC are shown. Above it,
        /// beveled shows WoAWS and Wa, and not beveled shows MaxWoWa alone.
        /// </summary>
        public bool WaAWS_Visible() { return Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO); }
        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool WoAISC_Visible() { return Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO); }

        /// <summary>
        /// Uses the same test as WaAWS and WoAISC, so all three appear and disappear together.
        /// </summary>
        public bool WaAISC_Visible() { return Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO); }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool Wa_Visible() { return Math.Abs(SkewAngle) > (30.0 + MathEx.ZERO) && beveled; }

        /// <summary>
        /// Visibility Method
        /// </summary>
        /// <returns>visible</returns>
        public bool MaxWoWa_Visible() { return Math.Abs(SkewAngle) > (30.0 + MathEx.ZERO) && !beveled; }

        #endregion

        #region implementation of IModelJointVerifyErrors

        /// <summary>
        /// Reports model joints this connection cannot take, with code 16 when AreMembersPrismatic
        /// is false. Errors is always set, and is empty when the joint is accepted. The result is
        /// true only when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            // The model joint must implement IModelJointBeamColumnFlange, since the result of as
            // is dereferenced directly.
            ConnectionDesignFramework.Model.IModelJointBeamColumnFlange joint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
            List<int> errors = new List<int>();
            if (!joint.AreMembersPrismatic)
                errors.Add(16);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        #endregion

        #region Descriptors
        /// <summary>
        /// Descriptor marks the properties exposed to the framework. Loads has a private setter and
        /// is assigned only in the constructor. CopySpreadsheetsTo, Save and Load work on the
        /// existing Loads object rather than replacing it.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public LoadsV2AxCAxCM3 Loads { get; private set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public SinglePlateEccentricityCalcMethod CalcBoltsEccW { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HoleDef { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ShearedEdges { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool beveled { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool MomentConnection { get; set; }
        /// <summary>
        /// Section, material, bolt and weld properties hold names. AssingData resolves them through
        /// mDatabase, and AcquireData writes back the Name of whatever object the joint holds.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamSection { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateMaterial { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity Setback { get; set; }
        /// <summary>
        /// Angles are plain doubles. HasError limits their magnitude to below 45 plus MathEx.ZERO,
        /// and EqualData compares them within MathEx.ZERO.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public double SkewAngle { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public double SlopeAngle { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity ConnEcc { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Dc1 with Ct, and Dc2 with Cb, are sent to the joint as top and bottom cope depth and
        /// length. The coped visibility methods treat a cope as present only when both values of
        /// its pair exceed zero, so at most one of CnxCopedSup, CnxCopedInf and CnxCopedSupInf is
        /// true. Example: Dc1 2, Ct 3 and Dc2 0 shows only CnxCopedSup.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity Dc1 { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity Ct { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity Dc2 { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity Cb { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportSection { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateMaterial { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ColumnEnd { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity plateTp { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string PlateMaterial { get; set; }
        /// <summary>
        /// PosC decides whether DistTopPlateEdge applies; only TopLocated makes ID 28 active.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionPosition PosC { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity DistTopPlateEdge { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// HasError passes only when Nrow is at least 2 and Ncol is at least 1.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int Nrow { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public int Ncol { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity SpaH { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity SpaV { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity Lev { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity Leh { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity A { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Bentley.Structural.Units.Quantity DistXCgP { get; set; }
        /// <summary>
        /// Hole types are stored and sent as enums. A short or long slotted type activates the
        /// matching slot direction that follows it.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string Weld { get; set; }
        /// <summary>
        /// WeldD is an integer that must be above zero.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int WeldD { get; set; }

        #endregion
    }
}
