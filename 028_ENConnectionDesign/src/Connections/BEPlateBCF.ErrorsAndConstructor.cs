/*
 * Validates one input value of the BEPlateBCF connection at a time and builds the connection
 * object. HasError takes the ID of the value that changed and runs only the check for that ID,
 * returning a numeric code when the value fails and null when it passes or the ID has no check.
 * Name-based inputs (sections, materials, welds, bolt) are tested in a fixed order: blank name,
 * then lookup in the database stored in mDatabase, then a shape or validity test. The constructor
 * stores that database, fills defaults and then creates the Loads object, so HasError's lookups
 * depend on the constructor having run.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using System;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Connection class for EN.BEPlateBCF
    /// </summary>
    public partial class BEPlateBCF : global::SteelConnectionElements.SteelConnection, IBEPlateBCF, IConnection
    {
        #region Construction

        /// <summary>
        /// Error Checking
        /// </summary>
        /// <param name="ID">Identification for the data that has been changed</param>
        /// <returns>Return Code for possible error</returns>
        protected override int? HasError(int ID)
        {
            // IDs without a case here (for example 8, 26, 28, 31, 32) skip every check and fall
            // through to the final null, so adding a new input needs its own case or it is never
            // rejected.
            switch (ID)

            {
            // The whole AllowedBoltGrades value is judged by AreValidBoltGrades, and a failure
            // gives code 36, a code no other case uses.
            case 7:
                if (!AreValidBoltGrades(AllowedBoltGrades))
                    return 36;
                break;
            // Written as !(x > 0) rather than x <= 0, so a NaN value also fails: every comparison
            // with NaN is false, so NaN and 0 both return 6, while 0.9 passes.
            case  9:
                if (!(BoltPreloadReductionFactor > 0))
                    return 6;
                break;
            // BucklingCurveLimits is validated as a whole by AreValidBucklingCurveLimits, and
            // failure reports code 35.
            case 10:
                if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                    return 35;
                break;
            case 11:
                if (!(AlphaCCFactor > 0))
                    return 6;
                break;
            // This and the following partial safety factor cases, up to case 25, share code 6, so
            // the returned code alone does not tell which factor failed; the ID passed in does.
            case 12:
                if (!(PartialSafetyFactorsGammaM0 > 0))
                    return 6;
                break;
            case 13:
                if (!(PartialSafetyFactorsGammaM1 > 0))
                    return 6;
                break;
            case 14:
                if (!(PartialSafetyFactorsGammaM2 > 0))
                    return 6;
                break;
            case 15:
                if (!(PartialSafetyFactorsGammaM3 > 0))
                    return 6;
                break;
            case 16:
                if (!(PartialSafetyFactorsGammaM3Ser > 0))
                    return 6;
                break;
            case 17:
                if (!(PartialSafetyFactorsGammaM4 > 0))
                    return 6;
                break;
            case 18:
                if (!(PartialSafetyFactorsGammaM5 > 0))
                    return 6;
                break;
            case 19:
                if (!(PartialSafetyFactorsGammaM6Ser > 0))
                    return 6;
                break;
            case 20:
                if (!(PartialSafetyFactorsGammaM7 > 0))
                    return 6;
                break;
            case 21:
                if (!(PartialSafetyFactorsGammaM2Section > 0))
                    return 6;
                break;
            case 22:
                if (!(PartialSafetyFactorsGammaMc > 0))
                    return 6;
                break;
            case 23:
                if (!(PartialSafetyFactorsGammaMu > 0))
                    return 6;
                break;
            case 24:
                if (!(PartialSafetyFactorsGammaMsre > 0))
                    return 6;
                break;
            case 25:
                if (!(PartialSafetyFactorsGammaMp > 0))
                    return 6;
                break;
            // The two fastener factors sit at IDs 27 and 29; IDs 26 and 28 have no case and always
            // pass.
            case 27:
                if (!(FastenersPartialSafetyFactorsGammaMsTension > 0))
                    return 6;
                break;
            case 29:
                if (!(FastenersPartialSafetyFactorsGammaMsShear > 0))
                    return 6;
                break;
            // The lateral torsional buckling inputs at IDs 30, 33, 36 and 37 only need to be
            // strictly positive; no upper bound is checked.
            case 30:
                if (!(LateralTorsionBucklingLambdaLT_x1 > 0))
                    return 6;
                break;
            case 33:
                if (!(LateralTorsionBucklingAlphaLT_x1 > 0))
                    return 6;
                break;
            case 36:
                if (!(LateralTorsionBucklingModificationFactor > 0))
                    return 6;
                break;
            case 37:
                if (!(LateralTorsionBucklingBetaFactor > 0))
                    return 6;
                break;
            case 41:
                if (string.IsNullOrWhiteSpace(BeamSection))
                    return 0;
                if (mDatabase.Sections[BeamSection] == null)
                    return 1;
                if (!MatchesShape(BeamSection, SectionShapes.I))
                    return 8;
                break;
            // Materials follow the same three steps as sections, with ValidMaterial as the last
            // test and 14 as its failure code.
            case 42:
                if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                    return 0;
                if (mDatabase.Materials[BeamPlateMaterial] == null)
                    return 1;
                if (!ValidMaterial(BeamPlateMaterial))
                    return 14;
                break;
            // Math.Abs makes the limit symmetric, so -59 and 59 pass and -70 returns 4. The bound
            // is 60 plus MathEx.ZERO, so a value equal to 60.0 passes only when MathEx.ZERO is
            // positive.
            case 43:
                if (!(Math.Abs(SkewAngle) < 60.0 + MathEx.ZERO))
                    return 4;
                break;
            // Same symmetric test as the skew angle but with a 45-degree bound, so a slope of -50
            // returns 4.
            case 44:
                if (!(Math.Abs(SlopeAngle) < 45.0 + MathEx.ZERO))
                    return 4;
                break;
            // ID 46 tests the shape of BeamSection again, with no blank or lookup step before it,
            // and reports code 2 instead of the 8 used under ID 41.
            case 46:
                if (!MatchesShape(BeamSection, SectionShapes.I))
                    return 2;
                break;
            case 47:
                if (string.IsNullOrWhiteSpace(MiniHaunchSection))
                    return 0;
                if (mDatabase.Sections[MiniHaunchSection] == null)
                    return 1;
                if (!MatchesShape(MiniHaunchSection, SectionShapes.I, SectionShapes.HSS_RECT))
                    return 20;
                break;
            case 48:
                if (!(MiniHaunchInitialDepth.ToDouble() > 0))
                    return 6;
                break;
            case 49:
                if (!(MiniHaunchLength.ToDouble() > 0))
                    return 6;
                break;
            case 50:
                if (string.IsNullOrWhiteSpace(HaunchSection))
                    return 0;
                if (mDatabase.Sections[HaunchSection] == null)
                    return 1;
                if (!MatchesShape(HaunchSection, SectionShapes.I) &&
                    !MatchesShape(HaunchSection, SectionShapes.HSS_RECT))
                    return 20;
                break;
            case 51:
                if (!(HaunchInitialDepth.ToDouble() > 0))
                    return 6;
                break;
            case 53:
                if (!(HaunchLength.ToDouble() > 0))
                    return 6;
                break;
            // The left beam cases from 55 to 67 repeat the checks of the main beam, mini haunch
            // and haunch with the Left-prefixed values and the same codes.
            case 55:
                if (string.IsNullOrWhiteSpace(LeftBeamSection))
                    return 0;
                if (mDatabase.Sections[LeftBeamSection] == null)
                    return 1;
                if (!MatchesShape(LeftBeamSection, SectionShapes.I))
                    return 8;
                break;
            case 56:
                // Unlike the other material checks, a left beam material that fails ValidMaterial
                // returns 2 rather than 14.
                if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                    return 0;
                if (mDatabase.Materials[LeftBeamMaterial] == null)
                    return 1;
                if (!ValidMaterial(LeftBeamMaterial))
                    return 2;
                break;
            // Same symmetric bound of 60 plus MathEx.ZERO as the main skew angle.
            case 57:
                if (!(Math.Abs(LeftBeamSkewAngle) < 60.0 + MathEx.ZERO))
                    return 4;
                break;
            case 58:
                if (!(Math.Abs(LeftBeamSlopeAngle) < 45.0 + MathEx.ZERO))
                    return 4;
                break;
            case 61:
                if (string.IsNullOrWhiteSpace(LeftMiniHaunchSection))
                    return 0;
                if (mDatabase.Sections[LeftMiniHaunchSection] == null)
                    return 1;
                if (!MatchesShape(LeftMiniHaunchSection, SectionShapes.I, SectionShapes.HSS_RECT))
                    return 20;
                break;
            case 62:
                if (!(LeftMiniHaunchInitialDepth.ToDouble() > 0))
                    return 6;
                break;
            case 63:
                if (!(LeftMiniHaunchLength.ToDouble() > 0))
                    return 6;
                break;
            case 64:
                if (string.IsNullOrWhiteSpace(LeftHaunchSection))
                    return 0;
                if (mDatabase.Sections[LeftHaunchSection] == null)
                    return 1;
                if (!MatchesShape(LeftHaunchSection, SectionShapes.I) &&
                    !MatchesShape(LeftHaunchSection, SectionShapes.HSS_RECT))
                    return 20;
                break;
            case 65:
                if (!(LeftHaunchInitialDepth.ToDouble() > 0))
                    return 6;
                break;
            case 67:
                if (!(LeftHaunchLength.ToDouble() > 0))
                    return 6;
                break;
            case 68:
                if (string.IsNullOrWhiteSpace(SupportSection))
                    return 0;
                if (mDatabase.Sections[SupportSection] == null)
                    return 1;
                if (!MatchesShape(SupportSection, SectionShapes.I))
                    return 8;
                break;
            case 69:
                if (string.IsNullOrWhiteSpace(SupportMaterial))
                    return 0;
                if (mDatabase.Materials[SupportMaterial] == null)
                    return 1;
                if (!ValidMaterial(SupportMaterial))
                    return 14;
                break;
            case 71:
                if (!MatchesShape(BeamSection, SectionShapes.I))
                    return 2;
                break;
            // Same blank, lookup and ValidMaterial steps as the other materials.
            case 73:
                if (string.IsNullOrWhiteSpace(EndplateMaterial))
                    return 0;
                if (mDatabase.Materials[EndplateMaterial] == null)
                    return 1;
                if (!ValidMaterial(EndplateMaterial))
                    return 14;
                break;
            // Tp and the two flush extension distances below must be strictly positive; zero or
            // NaN returns 6.
            case 74:
                if (!(Tp.ToDouble() > 0))
                    return 6;
                break;
            case 75:
                if (!(FlushExtensionDistance.ToDouble() > 0))
                    return 6;
                break;
            case 76:
                if (!(BottomFlushExtensionDistance.ToDouble() > 0))
                    return 6;
                break;
            // Welds use the same three steps as sections, looked up in mDatabase.Welds, and a weld
            // that fails ValidWelds returns 15. Each weld name case is followed by a case checking
            // that its size is positive.
            case 78:
                if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
                    return 0;
                if (mDatabase.Welds[BeamTopFlangeWeld] == null)
                    return 1;
                if (!ValidWelds(BeamTopFlangeWeld))
                    return 15;
                break;
            case 79:
                if (!(BeamTopFlangeWeldSize.ToDouble() > 0))
                    return 6;
                break;
            case 81:
                if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
                    return 0;
                if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
                    return 1;
                if (!ValidWelds(BeamBottomFlangeWeld))
                    return 15;
                break;
            case 82:
                if (!(BeamBottomFlangeWeldSize.ToDouble() > 0))
                    return 6;
                break;
            case 83:
                if (string.IsNullOrWhiteSpace(WebShearWeld))
                    return 0;
                if (mDatabase.Welds[WebShearWeld] == null)
                    return 1;
                if (!ValidWelds(WebShearWeld))
                    return 15;
                break;
            case 84:
                if (!(WebShearWeldSize.ToDouble() > 0))
                    return 6;
                break;
            case 86:
                if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
                    return 0;
                if (mDatabase.Welds[HaunchFlangeWeld] == null)
                    return 1;
                if (!ValidWelds(HaunchFlangeWeld))
                    return 15;
                break;
            case 87:
                if (!(HaunchFlangeWeldSize.ToDouble() > 0))
                    return 6;
                break;
            case 88:
                if (string.IsNullOrWhiteSpace(HaunchToBeamWeld))
                    return 0;
                if (mDatabase.Welds[HaunchToBeamWeld] == null)
                    return 1;
                if (!ValidWelds(HaunchToBeamWeld))
                    return 15;
                break;
            case 89:
                if (!(HaunchToBeamWeldSize.ToDouble() > 0))
                    return 6;
                break;
            // The bolt is looked up in mDatabase.Bolts, and a bolt rejected by ValidBolt returns
            // 16.
            case 90:
                if (string.IsNullOrWhiteSpace(Bolt))
                    return 0;
                if (mDatabase.Bolts[Bolt] == null)
                    return 1;
                if (!ValidBolt(Bolt))
                    return 16;
                break;
            // Bolt spacing, edge distances and flange distances from here to case 110 all use the
            // strictly positive test with code 6.
            case 92:
                if (!(SpaH2.ToDouble() > 0))
                    return 6;
                break;
            case 94:
                if (!(Lev.ToDouble() > 0))
                    return 6;
                break;
            case 95:
                if (!(Leh.ToDouble() > 0))
                    return 6;
                break;
            case 100:
                if (!(OuterTopBoltBeamFlangeDistance.ToDouble() > 0))
                    return 6;
                break;
            case 102:
                if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0))
                    return 6;
                break;
            case 103:
                if (!(InnerTopBoltSpaV.ToDouble() > 0))
                    return 6;
                break;
            // Passes when any one of three things holds: BeamType is Tapered; BeamType is
            // Prismatic and InnerBottomBoltRow is above 0; or BeamType is Prismatic and
            // IncludeMiniHaunch is true. For example, Prismatic with row 0 and IncludeMiniHaunch
            // false returns 19. Any type other than Prismatic or Tapered always returns 19, and
            // any IncludeMiniHaunch value other than true counts as false.
            case 104:
                if ((InnerBottomBoltRow <= 0 || BeamType != global::SteelFrameConnectionElements.MemberSectionType.Prismatic) &&
                   BeamType != global::SteelFrameConnectionElements.MemberSectionType.Tapered &&
                   (BeamType != global::SteelFrameConnectionElements.MemberSectionType.Prismatic ||
                     IncludeMiniHaunch != true))
                    return 19;
                break;
            // The inner bottom row distance and spacing get only the positive test. They are
            // checked on their own IDs whether or not case 104 would accept that bottom row.
            case 105:
                if (!(InnerBottomBoltBeamFlangeDistance.ToDouble() > 0))
                    return 6;
                break;
            case 106:
                if (!(InnerBottomBoltSpaV.ToDouble() > 0))
                    return 6;
                break;
            case 107:
                if (!(OuterBottomBeamFlangeDistance.ToDouble() > 0))
                    return 6;
                break;
            case 109:
                if (!(InnerHaunchBoltBeamFlangeDistance.ToDouble() > 0))
                    return 6;
                break;
            case 110:
                if (!(InnerHaunchBoltSpaV.ToDouble() > 0))
                    return 6;
                break;
            // Stiffener dimensions Ls, Bs, the two Cc values and Ts must each be strictly
            // positive.
            case 116:
                if (!(Ls.ToDouble() > 0))
                    return 6;
                break;
            case 117:
                if (!(Bs.ToDouble() > 0))
                    return 6;
                break;
            case 118:
                if (!(CcLength.ToDouble() > 0))
                    return 6;
                break;
            case 119:
                if (!(CcWidth.ToDouble() > 0))
                    return 6;
                break;
            case 120:
                if (!(Ts.ToDouble() > 0))
                    return 6;
                break;
            // Stiffener material follows the usual material steps with code 14.
            case 121:
                if (string.IsNullOrWhiteSpace(StiffenersMaterial))
                    return 0;
                if (mDatabase.Materials[StiffenersMaterial] == null)
                    return 1;
                if (!ValidMaterial(StiffenersMaterial))
                    return 14;
                break;
            // Stiffener weld follows the usual weld steps with code 15, and its size is checked
            // under ID 124.
            case 123:
                if (string.IsNullOrWhiteSpace(StiffenersWeld))
                    return 0;
                if (mDatabase.Welds[StiffenersWeld] == null)
                    return 1;
                if (!ValidWelds(StiffenersWeld))
                    return 15;
                break;
            case 124:
                if (!(StiffenersWeldSize.ToDouble() > 0))
                    return 6;
                break;
            // The rib material and the rib weld under ID 137 reuse the material and weld patterns;
            // no rib weld size is checked here.
            case 125:
                if (string.IsNullOrWhiteSpace(RibMaterial))
                    return 0;
                if (mDatabase.Materials[RibMaterial] == null)
                    return 1;
                if (!ValidMaterial(RibMaterial))
                    return 14;
                break;
            case 137:
                if (string.IsNullOrWhiteSpace(RibWeld))
                    return 0;
                if (mDatabase.Welds[RibWeld] == null)
                    return 1;
                if (!ValidWelds(RibWeld))
                    return 15;
                break;
            // Web stiffener width, thickness and Cc dimensions from here to case 147 must each be
            // strictly positive.
            case 142:
                if (!(WebStiffenerWidth.ToDouble() > 0))
                    return 6;
                break;
            case 143:
                if (!(WebStiffenerTp.ToDouble() > 0))
                    return 6;
                break;
            case 144:
                if (!(WebStiffenerCcLength.ToDouble() > 0))
                    return 6;
                break;
            case 145:
                if (!(WebStiffenerCcWidth.ToDouble() > 0))
                    return 6;
                break;
            case 147:
                if (!(DoublersExtensionLength.ToDouble() > 0))
                    return 6;
                break;
            // A non-positive MorrisStiffenerHorizontalLength returns 2, not the 6 used by the
            // other positive-value checks.
            case 148:
                if (!(MorrisStiffenerHorizontalLength.ToDouble() > 0))
                    return 2;
                break;
            // Web stiffener material and weld, in cases 149 and 151, follow the usual name
            // patterns, and case 152 checks the weld size.
            case 149:
                if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
                    return 0;
                if (mDatabase.Materials[WebStiffenerMaterial] == null)
                    return 1;
                if (!ValidMaterial(WebStiffenerMaterial))
                    return 14;
                break;
            case 151:
                if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
                    return 0;
                if (mDatabase.Welds[WebStiffenerWeld] == null)
                    return 1;
                if (!ValidWelds(WebStiffenerWeld))
                    return 15;
                break;
            case 152:
                if (!(WebStiffenerWeldSize.ToDouble() > 0))
                    return 6;
                break;
            }

            // null means no error. It is reached both when the value passed its check and when the
            // ID has no case.
            return null;
        }

        /// <summary>
        /// Provides the constructor 
        /// </summary>
        public BEPlateBCF(Guid ID,
                                     global::ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Stored before anything else so the Sections, Materials, Welds and Bolts lookups in
            // HasError have a database to query.
            mDatabase = Database;
            // Defaults are assigned after mDatabase is set and before Loads is created.
            AssignDefaultVariablesValue();
            // Assigned last, so any Loads value set earlier in construction is replaced by a new
            // LoadsStiffenerE named "Loads".
            Loads = new LoadsStiffenerE("Loads");
        }
        #endregion
    }
}
