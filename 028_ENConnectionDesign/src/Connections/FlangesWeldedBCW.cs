/*
 * Holds the inputs of a moment connection that welds beam flanges to a column web, and moves them
 * between the property browser, stored repositories, another connection, a DWJoint with its EN
 * design parameters, and an imported model joint. Browser items are integer IDs 1 to 53.
 * VariableName labels them, HasError validates them, and IsActive gates them by the fastener and
 * buckling factor types and by whether the support is I-shaped. EqualData, AcquireData and
 * ObtainEditionVariableData act only on active items. mDatabase must be set before defaults are
 * assigned, because default names come from it, and Save and Load must share keys.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The attribute types pair with the casts below. AssingData casts its arguments to DWJoint and
    /// DesignParametersEN, AssignModelData casts to IModelJointBeamColumnWeb and
    /// IModelJointDesignSupportBeam, and CanAssignModelJoint casts to IModelJointBeamColumnWeb. All
    /// of these use the as operator, so an argument of another type becomes null at that point.
    /// </summary>
    [Connection("Bentley.EN.FlangesWeldedBCW", "FW", "FlangesWeldedENBCW.html", "{C760119B-66DC-4FF7-843D-DDADE1D5F7CB}")]
    [ENConnection("Moment", "BeamToColumnWeb", "Flanges welded")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(DWJoint), typeof(DesignParametersEN))]
    public class FlangesWeldedBCW : SteelConnection, IFlangesWeldedBCW
    {
        /// <summary>
        /// Set once in the constructor, before any default is assigned.
        /// AssignDefaultVariablesValue, HasError, AssingData and the checks all look up sections,
        /// materials and welds in it by name, so every section, material and weld property here is
        /// a key into this database.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

    #region "Descriptors"

        // Loads
        [Descriptor] public LoadsM3Ax Loads { get; private set; }

        // NationalAnnex
        [Descriptor] public string NationalAnnexDescription { get; set; }
        /// <summary>
        /// Browser item 3 is a semicolon-separated list of bolt grade names. HasError checks it
        /// with AreValidBoltGrades, and AssingData passes it to the design parameters as
        /// AllowedBoltGradesStr.
        /// </summary>
        [Descriptor] public string AllowedBoltGrades { get; set; }
        /// <summary>
        /// Item 4. On the design-parameter side it is called EffectiveResistancesOfBoltRows, both
        /// when AssingData writes it and when AssignModelData reads it from a model.
        /// </summary>
        [Descriptor] public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        [Descriptor] public double BoltPreloadReductionFactor { get; set; }
        /// <summary>
        /// Item 6 is kept as text with default "2.0;2.0". HasError checks it with
        /// AreValidBucklingCurveLimits, and it is passed on as BucklingCurveLimitsStr.
        /// </summary>
        [Descriptor] public string BucklingCurveLimits { get; set; }
        [Descriptor] public double AlphaCCFactor { get; set; }
        /// <summary>
        /// Items 8 to 21 are the partial safety factors in declaration order. HasError requires
        /// each one to be greater than zero, and AssingData copies each into
        /// PartialSafetyFactorsData under the matching gamma field name.
        /// </summary>
        [Descriptor] public double PartialSafetyFactorsGammaM0 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM1 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM2 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM3 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM3Ser { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM4 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM5 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM6Ser { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM7 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM2Section { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMc { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMu { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMsre { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMp { get; set; }
        /// <summary>
        /// Each fastener factor type gates its value. Item 23, the tension value, and item 25, the
        /// shear value, are active only when the matching type is ModificationFactor.Constant. With
        /// the default Equation the values are inactive, so EqualData ignores them.
        /// </summary>
        [Descriptor] public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        [Descriptor] public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        [Descriptor] public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor] public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// Items 26 and 27. HasError requires only x1 to be greater than zero; x2 may be zero, as
        /// its default is.
        /// </summary>
        [Descriptor] public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor] public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        /// <summary>
        /// Items 29 and 30, the alpha x1 and x2 values, are active only when this type is Equation.
        /// The default Table leaves them inactive.
        /// </summary>
        [Descriptor] public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        [Descriptor] public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor] public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        /// <summary>
        /// Item 32, the constant modification factor, is active only when this type is Constant.
        /// </summary>
        [Descriptor] public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor] public double LateralTorsionBucklingModificationFactor { get; set; }
        [Descriptor] public double LateralTorsionBucklingBetaFactor { get; set; }

        // BeamSupport
        [Descriptor] public string BeamSection { get; set; }
        [Descriptor] public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Item 36. HasError reports error 2 when IsAngleLessThan(SlopeAngle, 45) is false, and the
        /// editor shows the value formatted as an angle.
        /// </summary>
        [Descriptor] public double SlopeAngle { get; set; }
        /// <summary>
        /// Item 37 is active only for an I-shaped support. AssignModelData never sets it, so a
        /// model import leaves it as it was.
        /// </summary>
        [Descriptor] public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// Item 38. Zero is allowed, but a negative value gives error 5.
        /// </summary>
        [Descriptor] public Quantity Setback { get; set; }
        /// <summary>
        /// Item 39 is never active in IsActive, so EqualData and AcquireData skip this value. It is
        /// still saved, loaded, copied, sent to the joint and taken from the model in
        /// AssignModelData.
        /// </summary>
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        // ColumnWebSupport
        [Descriptor] public string SupportSection { get; set; }
        [Descriptor] public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Item 42 is active only for an I-shaped support. AcquireData never reads it back.
        /// AssignModelData sets it from Column.IsTop, and AssingData sends it to both the joint and
        /// the design parameters.
        /// </summary>
        [Descriptor] public bool IsColumnEnd { get; set; }
        /// <summary>
        /// Item 43 is never active, like BeamFlangePosition, yet HasError still requires an
        /// I-shaped support for it.
        /// </summary>
        [Descriptor] public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        // ExtensionPlate
        [Descriptor] public Quantity ExtensionPlateTp { get; set; }
        /// <summary>
        /// Items 44 to 53 are the plate thickness, the plate material and four weld name and size
        /// pairs, top pairs before bottom pairs. IsActive enables all ten only when the support
        /// section is I-shaped. With an HSS support they drop out of comparison, editing and
        /// AcquireData.
        /// </summary>
        [Descriptor] public string ExtensionPlateMaterial { get; set; }
        /// <summary>
        /// Each weld name in this group is a key into mDatabase.Welds, and each weld size must be
        /// greater than zero.
        /// </summary>
        [Descriptor] public string ExtensionPlateWeldsWeld { get; set; }
        [Descriptor] public Quantity ExtensionPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Column-web weld of the top extension plate, paired with WeldColumnWebSize. The joint
        /// receives it as ExtentionWeldColumnWeb.
        /// </summary>
        [Descriptor] public string WeldColumnWeb { get; set; }
        [Descriptor] public Quantity WeldColumnWebSize { get; set; }
        /// <summary>
        /// Bottom counterparts of the two top weld pairs, sent to the joint's BottomExtention
        /// fields.
        /// </summary>
        [Descriptor] public string BottomExtensionPlateWeldsWeld { get; set; }
        [Descriptor] public Quantity BottomExtensionPlateWeldsWeldSize { get; set; }
        [Descriptor] public string BottomWeldColumnWeb { get; set; }
        [Descriptor] public Quantity BottomWeldColumnWebSize { get; set; }

    #endregion

    #region "Available Data"

        /// <summary>
        /// Sets the default value of the object variables 
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first so that it cannot overwrite the values set below. It must
            // be called on base and not through this.ResetToDefaults, because the override of
            // ResetToDefaults calls this method and would recurse without end.
            base.ResetToDefaults();

            // NationalAnnex
            NationalAnnexDescription = "General national annex";
            // Default grade list in text form. AreValidBoltGrades has to accept it, or item 3
            // shows error 36 straight after a reset.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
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
            // The Equation types leave the constant gamma-Ms values at 1.0 but inactive. Those
            // values only take part in comparison once a type is set to Constant.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // Table leaves the alpha x1 and x2 pair inactive, but their defaults are still set, so
            // switching the type to Equation shows 0.4 and 0.2.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;

            // BeamSupport
            BeamSection = mDatabase.Sections.DefaultI.Name;
            // Section and material defaults come from mDatabase, which is why the constructor
            // stores mDatabase before calling this method.
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SlopeAngle = 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Standard;

            // ColumnWebSupport
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Standard;

            // ExtensionPlate
            ExtensionPlateTp = Quantity.ParsePersistenceString("20 mm");
            // All four welds start as the database's default weld at 6 mm. After a reset, the top
            // and bottom welds and the plate and column-web welds therefore all match.
            ExtensionPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            ExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            WeldColumnWeb = mDatabase.Welds.Default.Name;
            WeldColumnWebSize = Quantity.ParsePersistenceString("6 mm");
            BottomExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BottomExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            BottomWeldColumnWeb = mDatabase.Welds.Default.Name;
            BottomWeldColumnWebSize = Quantity.ParsePersistenceString("6 mm");
        }

        /// <summary>
        /// Gets the count of visible values for the peoperty browser
        /// </summary>
        /// <returns>It returns the int with the number of items for the browser</returns>
        protected override int GetDataCount() => 54;

        /// <summary>
        /// Determines the name of the items for the property browser
        /// </summary>
        /// <param name="ID">The id of the property</param>
        /// <returns>It returns the string with the name for the item</returns>
        protected override string VariableName(int ID)
        {
            // GetDataCount reports 54 items, so IDs run from 0 to 53, and ID 0 or any unlisted ID
            // gets an empty label. IDs 39 and 43, the two flange positions, share one label.
            // HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all use
            // this same ID order, so renumbering an item means changing every one of them.
            switch (ID)
            {
                case 1: return ENStrings.LABEL_SCR_00000016;
                case 2: return ENStrings.LABEL_SCR_00000028;
                case 3: return ENStrings.LABEL_SCR_00000029;
                case 4: return ENStrings.LABEL_SCR_0000002A;
                case 5: return ENStrings.LABEL_SCR_0000002B;
                case 6: return ENStrings.LABEL_SCR_0000002C;
                case 7: return ENStrings.LABEL_SCR_0000002D;
                case 8: return ENStrings.LABEL_SCR_0000002E;
                case 9: return ENStrings.LABEL_SCR_0000002F;
                case 10: return ENStrings.LABEL_SCR_00000030;
                case 11: return ENStrings.LABEL_SCR_00000031;
                case 12: return ENStrings.LABEL_SCR_00000032;
                case 13: return ENStrings.LABEL_SCR_00000033;
                case 14: return ENStrings.LABEL_SCR_00000034;
                case 15: return ENStrings.LABEL_SCR_00000035;
                case 16: return ENStrings.LABEL_SCR_00000036;
                case 17: return ENStrings.LABEL_SCR_00000037;
                case 18: return ENStrings.LABEL_SCR_00000038;
                case 19: return ENStrings.LABEL_SCR_00000039;
                case 20: return ENStrings.LABEL_SCR_0000003A;
                case 21: return ENStrings.LABEL_SCR_0000003B;
                case 22: return ENStrings.LABEL_SCR_0000003C;
                case 23: return ENStrings.LABEL_SCR_0000003D;
                case 24: return ENStrings.LABEL_SCR_0000003E;
                case 25: return ENStrings.LABEL_SCR_0000003F;
                case 26: return ENStrings.LABEL_SCR_00000040;
                case 27: return ENStrings.LABEL_SCR_00000041;
                case 28: return ENStrings.LABEL_SCR_00000042;
                case 29: return ENStrings.LABEL_SCR_00000043;
                case 30: return ENStrings.LABEL_SCR_00000044;
                case 31: return ENStrings.LABEL_SCR_00000045;
                case 32: return ENStrings.LABEL_SCR_00000046;
                case 33: return ENStrings.LABEL_SCR_00000047;

                // Beam items 34 to 39.
                case 34: return ENStrings.LABEL_SCR_000000A3;
                case 35: return ENStrings.LABEL_SCR_000000A4;
                case 36: return ENStrings.LABEL_SCR_000000A1;
                case 37: return ENStrings.LABEL_SCR_00000109;
                case 38: return ENStrings.LABEL_SCR_0000010A;
                case 39: return ENStrings.LABEL_SCR_000001EB;

                // Support items 40 to 43.
                case 40: return ENStrings.LABEL_SCR_00000132;
                case 41: return ENStrings.LABEL_SCR_00000133;
                case 42: return ENStrings.LABEL_SCR_0000010F;
                case 43: return ENStrings.LABEL_SCR_000001EB;

                // Extension-plate items 44 to 53.
                case 44: return ENStrings.LABEL_SCR_0000013A;
                case 45: return ENStrings.LABEL_SCR_0000013B;
                case 46: return ENStrings.LABEL_SCR_0000013C;
                case 47: return ENStrings.LABEL_SCR_0000013D;
                case 48: return ENStrings.LABEL_SCR_0000013E;
                case 49: return ENStrings.LABEL_SCR_0000013F;
                case 50: return ENStrings.LABEL_SCR_00000140;
                case 51: return ENStrings.LABEL_SCR_00000141;
                case 52: return ENStrings.LABEL_SCR_00000142;
                case 53: return ENStrings.LABEL_SCR_00000143;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Get the next error for an item in the parameter
        /// </summary> 
        /// <param name="ID">The id of the item in the property browser</param>
        /// <returns>It returns an error number, or null if there is no error</returns>
        protected override int? HasError(int ID)
        {
            // Returns null for a valid item, or an error number. Numeric checks use the negated
            // form !(x > 0), which also catches NaN. For BoltPreloadReductionFactor = 0 or NaN,
            // both 0 > 0 and NaN > 0 are false, so item 5 returns 6. Items with no case, such as
            // 1, 2, 4, 22, 27, 37 and 42, never report an error.
            switch (ID)
            {
                // An error is reported when AreValidBoltGrades rejects the list.
                case 3: return AreValidBoltGrades(AllowedBoltGrades) == false ? 36 : null; // Allowed bolt grades
                case 5: return !(BoltPreloadReductionFactor > 0) ? 6 : null;
                case 6: return AreValidBucklingCurveLimits(BucklingCurveLimits) == false ? 35 : null; // Bucling curve limits
                case 7: return !(AlphaCCFactor > 0) ? 6 : null;
                case 8: return !(PartialSafetyFactorsGammaM0 > 0) ? 6 : null;
                case 9: return !(PartialSafetyFactorsGammaM1 > 0) ? 6 : null;
                case 10: return !(PartialSafetyFactorsGammaM2 > 0) ? 6 : null;
                case 11: return !(PartialSafetyFactorsGammaM3 > 0) ? 6 : null;
                case 12: return !(PartialSafetyFactorsGammaM3Ser > 0) ? 6 : null;
                case 13: return !(PartialSafetyFactorsGammaM4 > 0) ? 6 : null;
                case 14: return !(PartialSafetyFactorsGammaM5 > 0) ? 6 : null;
                case 15: return !(PartialSafetyFactorsGammaM6Ser > 0) ? 6 : null;
                case 16: return !(PartialSafetyFactorsGammaM7 > 0) ? 6 : null;
                case 17: return !(PartialSafetyFactorsGammaM2Section > 0) ? 6 : null;
                case 18: return !(PartialSafetyFactorsGammaMc > 0) ? 6 : null;
                case 19: return !(PartialSafetyFactorsGammaMu > 0) ? 6 : null;
                case 20: return !(PartialSafetyFactorsGammaMsre > 0) ? 6 : null;
                case 21: return !(PartialSafetyFactorsGammaMp > 0) ? 6 : null;
                // Items 22 and 24 are enum types and have no check. The values they gate are
                // tested here even while IsActive reports them inactive.
                case 23: return !(FastenersPartialSafetyFactorsGammaMsTension > 0) ? 6 : null;
                case 25: return !(FastenersPartialSafetyFactorsGammaMsShear > 0) ? 6 : null;
                // Only the x1 member of each buckling pair is checked. Items 27 and 30 have no
                // case, so an x2 value of zero or below passes.
                case 26: return !(LateralTorsionBucklingLambdaLT_x1 > 0) ? 6 : null;
                case 29: return !(LateralTorsionBucklingAlphaLT_x1 > 0) ? 6 : null;
                case 32: return !(LateralTorsionBucklingModificationFactor > 0) ? 6 : null;
                case 33: return !(LateralTorsionBucklingBetaFactor > 0) ? 6 : null;

                // The name checks run in order: a blank name gives 0, a name that
                // mDatabase.Sections does not hold gives 1, and only a section that is found but
                // not I-shaped gives 8. Because of the else-if chain, the database lookup is never
                // reached for a blank name.
                case 34:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    else if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    else if (MatchesShape(BeamSection, SectionShapes.I) == false)
                        return 8;
                    // break leaves the switch and falls through to the final return null.
                    break;
                case 35:
                    // The same chain for materials, ending in 14 when ValidMaterial rejects a
                    // material that was found.
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    else if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    else if (ValidMaterial(BeamPlateMaterial) == false)
                        return 14;
                    break;
                case 36:
                    if (MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS) == false)
                        return 4;
                    else if (IsAngleLessThan(SlopeAngle, 45) == false)
                        return 2;
                    break;
                case 38:
                    // Negated form: a Setback of 0 passes, while -1 mm or NaN gives 5.
                    if (!(Setback.ToDouble() >= 0))
                        return 5;
                    break;
                case 39:
                    // Item 39 requires an I-shaped beam, the same shape rule item 34 applies,
                    // reported with a different number.
                    if (MatchesShape(BeamSection, SectionShapes.I) == false)
                        return 2;
                    break;
                case 40:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    else if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    else if (MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS) == false)
                        return 8;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    else if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;
                    else if (ValidMaterial(SupportPlateMaterial) == false)
                        return 14;
                    break;
                case 43:
                    // Item 43 requires an I-shaped support, so an HSS support accepted by item 40
                    // still reports 2 here.
                    if (MatchesShape(SupportSection, SectionShapes.I) == false)
                        return 2;
                    break;
                case 44:
                    // HasError does not consult IsActive, so these plate checks run even when the
                    // items are inactive because the support is HSS.
                    if (!(ExtensionPlateTp.ToDouble() > 0))
                        return 6;
                    break;
                case 45:
                    if (string.IsNullOrWhiteSpace(ExtensionPlateMaterial))
                        return 0;
                    else if (mDatabase.Materials[ExtensionPlateMaterial] == null)
                        return 1;
                    else if (ValidMaterial(ExtensionPlateMaterial) == false)
                        return 14;
                    break;
                case 46:
                    // Weld names follow the same chain as materials, looked up in mDatabase.Welds,
                    // and give 15 when ValidWelds rejects the weld.
                    if (string.IsNullOrWhiteSpace(ExtensionPlateWeldsWeld))
                        return 0;
                    else if (mDatabase.Welds[ExtensionPlateWeldsWeld] == null)
                        return 1;
                    else if (ValidWelds(ExtensionPlateWeldsWeld) == false)
                        return 15;
                    break;
                case 47:
                    // A weld size of 0 mm gives 6; any positive size passes.
                    if (!(ExtensionPlateWeldsWeldSize.ToDouble() > 0))
                        return 6;
                    break;
                case 48:
                    if (string.IsNullOrWhiteSpace(WeldColumnWeb))
                        return 0;
                    else if (mDatabase.Welds[WeldColumnWeb] == null)
                        return 1;
                    else if (ValidWelds(WeldColumnWeb) == false)
                        return 15;
                    break;
                case 49:
                    if (!(WeldColumnWebSize.ToDouble() > 0))
                        return 6;
                    break;
                case 50:
                    if (string.IsNullOrWhiteSpace(BottomExtensionPlateWeldsWeld))
                        return 0;
                    else if (mDatabase.Welds[BottomExtensionPlateWeldsWeld] == null)
                        return 1;
                    else if (ValidWelds(BottomExtensionPlateWeldsWeld) == false)
                        return 15;
                    break;
                case 51:
                    if (!(BottomExtensionPlateWeldsWeldSize.ToDouble() > 0))
                        return 6;
                    break;
                case 52:
                    if (string.IsNullOrWhiteSpace(BottomWeldColumnWeb))
                        return 0;
                    else if (mDatabase.Welds[BottomWeldColumnWeb] == null)
                        return 1;
                    else if (ValidWelds(BottomWeldColumnWeb) == false)
                        return 15;
                    break;
                case 53:
                    if (!(BottomWeldColumnWebSize.ToDouble() > 0))
                        return 6;
                    break;
            }

            // Reached by every break and by any ID that has no case.
            return null;
        }

    #endregion

    #region "Constructors"

        /// <summary>Constructor</summary>
        /// <param name="ID">The id for the new connection</param>
        /// <param name="Database">Database for the connection</param>
        public FlangesWeldedBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // mDatabase must be set before AssignDefaultVariablesValue runs, because that method
            // reads the default section, material and weld names from it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, and AssignDefaultVariablesValue never touches
            // it, so ResetToDefaults keeps the current Loads object and its data.
            Loads = new LoadsM3Ax("Loads");
        }

        /// <summary>Copy data into other connection</summary>
        /// <param name="Target">The connection for the copy</param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then every descriptor of this class, then Loads.
            base.CopyDataTo(Target);

            // Target must implement IFlangesWeldedBCW. With any other type the as cast gives null,
            // and the next assignment throws NullReferenceException.
            var TargetCast = Target as IFlangesWeldedBCW;

            TargetCast.NationalAnnexDescription = NationalAnnexDescription;
            TargetCast.AllowedBoltGrades = AllowedBoltGrades;
            TargetCast.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            TargetCast.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            TargetCast.BucklingCurveLimits = BucklingCurveLimits;
            TargetCast.AlphaCCFactor = AlphaCCFactor;
            TargetCast.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            TargetCast.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            TargetCast.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            TargetCast.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            TargetCast.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            TargetCast.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            TargetCast.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            TargetCast.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            TargetCast.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            TargetCast.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            TargetCast.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            TargetCast.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            TargetCast.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            TargetCast.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            TargetCast.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            TargetCast.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            TargetCast.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            TargetCast.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            TargetCast.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            TargetCast.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            TargetCast.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            TargetCast.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            TargetCast.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            TargetCast.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            TargetCast.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            TargetCast.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            TargetCast.BeamSection = BeamSection;
            TargetCast.BeamPlateMaterial = BeamPlateMaterial;
            TargetCast.SlopeAngle = SlopeAngle;
            TargetCast.ConnEccHrz = ConnEccHrz;
            TargetCast.Setback = Setback;
            TargetCast.BeamFlangePosition = BeamFlangePosition;
            TargetCast.SupportSection = SupportSection;
            TargetCast.SupportPlateMaterial = SupportPlateMaterial;
            TargetCast.IsColumnEnd = IsColumnEnd;
            TargetCast.SupportFlangePosition = SupportFlangePosition;
            TargetCast.ExtensionPlateTp = ExtensionPlateTp;
            TargetCast.ExtensionPlateMaterial = ExtensionPlateMaterial;
            TargetCast.ExtensionPlateWeldsWeld = ExtensionPlateWeldsWeld;
            TargetCast.ExtensionPlateWeldsWeldSize = ExtensionPlateWeldsWeldSize;
            TargetCast.WeldColumnWeb = WeldColumnWeb;
            TargetCast.WeldColumnWebSize = WeldColumnWebSize;
            TargetCast.BottomExtensionPlateWeldsWeld = BottomExtensionPlateWeldsWeld;
            TargetCast.BottomExtensionPlateWeldsWeldSize = BottomExtensionPlateWeldsWeldSize;
            TargetCast.BottomWeldColumnWeb = BottomWeldColumnWeb;
            TargetCast.BottomWeldColumnWebSize = BottomWeldColumnWebSize;

            // Loads goes last, through CopySpreadsheetsTo, which fills the target's own Loads
            // object rather than replacing it.
            CopySpreadsheetsTo(TargetCast);
        }

        /// <summary>Copy de spreadhseets into other connection</summary>
        /// <param name="Target">The connection for the copy</param>
        private void CopySpreadsheetsTo(IFlangesWeldedBCW Target)
        {
            // LoadsM3Ax.CopyDataTo moves the load data into the target's existing Loads instance.
            Loads.CopyDataTo(Target.Loads);
        }

    #endregion

    #region "Methods"

        /// <summary>Determines if an item in the property browser is active</summary>
        /// <param name="ID">Id of the item</param>
        /// <returns>True if it is active</returns>
        public override bool IsActive(int ID)
        {
            // Gates browser items by current values. Items 23, 25 and 32 need a Constant type,
            // items 29 and 30 an Equation type, and items 37, 42 and 44 to 53 an I-shaped support.
            // Items 39 and 43 are never active, and other IDs take the base answer. Example: with
            // an HSS SupportSection, IsActive(46) is false, so EqualData ignores the top plate
            // weld and AcquireData leaves it unchanged.
            switch (ID)
            {
                case 23: return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 25: return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 29: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 30: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 32: return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                case 37: return MatchesShape(SupportSection, SectionShapes.I);
                // Fixed false, so the beam flange position is never compared or read back through
                // the browser items.
                case 39: return false;
                case 42: return MatchesShape(SupportSection, SectionShapes.I);
                case 43: return false;
                case 44: return MatchesShape(SupportSection, SectionShapes.I);
                case 45: return MatchesShape(SupportSection, SectionShapes.I);
                case 46: return MatchesShape(SupportSection, SectionShapes.I);
                case 47: return MatchesShape(SupportSection, SectionShapes.I);
                case 48: return MatchesShape(SupportSection, SectionShapes.I);
                case 49: return MatchesShape(SupportSection, SectionShapes.I);
                case 50: return MatchesShape(SupportSection, SectionShapes.I);
                case 51: return MatchesShape(SupportSection, SectionShapes.I);
                case 52: return MatchesShape(SupportSection, SectionShapes.I);
                case 53: return MatchesShape(SupportSection, SectionShapes.I);

                default: return base.IsActive(ID);
            }
        }

        /// <summary>Determines if the connections are equal</summary>
        /// <param name="Other">The other connection</param>
        /// <returns>True if they are equal</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type counts as unequal, even one that implements
            // IFlangesWeldedBCW.
            if ((Other is FlangesWeldedBCW) == false)
                return false;

            var OtherCast = Other as FlangesWeldedBCW;

            // Each item is compared only when IsActive reports it on, judged by this object's
            // values and not by Other's. Strings compare ignoring case, doubles within
            // MathEx.ZERO, and enums, bools and Quantities with !=. Example: two connections that
            // differ only in the tension gamma-Ms value are equal while the tension type is
            // Equation, because item 23 is then inactive.
            if (IsActive(2))
                if (OtherCast.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(3))
                if (OtherCast.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(4))
                if (OtherCast.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod) return false;
            if (IsActive(5))
                if (Math.Abs(OtherCast.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO) return false;
            if (IsActive(6))
                if (OtherCast.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(7))
                if (Math.Abs(OtherCast.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO) return false;
            if (IsActive(8))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO) return false;
            if (IsActive(9))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO) return false;
            if (IsActive(10))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO) return false;
            if (IsActive(11))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO) return false;
            if (IsActive(12))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO) return false;
            if (IsActive(13))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO) return false;
            if (IsActive(14))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO) return false;
            if (IsActive(15))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO) return false;
            if (IsActive(16))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO) return false;
            if (IsActive(17))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO) return false;
            if (IsActive(18))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO) return false;
            if (IsActive(19))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO) return false;
            if (IsActive(20))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO) return false;
            if (IsActive(21))
                if (Math.Abs(OtherCast.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO) return false;
            if (IsActive(22))
                if (OtherCast.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType) return false;
            if (IsActive(23))
                if (Math.Abs(OtherCast.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO) return false;
            if (IsActive(24))
                if (OtherCast.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType) return false;
            if (IsActive(25))
                if (Math.Abs(OtherCast.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO) return false;
            if (IsActive(26))
                if (Math.Abs(OtherCast.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO) return false;
            if (IsActive(27))
                if (Math.Abs(OtherCast.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO) return false;
            if (IsActive(28))
                if (OtherCast.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType) return false;
            if (IsActive(29))
                if (Math.Abs(OtherCast.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO) return false;
            if (IsActive(30))
                if (Math.Abs(OtherCast.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO) return false;
            if (IsActive(31))
                if (OtherCast.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType) return false;
            if (IsActive(32))
                if (Math.Abs(OtherCast.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO) return false;
            if (IsActive(33))
                if (Math.Abs(OtherCast.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO) return false;

            // Beam items. Item 39 is never active, so BeamFlangePosition never decides the result.
            if (IsActive(34))
                if (OtherCast.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(35))
                if (OtherCast.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(36))
                if (Math.Abs(OtherCast.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(37))
                if (OtherCast.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(38))
                if (OtherCast.Setback != Setback) return false;
            if (IsActive(39))
                if (OtherCast.BeamFlangePosition != BeamFlangePosition) return false;

            // Support items. IsColumnEnd is compared only for an I-shaped support, and
            // SupportFlangePosition is never compared.
            if (IsActive(40))
                if (OtherCast.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(41))
                if (OtherCast.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(42))
                if (OtherCast.IsColumnEnd != IsColumnEnd) return false;
            if (IsActive(43))
                if (OtherCast.SupportFlangePosition != SupportFlangePosition) return false;

            // All extension-plate items are skipped when this connection's support is not
            // I-shaped.
            if (IsActive(44))
                if (OtherCast.ExtensionPlateTp != ExtensionPlateTp) return false;
            if (IsActive(45))
                if (OtherCast.ExtensionPlateMaterial.Equals(ExtensionPlateMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(46))
                if (OtherCast.ExtensionPlateWeldsWeld.Equals(ExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(47))
                if (OtherCast.ExtensionPlateWeldsWeldSize != ExtensionPlateWeldsWeldSize) return false;
            if (IsActive(48))
                if (OtherCast.WeldColumnWeb.Equals(WeldColumnWeb, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(49))
                if (OtherCast.WeldColumnWebSize != WeldColumnWebSize) return false;
            if (IsActive(50))
                if (OtherCast.BottomExtensionPlateWeldsWeld.Equals(BottomExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(51))
                if (OtherCast.BottomExtensionPlateWeldsWeldSize != BottomExtensionPlateWeldsWeldSize) return false;
            if (IsActive(52))
                if (OtherCast.BottomWeldColumnWeb.Equals(BottomWeldColumnWeb, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(53))
                if (OtherCast.BottomWeldColumnWebSize != BottomWeldColumnWebSize) return false;

            // Loads is not compared, so connections that differ only in their loads count as
            // equal.
            return true;
        }

        /// <summary>Assign values into joint </summary>
        /// <param name="Joint">The joint for the model</param>
        /// <param name="DesignParameters">The design parameters</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both casts use as. When DesignParameters is absent or of another type,
            // DesignParametersCast is null and every design-parameter assignment below is skipped.
            // Joint, however, must be a DWJoint, or the first assignment throws.
            var JointCast = Joint as DWJoint;
            var DesignParametersCast = DesignParameters as DesignParametersEN;

            // This connection always sets the support type to beam to column web.
            JointCast.SupportPositionType = JointType.BeamToColumnWeb;

            // Names are resolved through the mDatabase indexers, the same lookups HasError tests
            // for null on items 34, 35, 40 and 41. Those checks are what make these lookups return
            // real objects.
            JointCast.SupportSection = mDatabase.Sections[SupportSection];
            JointCast.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];

            JointCast.BeamSection = mDatabase.Sections[BeamSection];
            JointCast.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // Only the flanges are welded here: web weld drawing is off and flange weld drawing is
            // on.
            JointCast.BeamWebWeldType = WeldTypeDraw.None;
            JointCast.BeamFlangeWeldType = WeldTypeDraw.Yes;

            JointCast.SlopeAngle = SlopeAngle;
            JointCast.HorizontalEccentricity = ConnEccHrz.ToDouble();

            // IsColumnEnd goes to the design parameters when they are present, and always to the
            // joint.
            if (DesignParametersCast != null)
                DesignParametersCast.IsColumnEnd = IsColumnEnd;

            JointCast.IsColumnEnd = IsColumnEnd;
            JointCast.Setback = Setback.ToDouble();

            // Each national annex value is copied into DesignParametersEN under its own null
            // guard. Every guard tests the same variable, so either all of these assignments run
            // or none do.
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            // The partial safety factors map one to one onto the PartialSafetyFactorsData fields
            // with the matching gamma names.
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            // Each fastener type and value go across together. The value is sent even when its
            // type leaves it inactive in the browser.
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            // The buckling x1 and x2 pairs go into lambda_LT and alpha_LT, the same places
            // AssignModelData reads them from.
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (DesignParametersCast != null)
                DesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;

            // Both flange positions are sent, even though IsActive never enables items 39 and 43.
            JointCast.BeamFlangePosition = BeamFlangePosition;
            JointCast.SupportFlangePosition = SupportFlangePosition;
            // Extension-plate data is sent for any support shape, including HSS, where these items
            // are inactive in the browser. The plate material goes into the joint's general
            // Material field, which AcquireData reads back as ExtensionPlateMaterial.
            JointCast.ExtentionPlateThickness = ExtensionPlateTp.ToDouble();
            JointCast.Material = mDatabase.Materials[ExtensionPlateMaterial];
            JointCast.ExtentionWeld = mDatabase.Welds[ExtensionPlateWeldsWeld];
            JointCast.ExtentionWeldSize = ExtensionPlateWeldsWeldSize.ToDouble();
            JointCast.ExtentionWeldColumnWeb = mDatabase.Welds[WeldColumnWeb];
            JointCast.ExtentionWeldColumnWebSize = WeldColumnWebSize.ToDouble();
            JointCast.BottomExtentionWeld = mDatabase.Welds[BottomExtensionPlateWeldsWeld];
            JointCast.BottomExtentionWeldSize = BottomExtensionPlateWeldsWeldSize.ToDouble();
            JointCast.BottomExtentionWeldColumnWeb = mDatabase.Welds[BottomWeldColumnWeb];
            JointCast.BottomExtentionWeldColumnWebSize = BottomWeldColumnWebSize.ToDouble();
            // Standard weld access holes are always considered; no descriptor controls this
            // setting.
            JointCast.ConsiderStandardWeldAccessHoles = true;

            // UpdateData runs last, after every field above has been set on the joint.
            JointCast.UpdateData();
        }

        /// <summary>Assigns values from the joint to this connection </summary>
        /// <param name="Joint">The joint of the model</param>
        /// <param name="DesignParameters">The design parameters</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reverses AssingData for the browser items. Each value is read only while IsActive
            // enables it, so with an HSS support the extension-plate fields keep their values.
            // Object values are taken by Name and skipped when the joint holds null, which keeps
            // the current name. National annex values and IsColumnEnd are never read back.
            var JointCast = Joint as DWJoint;

            if (IsActive(34))
                if (JointCast.BeamSection != null)
                    BeamSection = JointCast.BeamSection.Name;

            if (IsActive(35))
                if (JointCast.BeamMaterial != null)
                    BeamPlateMaterial = JointCast.BeamMaterial.Name;

            if (IsActive(36))
                SlopeAngle = JointCast.SlopeAngle;
            // FromSample takes the joint's plain double and uses the current Quantity as the
            // sample for the new Quantity.
            if (IsActive(37))
                ConnEccHrz = Quantity.FromSample(JointCast.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(38))
                Setback = Quantity.FromSample(JointCast.Setback, Setback);
            if (IsActive(39))
                BeamFlangePosition = JointCast.BeamFlangePosition;

            if (IsActive(40))
                if (JointCast.SupportSection != null)
                    SupportSection = JointCast.SupportSection.Name;

            if (IsActive(41))
                if (JointCast.SupportMaterial != null)
                    SupportPlateMaterial = JointCast.SupportMaterial.Name;

            if (IsActive(43))
                SupportFlangePosition = JointCast.SupportFlangePosition;

            if (IsActive(44))
                ExtensionPlateTp = Quantity.FromSample(JointCast.ExtentionPlateThickness, ExtensionPlateTp);

            // The plate material comes from the joint's general Material field, the one AssingData
            // fills from ExtensionPlateMaterial.
            if (IsActive(45))
                if (JointCast.Material != null)
                    ExtensionPlateMaterial = JointCast.Material.Name;

            if (IsActive(46))
                if (JointCast.ExtentionWeld != null)
                    ExtensionPlateWeldsWeld = JointCast.ExtentionWeld.Name;
            if (IsActive(47))
                ExtensionPlateWeldsWeldSize = Quantity.FromSample(JointCast.ExtentionWeldSize, ExtensionPlateWeldsWeldSize);

            if (IsActive(48))
                if (JointCast.ExtentionWeldColumnWeb != null)
                    WeldColumnWeb = JointCast.ExtentionWeldColumnWeb.Name;
            if (IsActive(49))
                WeldColumnWebSize = Quantity.FromSample(JointCast.ExtentionWeldColumnWebSize, WeldColumnWebSize);

            if (IsActive(50))
                if (JointCast.BottomExtentionWeld != null)
                    BottomExtensionPlateWeldsWeld = JointCast.BottomExtentionWeld.Name;
            if (IsActive(51))
                BottomExtensionPlateWeldsWeldSize = Quantity.FromSample(JointCast.BottomExtentionWeldSize, BottomExtensionPlateWeldsWeldSize);

            if (IsActive(52))
                if (JointCast.BottomExtentionWeldColumnWeb != null)
                    BottomWeldColumnWeb = JointCast.BottomExtentionWeldColumnWeb.Name;
            if (IsActive(53))
                BottomWeldColumnWebSize = Quantity.FromSample(JointCast.BottomExtentionWeldColumnWebSize, BottomWeldColumnWebSize);
        }

        /// <summary>Reset to default parameter values</summary>
        public override void ResetToDefaults()
        {
            // Defaults come only from AssignDefaultVariablesValue, which also calls the base
            // reset. Loads is left as it is.
            AssignDefaultVariablesValue();
        }

        /// <summary>Save data to generic repository</summary>
        /// <param name="Data">The data for storing the informationl</param>
        public override void Save(IData Data)
        {
            // Writes base data first, then Loads under the key "Loads", then each descriptor.
            // Enums are written as int and Quantities through QuantityRepositoryTools, and Load
            // must read every key under the same name and in the same form.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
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

            // Key names equal the property names, and Load depends on that.
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);

            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("IsColumnEnd", IsColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);

            QuantityRepositoryTools.Write(Data, "ExtensionPlateTp", ExtensionPlateTp);
            Data.Write("ExtensionPlateMaterial", ExtensionPlateMaterial);
            Data.Write("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize);
            Data.Write("WeldColumnWeb", WeldColumnWeb);
            QuantityRepositoryTools.Write(Data, "WeldColumnWebSize", WeldColumnWebSize);
            Data.Write("BottomExtensionPlateWeldsWeld", BottomExtensionPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "BottomExtensionPlateWeldsWeldSize", BottomExtensionPlateWeldsWeldSize);
            Data.Write("BottomWeldColumnWeb", BottomWeldColumnWeb);
            QuantityRepositoryTools.Write(Data, "BottomWeldColumnWebSize", BottomWeldColumnWebSize);
        }

        /// <summary>Load data from generic repository</summary>
        /// <param name="Data">The data repository for the information</param>
        public override void Load(IData Data)
        {
            // Mirrors Save in key names and forms. Each Read receives the current value as its
            // default argument, so the values set by the constructor's defaults are what a key
            // absent from the repository is read against. Enums are read as int and cast back to
            // their types.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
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
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            // Quantities are read through QuantityRepositoryTools, matching how Save wrote them.
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);

            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);

            ExtensionPlateTp = QuantityRepositoryTools.Read(Data, "ExtensionPlateTp", ExtensionPlateTp);
            ExtensionPlateMaterial = Data.Read("ExtensionPlateMaterial", ExtensionPlateMaterial);
            ExtensionPlateWeldsWeld = Data.Read("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            ExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize);
            WeldColumnWeb = Data.Read("WeldColumnWeb", WeldColumnWeb);
            WeldColumnWebSize = QuantityRepositoryTools.Read(Data, "WeldColumnWebSize", WeldColumnWebSize);
            BottomExtensionPlateWeldsWeld = Data.Read("BottomExtensionPlateWeldsWeld", BottomExtensionPlateWeldsWeld);
            BottomExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BottomExtensionPlateWeldsWeldSize", BottomExtensionPlateWeldsWeldSize);
            BottomWeldColumnWeb = Data.Read("BottomWeldColumnWeb", BottomWeldColumnWeb);
            BottomWeldColumnWebSize = QuantityRepositoryTools.Read(Data, "BottomWeldColumnWebSize", BottomWeldColumnWebSize);
        }

        /// <summary>Test the visibility of the ENDWeldedFlangesFlangeHss variable</summary>
        /// <returns>True if it is active</returns>
        public bool ENDWeldedFlangesFlangeHss_Visible()
        {
            // True only when the support section matches the HSS shape.
            return MatchesShape(SupportSection, SectionShapes.HSS);
        }

        /// <summary>Test the visibility of the Description variable</summary>
        /// <returns>True if it is active</returns>
        public bool Description_Visible()
        {
            // Tied to an I-shaped support, the same test IsActive uses for items 37, 42 and 44 to
            // 53.
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>Create the edition data for be using in the variable edition window </summary>
        /// <param name="Location">The location of the connection visible in this moment</param>
        /// <param name="VariableName">The id of the variable</param>
        /// <returns>The edition data of the variable</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Maps a variable number from the editing window to a browser item and returns the
            // item's current value as text. Only Location 0 is handled; any other location, and
            // any unlisted variable number, throws ArgumentException. Each case returns
            // CreateAsInvalid when its item is inactive. Example: variable 63 with an I-shaped
            // support returns item 44 with ExtensionPlateTp in the current unit system, but with
            // an HSS support it returns an invalid entry.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: return IsActive(34) ? new EditionVariableData(34, BeamSection, null, null) : EditionVariableData.CreateAsInvalid(); // ENDBeamSection
                    case 16: return IsActive(35) ? new EditionVariableData(35, BeamPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid(); // ENDBeamPlateMaterial
                    // The slope angle is formatted as an angle, while Quantities are first
                    // converted to the unit system and then formatted.
                    case 13: return IsActive(36) ? new EditionVariableData(36, SlopeAngle.ToSmartString(DataType.Angle), null, null) : EditionVariableData.CreateAsInvalid(); // SlopeAngle
                    case 86: return IsActive(37) ? new EditionVariableData(37, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid(); // ConnEccHrz
                    case 14: return IsActive(38) ? new EditionVariableData(38, Setback.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid(); // Setback

                    case 35: return IsActive(40) ? new EditionVariableData(40, SupportSection, null, null) : EditionVariableData.CreateAsInvalid(); // ENDSupportColumn
                    case 36: return IsActive(41) ? new EditionVariableData(41, SupportPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid(); // ENDSupportPlateMaterial

                    case 63: return IsActive(44) ? new EditionVariableData(44, ExtensionPlateTp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid(); // tp
                    // The two weld-size cases pass "z" as the third argument, which no other case
                    // here does.
                    case 560: return IsActive(47) ? new EditionVariableData(47, ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid(); // TopExtensionPlateWeldsWeld
                    case 570: return IsActive(51) ? new EditionVariableData(51, BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid(); // BottomExtensionPlateWeldsWeld
                    // Unlisted numbers throw instead of returning an invalid entry.
                    default: throw new ArgumentException();
                }
            }

            throw new ArgumentException();
        }

        /// <summary>Assign the parameters for the model</summary>
        /// <param name="ModelJoint">The model of the model</param>
        /// <param name="ModelDesignParameters">The model parameters for the connection model</param>
        /// <param name="Conversors">The table conversors</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Copies values from an imported model joint into the descriptors. National annex
            // values are taken only when NationalAnnexParameters and the nested object holding
            // them are not null. Each guard stands alone, so one missing sub-object leaves only
            // its own fields unchanged. Beam and Column values are likewise skipped when that
            // member is null. ConnEccHrz and all extension-plate fields are never set here.
            var ModelJointCast = ModelJoint as IModelJointBeamColumnWeb;
            var ModelDesignParametersCast = ModelDesignParameters as IModelJointDesignSupportBeam;

            if (ModelDesignParametersCast.NationalAnnexParameters != null)
            {
                NationalAnnexDescription = ModelDesignParametersCast.NationalAnnexParameters.Description;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null)
            {
                AllowedBoltGrades = ModelDesignParametersCast.NationalAnnexParameters.AllowedBoltGradesStr;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null)
            {
                TriangularLimitCalculationMethod = ModelDesignParametersCast.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null)
            {
                BoltPreloadReductionFactor = ModelDesignParametersCast.NationalAnnexParameters.BoltPreloadReductionFactor;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null)
            {
                BucklingCurveLimits = ModelDesignParametersCast.NationalAnnexParameters.BucklingCurveLimitsStr;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null)
            {
                AlphaCCFactor = ModelDesignParametersCast.NationalAnnexParameters.AlphaCCFactor;
            }
            // The partial safety factors also need PartialSafetyFactorsData. If it is null, all
            // fourteen factors keep their current values.
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM0 = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM1 = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM2 = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM3 = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM3Ser = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM4 = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM5 = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM6Ser = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM7 = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaM2Section = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaMc = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaMu = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaMsre = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData != null)
            {
                PartialSafetyFactorsGammaMp = ModelDesignParametersCast.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            }
            // The fastener types and values need FastenersGammaFactorsData. A null value leaves
            // all four unchanged.
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData != null)
            {
                FastenersTensionPartialSafetyFactorsType = ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData != null)
            {
                FastenersPartialSafetyFactorsGammaMsTension = ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData != null)
            {
                FastenersShearPartialSafetyFactorsType = ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData != null)
            {
                FastenersPartialSafetyFactorsGammaMsShear = ModelDesignParametersCast.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            }
            // Each x1 and x2 pair also needs its own pair object. With LateralTorsionBucklingData
            // present but lambda_LT null, the lambda values stay as they were, while the alpha
            // type, modification factor and beta factor are still taken.
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
            {
                LateralTorsionBucklingLambdaLT_x1 = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
            {
                LateralTorsionBucklingLambdaLT_x2 = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null)
            {
                LateralTorsionBucklingAlphaLTFactorType = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
            {
                LateralTorsionBucklingAlphaLT_x1 = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
            {
                LateralTorsionBucklingAlphaLT_x2 = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null)
            {
                LateralTorsionBucklingModificationFactorType = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null)
            {
                LateralTorsionBucklingModificationFactor = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            }
            if (ModelDesignParametersCast.NationalAnnexParameters != null && ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData != null)
            {
                LateralTorsionBucklingBetaFactor = ModelDesignParametersCast.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            }

            // Beam values are taken only when the model joint has a Beam; otherwise all five beam
            // descriptors keep their values.
            if (ModelJointCast.Beam != null)
            {
                BeamSection = ModelJointCast.Beam.Section;
            }
            if (ModelJointCast.Beam != null)
            {
                BeamPlateMaterial = ModelJointCast.Beam.Material;
            }
            if (ModelJointCast.Beam != null)
            {
                SlopeAngle = ModelJointCast.Beam.SlopeAngle;
            }
            if (ModelJointCast.Beam != null)
            {
                // The model's set-back is a plain double, wrapped with the current Setback as the
                // sample.
                Setback = Quantity.FromSample(ModelJointCast.Beam.SetBack, Setback);
            }
            if (ModelJointCast.Beam != null)
            {
                BeamFlangePosition = ModelJointCast.Beam.FlangePosition;
            }

            // Column values are guarded the same way, on ModelJointCast.Column.
            if (ModelJointCast.Column != null)
            {
                SupportSection = ModelJointCast.Column.Section;
            }
            if (ModelJointCast.Column != null)
            {
                SupportPlateMaterial = ModelJointCast.Column.Material;
            }
            if (ModelJointCast.Column != null)
            {
                // The column's IsTop flag becomes IsColumnEnd.
                IsColumnEnd = ModelJointCast.Column.IsTop;
            }
            if (ModelJointCast.Column != null)
            {
                SupportFlangePosition = ModelJointCast.Column.FlangePosition;
            }
        }

        /// <summary>Test if the model can be asigned to the connection</summary>
        /// <param name="ModelJoint">The model joint to be asigned</param>
        /// <param name="Errors">The errors obtined if the model fails</param>
        /// <returns>True if the model is valid</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Every failed check is collected, so the caller sees all the reasons at once rather
            // than only the first. A missing Beam is skipped.
            var ModelJointCast = ModelJoint as IModelJointBeamColumnWeb;
            var ModelParameters = ModelJoint.DesignParameters;

            // Error numbers are collected in the order the checks run: 17 for non-prismatic
            // members, 18 for a skewed beam, and 26 for a joint that is not fixed. Example: a
            // non-prismatic, non-fixed joint with an unskewed beam yields Errors = {17, 26} and
            // returns false.
            var Err = new List<int>();

            // ModelJoint must be an IModelJointBeamColumnWeb, or ModelJointCast is null and this
            // access throws.
            if (!ModelJointCast.AreMembersPrismatic)
            {
                Err.Add(17);
            }
            // Any non-zero skew, positive or negative, is rejected.
            if (ModelJointCast.Beam != null && Math.Abs(ModelJointCast.Beam.SkewAngle) > 0)
            {
                Err.Add(18);
            }
            if (!ModelJointCast.IsFixed)
            {
                Err.Add(26);
            }

            // Errors is always assigned, as an empty array when every check passes, and the method
            // returns true exactly in that case.
            Errors = Err.ToArray();

            return Err.Count == 0;
        }

    #endregion
    }
}
