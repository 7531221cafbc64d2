/*
 * Holds the editable parameters of a column cap plate connection (beam and column sections, plate,
 * bolt and weld choices, bolt layout, stiffeners and national annex factors) and moves them
 * between storage, other connections, the analytical model and a design joint. Numeric IDs up to
 * 60 tie VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData
 * together, so a change to one ID mapping has to be made in all of them. Values come in from
 * defaults, Load, CopyDataTo or AssignModelData. They go out to a design joint through AssingData
 * and come back through AcquireData. Section, material, bolt and weld names are resolved through
 * the shared mDatabase.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using System;
using System.Collections.Generic;
using System.Linq;
using ENConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The attributes label the class with identifiers and name the model types
    /// (IModelJointColumnCap, IModelJointDesignSupportBeam) and the design types (CapPlateJointDxf,
    /// DesignParametersEN) it works with. AssignModelData, CanAssignModelJoint, AssingData and
    /// AcquireData cast their object arguments to exactly these types with as. If a type here is
    /// changed without changing those casts, the casts yield null.
    /// </summary>
    [Connection("Bentley.EN.CapPlateCC", "EP", "CapPlateCC.html", "{7DE5638E-C352-4587-B66C-CBD74B688353}")]
    [ENConnection("Combined", "ColumnCap", "Cap Plate")]
    [Model(typeof(IModelJointColumnCap), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(CapPlateJointDxf), typeof(DesignParametersEN))]
    public class CapPlateCC : SteelConnectionElements.SteelConnection, ICapPlateCC, IConnection
    {
        /* Private Data
           ------------ */

        /// <summary>
        /// Database containing steel connections information
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copy the pending spreadsheets to the target
        /// </summary>
        /// <param name="Target"></param>
        private void CopySpreadsheetsTo(ICapPlateCC Target)
        {
            // copy the spreadsheets
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assign the default variable values
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This is a direct base call, not the virtual ResetToDefaults. The override below
            // calls this method, so a virtual dispatch here would re-enter the override and
            // recurse without end; the base call runs the base class's reset once and returns.
            base.ResetToDefaults();

            // These are the national annex defaults (IDs 2 to 35). With them, IsActive turns off
            // ID 25 and ID 27 (fastener types are Equation, not Constant), ID 31 and ID 32 (alpha
            // type is Table, not Equation) and ID 34 (modification type is Equation). Those
            // numeric values are kept, but EqualData skips them.
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            NationalAnnexDescription = "General national annex";
            // The allowed grades are one semicolon-separated string, not a list. HasError ID 5
            // hands the whole string to AreValidBoltGrades, and AssingData passes the same text on
            // as AllowedBoltGradesStr, so its format must suit both readers.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            // BoltPreloadReductionFactor must stay strictly above zero. HasError ID 7 returns code
            // 6 for 0, for a negative value or for NaN.
            BoltPreloadReductionFactor = 1;
            // This is another semicolon-separated string. It is validated as a whole by
            // AreValidBucklingCurveLimits under ID 8, with code 35 on failure, and forwarded
            // unchanged as BucklingCurveLimitsStr.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            // The fourteen gamma factors from M0 to Mp map to IDs 10 to 23, in this order. Each
            // must be strictly positive for HasError, and AssingData copies each one-for-one into
            // PartialSafetyFactorsData.
            PartialSafetyFactorsGammaM0 = 1.0;
            PartialSafetyFactorsGammaM1 = 1.0;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.1;
            PartialSafetyFactorsGammaM4 = 1.0;
            PartialSafetyFactorsGammaM5 = 1.0;
            PartialSafetyFactorsGammaM6Ser = 1.0;
            PartialSafetyFactorsGammaM7 = 1.1;
            PartialSafetyFactorsGammaM2Section = 1.1;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.1;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;
            // Both fastener factor types start as Equation, so their constant gamma values (IDs 25
            // and 27) stay inactive until a type is switched to Constant.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            // Only x1 (ID 28) has a positivity check. The x2 value (ID 29) has no HasError case,
            // so its default of 0 is never reported.
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0;
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1;
            LateralTorsionBucklingBetaFactor = 0.75;
            // The beam and column both start with the name of the database's DefaultI section, and
            // the plate materials start with DefaultSteel. These are stored as names and turned
            // back into objects only when AssingData indexes mDatabase. Because this line reads
            // mDatabase, the method can only run after the constructor has stored the database.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BuiltUp = false;
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportOrientation = SteelFrameConnectionElements.SupportOrientation.Web;
            Tp = Quantity.ParsePersistenceString("0.75 in");
            BeamPlateTp = Quantity.ParsePersistenceString("0.5 in");
            CapPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Bolt = mDatabase.Bolts.Default.Name;
            Lev = Quantity.ParsePersistenceString("1.5 in");
            Leh = Quantity.ParsePersistenceString("1.5 in");
            Pf = Quantity.ParsePersistenceString("1.625 in");
            SpaV = Quantity.ParsePersistenceString("3 in");
            // Standard holes make IsActive turn off IDs 51 and 53. The slot directions set here
            // are ignored by EqualData and AcquireData until a hole type becomes ShortSlot or
            // LongSlot.
            CapPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            CapPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            BeamPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            // The weld is stored by name like the sections and materials. HasError ID 54 checks
            // that the name is not blank, exists in mDatabase.Welds and passes ValidWelds.
            ColumnWeld = mDatabase.Welds.Default.Name;
            ColumnWeldSize = Quantity.ParsePersistenceString("6 mm");
            // Ns starts at ZeroStiffener. Cc, Ts and bs (IDs 57 to 59) are active only when Ns
            // compares above 0, so whether these three values take part in comparison and
            // read-back depends on the chosen member's numeric value.
            Ns = SteelFrameConnectionElements.CapPlateStiffeners.ZeroStiffener;
            Cc = Quantity.ParsePersistenceString("20 mm");
            Ts = Quantity.ParsePersistenceString("20 mm");
            bs = Quantity.ParsePersistenceString("50 mm");
            // Fy has a default and AssingData sends it to joint.StiffenerFy. IsActive, however,
            // always reports ID 60 as inactive, so EqualData never compares Fy and AcquireData
            // never reads it back from the joint.
            Fy = Quantity.ParsePersistenceString("36 kp in-2");
        }

        /// <summary>
        /// Reports 61 parameter slots. The IDs used by the switch statements in this class run from
        /// 1 to 60.
        /// </summary>
        protected override int GetDataCount()
        {
            return 61;
        }

        /// <summary>
        /// Gets the variable name
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override string VariableName(int ID)
        {
            // Maps each parameter ID to its display label in the ENStrings resources. The
            // numbering must match the IDs in HasError, IsActive and EqualData; if it does not, a
            // label is shown beside another parameter's value.
            switch (ID)
            {
                case 1: return ENStrings.LABEL_SCR_00000016;
                case 2: return ENStrings.LABEL_SCR_0000009D;
                case 3: return ENStrings.LABEL_SCR_0000009E;
                case 4: return ENStrings.LABEL_SCR_00000028;
                case 5: return ENStrings.LABEL_SCR_00000029;
                case 6: return ENStrings.LABEL_SCR_0000002A;
                case 7: return ENStrings.LABEL_SCR_0000002B;
                case 8: return ENStrings.LABEL_SCR_0000002C;
                case 9: return ENStrings.LABEL_SCR_0000002D;
                case 10: return ENStrings.LABEL_SCR_0000002E;
                case 11: return ENStrings.LABEL_SCR_0000002F;
                case 12: return ENStrings.LABEL_SCR_00000030;
                case 13: return ENStrings.LABEL_SCR_00000031;
                case 14: return ENStrings.LABEL_SCR_00000032;
                case 15: return ENStrings.LABEL_SCR_00000033;
                case 16: return ENStrings.LABEL_SCR_00000034;
                case 17: return ENStrings.LABEL_SCR_00000035;
                case 18: return ENStrings.LABEL_SCR_00000036;
                case 19: return ENStrings.LABEL_SCR_00000037;
                case 20: return ENStrings.LABEL_SCR_00000038;
                case 21: return ENStrings.LABEL_SCR_00000039;
                case 22: return ENStrings.LABEL_SCR_0000003A;
                case 23: return ENStrings.LABEL_SCR_0000003B;
                case 24: return ENStrings.LABEL_SCR_0000003C;
                case 25: return ENStrings.LABEL_SCR_0000003D;
                case 26: return ENStrings.LABEL_SCR_0000003E;
                case 27: return ENStrings.LABEL_SCR_0000003F;
                case 28: return ENStrings.LABEL_SCR_00000040;
                case 29: return ENStrings.LABEL_SCR_00000041;
                case 30: return ENStrings.LABEL_SCR_00000042;
                case 31: return ENStrings.LABEL_SCR_00000043;
                case 32: return ENStrings.LABEL_SCR_00000044;
                case 33: return ENStrings.LABEL_SCR_00000045;
                case 34: return ENStrings.LABEL_SCR_00000046;
                case 35: return ENStrings.LABEL_SCR_00000047;
                case 36: return ENStrings.LABEL_SCR_000000A3;
                case 37: return ENStrings.LABEL_SCR_000000A4;
                case 38: return ENStrings.LABEL_MAR_00000011;
                case 39: return ENStrings.LABEL_SCR_00000132;
                case 40: return ENStrings.LABEL_SCR_00000133;
                case 41: return ENStrings.LABEL_SCR_0000019B;
                case 42: return ENStrings.LABEL_SCR_000000AA;
                case 43: return ENStrings.LABEL_MAR_00000012;
                case 44: return ENStrings.LABEL_SCR_000000AB;
                case 45: return ENStrings.LABEL_SCR_000000BA;
                case 46: return ENStrings.LABEL_MAR_0000001F;
                case 47: return ENStrings.LABEL_MAR_00000020;
                case 48: return ENStrings.LABEL_MAR_00000021;
                case 49: return ENStrings.LABEL_SCR_000000BD;
                case 50: return ENStrings.LABEL_SCR_000000BB;
                case 51: return ENStrings.LABEL_SCR_000000BC;
                case 52: return ENStrings.LABEL_SCR_00000119;
                case 53: return ENStrings.LABEL_SCR_0000011A;
                case 54: return ENStrings.LABEL_MAR_00000017;
                case 55: return ENStrings.LABEL_MAR_00000018;
                case 56: return ENStrings.LABEL_MAR_00000019;
                case 57: return ENStrings.LABEL_MAR_0000001A;
                case 58: return ENStrings.LABEL_MAR_0000001B;
                case 59: return ENStrings.LABEL_MAR_0000001C;
                case 60: return ENStrings.LABEL_MAR_0000001D;

                // An ID outside 1 to 60, including 0 and negative numbers, gets an empty label
                // instead of an exception.
                default:
                    return string.Empty;
            }
        }

        /* Protected Methods
           ----------------- */

        /// <summary>
        /// Gets a value determining whether this ID has an error
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override int? HasError(int ID)
        {
            // Returns an error code for one parameter ID, or null when its value is acceptable.
            // Numeric tests are written as !(x > 0), so NaN also fails: for NaN, NaN > 0 is false
            // and code 6 comes back. IDs with no case, such as 2, 3, 4, 6, 24, 29, 49 or 56, are
            // never reported.
            switch (ID)
            {
                case 5:
                {
                    // AreValidBoltGrades decides on the whole grade string at once. A false result
                    // gives code 36 for ID 5.
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                        return 36;
                    break;
                }
                case 7:
                {
                    // For example, BoltPreloadReductionFactor = 0 gives !(0 > 0) = true and
                    // returns code 6. A value of 0.7 passes, and break leads to the final return
                    // null.
                    if (!(BoltPreloadReductionFactor > 0))
                        return 6;
                    break;
                }
                case 8:
                {
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                        return 35;
                    break;
                }
                case 9:
                {
                    if (!(AlphaCCFactor > 0))
                        return 6;
                    break;
                }
                // IDs 10 to 23 repeat the same strict-positive test for each partial safety factor
                // in turn. A factor of exactly 0 is rejected just like a negative one.
                case 10:
                {
                    if (!(PartialSafetyFactorsGammaM0 > 0))
                        return 6;
                    break;
                }
                case 11:
                {
                    if (!(PartialSafetyFactorsGammaM1 > 0))
                        return 6;
                    break;
                }
                case 12:
                {
                    if (!(PartialSafetyFactorsGammaM2 > 0))
                        return 6;
                    break;
                }
                case 13:
                {
                    if (!(PartialSafetyFactorsGammaM3 > 0))
                        return 6;
                    break;
                }
                case 14:
                {
                    if (!(PartialSafetyFactorsGammaM3Ser > 0))
                        return 6;
                    break;
                }
                case 15:
                {
                    if (!(PartialSafetyFactorsGammaM4 > 0))
                        return 6;
                    break;
                }
                case 16:
                {
                    if (!(PartialSafetyFactorsGammaM5 > 0))
                        return 6;
                    break;
                }
                case 17:
                {
                    if (!(PartialSafetyFactorsGammaM6Ser > 0))
                        return 6;
                    break;
                }
                case 18:
                {
                    if (!(PartialSafetyFactorsGammaM7 > 0))
                        return 6;
                    break;
                }
                case 19:
                {
                    if (!(PartialSafetyFactorsGammaM2Section > 0))
                        return 6;
                    break;
                }
                case 20:
                {
                    if (!(PartialSafetyFactorsGammaMc > 0))
                        return 6;
                    break;
                }
                case 21:
                {
                    if (!(PartialSafetyFactorsGammaMu > 0))
                        return 6;
                    break;
                }
                case 22:
                {
                    if (!(PartialSafetyFactorsGammaMsre > 0))
                        return 6;
                    break;
                }
                case 23:
                {
                    if (!(PartialSafetyFactorsGammaMp > 0))
                        return 6;
                    break;
                }
                // HasError does not consult IsActive. IDs 25 and 27 are still checked while their
                // type is not Constant and IsActive hides them, so a non-positive hidden value
                // still gives code 6 when that ID is asked for.
                case 25:
                {
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0))
                        return 6;
                    break;
                }
                case 27:
                {
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0))
                        return 6;
                    break;
                }
                // The lambda and alpha x1 values (IDs 28 and 31) must be positive. Their x2
                // partners (IDs 29 and 32) have no check, so 0 or a negative value there is
                // accepted.
                case 28:
                {
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0))
                        return 6;
                    break;
                }
                case 31:
                {
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0))
                        return 6;
                    break;
                }
                case 34:
                {
                    if (!(LateralTorsionBucklingModificationFactor > 0))
                        return 6;
                    break;
                }
                case 35:
                {
                    if (!(LateralTorsionBucklingBetaFactor > 0))
                        return 6;
                    break;
                }
                // Name parameters are checked in a fixed order. A blank or whitespace name gives
                // 0, a name that mDatabase returns null for gives 1, and only then is the kind
                // tested. MatchesShape is therefore reached only for names that exist in the
                // database. The beam section must match HSS_RECT, and code 8 is returned
                // otherwise.
                case 36:
                {
                    if(string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    if(!MatchesShape(BeamSection, SectionShapes.HSS_RECT))
                        return 8;
                    break;
                }
                case 37:
                {
                    if(string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    if(!ValidMaterial(BeamPlateMaterial))
                        return 14;
                    break;
                }
                // The column accepts either HSS_RECT or HSS, and code 7 is returned otherwise. The
                // shape chosen here also decides IsActive for ID 41 and the four cap plate
                // *_Visible methods.
                case 39:
                {
                    if(string.IsNullOrWhiteSpace(ColumnSection))
                        return 0;
                    if (mDatabase.Sections[ColumnSection] == null)
                        return 1;
                    // Two shapes are passed to MatchesShape here, against one for the beam. Adding
                    // or removing a shape here changes which columns pass validation, but not the
                    // visibility rules below, which test HSS_RECT and HSS separately.
                    if(!MatchesShape(ColumnSection, SectionShapes.HSS_RECT, SectionShapes.HSS))
                        return 7;
                    break;
                }
                case 40:
                {
                    if(string.IsNullOrWhiteSpace(ColumnPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[ColumnPlateMaterial] == null)
                        return 1;
                    if(!ValidMaterial(ColumnPlateMaterial))
                        return 14;
                    break;
                }
                case 42:
                {
                    if (!(Tp.ToDouble() > 0))
                        return 6;
                    break;
                }
                // BeamPlateTp (ID 43) is checked even when BuiltUp is false and IsActive hides it.
                case 43:
                {
                    if (!(BeamPlateTp.ToDouble() > 0))
                        return 6;
                    break;
                }
                // The cap plate material follows the same three-step name check as the other
                // materials, with code 14 when ValidMaterial rejects it.
                case 44:
                {
                    if(string.IsNullOrWhiteSpace(CapPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[CapPlateMaterial] == null)
                        return 1;
                    if(!ValidMaterial(CapPlateMaterial))
                        return 14;
                    break;
                }
                // The bolt name goes through the same steps against mDatabase.Bolts. Code 16 means
                // the bolt exists but ValidBolt rejects it.
                case 45:
                {
                    if(string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    if(!ValidBolt(Bolt))
                        return 16;
                    break;
                }
                // Lev, Leh and Pf (IDs 46 to 48) must be positive. SpaV (ID 49) has no case, so a
                // zero spacing is not reported.
                case 46:
                {
                    if (!(Lev.ToDouble() > 0))
                        return 6;
                    break;
                }
                case 47:
                {
                    if (!(Leh.ToDouble() > 0))
                        return 6;
                    break;
                }
                case 48:
                {
                    if (!(Pf.ToDouble() > 0))
                        return 6;
                    break;
                }
                // The weld name is checked against mDatabase.Welds. Code 15 means the weld exists
                // but ValidWelds rejects it.
                case 54:
                {
                    if(string.IsNullOrWhiteSpace(ColumnWeld))
                        return 0;
                    if (mDatabase.Welds[ColumnWeld] == null)
                        return 1;
                    if(!ValidWelds(ColumnWeld))
                        return 15;
                    break;
                }
                case 55:
                {
                    if (!(ColumnWeldSize.ToDouble() > 0))
                        return 6;
                    break;
                }
                // Cc, Ts, bs and Fy (IDs 57 to 60) are checked whatever Ns is, so a zero stiffener
                // value gives code 6 even when IsActive hides it.
                case 57:
                {
                    if (!(Cc.ToDouble() > 0))
                        return 6;
                    break;
                }
                case 58:
                {
                    if (!(Ts.ToDouble() > 0))
                        return 6;
                    break;
                }
                case 59:
                {
                    if (!(bs.ToDouble() > 0))
                        return 6;
                    break;
                }
                case 60:
                {
                    if (!(Fy.ToDouble() > 0))
                        return 6;
                    break;
                }
            }
            // Reached when the ID has no case or its checks passed. Each case ends in break, so
            // one call examines exactly one parameter.
            return null;
        }

        /* Public Methods
           -------------- */

        /// <summary>
        /// Constructor from scratch
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Database"></param>
        public CapPlateCC(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database is stored before the defaults are assigned, because
            // AssignDefaultVariablesValue reads mDatabase.Sections, Materials, Bolts and Welds;
            // with these lines swapped that method would dereference a null field.
            // AssignDefaultVariablesValue does not reference Loads, so Loads can be created
            // afterwards.
            mDatabase = Database;

            // default values
            AssignDefaultVariablesValue();


            // loads spreadsheet
            Loads = new LoadsCM3CV2CAx("Loads");
        }

        /// <summary>
        /// Copies the parameters from other connection
        /// </summary>
        /// <param name="Target"></param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first. Then every property of this class is copied regardless of
            // IsActive, so hidden values such as BeamPlateTp with BuiltUp false still travel. This
            // is broader than EqualData, which skips inactive IDs.
            base.CopyDataTo(Target);

            // Target must implement ICapPlateCC. For any other connection the as-cast gives null,
            // and the first assignment below throws NullReferenceException.
            ICapPlateCC targetConnection = Target as ICapPlateCC;

            // The national annex group is copied in the same order as the defaults and Save.
            // Keeping that order makes it easy to see a property that was added in one place but
            // not in the others.
            targetConnection.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            targetConnection.IsCorrosionExposed = IsCorrosionExposed;
            targetConnection.NationalAnnexDescription = NationalAnnexDescription;
            targetConnection.AllowedBoltGrades = AllowedBoltGrades;
            targetConnection.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            targetConnection.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            targetConnection.BucklingCurveLimits = BucklingCurveLimits;
            targetConnection.AlphaCCFactor = AlphaCCFactor;
            targetConnection.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            targetConnection.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            targetConnection.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            targetConnection.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            targetConnection.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            targetConnection.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            targetConnection.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            targetConnection.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            targetConnection.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            targetConnection.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            targetConnection.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            targetConnection.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            targetConnection.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            targetConnection.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            targetConnection.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            targetConnection.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            targetConnection.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            targetConnection.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            targetConnection.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            targetConnection.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            targetConnection.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            targetConnection.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            targetConnection.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            targetConnection.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            targetConnection.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            targetConnection.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            // The member and plate group follows. Names are copied as strings, not as resolved
            // database objects, so the target resolves them through its own database later.
            targetConnection.BeamSection = BeamSection;
            targetConnection.BeamPlateMaterial = BeamPlateMaterial;
            targetConnection.BuiltUp = BuiltUp;
            targetConnection.ColumnSection = ColumnSection;
            targetConnection.ColumnPlateMaterial = ColumnPlateMaterial;
            targetConnection.SupportOrientation = SupportOrientation;
            targetConnection.Tp = Tp;
            targetConnection.BeamPlateTp = BeamPlateTp;
            targetConnection.CapPlateMaterial = CapPlateMaterial;
            targetConnection.Bolt = Bolt;
            targetConnection.Lev = Lev;
            targetConnection.Leh = Leh;
            targetConnection.Pf = Pf;
            targetConnection.SpaV = SpaV;
            targetConnection.CapPlateBoltsBoltHT = CapPlateBoltsBoltHT;
            targetConnection.CapPlateBoltsBoltVertSlot = CapPlateBoltsBoltVertSlot;
            targetConnection.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            targetConnection.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            targetConnection.ColumnWeld = ColumnWeld;
            targetConnection.ColumnWeldSize = ColumnWeldSize;
            targetConnection.Ns = Ns;
            targetConnection.Cc = Cc;
            targetConnection.Ts = Ts;
            targetConnection.bs = bs;
            targetConnection.Fy = Fy;

            // The Loads spreadsheet is copied last. CopySpreadsheetsTo forwards to
            // Loads.CopyDataTo, writing into the target's own Loads instance.
            CopySpreadsheetsTo(targetConnection);
        }

        /// <summary>
        /// Gets a value indicating if a variable should be enabled
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public override bool IsActive(int ID)
        {
            // Decides, from other parameters' current values, whether a parameter takes part in
            // comparison, read-back and editing. IDs with no case here go to base.IsActive.
            // EqualData, AcquireData and ObtainEditionVariableData all consult this method, so one
            // change here affects all three.
            switch (ID)
            {
                // The constant fastener gammas count only when their type is Constant. With the
                // default Equation they are inactive.
                case 25: return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 27: return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                // Both alpha_LT values (IDs 31 and 32) count only when the alpha type is Equation.
                // The default Table turns them off.
                case 31: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 32: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                // The constant modification factor (ID 34) counts only when its type is Constant.
                case 34: return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // ID 38 (BuiltUp) is always inactive, so EqualData never compares it and
                // AcquireData never overwrites it from the joint. AssingData still sends it, and
                // it still controls ID 43.
                case 38: return false;
                // SupportOrientation (ID 41) is active only for an HSS column. With an HSS_RECT
                // column it drops out.
                case 41: return MatchesShape(ColumnSection, SectionShapes.HSS);
                // BeamPlateTp follows BuiltUp directly. For example, BuiltUp = false makes IDs 43
                // inactive, so its value is neither compared nor read back.
                case 43: return BuiltUp;
                // A slot direction matters only for ShortSlot or LongSlot holes. Standard holes
                // turn off ID 51 for the cap plate and ID 53 for the beam plate.
                case 51: return CapPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || CapPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot;
                case 53: return BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot;
                // Cc, Ts and bs share one rule, that Ns is above 0. Changing the stiffener count
                // therefore switches all three together.
                case 57: return Ns > 0;
                case 58: return Ns > 0;
                case 59: return Ns > 0;
                // Fy (ID 60) is never active, whatever the other values are.
                case 60: return false;
            }

            // Every ID not listed above, including the national annex types and names, takes the
            // base class's answer.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Determines whether this connection is equal to another connection.
        /// </summary>
        /// <param name="Other"></param>
        /// <returns></returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Returns false for any object that is not a CapPlateCC. Only this instance's IsActive
            // is used, so a.EqualData(b) checks b against the IDs active in a, and the result can
            // depend on which side is called. Doubles are equal within MathEx.ZERO, strings ignore
            // case, and Quantities, enums and bools use != directly.
            if (!(Other is CapPlateCC))
                return false;

            CapPlateCC otherCapPlateCC = Other as CapPlateCC;

            if (IsActive(2) && otherCapPlateCC.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive(3) && otherCapPlateCC.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            // String parameters compare with OrdinalIgnoreCase. For example, a description of
            // "General national annex" and one of "GENERAL NATIONAL ANNEX" count as the same.
            if (IsActive(4) && !otherCapPlateCC.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(5) && !otherCapPlateCC.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(6) && otherCapPlateCC.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            // Doubles differ only when the absolute difference exceeds MathEx.ZERO, so tiny
            // rounding differences between two otherwise identical factors do not make the
            // connections unequal.
            if (IsActive(7) && Math.Abs(otherCapPlateCC.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(8) && !otherCapPlateCC.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && Math.Abs(otherCapPlateCC.AlphaCCFactor - AlphaCCFactor) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(10) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(12) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(13) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(14) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(15) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(22) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(23) && Math.Abs(otherCapPlateCC.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(24) && otherCapPlateCC.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            // For example, if this instance's tension type is Equation, IsActive(25) is false. A
            // GammaMsTension of 1.0 here against 1.2 in Other then does not make them unequal.
            if (IsActive(25) && Math.Abs(otherCapPlateCC.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(26) && otherCapPlateCC.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(27) && Math.Abs(otherCapPlateCC.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(28) && Math.Abs(otherCapPlateCC.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(29) && Math.Abs(otherCapPlateCC.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(30) && otherCapPlateCC.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(31) && Math.Abs(otherCapPlateCC.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(32) && Math.Abs(otherCapPlateCC.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(33) && otherCapPlateCC.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(34) && Math.Abs(otherCapPlateCC.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(35) && Math.Abs(otherCapPlateCC.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathExtensions.MathEx.ZERO)
                return false;
            // Section and material names compare case-insensitively, so names that differ only in
            // letter case count as the same member.
            if (IsActive(36) && !otherCapPlateCC.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(37) && !otherCapPlateCC.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Because IsActive(38) is always false, a difference in BuiltUp alone never returns
            // false here.
            if (IsActive(38) && otherCapPlateCC.BuiltUp != BuiltUp)
                return false;
            if (IsActive(39) && !otherCapPlateCC.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(40) && !otherCapPlateCC.ColumnPlateMaterial.Equals(ColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(41) && otherCapPlateCC.SupportOrientation != SupportOrientation)
                return false;
            // Quantities compare with the Quantity type's own != operator, with no tolerance added
            // here.
            if (IsActive(42) && otherCapPlateCC.Tp != Tp)
                return false;
            if (IsActive(43) && otherCapPlateCC.BeamPlateTp != BeamPlateTp)
                return false;
            if (IsActive(44) && !otherCapPlateCC.CapPlateMaterial.Equals(CapPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(45) && !otherCapPlateCC.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(46) && otherCapPlateCC.Lev != Lev)
                return false;
            if (IsActive(47) && otherCapPlateCC.Leh != Leh)
                return false;
            if (IsActive(48) && otherCapPlateCC.Pf != Pf)
                return false;
            if (IsActive(49) && otherCapPlateCC.SpaV != SpaV)
                return false;
            if (IsActive(50) && otherCapPlateCC.CapPlateBoltsBoltHT != CapPlateBoltsBoltHT)
                return false;
            if (IsActive(51) && otherCapPlateCC.CapPlateBoltsBoltVertSlot != CapPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(52) && otherCapPlateCC.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
                return false;
            if (IsActive(53) && otherCapPlateCC.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(54) && !otherCapPlateCC.ColumnWeld.Equals(ColumnWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(55) && otherCapPlateCC.ColumnWeldSize != ColumnWeldSize)
                return false;
            // Ns is compared before the stiffener values it switches on. If this instance's Ns is
            // not above 0, Cc, Ts and bs are skipped even when they differ.
            if (IsActive(56) && otherCapPlateCC.Ns != Ns)
                return false;
            if (IsActive(57) && otherCapPlateCC.Cc != Cc)
                return false;
            if (IsActive(58) && otherCapPlateCC.Ts != Ts)
                return false;
            if (IsActive(59) && otherCapPlateCC.bs != bs)
                return false;
            // ID 60 is never active, so Fy never takes part in this comparison.
            if (IsActive(60) && otherCapPlateCC.Fy != Fy)
                return false;

            // Reached only when no active parameter differed.
            return true;
        }

        /// <summary>
        /// Assigns the Design data
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Pushes every parameter into the design joint and, when present, into the design
            // parameters. joint is used without a null check, so Joint must be a CapPlateJointDxf;
            // dp may be null because every design-parameter line is guarded.
            CapPlateJointDxf joint = Joint as CapPlateJointDxf;
            DesignParametersEN dp = DesignParameters as DesignParametersEN;

            // Names are resolved through mDatabase here. A name that HasError flags with code 1 is
            // one the indexer returns null for, so that null is what the joint receives. The
            // column becomes the joint's support and the column material its support material.
            joint.SupportSection = mDatabase.Sections[ColumnSection];
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.SupportOrientation = SupportOrientation;
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.SupportMaterial = mDatabase.Materials[ColumnPlateMaterial];
            joint.BoltsBeam = mDatabase.Bolts[Bolt];
            joint.IsBuiltUp = BuiltUp;
            joint.ConnectionPlateThickness = BeamPlateTp.ToDouble();
            joint.CapPlateThickness = Tp.ToDouble();
            // Both the design parameters and the joint are always marked as a column end, whatever
            // the other values are.
            if (dp != null) dp.IsColumnEnd = true;
            joint.IsColumnEnd = true;
            // The stiffener count and all four stiffener values are sent regardless of Ns or
            // IsActive, so inactive Cc, Ts, bs and Fy still reach the joint.
            joint.StiffenerNumber = Ns;
            joint.StiffenerChamfer = Cc.ToDouble();
            joint.StiffenerThickness = Ts.ToDouble();
            joint.StiffenerWidth = bs.ToDouble();
            joint.StiffenerFy = Fy.ToDouble();
            joint.CapPlateMaterial = mDatabase.Materials[CapPlateMaterial];
            joint.PlateLeV = Lev.ToDouble();
            joint.PlateLeH = Leh.ToDouble();
            joint.DistBoltsFlange = Pf.ToDouble();
            joint.PlateSpaV = SpaV.ToDouble();
            // The hole types and slot directions are sent whatever the hole type is, so inactive
            // slot directions also reach the joint.
            joint.CapPlateHoleType = CapPlateBoltsBoltHT;
            joint.CapPlateVertSlot = CapPlateBoltsBoltVertSlot;
            joint.SupportWeld = mDatabase.Welds[ColumnWeld];
            joint.SupportWeldSize = ColumnWeldSize.ToDouble();
            joint.BeamHoleType = BeamPlateBoltsBoltHT;
            joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            // From here on every line writes into dp and is skipped when DesignParameters was not
            // a DesignParametersEN. Several names change on the way:
            // TriangularLimitCalculationMethod becomes EffectiveResistancesOfBoltRows, and the
            // grade and curve strings go to the *Str properties. AssignModelData reads the same
            // annex fields back in the other direction.
            if (dp != null) dp.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (dp != null) dp.IsCorrosionExposed = IsCorrosionExposed;
            if (dp != null) dp.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (dp != null) dp.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (dp != null) dp.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (dp != null) dp.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (dp != null) dp.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (dp != null) dp.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (dp != null) dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (dp != null) dp.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (dp != null) dp.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (dp != null) dp.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (dp != null) dp.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            // The lateral torsional buckling pairs are written into lambda_LT and alpha_LT members
            // without a null check on those nested objects.
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (dp != null) dp.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // UpdateData runs last, so it sees every value assigned above.
            joint.UpdateData();
        }

        /// <summary>
        /// Acquires the Design data
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads values back from the design joint for active IDs only. The joint must be a
            // CapPlateJointDxf because it is used unchecked, and the national annex values are not
            // read back here.
            CapPlateJointDxf joint = Joint as CapPlateJointDxf;

            // Each object reference is null-checked before its Name is read, so a missing section,
            // material, bolt or weld on the joint leaves the current name unchanged.
            if (IsActive(36) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(37) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            // IsActive(38) is always false, so BuiltUp is never taken from joint.IsBuiltUp.
            if (IsActive(38)) BuiltUp = joint.IsBuiltUp;
            if (IsActive(39) && joint.SupportSection != null) ColumnSection = joint.SupportSection.Name;
            if (IsActive(40) && joint.SupportMaterial != null) ColumnPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(41)) SupportOrientation = joint.SupportOrientation;
            // Quantity.FromSample receives the joint's double and the current Quantity as the
            // sample. For example, if ID 42 is active and the joint changed CapPlateThickness, Tp
            // is replaced by the Quantity built from that number and the old Tp.
            if (IsActive(42)) Tp = Quantity.FromSample(joint.CapPlateThickness, Tp);
            // BeamPlateTp is read back only while BuiltUp is true, because ID 43 follows BuiltUp.
            if (IsActive(43)) BeamPlateTp = Quantity.FromSample(joint.ConnectionPlateThickness, BeamPlateTp);
            if (IsActive(44) && joint.CapPlateMaterial != null) CapPlateMaterial = joint.CapPlateMaterial.Name;
            if (IsActive(45) && joint.BoltsBeam != null) Bolt = joint.BoltsBeam.Name;
            if (IsActive(46)) Lev = Quantity.FromSample(joint.PlateLeV, Lev);
            if (IsActive(47)) Leh = Quantity.FromSample(joint.PlateLeH, Leh);
            if (IsActive(48)) Pf = Quantity.FromSample(joint.DistBoltsFlange, Pf);
            if (IsActive(49)) SpaV = Quantity.FromSample(joint.PlateSpaV, SpaV);
            if (IsActive(50)) CapPlateBoltsBoltHT = joint.CapPlateHoleType;
            if (IsActive(51)) CapPlateBoltsBoltVertSlot = joint.CapPlateVertSlot;
            if (IsActive(52)) BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(53)) BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(54) && joint.SupportWeld != null) ColumnWeld = joint.SupportWeld.Name;
            if (IsActive(55)) ColumnWeldSize = Quantity.FromSample(joint.SupportWeldSize, ColumnWeldSize);
            // Ns is assigned before IDs 57 to 59 are checked. The updated stiffener count
            // therefore decides whether Cc, Ts and bs are read on the following lines; moving this
            // line lower would gate them on the old count.
            if (IsActive(56)) Ns = joint.StiffenerNumber;
            if (IsActive(57)) Cc = Quantity.FromSample(joint.StiffenerChamfer, Cc);
            if (IsActive(58)) Ts = Quantity.FromSample(joint.StiffenerThickness, Ts);
            if (IsActive(59)) bs = Quantity.FromSample(joint.StiffenerWidth, bs);
            // ID 60 is never active, so Fy keeps its current value and joint.StiffenerFy is never
            // read.
            if (IsActive(60)) Fy = Quantity.FromSample(joint.StiffenerFy, Fy);
        }

        /// <summary>
        /// Resets to default values
        /// </summary>
        public override void ResetToDefaults()
        {
            // The whole reset is handed to AssignDefaultVariablesValue, which calls
            // base.ResetToDefaults first. Loads is neither recreated nor cleared here.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saves the parameters to a repository
        /// </summary>
        /// <param name="Data"></param>
        public override void Save(IData Data)
        {
            // The base class saves first. Then the Loads spreadsheet is written under the "Loads"
            // key, and each property under a key equal to its name. Load reads the same keys in
            // the same order.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
            // Enums are written as int, and Load casts them back. Renumbering the members of
            // TriangularLimitMethod, ModificationFactor or the SteelFrameConnectionElements enums
            // would change the meaning of stored data.
            Data.Write("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            Data.Write("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
            Data.Write("BucklingCurveLimits", BucklingCurveLimits);
            Data.Write("AlphaCCFactor", AlphaCCFactor);
            Data.Write("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
            Data.Write("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
            Data.Write("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
            Data.Write("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
            Data.Write("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
            Data.Write("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
            Data.Write("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
            Data.Write("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
            Data.Write("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
            Data.Write("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
            Data.Write("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
            Data.Write("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
            Data.Write("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
            Data.Write("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
            Data.Write("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            Data.Write("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            Data.Write("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            // Sections, materials, bolt and weld are stored as names. Loading them does not check
            // that they still exist; HasError reports that later with code 1.
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("BuiltUp", BuiltUp);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnPlateMaterial", ColumnPlateMaterial);
            Data.Write("SupportOrientation", (int)SupportOrientation);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
            // them back through the same helper.
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            QuantityRepositoryTools.Write(Data, "BeamPlateTp", BeamPlateTp);
            Data.Write("CapPlateMaterial", CapPlateMaterial);
            Data.Write("Bolt", Bolt);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "Pf", Pf);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            Data.Write("CapPlateBoltsBoltHT", (int)CapPlateBoltsBoltHT);
            Data.Write("CapPlateBoltsBoltVertSlot", (int)CapPlateBoltsBoltVertSlot);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("ColumnWeld", ColumnWeld);
            QuantityRepositoryTools.Write(Data, "ColumnWeldSize", ColumnWeldSize);
            // Ns is stored as its int value, like the other enums.
            Data.Write("Ns", (int)Ns);
            QuantityRepositoryTools.Write(Data, "Cc", Cc);
            QuantityRepositoryTools.Write(Data, "Ts", Ts);
            QuantityRepositoryTools.Write(Data, "bs", bs);
            QuantityRepositoryTools.Write(Data, "Fy", Fy);
        }

        /// <summary>
        /// Loads the parameters from a repository
        /// </summary>
        /// <param name="Data"></param>
        public override void Load(IData Data)
        {
            // Mirrors Save: base first, then Loads, then each property under the same key as in
            // Save. Each Read receives the property's current value as its second argument, and
            // those values were set by the constructor's defaults. The keys must match Save's keys
            // exactly.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            // The int read back is cast without a range check. A stored number that names no
            // TriangularLimitMethod member still becomes that enum value, and C# raises no error.
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
            BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
            AlphaCCFactor = Data.Read("AlphaCCFactor", AlphaCCFactor);
            PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
            PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
            PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
            PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
            PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
            PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
            PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
            PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
            PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
            PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
            PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
            PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
            PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
            PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            BuiltUp = Data.Read("BuiltUp", BuiltUp);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnPlateMaterial = Data.Read("ColumnPlateMaterial", ColumnPlateMaterial);
            SupportOrientation = (SteelFrameConnectionElements.SupportOrientation)Data.Read("SupportOrientation", (int)SupportOrientation);
            // Quantities are read through QuantityRepositoryTools, with the current Quantity
            // passed along in the same way as the plain Read calls.
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            BeamPlateTp = QuantityRepositoryTools.Read(Data, "BeamPlateTp", BeamPlateTp);
            CapPlateMaterial = Data.Read("CapPlateMaterial", CapPlateMaterial);
            Bolt = Data.Read("Bolt", Bolt);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            Pf = QuantityRepositoryTools.Read(Data, "Pf", Pf);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            CapPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("CapPlateBoltsBoltHT", (int)CapPlateBoltsBoltHT);
            CapPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("CapPlateBoltsBoltVertSlot", (int)CapPlateBoltsBoltVertSlot);
            BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
            ColumnWeldSize = QuantityRepositoryTools.Read(Data, "ColumnWeldSize", ColumnWeldSize);
            // Ns is cast back from int in the same way. Its value then decides IsActive for IDs 57
            // to 59 on the next comparison or read-back.
            Ns = (SteelFrameConnectionElements.CapPlateStiffeners)Data.Read("Ns", (int)Ns);
            Cc = QuantityRepositoryTools.Read(Data, "Cc", Cc);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
            bs = QuantityRepositoryTools.Read(Data, "bs", bs);
            Fy = QuantityRepositoryTools.Read(Data, "Fy", Fy);
        }

        /// <summary>
        /// Obtains the variable data for edition
        /// </summary>
        /// <param name="Location"></param>
        /// <param name="VariableName"></param>
        /// <returns></returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Translates an editor variable number into this class's parameter ID and current
            // value; only Location 0 is handled. The two numberings differ, for example editor 15
            // is ID 36 and editor 50 is ID 42. A known and active number returns its value, a
            // known but inactive one breaks out to an invalid result, and an unknown number throws
            // ArgumentException.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Names are returned as stored, with no database lookup.
                    case 15: if (IsActive(36)) return new EditionVariableData(36, BeamSection);
                        break;
                    case 16: if (IsActive(37)) return new EditionVariableData(37, BeamPlateMaterial);
                        break;
                    case 35: if (IsActive(39)) return new EditionVariableData(39, ColumnSection);
                        break;
                    case 36: if (IsActive(40)) return new EditionVariableData(40, ColumnPlateMaterial);
                        break;
                    // Quantities are returned as text, via ToUnitSystem().ToSmartString(), not as
                    // numbers.
                    case 50: if (IsActive(42)) return new EditionVariableData(42, Tp.ToUnitSystem().ToSmartString());
                        break;
                    // For example, editor 56 with BuiltUp false makes IsActive(43) false. The case
                    // breaks and CreateAsInvalid is returned instead of BeamPlateTp.
                    case 56: if (IsActive(43)) return new EditionVariableData(43, BeamPlateTp.ToUnitSystem().ToSmartString());
                        break;
                    case 54: if (IsActive(44)) return new EditionVariableData(44, CapPlateMaterial);
                        break;
                    case 30: if (IsActive(45)) return new EditionVariableData(45, Bolt);
                        break;
                    case 28: if (IsActive(46)) return new EditionVariableData(46, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 29: if (IsActive(47)) return new EditionVariableData(47, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 39: if (IsActive(48)) return new EditionVariableData(48, Pf.ToUnitSystem().ToSmartString());
                        break;
                    case 25: if (IsActive(49)) return new EditionVariableData(49, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    // Hole types and slot directions are shown through Description() rather than
                    // their enum names.
                    case 33: if (IsActive(50)) return new EditionVariableData(50, CapPlateBoltsBoltHT.Description());
                        break;
                    case 34: if (IsActive(51)) return new EditionVariableData(51, CapPlateBoltsBoltVertSlot.Description());
                        break;
                    case 7: if (IsActive(52)) return new EditionVariableData(52, BeamPlateBoltsBoltHT.Description());
                        break;
                    case 8: if (IsActive(53)) return new EditionVariableData(53, BeamPlateBoltsBoltVertSlot.Description());
                        break;
                    // Only the weld size passes extra arguments, null and "/16", to
                    // EditionVariableData.
                    case 37: if (IsActive(55)) return new EditionVariableData(55, ColumnWeldSize.ToUnitSystem().ToSmartString(), null, "/16");
                        break;
                    case 66: if (IsActive(58)) return new EditionVariableData(58, Ts.ToUnitSystem().ToSmartString());
                        break;
                    case 68: if (IsActive(59)) return new EditionVariableData(59, bs.ToUnitSystem().ToSmartString());
                        break;
                    // Any other number throws, including numbers that no case here maps to Ns,
                    // ColumnWeld, Cc or Fy.
                    default:
                        throw new ArgumentException();
                }

                // Reached only through a break, that is for a known editor number whose parameter
                // is inactive.
                return EditionVariableData.CreateAsInvalid();
            }

            // Any Location other than 0 throws ArgumentException.
            throw new ArgumentException();
        }

        /// <summary>
        /// Assigns the Model data (Different from Analytical)
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <param name="ModelDesignParameters"></param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Fills the national annex settings from the model design parameters and the member
            // data from the model joint. The bolt, plate, weld and stiffener values,
            // ShearPlanePassesThroughBoltThreads and IsCorrosionExposed are not touched. Both
            // casts are used without null checks, so the arguments must be the model types named
            // on the class; only the nested objects are guarded.
            IModelJointColumnCap modelJoint = ModelJoint as IModelJointColumnCap;
            IModelJointDesignSupportBeam modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;

            // Every annex line repeats the NationalAnnexParameters null check. When it is null,
            // all annex values keep their current settings.
            if (modelDesignParameters.NationalAnnexParameters != null) NationalAnnexDescription = modelDesignParameters.NationalAnnexParameters.Description;
            if (modelDesignParameters.NationalAnnexParameters != null) AllowedBoltGrades = modelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (modelDesignParameters.NationalAnnexParameters != null) TriangularLimitCalculationMethod = modelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (modelDesignParameters.NationalAnnexParameters != null) BoltPreloadReductionFactor = modelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (modelDesignParameters.NationalAnnexParameters != null) BucklingCurveLimits = modelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (modelDesignParameters.NationalAnnexParameters != null) AlphaCCFactor = modelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
            // The nested data objects are guarded separately. For example, a missing
            // PartialSafetyFactorsData leaves all fourteen gammas unchanged while the fastener and
            // buckling groups are still copied.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM0 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM1 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM4 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM5 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM6Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM7 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2Section = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMc = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMu = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMsre = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMp = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersTensionPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsTension = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersShearPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsShear = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda_LT and alpha_LT pairs also need their own sub-object. If lambda_LT is
            // null, both lambda values stay as they were, while the alpha type, modification type,
            // modification factor and beta factor are still copied.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingAlphaLTFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingBetaFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // Member data is guarded per member. A missing beam keeps the beam section and
            // material, and a missing column keeps the column section, material and orientation.
            if (modelJoint.Beam != null) BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) BeamPlateMaterial = modelJoint.Beam.Material;
            if (modelJoint.Column != null) ColumnSection = modelJoint.Column.Section;
            if (modelJoint.Column != null) ColumnPlateMaterial = modelJoint.Column.Material;
            // The column's orientation becomes SupportOrientation, which IsActive uses only for
            // HSS columns (ID 41).
            if (modelJoint.Column != null) SupportOrientation = modelJoint.Column.ColumnOrientation;
        }

        /// <summary>
        /// Determines if the current "Cap Plate Built Up" connection is valid, based on the parameters.
        /// </summary>
        /// <returns></returns>
        public bool CnxCapPlateBupEN_Visible()
        {
            // The four cap plate visibility checks pair the column shape with the BuiltUp flag.
            // Here the column must match HSS_RECT and BuiltUp must be true.
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BuiltUp;
        }

        /// <summary>
        /// Determines if the current "Cap Plate" connection is valid, based on the parameters.
        /// </summary>
        /// <returns></returns>
        public bool CnxCapPlateEN_Visible()
        {
            // The column must match HSS_RECT and BuiltUp must be false.
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && !BuiltUp;
        }

        /// <summary>
        /// Determines if the current "Cap Plate HSS Built Up" connection is valid, based on the parameters.
        /// </summary>
        /// <returns></returns>
        public bool CnxCapPlateHssBupEN_Visible()
        {
            // The column must match HSS and BuiltUp must be true.
            return MatchesShape(ColumnSection, SectionShapes.HSS) && BuiltUp;
        }

        /// <summary>
        ///  Determines if the current "Cap Plate HSS" connection is valid, based on the parameters.
        /// </summary>
        /// <returns></returns>
        public bool CnxCapPlateHssEN_Visible()
        {
            // The column must match HSS and BuiltUp must be false.
            return MatchesShape(ColumnSection, SectionShapes.HSS) && !BuiltUp;
        }
        /// <summary>
        ///  Determines if the current "ColumnsNumber" is visible/valid, based on the parameters.
        /// </summary>
        /// <returns></returns>
        public bool ColumnsNumber_Visible()
        {
            // This returns false whatever the parameters are; RowsNumber_Visible and
            // LongBoltSpacing_Visible below do the same.
            return false;
        }
        /// <summary>
        /// Determines if the current "RowsNumber" is visible/valid, based on the parameters.
        /// </summary>
        /// <returns></returns>
        public bool RowsNumber_Visible()
        {
            return false;
        }
        /// <summary>
        /// Determines if the current "LongBoltSpacing" is visible/valid, based on the parameters.
        /// </summary>
        /// <returns></returns>
        public bool LongBoltSpacing_Visible()
        {
            return false;
        }

        /// <summary>
        /// Determines whether this connection can be used for building a joint.
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Gathers refusal codes for a model joint and accepts it only when none were found.
            // Errors is always assigned, and is an empty array on success.
            IModelJointColumnCap modelJoint = ModelJoint as IModelJointColumnCap;
            IModelJointDesignSupportBeam modelDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeam;
            List<int> errors = new List<int>();

            // Code 17 is added when the members are not prismatic. The checks are independent, so
            // codes 17 and 23 can both be reported, in that order.
            if (!modelJoint.AreMembersPrismatic) errors.Add(17);
            // Code 23: a beam with angles is refused. modelJoint is used without a null check,
            // so the model joint must be a column cap joint; a missing beam is skipped.
            if (modelJoint.Beam != null && modelJoint.Beam.HasAngles) errors.Add(23);

            // The list is turned into the out array before the count is tested.
            Errors = errors.ToArray();

            return errors.Count == 0;
        }

        /* Properties
           ---------- */

        [Descriptor]
        public LoadsCM3CV2CAx Loads { get; private set; }

        /// <summary>
        /// Reaches the design only through AssingData into the design parameters. AssignModelData
        /// does not set it.
        /// </summary>
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public string NationalAnnexDescription { get; set; }

        [Descriptor]
        public string AllowedBoltGrades { get; set; }

        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// Must stay above zero (HasError ID 7). It is compared with the MathEx.ZERO tolerance.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }

        [Descriptor]
        public string BucklingCurveLimits { get; set; }

        [Descriptor]
        public double AlphaCCFactor { get; set; }

        /// <summary>
        /// Each gamma property here maps to one PartialSafetyFactorsData field in AssingData and
        /// AssignModelData, and to one ID between 10 and 23.
        /// </summary>
        [Descriptor]
        public double PartialSafetyFactorsGammaM0 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM1 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM2 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM3 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM4 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM5 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM7 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM2Section { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMc { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMu { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMsre { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMp { get; set; }

        /// <summary>
        /// Controls whether the constant tension gamma (ID 25) is active. Only Constant turns it
        /// on.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        /// <summary>
        /// Holds a section name, not a section object. It is resolved through mDatabase in HasError
        /// and AssingData, and must match HSS_RECT to pass validation.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Never compared or read back itself because ID 38 is always inactive, yet it controls ID
        /// 43 and the *_Visible checks.
        /// </summary>
        [Descriptor]
        public bool BuiltUp { get; set; }

        /// <summary>
        /// Must match HSS_RECT or HSS. Which of the two it matches decides ID 41 and the visibility
        /// checks.
        /// </summary>
        [Descriptor]
        public string ColumnSection { get; set; }

        [Descriptor]
        public string ColumnPlateMaterial { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SupportOrientation SupportOrientation { get; set; }

        /// <summary>
        /// Sent to joint.CapPlateThickness. BeamPlateTp, by contrast, goes to
        /// ConnectionPlateThickness.
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }

        [Descriptor]
        public Quantity BeamPlateTp { get; set; }

        [Descriptor]
        public string CapPlateMaterial { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        [Descriptor]
        public Quantity Pf { get; set; }

        [Descriptor]
        public Quantity SpaV { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes CapPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection CapPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public string ColumnWeld { get; set; }

        [Descriptor]
        public Quantity ColumnWeldSize { get; set; }

        /// <summary>
        /// Enum whose comparison with 0 in IsActive switches Cc, Ts and bs on or off. It is saved
        /// and loaded as an int.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.CapPlateStiffeners Ns { get; set; }

        [Descriptor]
        public Quantity Cc { get; set; }

        [Descriptor]
        public Quantity Ts { get; set; }

        [Descriptor]
        public Quantity bs { get; set; }

        /// <summary>
        /// Sent to joint.StiffenerFy and checked for sign, but never active for comparison or
        /// read-back.
        /// </summary>
        [Descriptor]
        public Quantity Fy { get; set; }
    }
}
