/*
 * Holds each input of an angle cleat shear connection between a beam and a column web, checks it,
 * and moves it between the user interface, storage, the analysis model and the design joint.
 * Inputs share integer IDs 1 to 60 across VariableName, HasError, IsActive, EqualData, AcquireData
 * and ObtainEditionVariableData, so an ID must name the same property in every switch. Defaults
 * read names from the database given to the constructor. AssingData resolves those names through
 * it into a ClipAngleJoint and DesignParametersNZS and then calls UpdateData. AcquireData copies
 * active values back, and Save and Load use fixed string keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The registration attributes name the joint and parameter types the rest of the class depends
    /// on. AssingData and AcquireData cast to ClipAngleJoint, AssingData also casts to
    /// DesignParametersNZS, and AssignModelData and CanAssignModelJoint cast to
    /// IModelJointBeamColumnWeb, all matching the types listed here. Changing one of these
    /// attributes without changing those casts would leave the casts producing null.
    /// </summary>
    [Connection("Bentley.NZS.AngleCleatBCW", "AC", "NZSAngleCleatBCW.html", "{4915F7C6-563B-49A4-9A3A-4B6F1A9EC9C6}")]
    [NZSConnection("Shear", "BeamToColumnWeb", "Angle Cleat")]
    [ConnectionDesignFramework.Registry.Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamNZS))]
    [ConnectionDesignFramework.Registry.Design(typeof(ClipAngleJoint), typeof(DesignParametersNZS))]
    public class AngleCleatBCW : SteelConnection, IAngleCleatBCW, IConnection
    {
        #region FIELDS

        /// <summary>
        /// Set once in the constructor and used everywhere a stored name must become an object.
        /// Sections, materials, bolts and welds are looked up by name through its indexers, and the
        /// code treats a null result as an unknown name, as HasError does when it returns code 1.
        /// It also supplies the default names used by AssignDefaultVariablesValue.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region HELPERS

        /// <summary>
        /// Copies only the Loads object. CopyDataTo calls it as its last step, after every scalar
        /// property has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IAngleCleatBCW Target)
        {
            // The target's Loads must already exist. For an AngleCleatBCW target this holds,
            // because its constructor creates Loads.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input property to its starting value. The constructor and ResetToDefaults
        /// both call it, and it never touches Loads, so a reset keeps the current load data. The
        /// defaults satisfy the minimums in HasError: one bolt column and two bolt rows on each
        /// side, and positive spacings, edge distances and weld sizes.
        /// </summary>
        private void AssignDefaultVariablesValue() // asignador de variables por defecto, de aqui se establecen los valores por defecto dentro de los dropdownlist
        {
            // This calls the base class version directly, not the ResetToDefaults override in this
            // class. The override calls back into this method, so using it here would recurse
            // without end.
            base.ResetToDefaults();

            MinimumDesignActions = false;
            OppositeConnection = false;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            // This value only matters when ConsiderSlipResistanceAtBeam is true. IsActive makes ID
            // 8 active only in that case, and AssingData passes the value on as the design
            // parameters' FrictionCoefficient.
            FrictionCoefficient = 0.48;
            WeldCategory = WeldingCategory.SP;

            // Beam info
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Before;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope values start at zero, so the beam is uncoped. With Dc1, Ct, Dc2 and Cb
            // at 0, ASSingleCopedSup_Visible, ASSingleCopedInf_Visible and ASDoubleCoped_Visible
            // all return false.
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");

            // Support info
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Before;

            // Angle parameters
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Starts as a double angle with the short leg on the beam. AssingData passes these two
            // flags to the joint as ShortSideOnBeam and DoubleAngle.
            ShortSideOnBeam = true;
            Double = true;
            Length = Quantity.ParsePersistenceString("140 mm");
            // With PosC at TopFlange, IsActive(32) is false, so BoltDistanceToTopBeamFlange is
            // neither checked by HasError nor compared by EqualData. DistTopEdge_Visible returns
            // true in this state.
            PosC = ConnectionPosition.TopFlange;
            BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");


            // Angle to Beam connection
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // With one column, IsActive(37) is false, because horizontal bolt spacing only applies
            // when BeamPlateBoltsNcol is greater than 1. The 50 mm value is therefore ignored
            // until a second column is added.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Quantity.ParsePersistenceString("35 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("35 mm");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.LongVertical;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.LongVertical;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BeamPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");

            // Support connection
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("35 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.LongVertical;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.LongVertical;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
        }

        #endregion


        /// <summary>
        /// This is the variable count reported to the base class. Every switch in this class
        /// handles IDs 1 to 60, and any other ID falls to its default branch.
        /// </summary>
        protected override int GetDataCount() // NUMERO TOTAL DE VARIABLES QUE TENGO EN MI COMPONENTE
        {
            return 61;
        }

        /// <summary>
        /// Maps an input ID to its localized label. Parallel beam and support inputs share a label,
        /// for example 33 and 47, 34 and 48, and 37 and 51. IDs 16 and 25 also share a label. An ID
        /// outside 1 to 60 returns an empty string.
        /// </summary>
        protected override String VariableName(int ID) // nombre de las variables en la base de datos
        {
            switch (ID)
            {
                case 1: return NZSStrings.LABEL_CAR_00000001;
                case 2: return NZSStrings.LABEL_CAR_00000190;
                case 3: return NZSStrings.LABEL_CAR_00000045;
                case 4: return NZSStrings.LABEL_CAR_00000002;
                case 5: return NZSStrings.LABEL_CAR_00000003;
                case 6: return NZSStrings.LABEL_CAR_00000004;
                case 7: return NZSStrings.LABEL_CAR_00000005;
                case 8: return NZSStrings.LABEL_CAR_00000006;
                case 9: return NZSStrings.LABEL_CAR_00000007;
                case 10: return NZSStrings.LABEL_CAR_0000000A;
                case 11: return NZSStrings.LABEL_CAR_0000000B;
                case 12: return NZSStrings.LABEL_CAR_0000000C;
                case 13: return NZSStrings.LABEL_CAR_0000000D;
                case 14: return NZSStrings.LABEL_CAR_0000000E;
                case 15: return NZSStrings.LABEL_CAR_0000000F;
                case 16: return NZSStrings.LABEL_CAR_00000010;
                case 17: return NZSStrings.LABEL_SER_0000007C;
                case 18: return NZSStrings.LABEL_CAR_00000011;
                case 19: return NZSStrings.LABEL_CAR_00000012;
                case 20: return NZSStrings.LABEL_CAR_00000013;
                case 21: return NZSStrings.LABEL_CAR_00000014;
                case 22: return NZSStrings.LABEL_CAR_00000015;
                case 23: return NZSStrings.LABEL_CAR_00000016;
                case 24: return NZSStrings.LABEL_CAR_00000017;
                case 25: return NZSStrings.LABEL_CAR_00000010;
                case 26: return NZSStrings.LABEL_CAR_00000019;
                case 27: return NZSStrings.LABEL_CAR_0000001A;
                case 28: return NZSStrings.LABEL_CAR_0000001B;
                case 29: return NZSStrings.LABEL_CAR_0000001C;
                case 30: return NZSStrings.LABEL_CAR_0000001D;
                case 31: return NZSStrings.LABEL_CAR_0000001E;
                case 32: return NZSStrings.LABEL_CAR_0000001F;
                case 33: return NZSStrings.LABEL_CAR_00000020;
                case 34: return NZSStrings.LABEL_CAR_00000021;
                case 35: return NZSStrings.LABEL_CAR_00000022;
                case 36: return NZSStrings.LABEL_CAR_00000023;
                case 37: return NZSStrings.LABEL_CAR_00000024;
                case 38: return NZSStrings.LABEL_CAR_00000025;
                case 39: return NZSStrings.LABEL_CAR_00000026;
                case 40: return NZSStrings.LABEL_CAR_00000027;
                case 41: return NZSStrings.LABEL_CAR_00000028;
                case 42: return NZSStrings.LABEL_CAR_00000029;
                case 43: return NZSStrings.LABEL_CAR_0000002A;
                case 44: return NZSStrings.LABEL_CAR_0000002B;
                case 45: return NZSStrings.LABEL_CAR_0000002C;
                case 46: return NZSStrings.LABEL_CAR_0000002D;
                case 47: return NZSStrings.LABEL_CAR_00000020;
                case 48: return NZSStrings.LABEL_CAR_00000021;
                case 49: return NZSStrings.LABEL_CAR_0000002E;
                case 50: return NZSStrings.LABEL_CAR_0000002F;
                case 51: return NZSStrings.LABEL_CAR_00000024;
                case 52: return NZSStrings.LABEL_CAR_00000025;
                case 53: return NZSStrings.LABEL_CAR_00000026;
                case 54: return NZSStrings.LABEL_CAR_00000027;
                case 55: return NZSStrings.LABEL_CAR_00000030;
                case 56: return NZSStrings.LABEL_CAR_00000031;
                case 57: return NZSStrings.LABEL_CAR_0000002A;
                case 58: return NZSStrings.LABEL_CAR_0000002B;
                case 59: return NZSStrings.LABEL_CAR_00000032;
                case 60: return NZSStrings.LABEL_CAR_00000033;
                default: return string.Empty;
            }
        }


        /// <summary>
        /// Returns null when the input with this ID is acceptable, and otherwise an integer error
        /// code. The checks within a case run in order and the first failure wins. For a name, a
        /// blank value returns 0 before any database lookup, an unknown name returns 1, and a name
        /// that fails the type-specific check returns 3, 4, 9, 10 or 46. Non-positive dimensions
        /// return 5, and negative setback or cope values return 7.
        /// </summary>
        protected override int? HasError(int ID) // OJO esta es la función para verificar si la información es null o si tiene algún error
        {
            switch (ID)
            {
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.Any, SectionShapes.I })) return 46;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0; // Si no hay valor aparece el cero
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1; // Si el valor esta mal digitado me aparece número 1.
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;

                case 12:
                    // Math.Abs makes the limit apply in both directions: a skew of 20 or of -20
                    // returns 32. A magnitude below 15 plus the MathEx.ZERO tolerance passes.
                    if (Math.Abs(SkewAngle) >= 15.0 + MathEx.ZERO) return 32;
                    break;
                case 13:
                    // The slope uses the same rule with a 45 limit, and returns code 6.
                    if (Math.Abs(SlopeAngle) >= 45.0 + MathEx.ZERO) return 6;
                    break;
                case 15:
                    // A setback of zero is allowed. Only a negative value fails, with code 7.
                    if (Setback.ToDouble() < 0.0) return 7;
                    break;
                case 16:
                    // ID 16 only checks that BeamSection resolves in the database, and returns
                    // code 2 when it does not.
                    if (mDatabase.Sections[BeamSection] == null) return 2;
                    break;
                case 18:
                    // Zero is a valid cope dimension and means no cope on that edge. This is the
                    // state the coped-visibility methods treat as uncoped. Only negative values
                    // return 7.
                    if (Dc1.ToDouble() < 0.0) return 7;
                    break;
                case 19:
                    if (Ct.ToDouble() < 0.0) return 7;
                    break;
                case 20:
                    if (Dc2.ToDouble() < 0.0) return 7;
                    break;
                case 21:
                    if (Cb.ToDouble() < 0.0) return 7;
                    break;
                case 22:
                    // The support section gets the same blank and unknown-name checks as the beam
                    // section, with codes 0 and 1. No shape check is applied to it.
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (mDatabase.Sections[SupportSection] == null) return 12;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 4;
                    break;
                case 26:
                    // The cleat angle section must be non-blank, present in the database, and
                    // accepted by ValidSection. Otherwise it returns code 0, 1 or 3.
                    if (string.IsNullOrWhiteSpace(Angle)) return 0;
                    if (mDatabase.Sections[Angle] == null) return 1;
                    if (!ValidSection(Angle)) return 3;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(CangleMaterial)) return 0;
                    if (mDatabase.Materials[CangleMaterial] == null) return 1;
                    if (!ValidMaterial(CangleMaterial)) return 4;
                    break;
                case 32:
                    // The top bolt row position is judged against the beam geometry. The check
                    // uses the beam section, the top cope depth Dc1, the beam-side vertical edge
                    // distance and the bolt distance to the top flange, and returns code 37 when
                    // they do not fit.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), BeamSidePlateLev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble())) return 37;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(BeamPlateBoltsBolt)) return 10;
                    break;
                case 35:
                    // Each side needs at least one bolt column (code 11) and at least two bolt
                    // rows (code 18). For example, a beam side with one row returns 18.
                    if (BeamPlateBoltsNcol < 1) return 11;
                    break;
                case 36:
                    if (BeamPlateBoltsNrow < 2) return 18;
                    break;
                case 37:
                    // The negated comparison rejects zero and negative spacings, and also NaN,
                    // because any comparison with NaN is false.
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0.0)) return 5;
                    break;
                case 38:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0.0)) return 5;
                    break;
                case 39:
                    if (!(BeamSidePlateLev.ToDouble() > 0.0)) return 5;
                    break;
                case 40:
                    if (!(BeamSidePlateLeh.ToDouble() > 0.0)) return 5;
                    break;
                case 45:
                    // Weld names follow the same three-step pattern as the other names: blank
                    // returns 0, unknown returns 1, and rejection by ValidWelds returns 9.
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(BeamPlateWeldsWeld)) return 9;
                    break;
                case 46:
                    if (!(BeamPlateWeldsWeldSize.ToDouble() > 0.0)) return 5;
                    break;
                case 48:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(SupportPlateBoltsBolt)) return 10;
                    break;
                case 49:
                    if (SupportPlateBoltsNcol < 1) return 11;
                    break;
                case 50:
                    if (SupportPlateBoltsNrow < 2) return 18;
                    break;
                case 51:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0.0)) return 5;
                    break;
                case 52:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0.0)) return 5;
                    break;
                case 53:
                    if (!(SupSidePlateLev.ToDouble() > 0.0)) return 5;
                    break;
                case 54:
                    if (!(SupSidePlateLeh.ToDouble() > 0.0)) return 5;
                    break;
                case 59:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(SupportPlateWeldsWeld)) return 9;
                    break;
                case 60:
                    if (!(SupportPlateWeldsWeldSize.ToDouble() > 0.0)) return 5;
                    break;

                default:
                    break;
            }

            // Any ID without a case, or whose checks all pass, reports no error.
            return null;
        }
        /// <summary>
        /// This in an implementation of the constructor according to the declared pattern.
        /// </summary>
        /// <param name="ID">Unique component identifier.</param>
        /// <param name="Database">Database to be used by the component.</param>
        public AngleCleatBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // mDatabase must be assigned before the defaults run, because
            // AssignDefaultVariablesValue reads default section, material, bolt and weld names
            // from it.
            mDatabase = Database;
            AssignDefaultVariablesValue(); // asignador de variables por defecto
            // Loads is created after the defaults, and the defaults never touch it. Load reads
            // into this instance, and CopyDataTo copies into the target's instance.
            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>Duplicate connection data to another instance of the connection.</summary>
        /// <param name="Target">Connection instance to copy data to.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first. The target must implement IAngleCleatBCW, because
            // fTarget is used below without a null check.
            base.CopyDataTo(Target);
            // The `as` cast yields null for a target of another type, so the first assignment
            // below would throw a NullReferenceException.
            IAngleCleatBCW fTarget = Target as IAngleCleatBCW;
            
            fTarget.MinimumDesignActions = MinimumDesignActions;
            fTarget.OppositeConnection = OppositeConnection;

            fTarget.EdgeType = EdgeType;
            fTarget.IsCorrosionExposed = IsCorrosionExposed;
            fTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            fTarget.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            fTarget.FrictionCoefficient = FrictionCoefficient;
            fTarget.WeldCategory = WeldCategory;

            fTarget.BeamSection = BeamSection;
            fTarget.BeamPlateMaterial = BeamPlateMaterial;
            fTarget.SkewAngle = SkewAngle;
            fTarget.SlopeAngle = SlopeAngle;
            fTarget.ConnEccHrz = ConnEccHrz;
            fTarget.Setback = Setback;
            fTarget.BeamFlangePosition = BeamFlangePosition;
            fTarget.Rotation = Rotation;
            fTarget.Dc1 = Dc1;
            fTarget.Ct = Ct;
            fTarget.Dc2 = Dc2;
            fTarget.Cb = Cb;

            fTarget.SupportSection = SupportSection;
            fTarget.SupportPlateMaterial = SupportPlateMaterial;
            fTarget.ColumnEnd = ColumnEnd;
            fTarget.SupportFlangePosition = SupportFlangePosition;

            fTarget.Angle = Angle;
            fTarget.CangleMaterial = CangleMaterial;
            fTarget.ShortSideOnBeam = ShortSideOnBeam;
            fTarget.Double = Double;
            fTarget.Length = Length;
            fTarget.PosC = PosC;
            fTarget.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;

            fTarget.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            fTarget.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            fTarget.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            fTarget.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            fTarget.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            fTarget.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            fTarget.BeamSidePlateLev = BeamSidePlateLev;
            fTarget.BeamSidePlateLeh = BeamSidePlateLeh;
            fTarget.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            fTarget.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            fTarget.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            fTarget.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            fTarget.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            fTarget.BeamPlateWeldsWeldSize = BeamPlateWeldsWeldSize;

            fTarget.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            fTarget.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            fTarget.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            fTarget.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            fTarget.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            fTarget.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            fTarget.SupSidePlateLev = SupSidePlateLev;
            fTarget.SupSidePlateLeh = SupSidePlateLeh;
            fTarget.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            fTarget.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            fTarget.SupSidePlateBoltHT = SupSidePlateBoltHT;
            fTarget.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            fTarget.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            fTarget.SupportPlateWeldsWeldSize = SupportPlateWeldsWeldSize;
            // The loads are copied last, through the helper. Every other property has already been
            // copied above.
            CopySpreadsheetsTo(fTarget);
        }

        /// <summary>
        /// Decides whether the input with an ID applies, given the current values of the other
        /// inputs. HasError, EqualData, AcquireData and ObtainEditionVariableData all gate on it.
        /// IDs 12, 13, 16, 25, 41, 43, 49, 55 and 57 always return false here. IDs not handled in
        /// this switch are decided by the base class.
        /// </summary>
        public override bool IsActive(int ID) // Función para saber qué variables son visibles o editables
        {
            switch (ID)
            {
                case 5:
                    // IDs 5 and 6 apply when either the beam side or the support side is bolted.
                    // For example, a beam side that is Welded with a support side that is Bolted
                    // keeps them active.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 6:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 8:
                    // ID 8, the friction coefficient, only applies when slip resistance at the
                    // beam is considered.
                    return ConsiderSlipResistanceAtBeam;
                case 9:
                    // ID 9, the weld category, applies when at least one side is welded.
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded || SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 12:
                    return false;
                case 13:
                    return false;
                case 16:
                    return false;
                case 17:
                    return MatchesShape(BeamSection, SectionShapes.I); // affecting beam
                case 24:
                    // ID 24, ColumnEnd, is active only while SupportSection resolves in the
                    // database. A blank or unknown support section hides it.
                    return mDatabase.Sections[SupportSection] != null;
                case 25:
                    return false;
                case 30:
                    // ID 30, the angle Length, is active only when both sides are welded, so it is
                    // inactive while either side is bolted.
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 32:
                    // ID 32 is active only for the BottomCorner position, which is the reverse of
                    // the condition in DistTopEdge_Visible.
                    return PosC == ConnectionPosition.BottomCorner;
                case 34:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 35:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 36:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37:
                    // Horizontal spacing needs a bolted beam side and more than one column. With
                    // Ncol at 1 the spacing is inactive; with Ncol at 2 it becomes active.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 38:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 39:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 40:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41:
                    return false;
                case 42:
                    // The beam bolt slot direction applies only when the beam bolt hole type is
                    // ShortSlot or LongSlot. The hole type itself, ID 41, always returns false.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 43:
                    return false;
                case 44:
                    // The beam-side slot direction applies under the same rule, tested on
                    // BeamSidePlateBoltHT.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.ShortSlot || BeamSidePlateBoltHT == HoleTypes.LongSlot);
                case 45:
                    // The beam weld name and weld size apply only when the beam side is welded.
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 46:
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 48:
                    // The support side mirrors the beam side, with one difference: its column
                    // count, ID 49, is never active. Whether horizontal spacing (ID 51) applies
                    // therefore depends on the SupportPlateBoltsNcol value from defaults or
                    // storage. With the default of 1, it is inactive.
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49:
                    return false;
                case 50:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 51:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1;
                case 52:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 53:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 54:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 55:
                    return false;
                case 56:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 57:
                    return false;
                case 58:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.ShortSlot || SupSidePlateBoltHT == HoleTypes.LongSlot);
                case 59:
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 60:
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                default:
                    break;
            }

            return base.IsActive(ID);
        }

        /// <summary>
        /// Two connections count as equal when every input that is active on this instance matches.
        /// A difference in an inactive input, such as the weld size while the beam side is bolted,
        /// is ignored. Loads are not compared. Each string name on the other instance must be
        /// non-null when its ID is active, because Equals is called on it.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // An object of any other type is never equal, even when it implements the same
            // interface.
            if (!(Other is AngleCleatBCW)) return false;

            AngleCleatBCW fOther = Other as AngleCleatBCW;

            if (IsActive(2) && fOther.MinimumDesignActions != MinimumDesignActions) return false;
            if (IsActive(3) && fOther.OppositeConnection != OppositeConnection) return false;
            if (IsActive(4) && fOther.EdgeType != EdgeType) return false;
            if (IsActive(5) && fOther.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(6) && fOther.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(7) && fOther.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            // Doubles are compared with the MathEx.ZERO tolerance rather than exactly. Quantities,
            // enums and booleans use the != operator.
            if (IsActive(8) && Math.Abs(fOther.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;
            if (IsActive(9) && fOther.WeldCategory != WeldCategory) return false;
            // Section, material, bolt and weld names are compared case-insensitively, so "ub 310"
            // matches "UB 310".
            if (IsActive(10) && !(fOther.BeamSection).Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && !(fOther.BeamPlateMaterial).Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && Math.Abs(fOther.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(13) && Math.Abs(fOther.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(14) && fOther.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(15) && fOther.Setback != Setback) return false;
            if (IsActive(16) && fOther.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(17) && fOther.Rotation != Rotation) return false;
            if (IsActive(18) && fOther.Dc1 != Dc1) return false;
            if (IsActive(19) && fOther.Ct != Ct) return false;
            if (IsActive(20) && fOther.Dc2 != Dc2) return false;
            if (IsActive(21) && fOther.Cb != Cb) return false;
            if (IsActive(22) && !(fOther.SupportSection).Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && !(fOther.SupportPlateMaterial).Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && fOther.ColumnEnd != ColumnEnd) return false;
            if (IsActive(25) && fOther.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(26) && !(fOther.Angle).Equals(Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && !(fOther.CangleMaterial).Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && fOther.ShortSideOnBeam != ShortSideOnBeam) return false;
            if (IsActive(29) && fOther.Double != Double) return false;
            if (IsActive(30) && fOther.Length != Length) return false;
            if (IsActive(31) && fOther.PosC != PosC) return false;
            if (IsActive(32) && fOther.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange) return false;

            if (IsActive(33) && fOther.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
            if (IsActive(34) && !(fOther.BeamPlateBoltsBolt).Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35) && fOther.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
            if (IsActive(36) && fOther.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
            if (IsActive(37) && fOther.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
            if (IsActive(38) && fOther.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
            if (IsActive(39) && fOther.BeamSidePlateLev != BeamSidePlateLev) return false;
            if (IsActive(40) && fOther.BeamSidePlateLeh != BeamSidePlateLeh) return false;
            if (IsActive(41) && fOther.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
            if (IsActive(42) && fOther.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(43) && fOther.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
            if (IsActive(44) && fOther.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;
            if (IsActive(45) && !(fOther.BeamPlateWeldsWeld).Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(46) && fOther.BeamPlateWeldsWeldSize != BeamPlateWeldsWeldSize) return false;

            if (IsActive(47) && fOther.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
            if (IsActive(48) && !(fOther.SupportPlateBoltsBolt).Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(49) && fOther.SupportPlateBoltsNcol != SupportPlateBoltsNcol) return false;
            if (IsActive(50) && fOther.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
            if (IsActive(51) && fOther.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH) return false;
            if (IsActive(52) && fOther.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
            if (IsActive(53) && fOther.SupSidePlateLev != SupSidePlateLev) return false;
            if (IsActive(54) && fOther.SupSidePlateLeh != SupSidePlateLeh) return false;
            if (IsActive(55) && fOther.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
            if (IsActive(56) && fOther.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
            if (IsActive(57) && fOther.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
            if (IsActive(58) && fOther.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;
            if (IsActive(59) && !(fOther.SupportPlateWeldsWeld).Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(60) && fOther.SupportPlateWeldsWeldSize != SupportPlateWeldsWeldSize) return false;

            return true;
        }

        #region Data Access

        /// <summary>Assign all connection data to design entities.</summary>
        /// <param name="Joint">Joint to store all data in.</param>
        /// <param name="DesignParameters">Design parameters.</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Pushes every input into the design joint and design parameters. fJoint must be a
            // ClipAngleJoint, since it is used without a null check. fDesignParameters may be
            // null, and each write to it is guarded. Names become database objects, so an unknown
            // name leaves null on the joint.
            ClipAngleJoint fJoint = Joint as ClipAngleJoint;
            DesignParametersNZS fDesignParameters = DesignParameters as DesignParametersNZS;
            fJoint.SupportSection = mDatabase.Sections[SupportSection];
            fJoint.BeamConnectionType = BeamPlateBoltsBolted;
            fJoint.SupportConnectionType = SupportPlateBoltsBolted;
            fJoint.ShortSideOnBeam = ShortSideOnBeam;
            // The support position is fixed to BeamToColumnWeb for this connection type, whatever
            // the other inputs are.
            fJoint.SupportPositionType = JointType.BeamToColumnWeb;
            fJoint.BeamSection = mDatabase.Sections[BeamSection];
            fJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            fJoint.TopCopeDepth = Dc1.ToDouble();
            fJoint.TopCopeLength = Ct.ToDouble();
            fJoint.BottomCopeDepth = Dc2.ToDouble();
            fJoint.BottomCopeLength = Cb.ToDouble();
            fJoint.SkewAngle = SkewAngle;
            fJoint.SlopeAngle = SlopeAngle;
            // OppositeConnection goes to both objects: to the design parameters as
            // HasOppositeConnectionOnWeb when they exist, and unconditionally to the joint as
            // HasOppositeBeam. ColumnEnd is handled the same way just below.
            if (!(fDesignParameters is null)) fDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            fJoint.HasOppositeBeam = OppositeConnection;
            fJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            fJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            fJoint.Setback = Setback.ToDouble();
            if(!(fDesignParameters is null)) fDesignParameters.IsColumnEnd = ColumnEnd;
            fJoint.IsColumnEnd = ColumnEnd;
            fJoint.Section = mDatabase.Sections[Angle];
            fJoint.DoubleAngle = Double;
            fJoint.Material = mDatabase.Materials[CangleMaterial];
            fJoint.PosOfConnection = PosC;
            fJoint.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
            fJoint.AngleBeamNcol = BeamPlateBoltsNcol;
            fJoint.AngleBeamNrow = BeamPlateBoltsNrow;
            fJoint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            fJoint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            fJoint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            fJoint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            fJoint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            fJoint.BeamHoleType = BeamPlateBoltsBoltHT;
            fJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            fJoint.AngleBeamHoleType = BeamSidePlateBoltHT;
            fJoint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            fJoint.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            fJoint.BeamWeldSize = BeamPlateWeldsWeldSize.ToDouble();
            fJoint.AngleSupportNcol = SupportPlateBoltsNcol;
            fJoint.AngleSupportNrow = SupportPlateBoltsNrow;
            fJoint.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            fJoint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            fJoint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            fJoint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            fJoint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            fJoint.SupportHoleType = SupportPlateBoltsBoltHT;
            fJoint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            fJoint.AngleSupportHoleType = SupSidePlateBoltHT;
            fJoint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            fJoint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            fJoint.SupportWeldSize = SupportPlateWeldsWeldSize.ToDouble();
            fJoint.AngleLength = Length.ToDouble();
            // These design options only reach the design stage through DesignParametersNZS. When
            // the parameters object is null they are dropped, and the joint never receives them.
            if (!(fDesignParameters is null)) fDesignParameters.MinimumDesignActions = MinimumDesignActions;
            if (!(fDesignParameters is null)) fDesignParameters.EdgeType = EdgeType;
            if (!(fDesignParameters is null)) fDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            if (!(fDesignParameters is null)) fDesignParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (!(fDesignParameters is null))fDesignParameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (!(fDesignParameters is null)) fDesignParameters.FrictionCoefficient = FrictionCoefficient;
            if (!(fDesignParameters is null)) fDesignParameters.WeldCategory = WeldCategory;
            fJoint.BeamFlangePosition = BeamFlangePosition;
            fJoint.Rotation = Rotation;
            fJoint.SupportFlangePosition = SupportFlangePosition;
            // This flag is set to true on every call, whatever PosC is.
            fJoint.UseBoltDistanceToLocateAngle = true; // con esto se le asigna que coloque el angulo de acuerdo con la dist del perno al beam 
            // UpdateData runs last, so that the joint recomputes from a complete set of values.
            // Any assignment added after this call would not be seen by that update.
            fJoint.UpdateData();
        }

        /// <summary>Fill UI entities with data from connection object.</summary>
        /// <param name="Joint">Joint data source.</param>
        /// <param name="DesignParameters">Design parameters data source.</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads back from the joint only the inputs that are currently active, so inactive
            // inputs keep their present values. IDs 1 to 9 and 24 are not read here. Object fields
            // are copied only when the joint holds a non-null object, so a missing section keeps
            // the current name.
            ClipAngleJoint fJoint= Joint as ClipAngleJoint;
            if (IsActive(10) && fJoint.BeamSection != null) BeamSection = fJoint.BeamSection.Name;
            if (IsActive(11) && fJoint.BeamMaterial != null) BeamPlateMaterial = fJoint.BeamMaterial.Name;
            if (IsActive(12)) SkewAngle = fJoint.SkewAngle;
            if (IsActive(13)) SlopeAngle = fJoint.SlopeAngle;
            // Quantity.FromSample builds a Quantity from the joint's double, with the current
            // property as the sample.
            if (IsActive(14)) ConnEccHrz = Quantity.FromSample(fJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(15)) Setback = Quantity.FromSample(fJoint.Setback, Setback);
            if (IsActive(16)) BeamFlangePosition = fJoint.BeamFlangePosition;
            if (IsActive(17)) Rotation = fJoint.Rotation;
            if (IsActive(18)) Dc1 = Quantity.FromSample(fJoint.TopCopeDepth, Dc1);
            if (IsActive(19)) Ct = Quantity.FromSample(fJoint.TopCopeLength, Ct);
            if (IsActive(20)) Dc2 = Quantity.FromSample(fJoint.BottomCopeDepth, Dc2);
            if (IsActive(21)) Cb = Quantity.FromSample(fJoint.BottomCopeLength, Cb);
            if (IsActive(22) && fJoint.SupportSection != null) SupportSection = fJoint.SupportSection.Name;
            if (IsActive(23) && fJoint.SupportMaterial != null) SupportPlateMaterial = fJoint.SupportMaterial.Name;
            if (IsActive(25)) SupportFlangePosition = fJoint.SupportFlangePosition;
            if (IsActive(26) && fJoint.Section != null) Angle = fJoint.Section.Name;
            if (IsActive(27) && fJoint.Material != null) CangleMaterial = fJoint.Material.Name;
            if (IsActive(28)) ShortSideOnBeam = fJoint.ShortSideOnBeam;
            if (IsActive(29)) Double = fJoint.DoubleAngle;
            if (IsActive(30)) Length = Quantity.FromSample(fJoint.AngleLength, Length);
            if (IsActive(31)) PosC = fJoint.PosOfConnection;
            if (IsActive(32)) BoltDistanceToTopBeamFlange = Quantity.FromSample(fJoint.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
            if (IsActive(33)) BeamPlateBoltsBolted = fJoint.BeamConnectionType;
            if (IsActive(34) && fJoint.BoltsBeam != null) BeamPlateBoltsBolt = fJoint.BoltsBeam.Name;
            if (IsActive(35)) BeamPlateBoltsNcol = fJoint.AngleBeamNcol;
            if (IsActive(36)) BeamPlateBoltsNrow = fJoint.AngleBeamNrow;
            if (IsActive(37)) BeamPlateBoltsSpaH = Quantity.FromSample(fJoint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(38)) BeamPlateBoltsSpaV = Quantity.FromSample(fJoint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(39)) BeamSidePlateLev = Quantity.FromSample(fJoint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(40)) BeamSidePlateLeh = Quantity.FromSample(fJoint.AngleBeamLeH, BeamSidePlateLeh);
            if (IsActive(41)) BeamPlateBoltsBoltHT = fJoint.BeamHoleType;
            if (IsActive(42)) BeamPlateBoltsBoltVertSlot = fJoint.BeamVertSlot;
            if (IsActive(43)) BeamSidePlateBoltHT = fJoint.AngleBeamHoleType;
            if (IsActive(44)) BeamSidePlateBoltVertSlot = fJoint.AngleBeamVertSlot;
            if (IsActive(45) && fJoint.WeldBeam != null) BeamPlateWeldsWeld = fJoint.WeldBeam.Name;
            if (IsActive(46)) BeamPlateWeldsWeldSize = Quantity.FromSample(fJoint.BeamWeldSize, BeamPlateWeldsWeldSize);
            if (IsActive(47)) SupportPlateBoltsBolted = fJoint.SupportConnectionType;
            if (IsActive(48) && fJoint.BoltsSupport != null) SupportPlateBoltsBolt = fJoint.BoltsSupport.Name;
            if (IsActive(49)) SupportPlateBoltsNcol = fJoint.AngleSupportNcol;
            if (IsActive(50)) SupportPlateBoltsNrow = fJoint.AngleSupportNrow;
            if (IsActive(51)) SupportPlateBoltsSpaH = Quantity.FromSample(fJoint.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(52)) SupportPlateBoltsSpaV = Quantity.FromSample(fJoint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(53)) SupSidePlateLev = Quantity.FromSample(fJoint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(54)) SupSidePlateLeh = Quantity.FromSample(fJoint.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(55)) SupportPlateBoltsBoltHT = fJoint.SupportHoleType;
            if (IsActive(56)) SupportPlateBoltsBoltVertSlot = fJoint.SupportVertSlot;
            if (IsActive(57)) SupSidePlateBoltHT = fJoint.AngleSupportHoleType;
            if (IsActive(58)) SupSidePlateBoltVertSlot = fJoint.AngleSupportVertSlot;
            if (IsActive(59) && fJoint.WeldSupport != null) SupportPlateWeldsWeld = fJoint.WeldSupport.Name;
            if (IsActive(60)) SupportPlateWeldsWeldSize = Quantity.FromSample(fJoint.SupportWeldSize, SupportPlateWeldsWeldSize);
            
        }

        #endregion




        /// <summary>Resets connection to defaults.</summary>
        public override void ResetToDefaults()
        {
            // Restores the default inputs through AssignDefaultVariablesValue, which also runs the
            // base reset. Loads is left unchanged.
            AssignDefaultVariablesValue(); // asignador de variables por defecto
        }

        /// <summary>
        /// Writes the base data, then Loads under "Loads", then each property under a key equal to
        /// its name. Enums are written as ints, so renumbering an enum would change what stored
        /// data means on the next Load, and renaming a key would stop Load from finding its value.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("MinimumDesignActions", MinimumDesignActions);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("ConnEccHrz", ConnEccHrz);
            Data.Write("Setback", Setback);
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
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            Data.Write("Length", Length);
            Data.Write("PosC", (int)PosC);
            Data.Write("BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            Data.Write("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            Data.Write("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            Data.Write("BeamSidePlateLev", BeamSidePlateLev);
            Data.Write("BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            Data.Write("BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            Data.Write("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            Data.Write("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            Data.Write("SupSidePlateLev", SupSidePlateLev);
            Data.Write("SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Mirrors Save with the same keys and the same order, casting stored ints back to their
        /// enums. Each Read is given the property's current value as its second argument, which for
        /// a new instance is the default set by the constructor.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Loads is read into the existing instance created by the constructor, not replaced,
            // which matches its private setter.
            Loads.ReadFromRepository(Data, "Loads");
            MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            FrictionCoefficient = Data.Read("FrictionCoefficient", (double)FrictionCoefficient);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            Setback = Data.Read("Setback", Setback);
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
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Length = Data.Read("Length", Length);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            BoltDistanceToTopBeamFlange = Data.Read("BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = Data.Read("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = Data.Read("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = Data.Read("BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = Data.Read("BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldSize = Data.Read("BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = Data.Read("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = Data.Read("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = Data.Read("SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = Data.Read("SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldSize = Data.Read("SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Get an object with changeable variables values.
        /// </summary>
        /// <param name="Location">Variable location.</param>
        /// <param name="VariableName">Variable name.</param>
        /// <returns>Object with changeable variables values.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // VariableName here is an editor numbering separate from the input IDs. Each case maps
            // one editor number to one ID; for example, 15 maps to ID 10 (BeamSection), 86 maps to
            // ID 14 (ConnEccHrz) and 6 maps to ID 34 (the beam bolt). Any Location other than 0,
            // or an unmapped number, throws ArgumentException.
            if (Location != 0)
                throw new ArgumentException();

            switch (VariableName)
            {
                case 15:
                    if (IsActive(10))
                        return new EditionVariableData(10, BeamSection);
                    break;
                case 16:
                    if (IsActive(11))
                        return new EditionVariableData(11, BeamPlateMaterial);
                    break;
                case 12:
                    // The two angles are formatted with DataType.Ratio, while lengths go through
                    // ToUnitSystem before ToSmartString, and enums are shown by their Description.
                    if (IsActive(12))
                        return new EditionVariableData(12, SkewAngle.ToSmartString(DataType.Ratio));
                    break;
                case 13:
                    if (IsActive(13))
                        return new EditionVariableData(13, SlopeAngle.ToSmartString(DataType.Ratio));
                    break;
                case 86:
                    if (IsActive(14))
                        return new EditionVariableData(14, ConnEccHrz.ToUnitSystem().ToSmartString());
                    break;
                case 14:
                    if (IsActive(15))
                        return new EditionVariableData(15, Setback.ToUnitSystem().ToSmartString());
                    break;
                case 18:
                    if (IsActive(18))
                        return new EditionVariableData(18, Dc1.ToUnitSystem().ToSmartString());
                    break;
                case 17:
                    if (IsActive(19))
                        return new EditionVariableData(19, Ct.ToUnitSystem().ToSmartString());
                    break;
                case 20:
                    if (IsActive(20))
                        return new EditionVariableData(20, Dc2.ToUnitSystem().ToSmartString());
                    break;
                case 19:
                    if (IsActive(21))
                        return new EditionVariableData(21, Cb.ToUnitSystem().ToSmartString());
                    break;
                case 35:
                    if (IsActive(22))
                        return new EditionVariableData(22, SupportSection);
                    break;
                case 36:
                    if (IsActive(23))
                        return new EditionVariableData(23, SupportPlateMaterial);
                    break;
                case 53:
                    if (IsActive(26))
                        return new EditionVariableData(26, Angle);
                    break;
                case 54:
                    if (IsActive(27))
                        return new EditionVariableData(27, CangleMaterial);
                    break;
                case 51:
                    if (IsActive(30))
                        return new EditionVariableData(30, Length.ToUnitSystem().ToSmartString());
                    break;
                case 6:
                    if (IsActive(34))
                        return new EditionVariableData(34, BeamPlateBoltsBolt);
                    break;
                case 2:
                    if (IsActive(37))
                        return new EditionVariableData(37, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    break;
                case 1:
                    if (IsActive(38))
                        return new EditionVariableData(38, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    break;
                case 4:
                    if (IsActive(39))
                        return new EditionVariableData(39, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                    break;
                case 5:
                    if (IsActive(40))
                        return new EditionVariableData(40, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                    break;
                case 7:
                    if (IsActive(41))
                        return new EditionVariableData(41, BeamPlateBoltsBoltHT.Description());
                    break;
                case 8:
                    if (IsActive(42))
                        return new EditionVariableData(42, BeamPlateBoltsBoltVertSlot.Description());
                    break;
                case 9:
                    if (IsActive(43))
                        return new EditionVariableData(43, BeamSidePlateBoltHT.Description());      
                    break;
                case 10:
                    if (IsActive(44))
                        return new EditionVariableData(44, BeamSidePlateBoltVertSlot.Description());
                    break;
                case 11:
                    if (IsActive(46))
                        return new EditionVariableData(46, BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                    break;
                case 30:
                    if (IsActive(48))
                        return new EditionVariableData(48, SupportPlateBoltsBolt);
                    break;
                case 26:
                    if (IsActive(51))
                        return new EditionVariableData(51, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    break;
                case 25:
                    if (IsActive(52))
                        return new EditionVariableData(52, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    break;
                case 28:
                    if (IsActive(53))
                        return new EditionVariableData(53, SupSidePlateLev.ToUnitSystem().ToSmartString());
                    break;
                case 29:
                    if (IsActive(54))
                        return new EditionVariableData(54, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                    break;
                case 31:
                    if (IsActive(55))
                        return new EditionVariableData(55, SupportPlateBoltsBoltHT.Description());
                    break;
                case 32:
                    if (IsActive(56))
                        return new EditionVariableData(56, SupportPlateBoltsBoltVertSlot.Description());
                    break;
                case 33:
                    if (IsActive(57))
                        return new EditionVariableData(57, SupSidePlateBoltHT.Description());       
                    break;
                case 34:
                    if (IsActive(58))
                        return new EditionVariableData(58, SupSidePlateBoltVertSlot.Description());
                    break;
                case 37:
                    if (IsActive(60))
                        return new EditionVariableData(60, SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                    break;
                default:
                    throw new ArgumentException();
            }
            // A mapped variable whose ID is inactive falls through to here and gets an invalid
            // edition object instead of an exception.
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Copies member data from an analysis model joint into the inputs. The joint must be an
        /// IModelJointBeamColumnWeb, since it is used without a null check. OppositeConnection is
        /// always set. Beam fields change only when a beam is present, and support fields only when
        /// a column is present.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb fModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            OppositeConnection = fModelJoint.HasOppositeConnection;
            if (fModelJoint.Beam != null) BeamSection = fModelJoint.Beam.Section;
            if (fModelJoint.Beam != null) BeamPlateMaterial = fModelJoint.Beam.Material;
            if (fModelJoint.Beam != null) SkewAngle = fModelJoint.Beam.SkewAngle;
            if (fModelJoint.Beam != null) SlopeAngle = fModelJoint.Beam.SlopeAngle;
            if (fModelJoint.Beam != null) Setback = Quantity.FromSample(fModelJoint.Beam.SetBack, Setback);
            if (fModelJoint.Beam != null) BeamFlangePosition = fModelJoint.Beam.FlangePosition;
            // The model's rotation angle goes through Func_SectionRotationAngle before being
            // stored in Rotation.
            if (fModelJoint.Beam != null) Rotation = Func_SectionRotationAngle(fModelJoint.Beam.RotationAngle);
            if (fModelJoint.Column != null) SupportSection = fModelJoint.Column.Section;
            if (fModelJoint.Column != null) SupportPlateMaterial = fModelJoint.Column.Material;
            // The column's IsTop flag becomes ColumnEnd, which AssingData passes on as
            // IsColumnEnd.
            if (fModelJoint.Column != null) ColumnEnd = fModelJoint.Column.IsTop;
            if (fModelJoint.Column != null) SupportFlangePosition = fModelJoint.Column.FlangePosition;
        }


        #region VISIBILITY

        /// <summary>
        /// True only when the support section resolves in the database and the beam side is bolted.
        /// </summary>
        public bool NZSAngleCleatBCW_Visible()
        {
            return mDatabase.Sections[SupportSection] != null && (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// True for a cope on the top edge only. Both Dc1 and Ct must be positive, and the bottom
        /// cope must not be complete. For example, Dc1 = 50 and Ct = 100 with Dc2 = 0 gives true,
        /// but adding Dc2 = 30 and Cb = 80 gives false, because that case belongs to
        /// ASDoubleCoped_Visible.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                {
                    if (Dc2.ToDouble() > 0)
                        return !(Cb.ToDouble() > 0);
                    return true;
                }
            return false;
        }

        /// <summary>
        /// The bottom-edge counterpart: Dc2 and Cb must be positive, and the top cope must not be
        /// complete. Together with the top and double methods, at most one of the three returns
        /// true for any set of cope values.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            if (Dc2.ToDouble() > 0)
                if (Cb.ToDouble() > 0)
                {
                    if (Dc1.ToDouble() > 0)
                        return !(Ct.ToDouble() > 0);
                    return true;
                }
            return false;
        }

        /// <summary>
        /// True only when all four cope values are positive. If any one of them is zero, the beam
        /// counts as single-coped or uncoped.
        /// </summary>
        public bool ASDoubleCoped_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                    if (Dc2.ToDouble() > 0)
                        if (Cb.ToDouble() > 0)
                            return true;
            return false;
        }
        /// <summary>
        /// Shows the angle length when either side is bolted.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Shows the top edge distance for every position except BottomCorner.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.BottomCorner;
        }

        #endregion


        /// <summary>
        /// Lists the reasons a model joint cannot take this connection, and returns true only when
        /// there are none. Code 13 is added when the members are not prismatic, and code 15 when
        /// the beam carries angles.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb fData = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamNZS fDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamNZS;

            List<int> fErrors = new List<int>();
            // fData is read without a null check, so the model joint must be an
            // IModelJointBeamColumnWeb; a joint with no beam gets no code 15.
            if (!fData.AreMembersPrismatic) fErrors.Add(13);
            if (fData.Beam != null && fData.Beam.HasAngles)
                fErrors.Add(15);

            // Errors is always assigned, even when it is empty, so callers can read it whatever
            // the result.
            Errors = fErrors.ToArray();
            return fErrors.Count == 0;
        }



        #region VARIABLES

        /// <summary>
        /// The setter is private: the constructor creates Loads once, and Load and CopyDataTo fill
        /// the existing instance.
        /// </summary>
        [DescriptorAttribute]
        public LoadsV2AxOpV2 Loads { get; private set; }
        [DescriptorAttribute]
        public Boolean MinimumDesignActions { get; set; }
        [DescriptorAttribute]
        public Boolean OppositeConnection { get; set; }
        [DescriptorAttribute]
        public ElementEdgeType EdgeType { get; set; }
        [DescriptorAttribute]
        public Boolean IsCorrosionExposed { get; set; }
        [DescriptorAttribute]
        public Boolean ThreadsIncludedInShearPlane { get; set; }
        [DescriptorAttribute]
        public Boolean ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// Compared with a tolerance in EqualData, and only relevant while
        /// ConsiderSlipResistanceAtBeam is true.
        /// </summary>
        [DescriptorAttribute]
        public double FrictionCoefficient { get; set; }
        [DescriptorAttribute]
        public WeldingCategory WeldCategory { get; set; }
        [DescriptorAttribute]
        public String BeamSection { get; set; }
        [DescriptorAttribute]
        public String BeamPlateMaterial { get; set; }
        /// <summary>
        /// HasError limits its magnitude to below 15, and AssingData passes it to the joint
        /// unchanged.
        /// </summary>
        [DescriptorAttribute]
        public double SkewAngle { get; set; }
        [DescriptorAttribute]
        public double SlopeAngle { get; set; }
        [DescriptorAttribute]
        public Quantity ConnEccHrz { get; set; }
        [DescriptorAttribute]
        public Quantity Setback { get; set; }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [DescriptorAttribute]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Dc1, Ct, Dc2 and Cb are the top and bottom cope depths and lengths. Zero means no cope,
        /// and negative values are rejected by HasError.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Dc1 { get; set; }
        [DescriptorAttribute]
        public Quantity Ct { get; set; }
        [DescriptorAttribute]
        public Quantity Dc2 { get; set; }
        [DescriptorAttribute]
        public Quantity Cb { get; set; }
        [DescriptorAttribute]
        public String SupportSection { get; set; }
        [DescriptorAttribute]
        public String SupportPlateMaterial { get; set; }
        [DescriptorAttribute]
        public Boolean ColumnEnd { get; set; }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [DescriptorAttribute]
        public String Angle { get; set; }
        [DescriptorAttribute]
        public String CangleMaterial { get; set; }
        [DescriptorAttribute]
        public Boolean ShortSideOnBeam { get; set; }
        [DescriptorAttribute]
        public Boolean Double { get; set; }
        /// <summary>
        /// Sent to the joint as AngleLength. IsActive reports it as active only when both sides are
        /// welded.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Length { get; set; }
        [DescriptorAttribute]
        public ConnectionPosition PosC { get; set; }
        [DescriptorAttribute]
        public Quantity BoltDistanceToTopBeamFlange { get; set; }
  
        /// <summary>
        /// Despite its name, this holds either Bolted or Welded, and that choice decides which beam
        /// side bolt and weld inputs are active.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [DescriptorAttribute]
        public String BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Must be at least 1 (HasError code 11). Horizontal spacing only applies when it exceeds
        /// 1.
        /// </summary>
        [DescriptorAttribute]
        public int BeamPlateBoltsNcol { get; set; }
        /// <summary>
        /// Must be at least 2 (HasError code 18).
        /// </summary>
        [DescriptorAttribute]
        public int BeamPlateBoltsNrow { get; set; }
        [DescriptorAttribute]
        public Quantity BeamPlateBoltsSpaH { get; set; }
        [DescriptorAttribute]
        public Quantity BeamPlateBoltsSpaV { get; set; }
        [DescriptorAttribute]
        public Quantity BeamSidePlateLev { get; set; }
        [DescriptorAttribute]
        public Quantity BeamSidePlateLeh { get; set; }
        [DescriptorAttribute]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [DescriptorAttribute]
        public HoleTypes BeamSidePlateBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        [DescriptorAttribute]
        public String BeamPlateWeldsWeld { get; set; }
        [DescriptorAttribute]
        public Quantity BeamPlateWeldsWeldSize { get; set; }
        [DescriptorAttribute]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [DescriptorAttribute]
        public String SupportPlateBoltsBolt { get; set; }
        /// <summary>
        /// Checked by HasError like the beam count, but IsActive never reports ID 49 as active, so
        /// AcquireData does not update it from the joint.
        /// </summary>
        [DescriptorAttribute]
        public int SupportPlateBoltsNcol { get; set; }
        [DescriptorAttribute]
        public int SupportPlateBoltsNrow { get; set; }
        [DescriptorAttribute]
        public Quantity SupportPlateBoltsSpaH { get; set; }
        [DescriptorAttribute]
        public Quantity SupportPlateBoltsSpaV { get; set; }
        [DescriptorAttribute]
        public Quantity SupSidePlateLev { get; set; }
        [DescriptorAttribute]
        public Quantity SupSidePlateLeh { get; set; }
        [DescriptorAttribute]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [DescriptorAttribute]
        public HoleTypes SupSidePlateBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }
        [DescriptorAttribute]
        public String SupportPlateWeldsWeld { get; set; }
        [DescriptorAttribute]
        public Quantity SupportPlateWeldsWeldSize { get; set; }

        #endregion
    }
}
