/*
 * Holds the edit values of a welded-flanges beam-to-column-flange moment connection that uses EN
 * safety factors, and moves them between a model, a design joint and storage. Each value except
 * the loads table has an integer data ID from 2 to 79. VariableName, HasError, IsActive,
 * EqualData, AcquireData and ObtainEditionVariableData all switch on that ID, so those switches
 * must stay in step. Values come in from a model joint through AssignModelData, go out to a
 * DWJoint and DesignParametersEN through AssingData, which ends with UpdateData, and come back
 * through AcquireData. Section, material and weld names resolve through one shared database, which
 * the constructor stores before any default is set.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using System;
using System.Collections.Generic;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The attributes tie the class to the types its methods cast to. ModelAttribute names the
    /// model joint and model design-parameter interfaces that AssignModelData and
    /// CanAssignModelJoint cast their arguments to. DesignAttribute names DWJoint and
    /// DesignParametersEN, which AssingData and AcquireData cast to. Keep these type lists matched
    /// to the casts, because an argument of another type turns into null inside those methods.
    /// </summary>
    [Connection("Bentley.EN.FlangesWeldedBCF", "FW", "FlangesWeldedENBCF.html", "{C760119B-66DC-4FF7-843D-DDADE1D5F7CB}")]
    [ENConnection("Moment", "BeamToColumnFlange", "Flanges welded")]
    [ModelAttribute(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeam))]
    [DesignAttribute(typeof(ConnectionDesignFramework.Joint.DWJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersEN))]
    public class FlangesWeldedBCF : SteelConnection, IFlangesWeldedBCF
    {

        /// <summary>
        /// The loads table is a single object created in the constructor under the name "Loads".
        /// Its setter is private, so CopySpreadsheetsTo fills the target's existing table and Load
        /// reads into this one rather than replacing either. It has no data ID, is not compared by
        /// EqualData and is not touched by ResetToDefaults.
        /// </summary>
        [Descriptor]
        public LoadsStiffenerM Loads { get; private set; }
        /// <summary>
        /// Data ID 2. This free text is copied to the national annex parameters in AssingData and
        /// read from them in AssignModelData. EqualData compares it ordinally and ignoring case, so
        /// a change in letter case alone does not make two connections differ.
        /// </summary>
        [Descriptor]
        public string NationalAnnexDescription { get; set; }
        /// <summary>
        /// Data ID 3 is a semicolon-separated list of bolt classes, and the default lists seven of
        /// them. HasError passes the whole string to AreValidBoltGrades and reports code 36 when it
        /// is refused. AssingData hands the string unchanged to the design parameters as
        /// AllowedBoltGradesStr.
        /// </summary>
        [Descriptor]
        public string AllowedBoltGrades { get; set; }
        /// <summary>
        /// Data ID 4. Save stores it as an integer, and AssingData sends it to the design
        /// parameters as EffectiveResistancesOfBoltRows.
        /// </summary>
        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        /// <summary>
        /// Data ID 5. HasError tests it as not greater than zero, so 0, -1 and NaN all give code 6,
        /// while 0.001 passes.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }
        /// <summary>
        /// Data ID 6 holds a pair of limits separated by a semicolon, with the default "2.0;2.0".
        /// HasError reports code 35 when AreValidBucklingCurveLimits refuses the string, and
        /// AssingData passes the text on as BucklingCurveLimitsStr.
        /// </summary>
        [Descriptor]
        public string BucklingCurveLimits { get; set; }
        /// <summary>
        /// Data ID 7, default 0.85. It must be greater than zero or HasError gives code 6. It is
        /// sent to NationalAnnexParameters.AlphaCCFactor.
        /// </summary>
        [Descriptor]
        public double AlphaCCFactor { get; set; }
        /// <summary>
        /// Data IDs 8 to 21 are the fourteen partial safety factors from GammaM0 through GammaMp,
        /// in declaration order. HasError requires each of them to be greater than zero (code 6).
        /// EqualData compares each within the MathEx.ZERO tolerance. AssingData copies each one to
        /// the field of PartialSafetyFactorsData with the matching name.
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
        /// Data ID 22 selects how the fastener tension factor is obtained. Only the value Constant
        /// makes ID 23, the tension value below, active. With the default Equation, ID 23 is
        /// inactive and EqualData ignores any difference in it.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        /// <summary>
        /// Data ID 23 must be greater than zero (code 6). It is stored, copied and sent to
        /// FastenersGammaFactorsData whatever the selector says, because the selector only affects
        /// IsActive.
        /// </summary>
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        /// <summary>
        /// Data ID 24 and its value, ID 25, follow the same rule as the tension pair: ID 25 is
        /// active only while this selector is Constant.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// Data IDs 26 and 27. HasError requires only the x1 value to be positive, so x2 may be
        /// zero, which is its default. Both go to LateralTorsionBucklingData.lambda_LT.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        /// <summary>
        /// Data ID 28. When it is Equation, IDs 29 and 30, the two alpha values below, become
        /// active. The default Table leaves both inactive, so EqualData skips them.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        /// <summary>
        /// Data ID 29 must be greater than zero. ID 30, the x2 value that follows, has no HasError
        /// case, so zero or negative values pass.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        /// <summary>
        /// Data ID 31. The factor value, ID 32, is active only when this is Constant. That is the
        /// reverse of the alpha selector, which activates its values on Equation.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }
        /// <summary>
        /// Data ID 33, default 0.75. It must be greater than zero and is sent to
        /// LateralTorsionBucklingData.BetaFactor.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        /// <summary>
        /// Data ID 35 is active only while HasOppositeConnection is true. Only in that state does
        /// AcquireData copy it from the joint.
        /// </summary>
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        /// Data ID 37 is a material name. HasError reports 0 for a blank name, 1 when
        /// mDatabase.Materials does not know it and 14 when ValidMaterial refuses it. Every
        /// material value in this class uses the same three steps.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// Data ID 40. IsActive always returns false for it, so EqualData never compares it and
        /// AcquireData never reads it. AssingData still sends it to the joint, and AssignModelData
        /// still sets it from the model beam's FlangePosition.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// Data IDs 41 to 45 describe the opposite beam. IDs 41 to 44 are active only with
        /// HasOppositeConnection and an I-shaped support, while ID 45, LeftBeamConnectorType, is
        /// never active.
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        /// <summary>
        /// Data IDs 43 and 44 are checked on their magnitude against 60 plus MathEx.ZERO. An angle
        /// of -59 passes and 60.5 gives code 4, and exactly 60 falls inside the bound whenever
        /// MathEx.ZERO is positive.
        /// </summary>
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Data ID 48 is active for an I-shaped support. AssignModelData sets it from the model
        /// column's IsTop. Together with full-depth stiffeners it activates IsCapPlate (ID 56).
        /// </summary>
        [Descriptor]
        public bool IsColumnEnd { get; set; }
        /// <summary>
        /// Data ID 49. Whether it is active depends on the beam, not the column: IsActive needs an
        /// I-shaped BeamSection that IsBuiltUpSectionSymmetric reports as not symmetric. HasError,
        /// by contrast, tests SupportSection and gives code 2 for a support that is not I.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        /// <summary>
        /// Data ID 50. With the default FlangeSquaresDifferenceWeb, the flange weld (ID 51) and its
        /// size (ID 52) are inactive. Choosing any other type activates both.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamFlangeWeldType { get; set; }
        /// <summary>
        /// Data ID 51 is a weld name resolved in mDatabase.Welds. HasError gives 0 for a blank
        /// name, 1 for an unknown one and 15 when ValidWelds refuses it, the same pattern used for
        /// all three weld names.
        /// </summary>
        [Descriptor]
        public string FlangeWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamFlangeWeldSize { get; set; }
        /// <summary>
        /// Data ID 53 is active for an I-shaped support. Any value other than None activates the
        /// stiffener group, IDs 54 to 65. IsActive reads this property on every call, so that group
        /// follows it at once.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        /// <summary>
        /// Data ID 54. Full depth deactivates Ls (ID 57). Combined with an opposite connection it
        /// activates IsSloped (ID 55), and combined with a column end it activates IsCapPlate (ID
        /// 56).
        /// </summary>
        [Descriptor]
        public bool IsFullDepth { get; set; }
        [Descriptor]
        public bool IsSloped { get; set; }
        [Descriptor]
        public bool IsCapPlate { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Ls { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Bs { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity CcLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity CcWidth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Ts { get; set; }
        [Descriptor]
        public string StiffenersMaterial { get; set; }
        /// <summary>
        /// Data ID 63. Only Fillet activates the stiffener weld name and size (IDs 64 and 65). With
        /// any other type, EqualData ignores differences in them.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor]
        public string StiffenersWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// Data ID 66 is active for an I-shaped support and drives IDs 67 to 79. Morris activates
        /// 67, 69, 71, 72 and 75. Doubler activates 68, 73, 74 (unless flush) and 77. Diagonal
        /// activates 69, 71 and 72. Any type other than None also activates 70, 76, 78 and 79.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        [Descriptor]
        public StiffenerLocation MorrisStiffenerLocation { get; set; }
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// Data ID 73. When it is true, DoublersExtensionLength (ID 74) becomes inactive.
        /// </summary>
        [Descriptor]
        public bool DoublersFlush { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity DoublersExtensionLength { get; set; }
        /// <summary>
        /// Data ID 75. For a value that is not greater than zero, HasError returns code 2 rather
        /// than the 6 used by the other lengths.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity MorrisStiffenerHorizontalLength { get; set; }
        [Descriptor]
        public string WebStiffenerMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }
        [Descriptor]
        public string WebStiffenerWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerWeldSize { get; set; }
        /// <summary>
        /// The connection database supplied to the constructor. The defaults, HasError and
        /// AssingData resolve every section, material and weld name through it, so the names stored
        /// in the properties only have meaning relative to this database.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies this loads table into the target's own table. CopyDataTo calls it last, after all
        /// the scalar values.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangesWeldedBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Resets the base values first and then sets every descriptor. Section, material and weld
        /// names come from the database defaults, so mDatabase must already be assigned. That is
        /// why the constructor stores it before calling here. The loads table is not touched.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            // The annex, bolt and factor defaults below are the values a fresh connection sends to
            // DesignParametersEN until AssignModelData or Load replaces them.
            this.NationalAnnexDescription = "General national annex";
            this.AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            this.TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            this.BoltPreloadReductionFactor = 1;
            this.BucklingCurveLimits = "2.0;2.0";
            this.AlphaCCFactor = 0.85;
            this.PartialSafetyFactorsGammaM0 = 1;
            this.PartialSafetyFactorsGammaM1 = 1;
            this.PartialSafetyFactorsGammaM2 = 1.25;
            this.PartialSafetyFactorsGammaM3 = 1.25;
            this.PartialSafetyFactorsGammaM3Ser = 1.1;
            this.PartialSafetyFactorsGammaM4 = 1;
            this.PartialSafetyFactorsGammaM5 = 1;
            this.PartialSafetyFactorsGammaM6Ser = 1;
            this.PartialSafetyFactorsGammaM7 = 1.1;
            this.PartialSafetyFactorsGammaM2Section = 1.1;
            this.PartialSafetyFactorsGammaMc = 1.5;
            this.PartialSafetyFactorsGammaMu = 1.1;
            this.PartialSafetyFactorsGammaMsre = 1.15;
            this.PartialSafetyFactorsGammaMp = 1.5;
            // Both fastener selectors start at Equation, so the fastener values (IDs 23 and 25)
            // start inactive even though they hold 1.
            this.FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsTension = 1;
            this.FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsShear = 1;
            this.LateralTorsionBucklingLambdaLT_x1 = 0.4;
            this.LateralTorsionBucklingLambdaLT_x2 = 0;
            // The alpha selector starts at Table and the modification factor selector at Equation.
            // As a result IDs 29, 30 and 32 are inactive on a fresh connection.
            this.LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            this.LateralTorsionBucklingAlphaLT_x1 = 0.4;
            this.LateralTorsionBucklingAlphaLT_x2 = 0.2;
            this.LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            this.LateralTorsionBucklingModificationFactor = 1;
            this.LateralTorsionBucklingBetaFactor = 0.75;
            this.HasOppositeConnection = false;
            this.CenteredBeamMembers = false;
            this.BeamSection = mDatabase.Sections.DefaultI.Name;
            this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.SlopeAngle = 0;
            // Lengths are built from text that includes the unit, so every length default is given
            // in millimetres whatever unit system ToUnitSystem later shows them in.
            this.ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            this.BeamFlangePosition = BuiltUpIFlangePosition.Single;
            this.LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            this.LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.LeftBeamSkewAngle = 0;
            this.LeftBeamSlopeAngle = 0;
            this.LeftBeamConnectorType = MomentConnectorTypes.ALL;
            this.SupportSection = mDatabase.Sections.DefaultI.Name;
            this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.IsColumnEnd = false;
            this.ColumnFlangePosition = BuiltUpIFlangePosition.Single;
            // The default flange weld type leaves IDs 51 and 52 inactive. FlangeWeld and
            // BeamFlangeWeldSize set below are therefore stored but not compared until another
            // weld type is chosen.
            this.BeamFlangeWeldType = WeldTypeDraw.FlangeSquaresDifferenceWeb;
            this.FlangeWeld = mDatabase.Welds.Default.Name;
            this.BeamFlangeWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            // With no transverse stiffeners here and no panel zone stiffeners below, IDs 54 to 65
            // and 67 to 79 are all inactive on a fresh connection. Their defaults only matter once
            // a type is selected.
            this.TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            this.IsFullDepth = false;
            this.IsSloped = false;
            this.IsCapPlate = false;
            this.Ls = Bentley.Structural.Units.Quantity.ParsePersistenceString("150 mm");
            this.Bs = Bentley.Structural.Units.Quantity.ParsePersistenceString("120 mm");
            this.CcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            this.CcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            this.Ts = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            this.StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.StiffenerWeldType = WeldTypeDraw.Fillet;
            this.StiffenersWeld = mDatabase.Welds.Default.Name;
            this.StiffenersWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 mm");
            // None here, together with the Both, Inside and Fillet choices that follow, gives
            // every panel zone value a ready default, so switching the type to Morris, Doubler or
            // Diagonal produces valid positive sizes at once.
            this.WebPanelZoneStiffenersType = WebStiffenerType.None;
            this.MorrisStiffenerLocation = StiffenerLocation.Both;
            this.DoublerLocation = WebDoublerLocation.Inside;
            this.WebStiffenerWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("75 mm");
            this.WebStiffenerTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            this.WebStiffenerCcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            this.WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            this.DoublersFlush = false;
            this.DoublersExtensionLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("75 mm");
            this.MorrisStiffenerHorizontalLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
            this.WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.WebStiffenerWeldType = WeldTypeDraw.Fillet;
            this.WebStiffenerWeld = mDatabase.Welds.Default.Name;
            this.WebStiffenerWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 mm");
        }
        /// <summary>
        /// Reports 80 data slots. VariableName answers IDs 1 to 79 and returns an empty string for
        /// any other number, including 0 and 80.
        /// </summary>
        protected override int GetDataCount()
        {
            return 80;
        }
        /// <summary>
        /// Maps a data ID to its localized label. Several IDs share a label: 38 and 44 both return
        /// LABEL_SCR_000000A1, and 42, 62 and 76 all return LABEL_SCR_00000049. A label therefore
        /// cannot be used to find its ID.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return ENStrings.LABEL_SCR_00000016;
                case 2:
                    return ENStrings.LABEL_SCR_00000028;
                case 3:
                    return ENStrings.LABEL_SCR_00000029;
                case 4:
                    return ENStrings.LABEL_SCR_0000002A;
                case 5:
                    return ENStrings.LABEL_SCR_0000002B;
                case 6:
                    return ENStrings.LABEL_SCR_0000002C;
                case 7:
                    return ENStrings.LABEL_SCR_0000002D;
                case 8:
                    return ENStrings.LABEL_SCR_0000002E;
                case 9:
                    return ENStrings.LABEL_SCR_0000002F;
                case 10:
                    return ENStrings.LABEL_SCR_00000030;
                case 11:
                    return ENStrings.LABEL_SCR_00000031;
                case 12:
                    return ENStrings.LABEL_SCR_00000032;
                case 13:
                    return ENStrings.LABEL_SCR_00000033;
                case 14:
                    return ENStrings.LABEL_SCR_00000034;
                case 15:
                    return ENStrings.LABEL_SCR_00000035;
                case 16:
                    return ENStrings.LABEL_SCR_00000036;
                case 17:
                    return ENStrings.LABEL_SCR_00000037;
                case 18:
                    return ENStrings.LABEL_SCR_00000038;
                case 19:
                    return ENStrings.LABEL_SCR_00000039;
                case 20:
                    return ENStrings.LABEL_SCR_0000003A;
                case 21:
                    return ENStrings.LABEL_SCR_0000003B;
                case 22:
                    return ENStrings.LABEL_SCR_0000003C;
                case 23:
                    return ENStrings.LABEL_SCR_0000003D;
                case 24:
                    return ENStrings.LABEL_SCR_0000003E;
                case 25:
                    return ENStrings.LABEL_SCR_0000003F;
                case 26:
                    return ENStrings.LABEL_SCR_00000040;
                case 27:
                    return ENStrings.LABEL_SCR_00000041;
                case 28:
                    return ENStrings.LABEL_SCR_00000042;
                case 29:
                    return ENStrings.LABEL_SCR_00000043;
                case 30:
                    return ENStrings.LABEL_SCR_00000044;
                case 31:
                    return ENStrings.LABEL_SCR_00000045;
                case 32:
                    return ENStrings.LABEL_SCR_00000046;
                case 33:
                    return ENStrings.LABEL_SCR_00000047;
                case 34:
                    return ENStrings.LABEL_SCR_000000DA;
                case 35:
                    return ENStrings.LABEL_SCR_000000DB;
                case 36:
                    return ENStrings.LABEL_SCR_000000A3;
                case 37:
                    return ENStrings.LABEL_SCR_000000A4;
                case 38:
                    return ENStrings.LABEL_SCR_000000A1;
                case 39:
                    return ENStrings.LABEL_SCR_00000109;
                case 40:
                    return ENStrings.LABEL_SCR_000001EB;
                case 41:
                    return ENStrings.LABEL_SCR_00000048;
                case 42:
                    return ENStrings.LABEL_SCR_00000049;
                case 43:
                    return ENStrings.LABEL_SCR_000000DD;
                case 44:
                    return ENStrings.LABEL_SCR_000000A1;
                case 45:
                    return ENStrings.LABEL_SCR_000000DE;
                case 46:
                    return ENStrings.LABEL_SCR_00000132;
                case 47:
                    return ENStrings.LABEL_SCR_00000133;
                case 48:
                    return ENStrings.LABEL_SCR_0000010F;
                case 49:
                    return ENStrings.LABEL_SCR_000001EE;
                case 50:
                    return ENStrings.LABEL_SCR_00000134;
                case 51:
                    return ENStrings.LABEL_SCR_00000135;
                case 52:
                    return ENStrings.LABEL_SCR_00000136;
                case 53:
                    return ENStrings.LABEL_SCR_000000E3;
                case 54:
                    return ENStrings.LABEL_SCR_000000E4;
                case 55:
                    return ENStrings.LABEL_SCR_000000E5;
                case 56:
                    return ENStrings.LABEL_SCR_000000E6;
                case 57:
                    return ENStrings.LABEL_SCR_000000E7;
                case 58:
                    return ENStrings.LABEL_SCR_000000E8;
                case 59:
                    return ENStrings.LABEL_SCR_000000E9;
                case 60:
                    return ENStrings.LABEL_SCR_000000EA;
                case 61:
                    return ENStrings.LABEL_SCR_000000EB;
                case 62:
                    return ENStrings.LABEL_SCR_00000049;
                case 63:
                    return ENStrings.LABEL_SCR_0000005C;
                case 64:
                    return ENStrings.LABEL_SCR_000000EC;
                case 65:
                    return ENStrings.LABEL_SCR_000000ED;
                case 66:
                    return ENStrings.LABEL_SCR_000000F7;
                case 67:
                    return ENStrings.LABEL_SCR_000000F8;
                case 68:
                    // IDs 68 to 72 reuse the labels of the transverse stiffener IDs 53, 58, 61, 59
                    // and 60, in that order, and IDs 78 and 79 further down reuse those of 64 and
                    // 65.
                    return ENStrings.LABEL_SCR_000000E3;
                case 69:
                    return ENStrings.LABEL_SCR_000000E8;
                case 70:
                    return ENStrings.LABEL_SCR_000000EB;
                case 71:
                    return ENStrings.LABEL_SCR_000000E9;
                case 72:
                    return ENStrings.LABEL_SCR_000000EA;
                case 73:
                    return ENStrings.LABEL_SCR_000000F9;
                case 74:
                    return ENStrings.LABEL_SCR_00000137;
                case 75:
                    return ENStrings.LABEL_SCR_00000138;
                case 76:
                    return ENStrings.LABEL_SCR_00000049;
                case 77:
                    // ID 77 is the only ID whose label comes from the LABEL_JOA group rather than
                    // LABEL_SCR.
                    return ENStrings.LABEL_JOA_00000001;
                case 78:
                    return ENStrings.LABEL_SCR_000000EC;
                case 79:
                    return ENStrings.LABEL_SCR_000000ED;
                // An unknown ID gets an empty label rather than an exception.
                default:
                    return String.Empty;
            }
        }
        /// <summary>
        /// Returns null when the value for the given ID passes, or an integer code when it fails.
        /// IDs without a case, such as enums and booleans, always pass. It does not consult
        /// IsActive, so an inactive value is still checked if asked for. A code is shared by IDs
        /// that run the same kind of check: 6 for required positive numbers, 0, 1 and 8 for
        /// sections, 14 for materials and 15 for welds.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // The whole semicolon-separated string is judged at once. Code 36 is used only by
                // this ID.
                case 3:
                    if (!AreValidBoltGrades(this.AllowedBoltGrades))
                        return 36;
                    break;
                // The test is written as not greater than zero, so NaN fails as well as 0 and
                // negatives. Every positive check below is written the same way.
                case 5:
                    if (!(this.BoltPreloadReductionFactor > 0))
                        return 6;
                    break;
                // Code 35 is used only by the buckling curve limits string.
                case 6:
                    if (!AreValidBucklingCurveLimits(this.BucklingCurveLimits))
                        return 35;
                    break;
                case 7:
                    if (!(this.AlphaCCFactor > 0))
                        return 6;
                    break;
                case 8:
                    if (!(this.PartialSafetyFactorsGammaM0 > 0))
                        return 6;
                    break;
                case 9:
                    if (!(this.PartialSafetyFactorsGammaM1 > 0))
                        return 6;
                    break;
                case 10:
                    if (!(this.PartialSafetyFactorsGammaM2 > 0))
                        return 6;
                    break;
                case 11:
                    if (!(this.PartialSafetyFactorsGammaM3 > 0))
                        return 6;
                    break;
                case 12:
                    if (!(this.PartialSafetyFactorsGammaM3Ser > 0))
                        return 6;
                    break;
                case 13:
                    if (!(this.PartialSafetyFactorsGammaM4 > 0))
                        return 6;
                    break;
                case 14:
                    if (!(this.PartialSafetyFactorsGammaM5 > 0))
                        return 6;
                    break;
                case 15:
                    if (!(this.PartialSafetyFactorsGammaM6Ser > 0))
                        return 6;
                    break;
                case 16:
                    if (!(this.PartialSafetyFactorsGammaM7 > 0))
                        return 6;
                    break;
                case 17:
                    if (!(this.PartialSafetyFactorsGammaM2Section > 0))
                        return 6;
                    break;
                case 18:
                    if (!(this.PartialSafetyFactorsGammaMc > 0))
                        return 6;
                    break;
                case 19:
                    if (!(this.PartialSafetyFactorsGammaMu > 0))
                        return 6;
                    break;
                case 20:
                    if (!(this.PartialSafetyFactorsGammaMsre > 0))
                        return 6;
                    break;
                case 21:
                    if (!(this.PartialSafetyFactorsGammaMp > 0))
                        return 6;
                    break;
                case 23:
                    if (!(this.FastenersPartialSafetyFactorsGammaMsTension > 0))
                        return 6;
                    break;
                case 25:
                    if (!(this.FastenersPartialSafetyFactorsGammaMsShear > 0))
                        return 6;
                    break;
                case 26:
                    if (!(this.LateralTorsionBucklingLambdaLT_x1 > 0))
                        return 6;
                    break;
                case 29:
                    if (!(this.LateralTorsionBucklingAlphaLT_x1 > 0))
                        return 6;
                    break;
                case 32:
                    if (!(this.LateralTorsionBucklingModificationFactor > 0))
                        return 6;
                    break;
                case 33:
                    if (!(this.LateralTorsionBucklingBetaFactor > 0))
                        return 6;
                    break;
                // The blank test comes first, so the database indexer is never called with an
                // empty or whitespace name. The shape test runs only on a name that resolved.
                case 36:
                    if (String.IsNullOrWhiteSpace(this.BeamSection))
                        return 0;
                    if (mDatabase.Sections[this.BeamSection] == null)
                        return 1;
                    if (!(this.MatchesShape(this.BeamSection, SectionShapes.I)))
                        return 8;
                    break;
                case 37:
                    if (String.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[this.BeamPlateMaterial] == null)
                        return 1;
                    if (!(this.ValidMaterial(this.BeamPlateMaterial)))
                        return 14;
                    break;
                case 38:
                    if (!(this.MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT)))
                        return 4;
                    if (!(IsAngleLessThan(this.SlopeAngle, 45)))
                        return 2;
                    break;
                case 40:
                    if (!(this.MatchesShape(this.BeamSection, SectionShapes.I)))
                        return 2;
                    break;
                case 41:
                    if (String.IsNullOrWhiteSpace(this.LeftBeamSection))
                        return 0;
                    if (mDatabase.Sections[this.LeftBeamSection] == null)
                        return 1;
                    if (!(this.MatchesShape(this.LeftBeamSection, SectionShapes.I)))
                        return 8;
                    break;
                case 42:
                    if (String.IsNullOrWhiteSpace(this.LeftBeamMaterial))
                        return 0;
                    if (mDatabase.Materials[this.LeftBeamMaterial] == null)
                        return 1;
                    if (!(this.ValidMaterial(this.LeftBeamMaterial)))
                        return 14;
                    break;
                // A magnitude test, so the limit applies equally to positive and negative skew:
                // -59 passes and -61 gives 4.
                case 43:
                    if (!(Math.Abs(this.LeftBeamSkewAngle) < 60 + MathExtensions.MathEx.ZERO))
                        return 4;
                    break;
                case 44:
                    if (!(Math.Abs(this.LeftBeamSlopeAngle) < 60 + MathExtensions.MathEx.ZERO))
                        return 4;
                    break;
                case 46:
                    if (String.IsNullOrWhiteSpace(this.SupportSection))
                        return 0;
                    if (mDatabase.Sections[this.SupportSection] == null)
                        return 1;
                    if (!(this.MatchesShape(this.SupportSection, SectionShapes.I)))
                        return 8;
                    break;
                case 47:
                    if (String.IsNullOrWhiteSpace(this.SupportPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[this.SupportPlateMaterial] == null)
                        return 1;
                    if (!(this.ValidMaterial(this.SupportPlateMaterial)))
                        return 14;
                    break;
                // ID 49, the column flange position, is checked against the support section and
                // returns 2 for a support that is not I.
                case 49:
                    if (!(this.MatchesShape(this.SupportSection, SectionShapes.I)))
                        return 2;
                    break;
                case 51:
                    if (String.IsNullOrWhiteSpace(this.FlangeWeld))
                        return 0;
                    if (mDatabase.Welds[this.FlangeWeld] == null)
                        return 1;
                    if (!(this.ValidWelds(this.FlangeWeld)))
                        return 15;
                    break;
                case 52:
                    if (!(this.BeamFlangeWeldSize.ToDouble() > 0))
                        return 6;
                    break;
                case 57:
                    if (!(this.Ls.ToDouble() > 0))
                        return 6;
                    break;
                case 58:
                    if (!(this.Bs.ToDouble() > 0))
                        return 6;
                    break;
                case 59:
                    if (!(this.CcLength.ToDouble() > 0))
                        return 6;
                    break;
                case 60:
                    if (!(this.CcWidth.ToDouble() > 0))
                        return 6;
                    break;
                case 61:
                    if (!(this.Ts.ToDouble() > 0))
                        return 6;
                    break;
                case 62:
                    if (String.IsNullOrWhiteSpace(this.StiffenersMaterial))
                        return 0;
                    if (mDatabase.Materials[this.StiffenersMaterial] == null)
                        return 1;
                    if (!(this.ValidMaterial(this.StiffenersMaterial)))
                        return 14;
                    break;
                case 64:
                    if (String.IsNullOrWhiteSpace(this.StiffenersWeld))
                        return 0;
                    if (mDatabase.Welds[this.StiffenersWeld] == null)
                        return 1;
                    if (!(this.ValidWelds(this.StiffenersWeld)))
                        return 15;
                    break;
                case 65:
                    if (!(this.StiffenersWeldSize.ToDouble() > 0))
                        return 6;
                    break;
                case 69:
                    if (!(this.WebStiffenerWidth.ToDouble() > 0))
                        return 6;
                    break;
                case 70:
                    if (!(this.WebStiffenerTp.ToDouble() > 0))
                        return 6;
                    break;
                case 71:
                    if (!(this.WebStiffenerCcLength.ToDouble() > 0))
                        return 6;
                    break;
                case 72:
                    if (!(this.WebStiffenerCcWidth.ToDouble() > 0))
                        return 6;
                    break;
                case 74:
                    if (!(this.DoublersExtensionLength.ToDouble() > 0))
                        return 6;
                    break;
                // Unlike the other length checks, a Morris horizontal length that is not positive
                // reports code 2.
                case 75:
                    if (!(this.MorrisStiffenerHorizontalLength.ToDouble() > 0))
                        return 2;
                    break;
                case 76:
                    if (String.IsNullOrWhiteSpace(this.WebStiffenerMaterial))
                        return 0;
                    if (mDatabase.Materials[this.WebStiffenerMaterial] == null)
                        return 1;
                    if (!(this.ValidMaterial(this.WebStiffenerMaterial)))
                        return 14;
                    break;
                case 78:
                    if (String.IsNullOrWhiteSpace(this.WebStiffenerWeld))
                        return 0;
                    if (mDatabase.Welds[this.WebStiffenerWeld] == null)
                        return 1;
                    if (!(this.ValidWelds(this.WebStiffenerWeld)))
                        return 15;
                    break;
                case 79:
                    if (!(this.WebStiffenerWeldSize.ToDouble() > 0))
                        return 6;
                    break;
            }
            // No case found a failure, and null means the value is valid.
            return null;
        }
        /// <summary>
        /// The base constructor runs first. The database is then stored, before
        /// AssignDefaultVariablesValue needs it, and Loads is created last. ResetToDefaults does
        /// not recreate Loads later.
        /// </summary>
        public FlangesWeldedBCF(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      : base(ID, Database)
        {
            this.mDatabase = Database;
            AssignDefaultVariablesValue();
            this.Loads = new LoadsStiffenerM("Loads");
        }
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            // Base values are copied first, then every descriptor in declaration order whether or
            // not it is active, and finally the loads table. Nothing is validated on the way.
            base.CopyDataTo(Target);
            // The as cast yields null when Target does not implement IFlangesWeldedBCF, and the
            // next assignment would then throw, so Target must be a connection of this kind.
            IFlangesWeldedBCF localTarget = Target as IFlangesWeldedBCF;
            localTarget.NationalAnnexDescription = this.NationalAnnexDescription;
            localTarget.AllowedBoltGrades = this.AllowedBoltGrades;
            localTarget.TriangularLimitCalculationMethod = this.TriangularLimitCalculationMethod;
            localTarget.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
            localTarget.BucklingCurveLimits = this.BucklingCurveLimits;
            localTarget.AlphaCCFactor = this.AlphaCCFactor;
            localTarget.PartialSafetyFactorsGammaM0 = this.PartialSafetyFactorsGammaM0;
            localTarget.PartialSafetyFactorsGammaM1 = this.PartialSafetyFactorsGammaM1;
            localTarget.PartialSafetyFactorsGammaM2 = this.PartialSafetyFactorsGammaM2;
            localTarget.PartialSafetyFactorsGammaM3 = this.PartialSafetyFactorsGammaM3;
            localTarget.PartialSafetyFactorsGammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
            localTarget.PartialSafetyFactorsGammaM4 = this.PartialSafetyFactorsGammaM4;
            localTarget.PartialSafetyFactorsGammaM5 = this.PartialSafetyFactorsGammaM5;
            localTarget.PartialSafetyFactorsGammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
            localTarget.PartialSafetyFactorsGammaM7 = this.PartialSafetyFactorsGammaM7;
            localTarget.PartialSafetyFactorsGammaM2Section = this.PartialSafetyFactorsGammaM2Section;
            localTarget.PartialSafetyFactorsGammaMc = this.PartialSafetyFactorsGammaMc;
            localTarget.PartialSafetyFactorsGammaMu = this.PartialSafetyFactorsGammaMu;
            localTarget.PartialSafetyFactorsGammaMsre = this.PartialSafetyFactorsGammaMsre;
            localTarget.PartialSafetyFactorsGammaMp = this.PartialSafetyFactorsGammaMp;
            localTarget.FastenersTensionPartialSafetyFactorsType = this.FastenersTensionPartialSafetyFactorsType;
            localTarget.FastenersPartialSafetyFactorsGammaMsTension = this.FastenersPartialSafetyFactorsGammaMsTension;
            localTarget.FastenersShearPartialSafetyFactorsType = this.FastenersShearPartialSafetyFactorsType;
            localTarget.FastenersPartialSafetyFactorsGammaMsShear = this.FastenersPartialSafetyFactorsGammaMsShear;
            localTarget.LateralTorsionBucklingLambdaLT_x1 = this.LateralTorsionBucklingLambdaLT_x1;
            localTarget.LateralTorsionBucklingLambdaLT_x2 = this.LateralTorsionBucklingLambdaLT_x2;
            localTarget.LateralTorsionBucklingAlphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
            localTarget.LateralTorsionBucklingAlphaLT_x1 = this.LateralTorsionBucklingAlphaLT_x1;
            localTarget.LateralTorsionBucklingAlphaLT_x2 = this.LateralTorsionBucklingAlphaLT_x2;
            localTarget.LateralTorsionBucklingModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
            localTarget.LateralTorsionBucklingModificationFactor = this.LateralTorsionBucklingModificationFactor;
            localTarget.LateralTorsionBucklingBetaFactor = this.LateralTorsionBucklingBetaFactor;
            localTarget.HasOppositeConnection = this.HasOppositeConnection;
            localTarget.CenteredBeamMembers = this.CenteredBeamMembers;
            localTarget.BeamSection = this.BeamSection;
            localTarget.BeamPlateMaterial = this.BeamPlateMaterial;
            localTarget.SlopeAngle = this.SlopeAngle;
            localTarget.ConnEccHrz = this.ConnEccHrz;
            localTarget.BeamFlangePosition = this.BeamFlangePosition;
            localTarget.LeftBeamSection = this.LeftBeamSection;
            localTarget.LeftBeamMaterial = this.LeftBeamMaterial;
            localTarget.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            localTarget.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
            localTarget.LeftBeamConnectorType = this.LeftBeamConnectorType;
            localTarget.SupportSection = this.SupportSection;
            localTarget.SupportPlateMaterial = this.SupportPlateMaterial;
            localTarget.IsColumnEnd = this.IsColumnEnd;
            localTarget.ColumnFlangePosition = this.ColumnFlangePosition;
            localTarget.BeamFlangeWeldType = this.BeamFlangeWeldType;
            localTarget.FlangeWeld = this.FlangeWeld;
            localTarget.BeamFlangeWeldSize = this.BeamFlangeWeldSize;
            localTarget.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            localTarget.IsFullDepth = this.IsFullDepth;
            localTarget.IsSloped = this.IsSloped;
            localTarget.IsCapPlate = this.IsCapPlate;
            localTarget.Ls = this.Ls;
            localTarget.Bs = this.Bs;
            localTarget.CcLength = this.CcLength;
            localTarget.CcWidth = this.CcWidth;
            localTarget.Ts = this.Ts;
            localTarget.StiffenersMaterial = this.StiffenersMaterial;
            localTarget.StiffenerWeldType = this.StiffenerWeldType;
            localTarget.StiffenersWeld = this.StiffenersWeld;
            localTarget.StiffenersWeldSize = this.StiffenersWeldSize;
            localTarget.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            localTarget.MorrisStiffenerLocation = this.MorrisStiffenerLocation;
            localTarget.DoublerLocation = this.DoublerLocation;
            localTarget.WebStiffenerWidth = this.WebStiffenerWidth;
            localTarget.WebStiffenerTp = this.WebStiffenerTp;
            localTarget.WebStiffenerCcLength = this.WebStiffenerCcLength;
            localTarget.WebStiffenerCcWidth = this.WebStiffenerCcWidth;
            localTarget.DoublersFlush = this.DoublersFlush;
            localTarget.DoublersExtensionLength = this.DoublersExtensionLength;
            localTarget.MorrisStiffenerHorizontalLength = this.MorrisStiffenerHorizontalLength;
            localTarget.WebStiffenerMaterial = this.WebStiffenerMaterial;
            localTarget.WebStiffenerWeldType = this.WebStiffenerWeldType;
            localTarget.WebStiffenerWeld = this.WebStiffenerWeld;
            localTarget.WebStiffenerWeldSize = this.WebStiffenerWeldSize;
            CopySpreadsheetsTo(localTarget);
        }
        /// <summary>
        /// Decides whether a data ID currently applies, using the present values of other
        /// properties. Because it is computed on every call, changing a selector changes the answer
        /// at once. IDs without a case fall back to the base class, which here covers 1 to 22, 24,
        /// 26 to 28, 31, 33, 34, 36 to 38, 46, 47 and 50.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The fastener values apply only when their selector is Constant. For example, a
                // tension selector of Equation makes ID 23 inactive.
                case 23:
                    return (this.FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant);
                case 25:
                    return (this.FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant);
                // Both alpha values apply when their selector is Equation, while the modification
                // factor value (ID 32) below needs Constant instead.
                case 29:
                    return (this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
                case 30:
                    return (this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
                case 32:
                    return (this.LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant);
                // CenteredBeamMembers depends only on the opposite connection flag, not on the
                // support shape.
                case 35:
                    return this.HasOppositeConnection;
                // ConnEccHrz applies only for an I-shaped support, so a rectangular HSS support
                // deactivates it.
                case 39:
                    return (this.MatchesShape(this.SupportSection, SectionShapes.I));
                // IDs 40 and 45 are never active, so EqualData and AcquireData skip them.
                case 40:
                    return false;
                case 41:
                    return ((HasOppositeConnection) && (this.MatchesShape(this.SupportSection, SectionShapes.I)));
                case 42:
                    return ((HasOppositeConnection) && (this.MatchesShape(this.SupportSection, SectionShapes.I)));
                case 43:
                    return ((HasOppositeConnection) && (this.MatchesShape(this.SupportSection, SectionShapes.I)));
                case 44:
                    return ((HasOppositeConnection) && (this.MatchesShape(this.SupportSection, SectionShapes.I)));
                case 45:
                    return false;
                case 48:
                    return (this.MatchesShape(this.SupportSection, SectionShapes.I));
                case 49:
                    return ((this.MatchesShape(this.BeamSection, SectionShapes.I)) && (!this.IsBuiltUpSectionSymmetric(this.BeamSection)));
                // The flange weld name and size apply to any beam flange weld type except the
                // default FlangeSquaresDifferenceWeb.
                case 51:
                    return (!(this.BeamFlangeWeldType == WeldTypeDraw.FlangeSquaresDifferenceWeb));
                case 52:
                    return (!(this.BeamFlangeWeldType == WeldTypeDraw.FlangeSquaresDifferenceWeb));
                case 53:
                    return (this.MatchesShape(this.SupportSection, SectionShapes.I));
                case 54:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
                // IsSloped needs stiffeners, an opposite connection and full depth. IsCapPlate (ID
                // 56) instead needs stiffeners, full depth and a column end. With full depth on
                // but neither of the other conditions, both stay inactive.
                case 55:
                    return ((this.TransverseStiffenersLocation != TransverseStiffenerLocation.None) && (this.HasOppositeConnection)
                      && (this.IsFullDepth));
                case 56:
                    return ((this.TransverseStiffenersLocation != TransverseStiffenerLocation.None) && (this.IsFullDepth)
                      && (this.IsColumnEnd));
                // Ls is the one stiffener dimension that full depth switches off.
                case 57:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && (!this.IsFullDepth));
                case 58:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
                case 59:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
                case 60:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
                case 61:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
                case 62:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
                case 63:
                    return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
                // The stiffener weld name and size apply only to a Fillet stiffener weld.
                case 64:
                    return ((this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                      && (this.StiffenerWeldType == WeldTypeDraw.Fillet));
                case 65:
                    return ((this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                      && (this.StiffenerWeldType == WeldTypeDraw.Fillet));
                case 66:
                    return (this.MatchesShape(this.SupportSection, SectionShapes.I));
                case 67:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I)) && (this.WebPanelZoneStiffenersType == WebStiffenerType.Morris));
                case 68:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I)) && (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler));
                case 69:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && ((this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                                || (this.WebPanelZoneStiffenersType == WebStiffenerType.Morris)));
                case 70:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && (this.WebPanelZoneStiffenersType != WebStiffenerType.None));
                case 71:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && ((this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                                || (this.WebPanelZoneStiffenersType == WebStiffenerType.Morris)));
                case 72:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && ((this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                                || (this.WebPanelZoneStiffenersType == WebStiffenerType.Morris)));
                case 73:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler));
                // The doubler extension applies to a doubler that is not flush, so Doubler with
                // DoublersFlush set to true leaves ID 74 inactive.
                case 74:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && ((this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler) && (!this.DoublersFlush)));
                case 75:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && (this.WebPanelZoneStiffenersType == WebStiffenerType.Morris));
                case 76:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && (this.WebPanelZoneStiffenersType != WebStiffenerType.None));
                case 77:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler));
                case 78:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && (this.WebPanelZoneStiffenersType != WebStiffenerType.None));
                case 79:
                    return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                            && (this.WebPanelZoneStiffenersType != WebStiffenerType.None));
                // All remaining IDs are decided by the base class.
                default:
                    return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Returns true only when Other is a FlangesWeldedBCF whose values match this one for every
        /// ID active on this instance. Activity is judged from this side alone, so the result can
        /// depend on which connection the method is called on when their selectors differ. Strings
        /// are compared ordinally ignoring case, doubles within MathEx.ZERO, and Quantities and
        /// enums with !=. Loads is not compared.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            // A different connection class, or null, returns false at once, so the as cast below
            // always gives a usable reference.
            if (!(Other is FlangesWeldedBCF))
                return false;
            FlangesWeldedBCF localOther = Other as FlangesWeldedBCF;
            // The comparison ignores case, so "ABC" and "abc" count as the same value.
            if ((this.IsActive(2)) && (!localOther.NationalAnnexDescription.Equals(NationalAnnexDescription,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(3)) && (!localOther.AllowedBoltGrades.Equals(AllowedBoltGrades,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(4)) && (localOther.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod))
                return false;
            // Doubles within MathEx.ZERO of each other count as equal, so rounding noise from
            // reading or conversion does not make two connections differ.
            if ((this.IsActive(5)) && (Math.Abs(localOther.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(6)) && (!localOther.BucklingCurveLimits.Equals(BucklingCurveLimits,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(7)) && (Math.Abs(localOther.AlphaCCFactor - this.AlphaCCFactor)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(8)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(9)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(10)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(11)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(12)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(13)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(14)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(15)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(16)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(17)) && (Math.Abs(localOther.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(18)) && (Math.Abs(localOther.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(19)) && (Math.Abs(localOther.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(20)) && (Math.Abs(localOther.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(21)) && (Math.Abs(localOther.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(22)) && (localOther.FastenersTensionPartialSafetyFactorsType
              != FastenersTensionPartialSafetyFactorsType))
                return false;
            // With the default Equation selector, IsActive(23) is false, so different tension
            // factor values do not affect equality.
            if ((this.IsActive(23)) && (Math.Abs(localOther.FastenersPartialSafetyFactorsGammaMsTension
              - this.FastenersPartialSafetyFactorsGammaMsTension) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(24)) && (localOther.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType))
                return false;
            if ((this.IsActive(25)) && (Math.Abs(localOther.FastenersPartialSafetyFactorsGammaMsShear
              - this.FastenersPartialSafetyFactorsGammaMsShear) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(26)) && (Math.Abs(localOther.LateralTorsionBucklingLambdaLT_x1
              - this.LateralTorsionBucklingLambdaLT_x1) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(27)) && (Math.Abs(localOther.LateralTorsionBucklingLambdaLT_x2
              - this.LateralTorsionBucklingLambdaLT_x2) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(28)) && (localOther.LateralTorsionBucklingAlphaLTFactorType
              != LateralTorsionBucklingAlphaLTFactorType))
                return false;
            if ((this.IsActive(29)) && (Math.Abs(localOther.LateralTorsionBucklingAlphaLT_x1
              - this.LateralTorsionBucklingAlphaLT_x1) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(30)) && (Math.Abs(localOther.LateralTorsionBucklingAlphaLT_x2
              - this.LateralTorsionBucklingAlphaLT_x2) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(31)) && (localOther.LateralTorsionBucklingModificationFactorType
              != LateralTorsionBucklingModificationFactorType))
                return false;
            if ((this.IsActive(32)) && (Math.Abs(localOther.LateralTorsionBucklingModificationFactor
              - this.LateralTorsionBucklingModificationFactor) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(33)) && (Math.Abs(localOther.LateralTorsionBucklingBetaFactor
              - this.LateralTorsionBucklingBetaFactor) > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(34)) && (localOther.HasOppositeConnection != HasOppositeConnection))
                return false;
            if ((this.IsActive(35)) && (localOther.CenteredBeamMembers != CenteredBeamMembers))
                return false;
            // Section and material names are compared ignoring case, matching names that differ
            // only in capitalisation.
            if ((this.IsActive(36)) && (!localOther.BeamSection.Equals(BeamSection,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(37)) && (!localOther.BeamPlateMaterial.Equals(BeamPlateMaterial,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(38)) && (Math.Abs(localOther.SlopeAngle - this.SlopeAngle) > MathExtensions.MathEx.ZERO))
                return false;
            // Quantity values use the type's own inequality operator, with no explicit tolerance
            // here, unlike the plain doubles.
            if ((this.IsActive(39)) && (localOther.ConnEccHrz != this.ConnEccHrz))
                return false;
            if ((this.IsActive(40)) && (localOther.BeamFlangePosition != BeamFlangePosition))
                return false;
            if ((this.IsActive(41)) && (!localOther.LeftBeamSection.Equals(LeftBeamSection,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(42)) && (!localOther.LeftBeamMaterial.Equals(LeftBeamMaterial,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(43)) && (Math.Abs(localOther.LeftBeamSkewAngle - LeftBeamSkewAngle)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(44)) && (Math.Abs(localOther.LeftBeamSlopeAngle - LeftBeamSlopeAngle)
              > MathExtensions.MathEx.ZERO))
                return false;
            if ((this.IsActive(45)) && (localOther.LeftBeamConnectorType != LeftBeamConnectorType))
                return false;
            if ((this.IsActive(46)) && (!localOther.SupportSection.Equals(SupportSection,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(47)) && (!localOther.SupportPlateMaterial.Equals(SupportPlateMaterial,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(48)) && (localOther.IsColumnEnd != IsColumnEnd))
                return false;
            if ((this.IsActive(49)) && (localOther.ColumnFlangePosition != ColumnFlangePosition))
                return false;
            if ((this.IsActive(50)) && (localOther.BeamFlangeWeldType != BeamFlangeWeldType))
                return false;
            if ((this.IsActive(51)) && (!localOther.FlangeWeld.Equals(FlangeWeld,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            // The weld size is compared only when the weld type makes ID 52 active, so two
            // connections using the default weld type are equal whatever size they store.
            if ((this.IsActive(52)) && (localOther.BeamFlangeWeldSize != BeamFlangeWeldSize))
                return false;
            if ((this.IsActive(53)) && (localOther.TransverseStiffenersLocation != TransverseStiffenersLocation))
                return false;
            if ((this.IsActive(54)) && (localOther.IsFullDepth != IsFullDepth))
                return false;
            if ((this.IsActive(55)) && (localOther.IsSloped != IsSloped))
                return false;
            if ((this.IsActive(56)) && (localOther.IsCapPlate != IsCapPlate))
                return false;
            if ((this.IsActive(57)) && (localOther.Ls != Ls))
                return false;
            if ((this.IsActive(58)) && (localOther.Bs != Bs))
                return false;
            if ((this.IsActive(59)) && (localOther.CcLength != CcLength))
                return false;
            if ((this.IsActive(60)) && (localOther.CcWidth != CcWidth))
                return false;
            if ((this.IsActive(61)) && (localOther.Ts != Ts))
                return false;
            if ((this.IsActive(62)) && (!localOther.StiffenersMaterial.Equals(StiffenersMaterial,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(63)) && (localOther.StiffenerWeldType != StiffenerWeldType))
                return false;
            if ((this.IsActive(64)) && (!localOther.StiffenersWeld.Equals(StiffenersWeld,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(65)) && (localOther.StiffenersWeldSize != StiffenersWeldSize))
                return false;
            if ((this.IsActive(66)) && (localOther.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType))
                return false;
            if ((this.IsActive(67)) && (localOther.MorrisStiffenerLocation != MorrisStiffenerLocation))
                return false;
            if ((this.IsActive(68)) && (localOther.DoublerLocation != DoublerLocation))
                return false;
            if ((this.IsActive(69)) && (localOther.WebStiffenerWidth != WebStiffenerWidth))
                return false;
            if ((this.IsActive(70)) && (localOther.WebStiffenerTp != WebStiffenerTp))
                return false;
            if ((this.IsActive(71)) && (localOther.WebStiffenerCcLength != WebStiffenerCcLength))
                return false;
            if ((this.IsActive(72)) && (localOther.WebStiffenerCcWidth != WebStiffenerCcWidth))
                return false;
            if ((this.IsActive(73)) && (localOther.DoublersFlush != DoublersFlush))
                return false;
            if ((this.IsActive(74)) && (localOther.DoublersExtensionLength != DoublersExtensionLength))
                return false;
            if ((this.IsActive(75)) && (localOther.MorrisStiffenerHorizontalLength != MorrisStiffenerHorizontalLength))
                return false;
            if ((this.IsActive(76)) && (!localOther.WebStiffenerMaterial.Equals(WebStiffenerMaterial,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(77)) && (localOther.WebStiffenerWeldType != WebStiffenerWeldType))
                return false;
            if ((this.IsActive(78)) && (!localOther.WebStiffenerWeld.Equals(WebStiffenerWeld,
              StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((this.IsActive(79)) && (localOther.WebStiffenerWeldSize != WebStiffenerWeldSize))
                return false;
            // Every active value matched.
            return true;
        }
        /// <summary>
        /// Pushes the descriptor values into the joint and, when supplied, into the EN design
        /// parameters, then asks the joint to update. Names are resolved through mDatabase
        /// indexers. HasError reports code 1 when an indexer returns null for a name, so running it
        /// first keeps null sections, materials and welds out of the joint.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Joint must be a DWJoint: otherwise the as cast gives null and the first assignment
            // throws.
            ConnectionDesignFramework.Joint.DWJoint localJoint = Joint as ConnectionDesignFramework.Joint.DWJoint;
            // DesignParameters may be null or of another type. Every write to it below is guarded,
            // so the joint is still filled in either case.
            DesignParametersEN localDesignParameters = DesignParameters as DesignParametersEN;
            // The support position is always set to beam-to-column-flange, whatever the inputs.
            localJoint.SupportPositionType = JointType.BeamToColumnFlange;
            localJoint.SupportSection = mDatabase.Sections[this.SupportSection];
            localJoint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            localJoint.BeamSection = mDatabase.Sections[this.BeamSection];
            localJoint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            // The beam web weld type is set to Unknown, since this connection has no input for it.
            localJoint.BeamWebWeldType = WeldTypeDraw.Unknown;
            localJoint.SlopeAngle = this.SlopeAngle;
            localJoint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
            // The opposite connection and column end flags are written to both the design
            // parameters and the joint, so both hold the same values.
            if (localDesignParameters != null)
                localDesignParameters.HasOppositeConnection = this.HasOppositeConnection;
            localJoint.HasOppositeBeam = this.HasOppositeConnection;
            localJoint.CenteredBeamMembers = this.CenteredBeamMembers;
            if (localDesignParameters != null)
                localDesignParameters.IsColumnEnd = this.IsColumnEnd;
            localJoint.IsColumnEnd = this.IsColumnEnd;
            localJoint.BeamFlangeWeldType = this.BeamFlangeWeldType;
            localJoint.BeamFlangeWeld = mDatabase.Welds[this.FlangeWeld];
            // The flange weld size is sent even when the weld type makes ID 52 inactive, so the
            // joint always receives a number, the default 6 mm if nothing else was set.
            localJoint.BeamFlangeWeldSize = this.BeamFlangeWeldSize.ToDouble();
            localJoint.LeftBeamSection = mDatabase.Sections[this.LeftBeamSection];
            localJoint.LeftBeamMaterial = mDatabase.Materials[this.LeftBeamMaterial];
            localJoint.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            localJoint.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
            localJoint.LeftBeamConnectorType = this.LeftBeamConnectorType;
            // The national annex block copies each value to the matching field of
            // NationalAnnexParameters and its sub-objects. It mirrors exactly what AssignModelData
            // reads from the model design parameters.
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.Description = this.NationalAnnexDescription;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr = this.AllowedBoltGrades;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = this.TriangularLimitCalculationMethod;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr = this.BucklingCurveLimits;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.AlphaCCFactor = this.AlphaCCFactor;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = this.PartialSafetyFactorsGammaM0;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = this.PartialSafetyFactorsGammaM1;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = this.PartialSafetyFactorsGammaM2;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = this.PartialSafetyFactorsGammaM3;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = this.PartialSafetyFactorsGammaM4;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = this.PartialSafetyFactorsGammaM5;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = this.PartialSafetyFactorsGammaM7;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = this.PartialSafetyFactorsGammaM2Section;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = this.PartialSafetyFactorsGammaMc;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = this.PartialSafetyFactorsGammaMu;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = this.PartialSafetyFactorsGammaMsre;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = this.PartialSafetyFactorsGammaMp;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = this.FastenersTensionPartialSafetyFactorsType;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = this.FastenersPartialSafetyFactorsGammaMsTension;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = this.FastenersShearPartialSafetyFactorsType;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = this.FastenersPartialSafetyFactorsGammaMsShear;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = this.LateralTorsionBucklingLambdaLT_x1;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = this.LateralTorsionBucklingLambdaLT_x2;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = this.LateralTorsionBucklingAlphaLT_x1;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = this.LateralTorsionBucklingAlphaLT_x2;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = this.LateralTorsionBucklingModificationFactor;
            if (localDesignParameters != null)
                localDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = this.LateralTorsionBucklingBetaFactor;
            // Flange positions and all stiffener values go to the joint whether or not they are
            // active. Inactive stiffener values still carry their stored or default numbers.
            localJoint.BeamFlangePosition = this.BeamFlangePosition;
            localJoint.SupportFlangePosition = this.ColumnFlangePosition;
            localJoint.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            localJoint.IsStiffenersFullDepth = this.IsFullDepth;
            localJoint.IsStiffenersSloped = this.IsSloped;
            localJoint.IsStiffenerCapPlate = this.IsCapPlate;
            localJoint.StiffenersLength = this.Ls.ToDouble();
            localJoint.StiffenersWidth = this.Bs.ToDouble();
            localJoint.StiffenersCornerClipLength = this.CcLength.ToDouble();
            localJoint.StiffenersCornerClipWidth = this.CcWidth.ToDouble();
            localJoint.StiffenersTp = this.Ts.ToDouble();
            localJoint.StiffenersMaterial = mDatabase.Materials[this.StiffenersMaterial];
            localJoint.StiffenerWeldType = this.StiffenerWeldType;
            localJoint.StiffenersWeld = mDatabase.Welds[this.StiffenersWeld];
            localJoint.StiffenersWeldSize = this.StiffenersWeldSize.ToDouble();
            localJoint.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            localJoint.MorrisStiffenerLocation = this.MorrisStiffenerLocation;
            localJoint.DoublerLocation = this.DoublerLocation;
            localJoint.WebStiffenerWidth = this.WebStiffenerWidth.ToDouble();
            localJoint.WebStiffenerTp = this.WebStiffenerTp.ToDouble();
            localJoint.WebStiffenerCornerClipLength = this.WebStiffenerCcLength.ToDouble();
            localJoint.WebStiffenerCornerClipWidth = this.WebStiffenerCcWidth.ToDouble();
            localJoint.DoublersFlush = this.DoublersFlush;
            localJoint.DoublersExtensionLength = this.DoublersExtensionLength.ToDouble();
            localJoint.MorrisStiffenerHorizontalLength = this.MorrisStiffenerHorizontalLength.ToDouble();
            localJoint.WebStiffenerMaterial = mDatabase.Materials[this.WebStiffenerMaterial];
            localJoint.WebStiffenerWeldType = this.WebStiffenerWeldType;
            localJoint.WebStiffenerWeld = mDatabase.Welds[this.WebStiffenerWeld];
            localJoint.WebStiffenerWeldSize = this.WebStiffenerWeldSize.ToDouble();
            // These two joint settings are always switched on and have no matching property.
            localJoint.ConsiderStandardWeldAccessHoles = true;
            localJoint.UseDoublerPlateExtendedLength = true;
            // Called last, so the joint updates only after every input above is in place.
            localJoint.UpdateData();
        }
        /// <summary>
        /// Reads values back from the joint, but only for IDs that are active at the moment each
        /// line runs. Names are copied only when the joint's object is not null, so a missing
        /// section leaves the stored name unchanged. The opposite connection flag, IsColumnEnd and
        /// the national annex values are not read back.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            ConnectionDesignFramework.Joint.DWJoint localJoint = Joint as ConnectionDesignFramework.Joint.DWJoint;
            // IsActive is evaluated against values that this method is overwriting, so order
            // matters. SupportSection (ID 46) is read before the I-shape tests for IDs 53 and 66
            // onward, and TransverseStiffenersLocation before IDs 54 to 65. StiffenerWeldType is
            // read before ID 64, WebPanelZoneStiffenersType before IDs 67 to 79 and DoublersFlush
            // before ID 74. IDs 39 and 41 to 44 use the support name as it was before.
            if (this.IsActive(35))
                this.CenteredBeamMembers = localJoint.CenteredBeamMembers;
            // The section is kept as its name, so later lookups go through mDatabase again.
            if ((this.IsActive(36)) && (localJoint.BeamSection != null))
                this.BeamSection = localJoint.BeamSection.Name;
            if ((this.IsActive(37)) && (localJoint.BeamMaterial != null))
                this.BeamPlateMaterial = localJoint.BeamMaterial.Name;
            if ((this.IsActive(38)))
                this.SlopeAngle = localJoint.SlopeAngle;
            // FromSample rebuilds a Quantity from the joint's double, taking the current
            // ConnEccHrz as its sample argument.
            if ((this.IsActive(39)))
                this.ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(localJoint.HorizontalEccentricity,
                  this.ConnEccHrz);
            if ((this.IsActive(40)))
                this.BeamFlangePosition = localJoint.BeamFlangePosition;
            if ((this.IsActive(41)) && (localJoint.LeftBeamSection != null))
                this.LeftBeamSection = localJoint.LeftBeamSection.Name;
            if ((this.IsActive(42)) && (localJoint.LeftBeamMaterial != null))
                this.LeftBeamMaterial = localJoint.LeftBeamMaterial.Name;
            if ((this.IsActive(43)))
                this.LeftBeamSkewAngle = localJoint.LeftBeamSkewAngle;
            if ((this.IsActive(44)))
                this.LeftBeamSlopeAngle = localJoint.LeftBeamSlopeAngle;
            if ((this.IsActive(45)))
                this.LeftBeamConnectorType = localJoint.LeftBeamConnectorType;
            // From here on, any IsActive test that calls MatchesShape on the support sees the name
            // just read.
            if ((this.IsActive(46)) && (localJoint.SupportSection != null))
                this.SupportSection = localJoint.SupportSection.Name;
            if ((this.IsActive(47)) && (localJoint.SupportMaterial != null))
                this.SupportPlateMaterial = localJoint.SupportMaterial.Name;
            if ((this.IsActive(49)))
                this.ColumnFlangePosition = localJoint.SupportFlangePosition;
            if ((this.IsActive(50)))
                this.BeamFlangeWeldType = localJoint.BeamFlangeWeldType;
            if ((this.IsActive(51)) && (localJoint.BeamFlangeWeld != null))
                this.FlangeWeld = localJoint.BeamFlangeWeld.Name;
            // The weld size is read only for an active flange weld, so with the default weld type
            // the stored size stays as it was.
            if ((this.IsActive(52)))
                this.BeamFlangeWeldSize = Bentley.Structural.Units.Quantity
                  .FromSample(localJoint.BeamFlangeWeldSize, this.BeamFlangeWeldSize);
            // Read before the stiffener details, so IDs 54 to 65 are tested against the joint's
            // stiffener location rather than the previous one.
            if ((this.IsActive(53)))
                this.TransverseStiffenersLocation = localJoint.TransverseStiffenersLocation;
            if ((this.IsActive(54)))
                this.IsFullDepth = localJoint.IsStiffenersFullDepth;
            if ((this.IsActive(55)))
                this.IsSloped = localJoint.IsStiffenersSloped;
            if ((this.IsActive(56)))
                this.IsCapPlate = localJoint.IsStiffenerCapPlate;
            if ((this.IsActive(57)))
                this.Ls = Bentley.Structural.Units.Quantity.FromSample(localJoint.StiffenersLength, this.Ls);
            if ((this.IsActive(58)))
                this.Bs = Bentley.Structural.Units.Quantity.FromSample(localJoint.StiffenersWidth, this.Bs);
            if ((this.IsActive(59)))
                this.CcLength = Bentley.Structural.Units.Quantity.FromSample(localJoint.StiffenersCornerClipLength, this.CcLength);
            if ((this.IsActive(60)))
                this.CcWidth = Bentley.Structural.Units.Quantity.FromSample(localJoint.StiffenersCornerClipWidth, this.CcWidth);
            if ((this.IsActive(61)))
                this.Ts = Bentley.Structural.Units.Quantity.FromSample(localJoint.StiffenersTp, this.Ts);
            if ((this.IsActive(62)) && (localJoint.StiffenersMaterial != null))
                this.StiffenersMaterial = localJoint.StiffenersMaterial.Name;
            if ((this.IsActive(63)))
                this.StiffenerWeldType = localJoint.StiffenerWeldType;
            if ((this.IsActive(64)) && (localJoint.StiffenersWeld != null))
                this.StiffenersWeld = localJoint.StiffenersWeld.Name;
            if ((this.IsActive(65)))
                this.StiffenersWeldSize = Bentley.Structural.Units.Quantity.FromSample(localJoint.StiffenersWeldSize, this.StiffenersWeldSize);
            // Read before the panel zone details. A joint whose type is None therefore leaves IDs
            // 67 to 79 untouched, keeping their stored values.
            if ((this.IsActive(66)))
                this.WebPanelZoneStiffenersType = localJoint.WebPanelZoneStiffenersType;
            if ((this.IsActive(67)))
                this.MorrisStiffenerLocation = localJoint.MorrisStiffenerLocation;
            if ((this.IsActive(68)))
                this.DoublerLocation = localJoint.DoublerLocation;
            if ((this.IsActive(69)))
                this.WebStiffenerWidth = Bentley.Structural.Units.Quantity.FromSample(localJoint.WebStiffenerWidth, this.WebStiffenerWidth);
            if ((this.IsActive(70)))
                this.WebStiffenerTp = Bentley.Structural.Units.Quantity.FromSample(localJoint.WebStiffenerTp, this.WebStiffenerTp);
            if ((this.IsActive(71)))
                this.WebStiffenerCcLength = Bentley.Structural.Units.Quantity.FromSample(localJoint.WebStiffenerCornerClipLength, this.WebStiffenerCcLength);
            if ((this.IsActive(72)))
                this.WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.FromSample(localJoint.WebStiffenerCornerClipWidth, this.WebStiffenerCcWidth);
            // Read before the extension length, so a flush doubler coming from the joint leaves
            // the stored extension unchanged.
            if ((this.IsActive(73)))
                this.DoublersFlush = localJoint.DoublersFlush;
            if ((this.IsActive(74)))
                this.DoublersExtensionLength = Bentley.Structural.Units.Quantity.FromSample(localJoint.DoublersExtensionLength, this.DoublersExtensionLength);
            if ((this.IsActive(75)))
                this.MorrisStiffenerHorizontalLength = Bentley.Structural.Units.Quantity.FromSample(localJoint.MorrisStiffenerHorizontalLength, this.MorrisStiffenerHorizontalLength);
            if ((this.IsActive(76)) && (localJoint.WebStiffenerMaterial != null))
                this.WebStiffenerMaterial = localJoint.WebStiffenerMaterial.Name;
            if ((this.IsActive(77)))
                this.WebStiffenerWeldType = localJoint.WebStiffenerWeldType;
            if ((this.IsActive(78)) && (localJoint.WebStiffenerWeld != null))
                this.WebStiffenerWeld = localJoint.WebStiffenerWeld.Name;
            if ((this.IsActive(79)))
                this.WebStiffenerWeldSize = Bentley.Structural.Units.Quantity.FromSample(localJoint.WebStiffenerWeldSize, this.WebStiffenerWeldSize);
        }
        /// <summary>
        /// Restores every descriptor default through AssignDefaultVariablesValue, which also
        /// performs the base reset. The loads table is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, then the loads table under "Loads", then each descriptor under its
        /// property name. Enums are written as integers, so reordering or renumbering an enum
        /// changes what stored data means. Quantities go through QuantityRepositoryTools and
        /// everything else through Data.Write.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            // Base data is written first, and Load reads it first in the same way.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("NationalAnnexDescription", this.NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", this.AllowedBoltGrades);
            Data.Write("TriangularLimitCalculationMethod", (int)this.TriangularLimitCalculationMethod);
            Data.Write("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
            Data.Write("BucklingCurveLimits", this.BucklingCurveLimits);
            Data.Write("AlphaCCFactor", this.AlphaCCFactor);
            Data.Write("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
            Data.Write("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
            Data.Write("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
            Data.Write("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
            Data.Write("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
            Data.Write("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
            Data.Write("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
            Data.Write("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
            Data.Write("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
            Data.Write("PartialSafetyFactorsGammaM2Section", this.PartialSafetyFactorsGammaM2Section);
            Data.Write("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
            Data.Write("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
            Data.Write("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
            Data.Write("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
            Data.Write("FastenersTensionPartialSafetyFactorsType", (int)this.FastenersTensionPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsTension", this.FastenersPartialSafetyFactorsGammaMsTension);
            Data.Write("FastenersShearPartialSafetyFactorsType", (int)this.FastenersShearPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsShear", this.FastenersPartialSafetyFactorsGammaMsShear);
            Data.Write("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
            Data.Write("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
            Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)this.LateralTorsionBucklingAlphaLTFactorType);
            Data.Write("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
            Data.Write("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
            Data.Write("LateralTorsionBucklingModificationFactorType", (int)this.LateralTorsionBucklingModificationFactorType);
            Data.Write("LateralTorsionBucklingModificationFactor", this.LateralTorsionBucklingModificationFactor);
            Data.Write("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);
            Data.Write("HasOppositeConnection", this.HasOppositeConnection);
            Data.Write("CenteredBeamMembers", this.CenteredBeamMembers);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            Data.Write("SlopeAngle", this.SlopeAngle);
            // Quantities are stored through QuantityRepositoryTools rather than Data.Write, and
            // Load must read the same key back through the same tool.
            General.Core.QuantityRepositoryTools.Write(Data, "ConnEccHrz", this.ConnEccHrz);
            Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
            Data.Write("LeftBeamSection", this.LeftBeamSection);
            Data.Write("LeftBeamMaterial", this.LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", this.LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);
            Data.Write("LeftBeamConnectorType", (int)this.LeftBeamConnectorType);
            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
            Data.Write("IsColumnEnd", this.IsColumnEnd);
            Data.Write("ColumnFlangePosition", (int)this.ColumnFlangePosition);
            Data.Write("BeamFlangeWeldType", (int)this.BeamFlangeWeldType);
            Data.Write("FlangeWeld", this.FlangeWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamFlangeWeldSize", this.BeamFlangeWeldSize);
            Data.Write("TransverseStiffenersLocation", (int)this.TransverseStiffenersLocation);
            Data.Write("IsFullDepth", this.IsFullDepth);
            Data.Write("IsSloped", this.IsSloped);
            Data.Write("IsCapPlate", this.IsCapPlate);
            General.Core.QuantityRepositoryTools.Write(Data, "Ls", this.Ls);
            General.Core.QuantityRepositoryTools.Write(Data, "Bs", this.Bs);
            General.Core.QuantityRepositoryTools.Write(Data, "CcLength", this.CcLength);
            General.Core.QuantityRepositoryTools.Write(Data, "CcWidth", this.CcWidth);
            General.Core.QuantityRepositoryTools.Write(Data, "Ts", this.Ts);
            Data.Write("StiffenersMaterial", this.StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int)this.StiffenerWeldType);
            Data.Write("StiffenersWeld", this.StiffenersWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", this.StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType", (int)this.WebPanelZoneStiffenersType);
            Data.Write("MorrisStiffenerLocation", (int)this.MorrisStiffenerLocation);
            Data.Write("DoublerLocation", (int)this.DoublerLocation);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", this.WebStiffenerWidth);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerTp", this.WebStiffenerTp);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", this.WebStiffenerCcLength);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", this.WebStiffenerCcWidth);
            Data.Write("DoublersFlush", this.DoublersFlush);
            General.Core.QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", this.DoublersExtensionLength);
            General.Core.QuantityRepositoryTools.Write(Data, "MorrisStiffenerHorizontalLength", this.MorrisStiffenerHorizontalLength);
            Data.Write("WebStiffenerMaterial", this.WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)this.WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", this.WebStiffenerWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", this.WebStiffenerWeldSize);
        }
        /// <summary>
        /// Reads the values Save wrote, using the same keys, so every key string must match Save
        /// exactly. Each Read receives the property's present value together with the key. After
        /// construction that value is the default from AssignDefaultVariablesValue.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            // The loads table is read into the existing object, which the constructor must already
            // have created.
            Loads.ReadFromRepository(Data, "Loads");
            this.NationalAnnexDescription = Data.Read("NationalAnnexDescription", this.NationalAnnexDescription);
            this.AllowedBoltGrades = Data.Read("AllowedBoltGrades", this.AllowedBoltGrades);
            // Enums come back as integers and are cast without a range check, so an unrecognised
            // integer becomes an unnamed enum value rather than an error.
            this.TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod",
              (int)this.TriangularLimitCalculationMethod);
            this.BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
            this.BucklingCurveLimits = Data.Read("BucklingCurveLimits", this.BucklingCurveLimits);
            this.AlphaCCFactor = Data.Read("AlphaCCFactor", this.AlphaCCFactor);
            this.PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
            this.PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
            this.PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
            this.PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
            this.PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
            this.PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
            this.PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
            this.PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
            this.PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
            this.PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section",
              this.PartialSafetyFactorsGammaM2Section);
            this.PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
            this.PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
            this.PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
            this.PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
            this.FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType",
              (int)this.FastenersTensionPartialSafetyFactorsType);
            this.FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension",
              this.FastenersPartialSafetyFactorsGammaMsTension);
            this.FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType",
              (int)this.FastenersShearPartialSafetyFactorsType);
            this.FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear",
              this.FastenersPartialSafetyFactorsGammaMsShear);
            this.LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
            this.LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
            this.LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType",
              (int)this.LateralTorsionBucklingAlphaLTFactorType);
            this.LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
            this.LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
            this.LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType",
              (int)this.LateralTorsionBucklingModificationFactorType);
            this.LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor",
              this.LateralTorsionBucklingModificationFactor);
            this.LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);
            this.HasOppositeConnection = Data.Read("HasOppositeConnection", this.HasOppositeConnection);
            this.CenteredBeamMembers = Data.Read("CenteredBeamMembers", this.CenteredBeamMembers);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
            // Each Quantity is read through the same tool and key that Save used, with the current
            // Quantity passed alongside.
            this.ConnEccHrz = General.Core.QuantityRepositoryTools.Read(Data, "ConnEccHrz", this.ConnEccHrz);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
            this.LeftBeamSection = Data.Read("LeftBeamSection", this.LeftBeamSection);
            this.LeftBeamMaterial = Data.Read("LeftBeamMaterial", this.LeftBeamMaterial);
            this.LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", this.LeftBeamSkewAngle);
            this.LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);
            this.LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)this.LeftBeamConnectorType);
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
            this.IsColumnEnd = Data.Read("IsColumnEnd", this.IsColumnEnd);
            this.ColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("ColumnFlangePosition", (int)this.ColumnFlangePosition);
            this.BeamFlangeWeldType = (WeldTypeDraw)Data.Read("BeamFlangeWeldType", (int)this.BeamFlangeWeldType);
            this.FlangeWeld = Data.Read("FlangeWeld", this.FlangeWeld);
            this.BeamFlangeWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "BeamFlangeWeldSize",
              this.BeamFlangeWeldSize);
            this.TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)this.TransverseStiffenersLocation);
            this.IsFullDepth = Data.Read("IsFullDepth", this.IsFullDepth);
            this.IsSloped = Data.Read("IsSloped", this.IsSloped);
            this.IsCapPlate = Data.Read("IsCapPlate", this.IsCapPlate);
            this.Ls = General.Core.QuantityRepositoryTools.Read(Data, "Ls", this.Ls);
            this.Bs = General.Core.QuantityRepositoryTools.Read(Data, "Bs", this.Bs);
            this.CcLength = General.Core.QuantityRepositoryTools.Read(Data, "CcLength", this.CcLength);
            this.CcWidth = General.Core.QuantityRepositoryTools.Read(Data, "CcWidth", this.CcWidth);
            this.Ts = General.Core.QuantityRepositoryTools.Read(Data, "Ts", this.Ts);
            this.StiffenersMaterial = Data.Read("StiffenersMaterial", this.StiffenersMaterial);
            this.StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)this.StiffenerWeldType);
            this.StiffenersWeld = Data.Read("StiffenersWeld", this.StiffenersWeld);
            this.StiffenersWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", this.StiffenersWeldSize);
            this.WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)this.WebPanelZoneStiffenersType);
            this.MorrisStiffenerLocation = (StiffenerLocation)Data.Read("MorrisStiffenerLocation", (int)this.MorrisStiffenerLocation);
            this.DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)this.DoublerLocation);
            this.WebStiffenerWidth = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", this.WebStiffenerWidth);
            this.WebStiffenerTp = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerTp", this.WebStiffenerTp);
            this.WebStiffenerCcLength = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", this.WebStiffenerCcLength);
            this.WebStiffenerCcWidth = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", this.WebStiffenerCcWidth);
            this.DoublersFlush = Data.Read("DoublersFlush", this.DoublersFlush);
            this.DoublersExtensionLength = General.Core.QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", this.DoublersExtensionLength);
            this.MorrisStiffenerHorizontalLength = General.Core.QuantityRepositoryTools.Read(Data, "MorrisStiffenerHorizontalLength", this.MorrisStiffenerHorizontalLength);
            this.WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", this.WebStiffenerMaterial);
            this.WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)this.WebStiffenerWeldType);
            this.WebStiffenerWeld = Data.Read("WebStiffenerWeld", this.WebStiffenerWeld);
            this.WebStiffenerWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", this.WebStiffenerWeldSize);
        }
        /// <summary>
        /// Returns the editable value for a placed variable. Location must be 0 and VariableName
        /// one of the listed keys, otherwise an ArgumentException is thrown. Each key maps to a
        /// data ID, for example 15 to ID 36 BeamSection and 86 to ID 39 ConnEccHrz. When the mapped
        /// ID is inactive, an invalid marker is returned instead of a value.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Names are returned as stored. Numbers are formatted with ToSmartString, and
                    // Quantities are first converted with ToUnitSystem.
                    case 15:
                        if (IsActive(36))
                            return new EditionVariableData(36, BeamSection);
                        break;
                    case 16:
                        if (IsActive(37))
                            return new EditionVariableData(37, BeamPlateMaterial);
                        break;
                    case 13:
                        if (IsActive(38))
                            return new EditionVariableData(38, SlopeAngle.ToSmartString());
                        break;
                    case 86:
                        if (IsActive(39))
                            return new EditionVariableData(39, ConnEccHrz.ToUnitSystem().ToSmartString());
                        break;
                    case 35:
                        if (IsActive(46))
                            return new EditionVariableData(46, SupportSection);
                        break;
                    case 36:
                        if (IsActive(47))
                            return new EditionVariableData(47, SupportPlateMaterial);
                        break;
                    case 40:
                        // The three weld size entries pass an extra "z" argument that the other
                        // entries do not.
                        if (IsActive(52))
                            return new EditionVariableData(52, BeamFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                        break;
                    case 67:
                        if (IsActive(57))
                            return new EditionVariableData(57, Ls.ToUnitSystem().ToSmartString());
                        break;
                    case 68:
                        if (IsActive(58))
                            return new EditionVariableData(58, Bs.ToUnitSystem().ToSmartString());
                        break;
                    case 69:
                        if (IsActive(59))
                            return new EditionVariableData(59, CcLength.ToUnitSystem().ToSmartString());
                        break;
                    case 66:
                        if (IsActive(61))
                            return new EditionVariableData(61, Ts.ToUnitSystem().ToSmartString());
                        break;
                    case 70:
                        if (IsActive(65))
                            return new EditionVariableData(65, StiffenersWeldSize.ToUnitSystem().ToSmartString(), "z");
                        break;
                    case 71:
                        if (IsActive(70))
                            return new EditionVariableData(70, WebStiffenerTp.ToUnitSystem().ToSmartString());
                        break;
                    case 72:
                        if (IsActive(74))
                            return new EditionVariableData(74, DoublersExtensionLength.ToUnitSystem().ToSmartString());
                        break;
                    case 73:
                        if (IsActive(79))
                            return new EditionVariableData(79, WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), "z");
                        break;
                    // An unlisted key throws rather than returning an invalid marker, so the
                    // caller's set of keys must match this switch.
                    default:
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
            // Reached only when a listed key maps to an inactive ID. For example, key 67 gives
            // this result while full-depth stiffeners make ID 57 inactive.
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Fills the descriptors from a model joint and its design parameters. National annex
        /// values are copied only when their containing objects exist, and member values only when
        /// the beam, opposite beam or column exists; otherwise the current values stay. The
        /// eccentricity, welds, stiffeners and left beam connector type are not set here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            // Both casts are used without null tests, so ModelJoint and ModelDesignParameters must
            // implement these interfaces.
            ConnectionDesignFramework.Model.IModelJointBeamColumnFlange localModelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
            ConnectionDesignFramework.Model.IModelJointDesignSupportBeam localModelDesignParameters = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeam;
            // Each annex value tests NationalAnnexParameters separately, so a missing annex leaves
            // all annex-derived properties at their current values.
            if (localModelDesignParameters.NationalAnnexParameters != null)
                this.NationalAnnexDescription = localModelDesignParameters.NationalAnnexParameters.Description;
            if (localModelDesignParameters.NationalAnnexParameters != null)
                this.AllowedBoltGrades = localModelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (localModelDesignParameters.NationalAnnexParameters != null)
                this.TriangularLimitCalculationMethod = localModelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (localModelDesignParameters.NationalAnnexParameters != null)
                this.BoltPreloadReductionFactor = localModelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (localModelDesignParameters.NationalAnnexParameters != null)
                this.BucklingCurveLimits = localModelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (localModelDesignParameters.NationalAnnexParameters != null)
                this.AlphaCCFactor = localModelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
            // Each factor is guarded on both the annex object and its sub-object. A model that has
            // an annex but no partial safety factors keeps the current gamma values.
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM0 = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM1 = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM2 = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM3 = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM3Ser = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData 
                  .gammaM3Ser;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM4 = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM5 = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM6Ser = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM7 = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaM2Section = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData
                  .gammaM2Section;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaMc = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaMu = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaMsre = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData 
                  .gammaMsre;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))
                this.PartialSafetyFactorsGammaMp = localModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            // The fastener selectors and values need FastenersGammaFactorsData as well as the
            // annex.
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))
                this.FastenersTensionPartialSafetyFactorsType = localModelDesignParameters.NationalAnnexParameters
                  .FastenersGammaFactorsData.TensionSafetyFactorType;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))
                this.FastenersPartialSafetyFactorsGammaMsTension = localModelDesignParameters.NationalAnnexParameters
                  .FastenersGammaFactorsData.gammaMsTensionValue;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))
                this.FastenersShearPartialSafetyFactorsType = localModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData
                  .ShearSafetyFactorType;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))
                this.FastenersPartialSafetyFactorsGammaMsShear = localModelDesignParameters.NationalAnnexParameters
                  .FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda and alpha pairs need a third guard on their own sub-object, while the
            // selector types, modification factor and beta need only LateralTorsionBucklingData.
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null))
                this.LateralTorsionBucklingLambdaLT_x1 = localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData 
                  .lambda_LT.x1;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null))
                this.LateralTorsionBucklingLambdaLT_x2 = localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData 
                  .lambda_LT.x2;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))
                this.LateralTorsionBucklingAlphaLTFactorType = localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData 
                  .alphaLTFactorType;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null))
                this.LateralTorsionBucklingAlphaLT_x1 = localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData 
                  .alpha_LT.x1;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null))
                this.LateralTorsionBucklingAlphaLT_x2 = localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData 
                  .alpha_LT.x2;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))
                this.LateralTorsionBucklingModificationFactorType = localModelDesignParameters.NationalAnnexParameters
                  .LateralTorsionBucklingData.ModificationFactorType;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))
                this.LateralTorsionBucklingModificationFactor = localModelDesignParameters.NationalAnnexParameters
                  .LateralTorsionBucklingData.ModificationFactorValue;
            if ((localModelDesignParameters.NationalAnnexParameters != null) &&
              (localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))
                this.LateralTorsionBucklingBetaFactor = localModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData 
                  .BetaFactor;
            // Set without a guard, unlike the member values below, so it changes even when no
            // opposite beam object is present.
            this.HasOppositeConnection = localModelJoint.HasOppositeConnection;
            // Section, material, slope and flange position come from the beam only when the model
            // has one. Otherwise the previous values stay.
            if (localModelJoint.Beam != null)
                this.BeamSection = localModelJoint.Beam.Section;
            if (localModelJoint.Beam != null)
                this.BeamPlateMaterial = localModelJoint.Beam.Material;
            if (localModelJoint.Beam != null)
                this.SlopeAngle = localModelJoint.Beam.SlopeAngle;
            if (localModelJoint.Beam != null)
                this.BeamFlangePosition = localModelJoint.Beam.FlangePosition;
            // The opposite beam's skew and slope go to the left beam angles, which HasError limits
            // to a magnitude below 60.
            if (localModelJoint.OppositeBeam != null)
                this.LeftBeamSection = localModelJoint.OppositeBeam.Section;
            if (localModelJoint.OppositeBeam != null)
                this.LeftBeamMaterial = localModelJoint.OppositeBeam.Material;
            if (localModelJoint.OppositeBeam != null)
                this.LeftBeamSkewAngle = localModelJoint.OppositeBeam.SkewAngle;
            if (localModelJoint.OppositeBeam != null)
                this.LeftBeamSlopeAngle = localModelJoint.OppositeBeam.SlopeAngle;
            // The column fills the support name and material, and its IsTop and FlangePosition
            // fill IsColumnEnd and ColumnFlangePosition.
            if (localModelJoint.Column != null)
                this.SupportSection = localModelJoint.Column.Section;
            if (localModelJoint.Column != null)
                this.SupportPlateMaterial = localModelJoint.Column.Material;
            if (localModelJoint.Column != null)
                this.IsColumnEnd = localModelJoint.Column.IsTop;
            if (localModelJoint.Column != null)
                this.ColumnFlangePosition = localModelJoint.Column.FlangePosition;
        }
        /// <summary>
        /// True for a rectangular HSS support.
        /// </summary>
        public bool ENDWeldedFlangesFlangeHss_Visible()
        {
            return (this.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT));
        }
        /// <summary>
        /// True whenever any transverse stiffener location is set, whatever the support shape.
        /// </summary>
        public bool ENTransverseStiffeners_Visible()
        {
            return (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None);
        }
        public bool TransStiffenerDescription_Visible()
        {
            return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                    && (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None));
        }
        /// <summary>
        /// Also false when the panel zone stiffeners are Morris.
        /// </summary>
        public bool TransStiffenerLength_Visible()
        {
            return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                    && (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                    && (this.WebPanelZoneStiffenersType != WebStiffenerType.Morris));
        }
        /// <summary>
        /// Each of these three is true for exactly one panel zone type and does not look at the
        /// support shape.
        /// </summary>
        public bool ENDiagonalStiffener_Visible()
        {
            return (this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal);
        }
        public bool ENDoubler_Visible()
        {
            return (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
        }
        public bool ENMorris_Visible()
        {
            return (this.WebPanelZoneStiffenersType == WebStiffenerType.Morris);
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                    && (this.WebPanelZoneStiffenersType == WebStiffenerType.Morris));
        }
        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return ((this.MatchesShape(this.SupportSection, SectionShapes.I))
                    && (this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal));
        }
        /// <summary>
        /// True exactly when the type is Morris, whatever the support shape. The length method
        /// below gives the same result.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
            return ((this.WebPanelZoneStiffenersType == WebStiffenerType.Morris)
                    && (this.WebPanelZoneStiffenersType != WebStiffenerType.None));
        }
        public bool PanelZoneStiffenerLength_Visible()
        {
            return ((this.WebPanelZoneStiffenersType == WebStiffenerType.Morris)
                    && (this.WebPanelZoneStiffenersType != WebStiffenerType.None));
        }
        /// <summary>
        /// Collects every failing reason rather than stopping at the first, and returns true only
        /// when none was found. Errors is always assigned, and it is empty on success. Codes: 17
        /// when AreMembersPrismatic is false, 18 for a skewed beam, 26 when IsFixed is false.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            // The cast result and its Beam are used without null tests, so ModelJoint must
            // implement the beam-column-flange interface and have a beam.
            ConnectionDesignFramework.Model.IModelJointBeamColumnFlange localModelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
            object localDesignParameters = ModelJoint.DesignParameters;
            List<int> localErrors = new List<int>();
            if (!localModelJoint.AreMembersPrismatic)
                localErrors.Add(17);
            // Any non-zero skew, positive or negative, is rejected with code 18.
            if (Math.Abs(localModelJoint.Beam.SkewAngle) > 0)
                localErrors.Add(18);
            if (localModelJoint.IsFixed == false)
                localErrors.Add(26);
            // The array is built from the list, so its order follows the checks: 17, then 18, then
            // 26.
            Errors = localErrors.ToArray();
            return (localErrors.Count == 0);
        }
    }
}
