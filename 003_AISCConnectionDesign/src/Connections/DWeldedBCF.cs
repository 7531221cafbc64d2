/*
 * Holds the inputs of a directly welded beam-flange-to-column-flange moment connection: a main
 * beam, an optional opposite (left) beam, the support, transverse stiffeners and panel-zone
 * stiffeners. Values come from defaults, a repository (Load), a model joint (AssignModelData) or a
 * designed joint (AcquireData), and AssingData pushes them into a DWJoint plus AISC design
 * parameters. Every input has an integer ID shared by VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData, so renumbering one switch means renumbering all of
 * them. IsActive decides which IDs are compared, read back or offered for editing, and mDatabase
 * resolves section, material and weld names.
 */
#region

using System;
using System.Linq;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using MathExtensions;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using DesignParametersAISC = ConnectionDesignFramework.Joint.DesignParametersAISC;
using AISCConnectionDesign.LanguageStrings;

#endregion

namespace AISCConnectionDesign.Connections
{
    // --------------------------------------------------------------------------------------------------------------------
    /// <summary>
    ///     Directly Welded Flanges
    /// </summary>
    [Connection("Bentley.AISC.DWeldedBCF", "DW", "DWeldedBCF.html", "{F067CAD1-9987-452C-B8E0-953F289B6ACA}")]
    [AISCConnection("Moment", "BeamToColumnFlange", "Directly welded flanges")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(DWJoint), typeof(DesignParametersAISC))]
    public class DWeldedBCF : SteelConnectionElements.SteelConnection, IDWeldedBCF, IConnection
    {
        // ----------------------------------------------------------------------------------------------------------------


        #region Fields

        #region Variables in this dialog

        [Descriptor] public LoadsStiffenerM Loads { get; private set; }
        /// <summary>
        /// Input ID 2. It defaults to AISC_16_LRFD and goes only into the design parameters in
        /// AssingData, never onto the joint itself.
        /// </summary>
        [Descriptor] public AISCDesignCode DesignCode { get; set; }

        [Descriptor] public bool FrameStability { get; set; }

        /// <summary>
        /// Input ID 4. Many IsActive cases, the checks for IDs 18, 33 and 35, and the dog-bone and
        /// weld-access-hole flags in AssingData all depend on it. It is also copied to the joint as
        /// ConsiderWeldReduction.
        /// </summary>
        [Descriptor] public bool SeismicProvisions { get; set; }

        /// <summary>
        /// Input ID 5, active only while SeismicProvisions is true. OMF, the default, turns off the
        /// RBS inputs, and SMF or IMF turn on the dog-bone and standard weld-access-hole flags in
        /// AssingData.
        /// </summary>
        [Descriptor] public MomentFrameType SeismicLoadResistingSystem { get; set; }

        /// <summary>
        /// Input ID 6. It gates CenteredBeamMembers (ID 7) and every left-beam input from ID 21 to
        /// 34, and AssingData sends it to the joint as HasOppositeBeam and to the design
        /// parameters.
        /// </summary>
        [Descriptor] public bool HasOppositeConnection { get; set; }

        /// <summary>
        /// Input ID 7, active only when HasOppositeConnection is true. It is the only general-group
        /// value that AcquireData reads back from the joint.
        /// </summary>
        [Descriptor] public bool CenteredBeamMembers { get; set; }

        [Descriptor] public string BeamSection { get; set; }

        /// <summary>
        /// Input ID 9. This material name is resolved through mDatabase.Materials and must pass
        /// ValidMaterial, otherwise HasError reports 45.
        /// </summary>
        [Descriptor] public string BeamPlateMaterial { get; set; }

        [Descriptor] public double SkewAngle { get; set; }

        /// <summary>
        /// Input ID 11. The same check as the skew angle applies with a 45 limit, and IsActive
        /// enables it only when seismic provisions are off.
        /// </summary>
        [Descriptor] public double SlopeAngle { get; set; }

        /// <summary>
        /// Input ID 12, default "0 in". It is sent to the joint as HorizontalEccentricity in raw
        /// double form and is editable only for an I-shape support.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Input ID 13, default false. It is active only for seismic, non-OMF systems, and with SMF
        /// or IMF it enables the joint's dog-bone geometry in AssingData.
        /// </summary>
        [Descriptor] public bool IsRBS { get; set; }

        /// <summary>
        /// Input ID 14, filled from ReducedSectionParameters.DistanceToTheStart of the model beam.
        /// HasError rejects negative values with 26.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity RBSa { get; set; }

        /// <summary>
        /// Input ID 15, filled from ReducedSectionParameters.Length of the model beam, and it must
        /// not be negative.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity RBSb { get; set; }

        /// <summary>
        /// Input ID 16, filled from ReducedSectionParameters.Depth of the model beam, and it must
        /// not be negative.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity RBSc { get; set; }

        /// <summary>
        /// Input ID 17. IsActive enables it exactly when the RBS dimensions 14–16 are off under
        /// seismic provisions, that is when IsRBS is false or the system is OMF.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity HingeLocationDistance { get; set; }

        /// <summary>
        /// Input ID 18, default "10 ft", filled from the model beam Length. It must be strictly
        /// positive, but only while seismic provisions are on.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity LengthBetweenSupports { get; set; }

        /// <summary>
        /// Input ID 19, default "0 kp". AssignModelData always overwrites it from
        /// ShearBetweenPlasticHingesAtBeam, even when the model joint has no beam.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity GravityPlasticHingeShear { get; set; }

        /// <summary>
        /// Input ID 20. IsActive returns false for it unconditionally, so EqualData never compares
        /// it, AcquireData never reads it back, and ObtainEditionVariableData never offers it.
        /// </summary>
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor] public string LeftBeamSection { get; set; }

        [Descriptor] public string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Input ID 23. Unlike SkewAngle, it is validated directly as Math.Abs(value) &lt; 60 +
        /// MathEx.ZERO, so a negative angle such as -59 passes.
        /// </summary>
        [Descriptor] public double LeftBeamSkewAngle { get; set; }

        /// <summary>
        /// Input ID 24. It uses the same 60 limit as the left skew angle, which is looser than the
        /// 45 used for the main beam slope.
        /// </summary>
        [Descriptor] public double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// Input ID 25, default Extended_End_Plate. The connector type selects which of IDs 26–34
        /// are active: thickness needs any other type, weld size needs Bolted, and the RBS group
        /// needs Extended_End_Plate.
        /// </summary>
        [Descriptor] public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// Input ID 27. It is an integer weld size with default 3 that must be greater than zero,
        /// and it is active only for a Bolted left connector.
        /// </summary>
        [Descriptor] public int LeftConnectorWeldD { get; set; }

        /// <summary>
        /// Input ID 28. It defaults to true, unlike the main beam's IsRBS, and is active only for a
        /// seismic, non-OMF Extended_End_Plate left connector.
        /// </summary>
        [Descriptor] public bool LeftIsRBS { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity LeftRBSa { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity LeftRBSb { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity LeftRBSc { get; set; }

        /// <summary>
        /// Input ID 32. This is passed only to the design parameters as
        /// OppositeHingeLocationDistance, and it has no counterpart on the joint object.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity LeftHingeLocationDistance { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity LeftLengthBetweenSupports { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity LeftGravityPlasticHingeShear { get; set; }

        [Descriptor] public string SupportSection { get; set; }

        [Descriptor] public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Input ID 37, taken from Column.IsTop in the model and copied to both the joint and the
        /// design parameters.
        /// </summary>
        [Descriptor] public bool IsColumnEnd { get; set; }

        /// <summary>
        /// Input ID 38. It is active only for an I-shape support that IsBuiltUpSectionSymmetric
        /// reports as not symmetric.
        /// </summary>
        [Descriptor] public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Input ID 39. The default None deactivates every transverse stiffener input from ID 40 to
        /// 50.
        /// </summary>
        [Descriptor] public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// Input ID 40. When true it turns off the stiffener length Ls (ID 42), and together with
        /// HasOppositeConnection it turns on IsSloped (ID 41).
        /// </summary>
        [Descriptor] public bool IsFullDepth { get; set; }

        [Descriptor] public bool IsSloped { get; set; }

        /// <summary>
        /// Input ID 42, default "6 in", sent to the joint as StiffenersLength and required to be
        /// strictly positive.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity Ls { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity Bs { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity CcLength { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity CcWidth { get; set; }

        /// <summary>
        /// Input ID 46, default "0.5 in", sent to the joint as StiffenersTp.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity Ts { get; set; }

        [Descriptor] public string StiffenersMaterial { get; set; }

        /// <summary>
        /// Input ID 48, default Demand. The stiffener weld name and size (IDs 49, 50) are active
        /// only while this stays Demand.
        /// </summary>
        [Descriptor] public WeldTypeDraw StiffenerWeldType { get; set; }

        [Descriptor] public string StiffenersWeld { get; set; }

        /// <summary>
        /// Input ID 50, an integer weld size with default 3. ObtainEditionVariableData passes it
        /// with "/16" as an extra argument.
        /// </summary>
        [Descriptor] public int StiffenersWeldD { get; set; }

        /// <summary>
        /// Input ID 51, default None. Doubler selects IDs 52–53, Diagonal selects IDs 54, 56 and
        /// 57, and any value other than None enables thickness, material and weld inputs.
        /// </summary>
        [Descriptor] public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        /// <summary>
        /// Input ID 52, default NotApplicable, active only for the Doubler type.
        /// </summary>
        [Descriptor] public WebDoublerLocation DoublerLocation { get; set; }

        [Descriptor] public bool DoublersFlush { get; set; }

        /// <summary>
        /// Input ID 54, active only for Diagonal stiffeners. A non-positive width returns code 22,
        /// unlike the 27 used by the neighbouring checks.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }

        [Descriptor] public Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }

        [Descriptor] public string WebStiffenerMaterial { get; set; }

        /// <summary>
        /// Input ID 59. Like StiffenerWeldType, Demand enables the weld name and size (IDs 60, 61).
        /// </summary>
        [Descriptor] public WeldTypeDraw WebStiffenerWeldType { get; set; }

        [Descriptor] public string WebStiffenerWeld { get; set; }

        /// <summary>
        /// Input ID 61, an integer weld size with default 3. It is checked to be greater than zero
        /// only through HasError.
        /// </summary>
        [Descriptor] public int WebStiffenerWeldD { get; set; }

        #endregion

        #endregion

        // ======================================================================================
        // Methods
        // ======================================================================================
        #region Initialization

        public DWeldedBCF(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {
            // mDatabase must be assigned before AssignDefaultVariablesValue runs, because the
            // defaults read the database's default section, material and weld names.
            mDatabase = Database;

            //Assign default value to each variable defined in the connection
            AssignDefaultVariablesValue();

            // Loads is created after the defaults and is not part of AssignDefaultVariablesValue,
            // so ResetToDefaults leaves the existing Loads object in place.
            Loads = new LoadsStiffenerM("Loads");
        }

        /// <summary>
        /// Copies every descriptor value and the loads onto another connection. Target is cast to
        /// IDWeldedBCF, so it only works for targets implementing that interface.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs first, then this class's own values overwrite the target's.
            base.CopyDataTo(Target);

            // The "as" cast yields null for a target that does not implement IDWeldedBCF, and
            // every assignment below depends on it.
            var TargetConnection = Target as IDWeldedBCF;

            TargetConnection.DesignCode = DesignCode;
            TargetConnection.FrameStability = FrameStability;
            TargetConnection.SeismicProvisions = SeismicProvisions;
            TargetConnection.SeismicLoadResistingSystem = SeismicLoadResistingSystem;
            TargetConnection.HasOppositeConnection = HasOppositeConnection;
            TargetConnection.CenteredBeamMembers = CenteredBeamMembers;
            TargetConnection.BeamSection = BeamSection;
            TargetConnection.BeamPlateMaterial = BeamPlateMaterial;
            TargetConnection.SkewAngle = SkewAngle;
            TargetConnection.SlopeAngle = SlopeAngle;
            TargetConnection.ConnEccHrz = ConnEccHrz;
            TargetConnection.IsRBS = IsRBS;
            TargetConnection.RBSa = RBSa;
            TargetConnection.RBSb = RBSb;
            TargetConnection.RBSc = RBSc;
            TargetConnection.HingeLocationDistance = HingeLocationDistance;
            TargetConnection.LengthBetweenSupports = LengthBetweenSupports;
            TargetConnection.GravityPlasticHingeShear = GravityPlasticHingeShear;
            TargetConnection.BeamFlangePosition = BeamFlangePosition;

            TargetConnection.LeftBeamSection = LeftBeamSection;
            TargetConnection.LeftBeamMaterial = LeftBeamMaterial;
            TargetConnection.LeftBeamSkewAngle = LeftBeamSkewAngle;
            TargetConnection.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            TargetConnection.LeftBeamConnectorType = LeftBeamConnectorType;
            TargetConnection.LeftConnectorThickness = LeftConnectorThickness;
            TargetConnection.LeftConnectorWeldD = LeftConnectorWeldD;
            TargetConnection.LeftIsRBS = LeftIsRBS;
            TargetConnection.LeftRBSa = LeftRBSa;
            TargetConnection.LeftRBSb = LeftRBSb;
            TargetConnection.LeftRBSc = LeftRBSc;
            TargetConnection.LeftHingeLocationDistance = LeftHingeLocationDistance;
            TargetConnection.LeftLengthBetweenSupports = LeftLengthBetweenSupports;
            TargetConnection.LeftGravityPlasticHingeShear = LeftGravityPlasticHingeShear;

            TargetConnection.SupportSection = SupportSection;
            TargetConnection.SupportPlateMaterial = SupportPlateMaterial;
            TargetConnection.IsColumnEnd = IsColumnEnd;
            TargetConnection.SupportFlangePosition = SupportFlangePosition;

            TargetConnection.TransverseStiffenersLocation = TransverseStiffenersLocation;
            TargetConnection.IsFullDepth = IsFullDepth;
            TargetConnection.IsSloped = IsSloped;
            TargetConnection.Ls = Ls;
            TargetConnection.Bs = Bs;
            TargetConnection.CcLength = CcLength;
            TargetConnection.CcWidth = CcWidth;
            TargetConnection.Ts = Ts;
            TargetConnection.StiffenersMaterial = StiffenersMaterial;
            TargetConnection.StiffenerWeldType = StiffenerWeldType;
            TargetConnection.StiffenersWeld = StiffenersWeld;
            TargetConnection.StiffenersWeldD = StiffenersWeldD;

            TargetConnection.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            TargetConnection.DoublerLocation = DoublerLocation;
            TargetConnection.DoublersFlush = DoublersFlush;
            TargetConnection.WebStiffenerWidth = WebStiffenerWidth;
            TargetConnection.WebStiffenerTp = WebStiffenerTp;
            TargetConnection.WebStiffenerCcLength = WebStiffenerCcLength;
            TargetConnection.WebStiffenerCcWidth = WebStiffenerCcWidth;
            TargetConnection.WebStiffenerMaterial = WebStiffenerMaterial;
            TargetConnection.WebStiffenerWeldType = WebStiffenerWeldType;
            TargetConnection.WebStiffenerWeld = WebStiffenerWeld;
            TargetConnection.WebStiffenerWeldD = WebStiffenerWeldD;

            // The loads are copied last and separately, through LoadsStiffenerM.CopyDataTo, rather
            // than by reference assignment.
            CopySpreadsheetsTo(TargetConnection);
        }

        /// <summary>
        /// Delegates to Loads.CopyDataTo so the target keeps its own Loads instance and receives
        /// this one's contents.
        /// </summary>
        private void CopySpreadsheetsTo(IDWeldedBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every input to its default. It is shared by the constructor and
        /// ResetToDefaults, and it calls base.ResetToDefaults explicitly, which avoids recursing
        /// into the override below.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first so that the defaults set here take precedence over
            // anything the base assigns.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;
            FrameStability = false;
            SeismicProvisions = false;
            SeismicLoadResistingSystem = MomentFrameType.OMF;
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            // Section, material and weld defaults are names taken from the database at reset time,
            // so they follow whatever that database reports as its defaults.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            IsRBS = false;
            RBSa = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            RBSb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            RBSc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            HingeLocationDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            // Quantities are built from persistence strings that carry their unit, e.g. "10 ft"
            // for the span and "0 kp" for the shear.
            LengthBetweenSupports = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 ft");
            GravityPlasticHingeShear = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;

            // Left Beam
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            // The left beam defaults mirror the main beam, except for the connector type
            // (Extended_End_Plate), the connector thickness "0.25 in", and LeftIsRBS = true.
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0;
            LeftBeamSlopeAngle = 0;
            LeftBeamConnectorType = MomentConnectorTypes.Extended_End_Plate;
            LeftConnectorThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            LeftConnectorWeldD = 3;
            LeftIsRBS = true;
            LeftRBSa = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftRBSb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftRBSc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftHingeLocationDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftLengthBetweenSupports = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 ft");
            LeftGravityPlasticHingeShear = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp");

            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;

            // Stiffeners
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            // The transverse stiffener dimensions get usable non-zero defaults even though the
            // location None keeps them inactive, so switching the location on shows valid values.
            IsFullDepth = false;
            IsSloped = false;
            Ls = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 in");
            Bs = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            CcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            CcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            Ts = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Demand;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldD = 3;

            // Panel Zone Stiffeners Data
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            // Panel-zone defaults follow the same pattern: type None with positive dimensions and
            // weld size 3 ready for when a type is chosen.
            DoublerLocation = WebDoublerLocation.NotApplicable;
            DoublersFlush = false;
            WebStiffenerWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            WebStiffenerTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            WebStiffenerCcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Demand;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldD = 3;
        }

        #endregion

        // ======================================================================================
        #region Overrides

        protected override int GetDataCount()
        {
            // This count covers IDs 0 to 61. VariableName returns an empty string for 0, so the
            // IDs that carry labels are 1 to 61.
            return 62;
        }

        /// <summary>
        /// Maps an input ID to its localized label from AISCStrings. The IDs here must line up with
        /// HasError, IsActive and EqualData.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Several IDs share a label (for example 13 and 28, or 23 and 10), because the
            // left-beam group repeats the main-beam captions.
            switch (ID)
            {
                // GENERAL
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                // AISC Design code
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                // Use Frame Stability Provisions
                case 3:
                    return AISCStrings.LABEL_SCR_000000FF;
                // Consider Seismic Provisions
                case 4:
                    return AISCStrings.LABEL_SCR_00000019;
                // Structural System
                case 5:
                    return AISCStrings.LABEL_SCR_00000100;

                // Beam and Plate
                // Beam Size
                case 6:
                    return AISCStrings.LABEL_SCR_000000A0;
                // Beam Material
                case 7:
                    return AISCStrings.LABEL_SCR_000000BB;

                // IDs 8 to 20 label the main beam inputs in the same order in which EqualData
                // compares the corresponding properties.
                case 8:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 9:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 10:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 11:
                    return AISCStrings.LABEL_SCR_000000E8;
                case 12:
                    return AISCStrings.LABEL_SCR_00000070;
                case 13:
                    return AISCStrings.LABEL_SCR_00000101;
                case 14:
                    return AISCStrings.LABEL_SCR_00000102;
                case 15:
                    return AISCStrings.LABEL_SCR_00000103;
                case 16:
                    return AISCStrings.LABEL_SCR_00000104;
                case 17:
                    return AISCStrings.LABEL_SCR_00000105;
                case 18:
                    return AISCStrings.LABEL_SCR_00000106;
                case 19:
                    return AISCStrings.LABEL_SCR_00000107;
                case 20:
                    return AISCStrings.LABEL_SCR_0000029E;

                // Left Beam
                // Beam Size
                case 21:
                    return AISCStrings.LABEL_SCR_00000028;
                // Beam Material
                case 22:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 23:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 24:
                    return AISCStrings.LABEL_SCR_000000E8;

                case 25:
                    return AISCStrings.LABEL_SCR_00000108;
                case 26:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 27:
                    return AISCStrings.LABEL_SCR_00000109;
                case 28:
                    return AISCStrings.LABEL_SCR_00000101;
                case 29:
                    return AISCStrings.LABEL_SCR_00000102;
                case 30:
                    return AISCStrings.LABEL_SCR_00000103;
                case 31:
                    return AISCStrings.LABEL_SCR_00000104;
                case 32:
                    return AISCStrings.LABEL_SCR_00000105;
                case 33:
                    return AISCStrings.LABEL_SCR_00000106;
                case 34:
                    return AISCStrings.LABEL_SCR_00000107;

                case 35:
                    return AISCStrings.LABEL_SCR_00000076;
                // Plate Material
                case 36:
                    return AISCStrings.LABEL_SCR_00000077;

                case 37:
                    return AISCStrings.LABEL_SCR_000000E9;
                // Coped at flange
                case 38:
                    return AISCStrings.LABEL_SCR_0000029F;

                // TRANSVERSE STIFFENERS
                case 39:
                    return AISCStrings.LABEL_SCR_0000010A;
                case 40:
                    return AISCStrings.LABEL_SCR_0000010B;
                case 41:
                    return AISCStrings.LABEL_SCR_0000010C;
                // Transverse Stiffeners
                case 42:
                    return AISCStrings.LABEL_SCR_0000010D;
                case 43:
                    return AISCStrings.LABEL_SCR_0000010E;
                case 44:
                    return AISCStrings.LABEL_SCR_0000010F;
                case 45:
                    return AISCStrings.LABEL_SCR_00000110;
                case 46:
                    return AISCStrings.LABEL_SCR_00000111;
                // Material
                case 47:
                    return AISCStrings.LABEL_SCR_0000002D;
                // Stiffener weld type
                case 48:
                    return AISCStrings.LABEL_SCR_00000041;
                // Stiffener Weld
                case 49:
                    return AISCStrings.LABEL_SCR_00000093;
                case 50:
                    return AISCStrings.LABEL_SCR_00000109;

                // PANEL ZONE STIFFENERS
                case 51:
                    return AISCStrings.LABEL_SCR_00000112;
                // Stiffeners
                case 52:
                    return AISCStrings.LABEL_SCR_0000010A;
                // Doubler Plate Location
                case 53:
                    return AISCStrings.LABEL_SCR_00000113;
                // Flush At
                case 54:
                    return AISCStrings.LABEL_SCR_00000114;

                case 55:
                    return AISCStrings.LABEL_SCR_00000115;
                case 56:
                    return AISCStrings.LABEL_SCR_0000010F;
                case 57:
                    return AISCStrings.LABEL_SCR_00000110;
                // Material
                case 58:
                    return AISCStrings.LABEL_SCR_0000002D;

                // Stiffener Weld Type
                case 59:
                    return AISCStrings.LABEL_SCR_00000116;
                // Weld
                case 60:
                    return AISCStrings.LABEL_SCR_00000093;
                case 61:
                    return AISCStrings.LABEL_SCR_00000109;

                // Any ID outside 1–61, including 0, yields an empty label rather than an
                // exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one input ID, or null when the value is acceptable. For name
        /// inputs, blank gives 56, a failed database lookup gives 55, and then a shape, material or
        /// weld check applies.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // The checks run in order, so a blank name stops at 56 before the database is ever
                // queried with it.
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 56;
                    // The section indexer returning null means the name is unknown to the
                    // database, which is reported as 55.
                    if (mDatabase.Sections[BeamSection] == null)
                        return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 33;
                    break;
                case 9:
                    // Material inputs (IDs 9, 22, 36, 47, 58) all follow the sequence blank→56,
                    // unknown→55, then !ValidMaterial→45.
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 45;
                    break;
                case 10:
                    if (MatchesShape(SupportSection, SectionShapes.BuiltUpBox) && HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle)
                        || MatchesShape(SupportSection, SectionShapes.I))
                    {
                        if (!(IsAngleLessThan(SkewAngle, 60)))
                            return 34;
                    }
                    else
                        return 0;

                    break;
                case 11:
                    if (MatchesShape(SupportSection, SectionShapes.BuiltUpBox) && HasOnlyOneOrNoneAngle(SlopeAngle, SkewAngle)
                        || MatchesShape(SupportSection, SectionShapes.I))
                    {
                        if (!(IsAngleLessThan(SlopeAngle, 45)))
                            return 34;
                    }
                    else
                        return 0;

                    break;
                case 14:
                    // The negated form !(x >= 0) rejects both negative values and NaN, which a
                    // plain x < 0 test would let through.
                    if (!(RBSa.ToDouble() >= 0))
                        return 26;
                    break;
                case 15:
                    if (!(RBSb.ToDouble() >= 0))
                        return 26;
                    break;
                case 16:
                    if (!(RBSc.ToDouble() >= 0))
                        return 26;
                    break;
                case 17:
                    if (!(HingeLocationDistance.ToDouble() >= 0))
                        return 26;
                    break;
                case 18:
                    // The span must be positive only under seismic provisions. With
                    // SeismicProvisions false, even 0 ft gives no error.
                    if (SeismicProvisions && !(LengthBetweenSupports.ToDouble() > 0))
                        return 27;

                    break;
                case 19:
                    if (!(GravityPlasticHingeShear.ToDouble() >= 0))
                        return 26;
                    break;
                case 20:
                    // ID 20 validates the beam section shape again but returns 22 instead of 33.
                    // IsActive(20) is always false for this input.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 22;
                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(LeftBeamSection))
                        return 56;
                    if (mDatabase.Sections[LeftBeamSection] == null)
                        return 55;
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I))
                        return 33;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                        return 56;
                    if (mDatabase.Materials[LeftBeamMaterial] == null)
                        return 55;
                    if (!ValidMaterial(LeftBeamMaterial))
                        return 45;
                    break;
                case 23:
                    // Adding MathEx.ZERO lets the boundary value through within tolerance:
                    // |LeftBeamSkewAngle| equal to 60 passes when MathEx.ZERO is positive.
                    if (!(Math.Abs(LeftBeamSkewAngle) < 60 + MathEx.ZERO))
                        return 34;
                    break;
                case 24:
                    if (!(Math.Abs(LeftBeamSlopeAngle) < 60 + MathEx.ZERO))
                        return 34;
                    break;
                case 26:
                    // The connector thickness must be strictly positive, and 0 in returns 27.
                    if (!(LeftConnectorThickness.ToDouble() > 0))
                        return 27;
                    break;
                case 27:
                    // The weld size is an integer, so 0 and any negative value return 27.
                    if (LeftConnectorWeldD <= 0)
                        return 27;
                    break;
                case 29:
                    if (!(LeftRBSa.ToDouble() >= 0))
                        return 26;
                    break;
                case 30:
                    if (!(LeftRBSb.ToDouble() >= 0))
                        return 26;
                    break;
                case 31:
                    if (!(LeftRBSc.ToDouble() >= 0))
                        return 26;
                    break;
                case 32:
                    if (!(LeftHingeLocationDistance.ToDouble() >= 0))
                        return 26;
                    break;
                case 33:
                    if (SeismicProvisions && !(LeftLengthBetweenSupports.ToDouble() > 0))
                        return 27;

                    break;
                case 35:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 56;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 55;
                    // MatchesShape takes several shapes here and passes when the section matches
                    // any of them.
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.BuiltUpBox))
                        return 32;
                    // A BuiltUpBox is refused with 21 under seismic non-OMF systems. For example,
                    // BuiltUpBox with SeismicProvisions true and SMF makes the inner test false,
                    // so 21 is returned, while the same box with OMF passes.
                    if (!MatchesShape(SupportSection, SectionShapes.I)
                        && !(MatchesShape(SupportSection, SectionShapes.BuiltUpBox)
                             && (!SeismicProvisions || (SeismicProvisions && SeismicLoadResistingSystem == MomentFrameType.OMF))))
                        return 21;
                    break;
                case 36:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 45;
                    break;
                case 42:
                    if (!(Ls.ToDouble() > 0))
                        return 27;
                    break;
                case 43:
                    if (!(Bs.ToDouble() > 0))
                        return 27;
                    break;
                case 44:
                    if (!(CcLength.ToDouble() > 0))
                        return 27;
                    break;
                case 45:
                    if (!(CcWidth.ToDouble() > 0))
                        return 27;
                    break;
                case 46:
                    if (!(Ts.ToDouble() > 0))
                        return 27;
                    break;
                case 47:
                    if (string.IsNullOrWhiteSpace(StiffenersMaterial))
                        return 56;
                    if (mDatabase.Materials[StiffenersMaterial] == null)
                        return 55;
                    if (!ValidMaterial(StiffenersMaterial))
                        return 45;
                    break;
                case 49:
                    if (string.IsNullOrWhiteSpace(StiffenersWeld))
                        return 56;
                    if (mDatabase.Welds[StiffenersWeld] == null)
                        return 55;
                    if (!ValidWelds(StiffenersWeld))
                        return 47;
                    break;
                case 50:
                    if (StiffenersWeldD <= 0)
                        return 27;
                    break;
                case 54:
                    // Web stiffener dimensions must be strictly positive. The width alone reports
                    // 22 instead of 27.
                    if (!(WebStiffenerWidth.ToDouble() > 0))
                        return 22;
                    break;
                case 55:
                    if (!(WebStiffenerTp.ToDouble() > 0))
                        return 27;
                    break;
                case 56:
                    if (!(WebStiffenerCcLength.ToDouble() > 0))
                        return 27;
                    break;
                case 57:
                    if (!(WebStiffenerCcWidth.ToDouble() > 0))
                        return 27;
                    break;
                case 58:
                    if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
                        return 56;
                    if (mDatabase.Materials[WebStiffenerMaterial] == null)
                        return 55;
                    if (!ValidMaterial(WebStiffenerMaterial))
                        return 45;
                    break;

                case 60:
                    if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
                        return 56;
                    if (mDatabase.Welds[WebStiffenerWeld] == null)
                        return 55;
                    if (!ValidWelds(WebStiffenerWeld))
                        return 47;
                    break;
                case 61:
                    if (WebStiffenerWeldD <= 0)
                        return 27;
                    break;
                default:
                    break;
            }

            // IDs without a case, and cases whose checks pass, fall through to null, meaning no
            // error.
            return null;
        }

        /// <summary>
        /// Decides whether an input applies to the current configuration. EqualData and AcquireData
        /// use the answer to skip inactive values, and ObtainEditionVariableData uses it to refuse
        /// editing. IDs without a case defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // GENERAL
                case 3: // Use Frame Stability Provisions
                    // Frame stability is offered only for I-shape supports.
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 5: // Seismic Provisions
                    // The seismic system choice is meaningful only with seismic provisions turned
                    // on.
                    return SeismicProvisions;
                // Structural System
                case 7: // HasOppositeConnection
                    // Case 7 is CenteredBeamMembers, and it applies only when there is an opposite
                    // beam.
                    return HasOppositeConnection;

                case 11:
                    // The slope angle is hidden once seismic provisions are on, so EqualData and
                    // AcquireData ignore it in that mode.
                    return !SeismicProvisions;
                case 12:
                    // The connection eccentricity is available only for I-shape supports.
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 13:
                    // IsRBS appears only for seismic systems other than OMF.
                    return SeismicProvisions && SeismicLoadResistingSystem != MomentFrameType.OMF;

                case 14:
                    // IDs 14–16 additionally require IsRBS. For example, seismic + SMF + IsRBS
                    // true activates 14–16 and deactivates 17.
                    return SeismicProvisions && IsRBS && SeismicLoadResistingSystem != MomentFrameType.OMF;
                case 15:
                    return SeismicProvisions && IsRBS && SeismicLoadResistingSystem != MomentFrameType.OMF;
                case 16:
                    return SeismicProvisions && IsRBS && SeismicLoadResistingSystem != MomentFrameType.OMF;

                case 17:
                    // This is the complement of 14–16 within seismic mode. With seismic + SMF +
                    // IsRBS false, or seismic + OMF, the hinge distance is active instead.
                    return SeismicProvisions && (!IsRBS || SeismicLoadResistingSystem == MomentFrameType.OMF);
                case 18:
                    return SeismicProvisions;
                case 19:
                    return SeismicProvisions;

                case 20:
                    // ID 20, BeamFlangePosition, is never active, so it is excluded from
                    // comparison, read-back and editing.
                    return false;

                // Case 25 appears before 21 but the switch order does not matter. The connector
                // type needs an opposite beam on an I-shape support, like every left-beam input.
                case 25:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I);

                // LEFT CONNECTION
                case 21:
                    // Cases 21–24 share one condition: HasOppositeConnection true and an I-shape
                    // support.
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I);
                case 22:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I);
                case 23:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I);
                case 24:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I);

                // The connector thickness applies to every left connector type except
                // Extended_End_Plate.
                case 26:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && LeftBeamConnectorType != MomentConnectorTypes.Extended_End_Plate;
                case 27:
                    // The connector weld size applies only to Bolted left connectors.
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && LeftBeamConnectorType == MomentConnectorTypes.Bolted;

                case 28:
                    // LeftIsRBS requires seismic provisions, an Extended_End_Plate left connector
                    // and a non-OMF system, on top of the opposite-beam and I-support conditions.
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && SeismicProvisions
                           && LeftBeamConnectorType == MomentConnectorTypes.Extended_End_Plate
                           && SeismicLoadResistingSystem != MomentFrameType.OMF;

                case 29:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && SeismicProvisions
                           && LeftBeamConnectorType == MomentConnectorTypes.Extended_End_Plate
                           && LeftIsRBS
                           && SeismicLoadResistingSystem != MomentFrameType.OMF;
                case 30:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && SeismicProvisions
                           && LeftBeamConnectorType == MomentConnectorTypes.Extended_End_Plate
                           && LeftIsRBS
                           && SeismicLoadResistingSystem != MomentFrameType.OMF;
                case 31:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && SeismicProvisions
                           && LeftBeamConnectorType == MomentConnectorTypes.Extended_End_Plate
                           && LeftIsRBS
                           && SeismicLoadResistingSystem != MomentFrameType.OMF;

                // The left hinge distance is the complement of IDs 29–31 under seismic mode. It is
                // active for any non-end-plate connector, or for an end plate that is not RBS or
                // uses OMF.
                case 32:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && SeismicProvisions
                           && (LeftBeamConnectorType != MomentConnectorTypes.Extended_End_Plate
                               || LeftBeamConnectorType == MomentConnectorTypes.Extended_End_Plate && (!LeftIsRBS || SeismicLoadResistingSystem == MomentFrameType.OMF));
                case 33:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && SeismicProvisions;

                case 34:
                    return HasOppositeConnection
                           && MatchesShape(SupportSection, SectionShapes.I)
                           && SeismicProvisions
                           && SeismicLoadResistingSystem != MomentFrameType.OMF;

                case 37:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 38: // Coped at flange
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);

                // TRANSVERSE STIFFENERS
                case 39: // TransverseStiffeners
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 40:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 41:
                    // IsSloped needs stiffeners present, an opposite beam and full-depth
                    // stiffeners, all at once.
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None
                           && HasOppositeConnection && IsFullDepth;
                case 42:
                    // Full-depth stiffeners take their length from elsewhere, so Ls is active only
                    // when IsFullDepth is false.
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None
                           && !IsFullDepth;
                case 43:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 44:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 45:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 46:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None;

                case 47:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 48:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 49:
                    // The weld name and size are only entered when the weld type is Demand. Other
                    // weld types leave 49 and 50 inactive.
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None
                           && StiffenerWeldType == WeldTypeDraw.Demand;
                case 50:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && TransverseStiffenersLocation != TransverseStiffenerLocation.None
                           && StiffenerWeldType == WeldTypeDraw.Demand;

                // PANEL ZONE STIFFENERS
                case 51:
                    return MatchesShape(SupportSection, SectionShapes.I);

                // Stiffeners/Doubler
                case 52:
                    // The doubler location and the flush flag (52, 53) apply only to the Doubler
                    // panel-zone type.
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                // Doubler Location
                case 53:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 54:
                    // Width and corner clips (54, 56, 57) apply only to Diagonal stiffeners, while
                    // thickness, material and weld type (55, 58, 59) apply to any type other than
                    // None.
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 55:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 56:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 57:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 58:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 59:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 60:
                    // The panel-zone weld name and size need a type other than None and the Demand
                    // weld type.
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType != WebStiffenerType.None
                           && WebStiffenerWeldType == WeldTypeDraw.Demand;
                case 61:
                    return MatchesShape(SupportSection, SectionShapes.I)
                           && WebPanelZoneStiffenersType != WebStiffenerType.None
                           && WebStiffenerWeldType == WeldTypeDraw.Demand;
                default:
                    // IDs with no case here, such as 2, 4, 6, 8, 9, 10, 35 and 36, get the base
                    // class answer.
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Reports whether another connection holds the same input data, comparing only the IDs
        /// this instance considers active. Values hidden by the current configuration cannot make
        /// two connections unequal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Anything that is not a DWeldedBCF is never equal, whatever its data.
            if (!(Other is DWeldedBCF))
                return false;

            var OtherConnection = Other as DWeldedBCF;

            // Activity is taken from this instance, not from Other, so the comparison depends on
            // which side calls it.
            if (IsActive(2) && OtherConnection.DesignCode != DesignCode)
                return false;
            if (IsActive(3) && OtherConnection.FrameStability != FrameStability)
                return false;

            if (IsActive(4) && OtherConnection.SeismicProvisions != SeismicProvisions)
                return false;
            if (IsActive(5) && OtherConnection.SeismicLoadResistingSystem != SeismicLoadResistingSystem)
                return false;

            if (IsActive(6) && OtherConnection.HasOppositeConnection != HasOppositeConnection)
                return false;
            if (IsActive(7) && OtherConnection.CenteredBeamMembers != CenteredBeamMembers)
                return false;
            // Names of sections, materials and welds compare case-insensitively, so "W12X26" and
            // "w12x26" count as equal.
            if (IsActive(8)
                && !OtherConnection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9)
                && !OtherConnection.BeamPlateMaterial.Equals(BeamPlateMaterial,
                                                             StringComparison
                                                                 .OrdinalIgnoreCase))
                return false;

            // Angles are doubles and are equal when they differ by no more than MathEx.ZERO.
            if (IsActive(10) && Math.Abs(OtherConnection.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(OtherConnection.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                return false;

            // Quantities are compared with the Quantity != operator rather than by converting to
            // doubles.
            if (IsActive(12) && OtherConnection.ConnEccHrz != ConnEccHrz)
                return false;
            if (IsActive(13) && OtherConnection.IsRBS != IsRBS)
                return false;
            if (IsActive(14) && OtherConnection.RBSa != RBSa)
                return false;
            if (IsActive(15) && OtherConnection.RBSb != RBSb)
                return false;
            if (IsActive(16) && OtherConnection.RBSc != RBSc)
                return false;
            if (IsActive(17) && OtherConnection.HingeLocationDistance != HingeLocationDistance)
                return false;
            if (IsActive(18) && OtherConnection.LengthBetweenSupports != LengthBetweenSupports)
                return false;
            if (IsActive(19) && OtherConnection.GravityPlasticHingeShear != GravityPlasticHingeShear)
                return false;
            if (IsActive(20) && OtherConnection.BeamFlangePosition != BeamFlangePosition)
                return false;

            if (IsActive(21)
                && !OtherConnection.LeftBeamSection.Equals(LeftBeamSection,
                                                           StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(22)
                && !OtherConnection.LeftBeamMaterial.Equals(LeftBeamMaterial,
                                                            StringComparison
                                                                .OrdinalIgnoreCase))
                return false;
            if (IsActive(23) &&
                Math.Abs(OtherConnection.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(24) &&
                Math.Abs(OtherConnection.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(25) && OtherConnection.LeftBeamConnectorType != LeftBeamConnectorType)
                return false;
            if (IsActive(26) && OtherConnection.LeftConnectorThickness != LeftConnectorThickness)
                return false;
            if (IsActive(27) && OtherConnection.LeftConnectorWeldD != LeftConnectorWeldD)
                return false;
            if (IsActive(28) && OtherConnection.LeftIsRBS != LeftIsRBS)
                return false;
            if (IsActive(29) && OtherConnection.LeftRBSa != LeftRBSa)
                return false;
            if (IsActive(30) && OtherConnection.LeftRBSb != LeftRBSb)
                return false;
            if (IsActive(31) && OtherConnection.LeftRBSc != LeftRBSc)
                return false;
            if (IsActive(32) && OtherConnection.LeftHingeLocationDistance != LeftHingeLocationDistance)
                return false;
            if (IsActive(33) && OtherConnection.LeftLengthBetweenSupports != LeftLengthBetweenSupports)
                return false;
            if (IsActive(34) && OtherConnection.LeftGravityPlasticHingeShear != LeftGravityPlasticHingeShear)
                return false;
            if (IsActive(35)
                && !OtherConnection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(36)
                && !OtherConnection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(37) && OtherConnection.IsColumnEnd != IsColumnEnd)
                return false;
            if (IsActive(38) && OtherConnection.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(39) && OtherConnection.TransverseStiffenersLocation != TransverseStiffenersLocation)
                return false;
            if (IsActive(40) && OtherConnection.IsFullDepth != IsFullDepth)
                return false;
            if (IsActive(41) && OtherConnection.IsSloped != IsSloped)
                return false;
            if (IsActive(42) && OtherConnection.Ls != Ls)
                return false;
            if (IsActive(43) && OtherConnection.Bs != Bs)
                return false;
            if (IsActive(44) && OtherConnection.CcLength != CcLength)
                return false;
            if (IsActive(45) && OtherConnection.CcWidth != CcWidth)
                return false;
            if (IsActive(46) && OtherConnection.Ts != Ts)
                return false;
            if (IsActive(47)
                && !OtherConnection.StiffenersMaterial.Equals(StiffenersMaterial,
                                                              StringComparison
                                                                  .OrdinalIgnoreCase))
                return false;
            if (IsActive(48) && OtherConnection.StiffenerWeldType != StiffenerWeldType)
                return false;
            if (IsActive(49) && !OtherConnection.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(50) && OtherConnection.StiffenersWeldD != StiffenersWeldD)
                return false;
            if (IsActive(51) && OtherConnection.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
                return false;
            if (IsActive(52) && OtherConnection.DoublerLocation != DoublerLocation)
                return false;
            if (IsActive(53) && OtherConnection.DoublersFlush != DoublersFlush)
                return false;
            if (IsActive(54) && OtherConnection.WebStiffenerWidth != WebStiffenerWidth)
                return false;
            if (IsActive(55) && OtherConnection.WebStiffenerTp != WebStiffenerTp)
                return false;
            if (IsActive(56) && OtherConnection.WebStiffenerCcLength != WebStiffenerCcLength)
                return false;
            if (IsActive(57) && OtherConnection.WebStiffenerCcWidth != WebStiffenerCcWidth)
                return false;
            if (IsActive(58)
                && !OtherConnection.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(59) && OtherConnection.WebStiffenerWeldType != WebStiffenerWeldType)
                return false;
            if (IsActive(60)
                && !OtherConnection.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(61) && OtherConnection.WebStiffenerWeldD != WebStiffenerWeldD)
                return false;

            // Reaching here means every active input matched.
            return true;
        }

        /// <summary>
        /// Pushes the inputs into a DWJoint and, when provided, a DesignParametersAISC. Names are
        /// resolved into database objects, quantities become doubles, and UpdateData is called last
        /// so the joint recomputes from the complete set.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Both arguments are cast with "as". The joint is used without a null check, while
            // every write to the design parameters is guarded by JointDesignParameters != null.
            var CDFJoint = Joint as DWJoint;
            var JointDesignParameters = DesignParameters as DesignParametersAISC;

            // The support position is fixed to BeamToColumnFlange, whatever the inputs say.
            CDFJoint.SupportPositionType = JointType.BeamToColumnFlange;
            CDFJoint.SupportSection = mDatabase.Sections[SupportSection];
            CDFJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];

            CDFJoint.BeamSection = mDatabase.Sections[BeamSection];
            CDFJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

            // The beam flange weld type is always Default here, and the web weld type is None.
            CDFJoint.BeamFlangeWeldType = WeldTypeDraw.Default;
            CDFJoint.BeamWebWeldType = WeldTypeDraw.None; // not needed to read

            // SeismicProvisions feeds both the design parameters and the joint's
            // ConsiderWeldReduction, so the weld reduction is considered exactly when seismic
            // provisions are on.
            if (JointDesignParameters != null) JointDesignParameters.SeismicProvisions = SeismicProvisions;
            // CDFJoint.ConsiderWeldReduction = SeismicProvisions; the joint flag follows the
            // seismic setting with no further condition.
            CDFJoint.ConsiderWeldReduction = SeismicProvisions;
            if (JointDesignParameters != null) JointDesignParameters.FramingSystem = SeismicLoadResistingSystem;

            CDFJoint.SkewAngle = SkewAngle;
            CDFJoint.SlopeAngle = SlopeAngle;
            CDFJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            if (JointDesignParameters != null) JointDesignParameters.HasOppositeConnection = HasOppositeConnection;
            CDFJoint.HasOppositeBeam = HasOppositeConnection;

            CDFJoint.CenteredBeamMembers = CenteredBeamMembers;
            if (JointDesignParameters != null) JointDesignParameters.IsColumnEnd = IsColumnEnd;
            CDFJoint.IsColumnEnd = IsColumnEnd;

            if (JointDesignParameters != null) JointDesignParameters.FrameStability = FrameStability;
            if (JointDesignParameters != null) JointDesignParameters.IsRBS = IsRBS;
            // The hinge distance, span and gravity shear go only to the design parameters. The
            // joint receives only the RBS cut dimensions.
            if (JointDesignParameters != null) JointDesignParameters.HingeLocationDistance = HingeLocationDistance.ToDouble();
            CDFJoint.RBSa = RBSa.ToDouble();
            CDFJoint.RBSb = RBSb.ToDouble();
            CDFJoint.RBSc = RBSc.ToDouble();
            if (JointDesignParameters != null) JointDesignParameters.LengthBetweenSupports = LengthBetweenSupports.ToDouble();
            if (JointDesignParameters != null) JointDesignParameters.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();

            #region Left Beam properties

            // Left beam names are resolved through the same database indexers as the main beam, so
            // an unknown name gives the joint whatever the indexer returns for it.
            CDFJoint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            CDFJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];

            CDFJoint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            CDFJoint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;

            CDFJoint.LeftBeamConnectorType = LeftBeamConnectorType;
            CDFJoint.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
            CDFJoint.LeftConnectorWeldD = LeftConnectorWeldD;
            CDFJoint.LeftIsRBS = LeftIsRBS;
            CDFJoint.LeftRBSa = LeftRBSa.ToDouble();
            CDFJoint.LeftRBSb = LeftRBSb.ToDouble();
            CDFJoint.LeftRBSc = LeftRBSc.ToDouble();
            // The left beam's hinge, span and shear values go to the design parameters under
            // Opposite names. Everything else for the left beam is set on the joint.
            if (JointDesignParameters != null) JointDesignParameters.OppositeHingeLocationDistance = LeftHingeLocationDistance.ToDouble();
            if (JointDesignParameters != null) JointDesignParameters.OppositeLengthBetweenSupports = LeftLengthBetweenSupports.ToDouble();
            if (JointDesignParameters != null) JointDesignParameters.OppositeGravityPlasticHingeShear = LeftGravityPlasticHingeShear.ToDouble();

            #endregion

            if (JointDesignParameters != null) JointDesignParameters.DesignCode = DesignCode;
            CDFJoint.BeamFlangePosition = BeamFlangePosition;
            CDFJoint.SupportFlangePosition = SupportFlangePosition;
            CDFJoint.TransverseStiffenersLocation = TransverseStiffenersLocation;
            CDFJoint.IsStiffenersFullDepth = IsFullDepth;
            CDFJoint.IsStiffenersSloped = IsSloped;
            CDFJoint.StiffenersLength = Ls.ToDouble();
            CDFJoint.StiffenersWidth = Bs.ToDouble();
            CDFJoint.StiffenersCornerClipLength = CcLength.ToDouble();
            CDFJoint.StiffenersCornerClipWidth = CcWidth.ToDouble();
            CDFJoint.StiffenersTp = Ts.ToDouble();
            // Stiffener and panel-zone values are copied even when IsActive would hide them, so
            // the joint always receives the full set.
            CDFJoint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            CDFJoint.StiffenerWeldType = StiffenerWeldType;
            CDFJoint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            CDFJoint.StiffenersWeldD = StiffenersWeldD;
            CDFJoint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            CDFJoint.DoublerLocation = DoublerLocation;
            CDFJoint.DoublersFlush = DoublersFlush;
            CDFJoint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            CDFJoint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            CDFJoint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            CDFJoint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            CDFJoint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            CDFJoint.WebStiffenerWeldType = WebStiffenerWeldType;
            CDFJoint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            CDFJoint.WebStiffenerWeldD = WebStiffenerWeldD;

            // The dog bone is enabled only when all three hold. For example, seismic + SMF + IsRBS
            // gives true, while seismic + OMF + IsRBS or non-seismic + IsRBS gives false.
            CDFJoint.EnableDogBone = SeismicProvisions && (SeismicLoadResistingSystem == MomentFrameType.SMF || SeismicLoadResistingSystem == MomentFrameType.IMF) && IsRBS;
            // Standard weld access holes are considered when seismic provisions are off, or when
            // the system is SMF or IMF. Seismic with OMF is the case that yields false.
            CDFJoint.ConsiderStandardWeldAccessHoles = !SeismicProvisions || SeismicProvisions && (SeismicLoadResistingSystem == MomentFrameType.SMF || SeismicLoadResistingSystem == MomentFrameType.IMF);


            // UpdateData runs after every property is assigned, so it sees the final values rather
            // than a partly filled joint.
            CDFJoint.UpdateData();
        }

        /// <summary>
        /// Reads back into the inputs the values a designed DWJoint may have changed. Only active
        /// IDs are updated, so inactive inputs keep their current values. The design parameters
        /// argument is not read.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // The joint is cast with "as" and used without a null check.
            var CDFJoint = Joint as DWJoint;

            // The design code, the seismic settings, IsRBS, the hinge, span and shear values, and
            // IsColumnEnd are never read back. Only the IDs listed below are updated.
            if (IsActive(7))
                CenteredBeamMembers = CDFJoint.CenteredBeamMembers;
            // A section or material is copied back by name only when the joint holds a non-null
            // object, so a missing object leaves the existing name unchanged.
            if (IsActive(8) && CDFJoint.BeamSection != null) BeamSection = CDFJoint.BeamSection.Name;
            if (IsActive(9) && CDFJoint.BeamMaterial != null) BeamPlateMaterial = CDFJoint.BeamMaterial.Name;
            if (IsActive(10)) SkewAngle = CDFJoint.SkewAngle;
            if (IsActive(11)) SlopeAngle = CDFJoint.SlopeAngle;
            // FromSample builds a Quantity from the joint's raw double, using the current Quantity
            // as the sample.
            if (IsActive(12)) ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(14)) RBSa = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.RBSa, RBSa);
            if (IsActive(15)) RBSb = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.RBSb, RBSb);
            if (IsActive(16)) RBSc = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.RBSc, RBSc);
            // IsActive(20) is always false, so BeamFlangePosition is never taken from the joint.
            if (IsActive(20)) BeamFlangePosition = CDFJoint.BeamFlangePosition;

            #region Beam Left properties

            // Left-beam values come back only while the opposite beam is active, using the same
            // per-ID IsActive gates as in EqualData.
            if (IsActive(21) && CDFJoint.LeftBeamSection != null) LeftBeamSection = CDFJoint.LeftBeamSection.Name;
            if (IsActive(22) && CDFJoint.LeftBeamMaterial != null) LeftBeamMaterial = CDFJoint.LeftBeamMaterial.Name;
            if (IsActive(23)) LeftBeamSkewAngle = CDFJoint.LeftBeamSkewAngle;
            if (IsActive(24)) LeftBeamSlopeAngle = CDFJoint.LeftBeamSlopeAngle;
            if (IsActive(25)) LeftBeamConnectorType = CDFJoint.LeftBeamConnectorType;
            if (IsActive(26)) LeftConnectorThickness = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.LeftConnectorThickness, LeftConnectorThickness);
            if (IsActive(27)) LeftConnectorWeldD = CDFJoint.LeftConnectorWeldD;
            if (IsActive(28)) LeftIsRBS = CDFJoint.LeftIsRBS;
            if (IsActive(29)) LeftRBSa = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.LeftRBSa, LeftRBSa);
            if (IsActive(30)) LeftRBSb = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.LeftRBSb, LeftRBSb);
            if (IsActive(31)) LeftRBSc = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.LeftRBSc, LeftRBSc);

            #endregion

            // The support section and material follow the same null-guarded, name-based read-back
            // as the beams.
            if (IsActive(35) && CDFJoint.SupportSection != null) SupportSection = CDFJoint.SupportSection.Name;
            if (IsActive(36) && CDFJoint.SupportMaterial != null) SupportPlateMaterial = CDFJoint.SupportMaterial.Name;
            if (IsActive(38)) SupportFlangePosition = CDFJoint.SupportFlangePosition;
            if (IsActive(39)) TransverseStiffenersLocation = CDFJoint.TransverseStiffenersLocation;
            if (IsActive(40)) IsFullDepth = CDFJoint.IsStiffenersFullDepth;
            if (IsActive(41)) IsSloped = CDFJoint.IsStiffenersSloped;
            // Stiffener dimensions are rebuilt with FromSample against their current values, in
            // the same way as the RBS dimensions.
            if (IsActive(42)) Ls = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.StiffenersLength, Ls);
            if (IsActive(43)) Bs = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.StiffenersWidth, Bs);
            if (IsActive(44)) CcLength = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.StiffenersCornerClipLength, CcLength);
            if (IsActive(45)) CcWidth = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.StiffenersCornerClipWidth, CcWidth);
            if (IsActive(46)) Ts = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.StiffenersTp, Ts);
            if (IsActive(47) && CDFJoint.StiffenersMaterial != null) StiffenersMaterial = CDFJoint.StiffenersMaterial.Name;
            if (IsActive(48)) StiffenerWeldType = CDFJoint.StiffenerWeldType;
            if (IsActive(49) && CDFJoint.StiffenersWeld != null) StiffenersWeld = CDFJoint.StiffenersWeld.Name;
            if (IsActive(50)) StiffenersWeldD = CDFJoint.StiffenersWeldD;
            if (IsActive(51)) WebPanelZoneStiffenersType = CDFJoint.WebPanelZoneStiffenersType;
            if (IsActive(52)) DoublerLocation = CDFJoint.DoublerLocation;
            if (IsActive(53)) DoublersFlush = CDFJoint.DoublersFlush;
            if (IsActive(54)) WebStiffenerWidth = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.WebStiffenerWidth, WebStiffenerWidth);
            if (IsActive(55)) WebStiffenerTp = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.WebStiffenerTp, WebStiffenerTp);
            if (IsActive(56)) WebStiffenerCcLength = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            if (IsActive(57)) WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.FromSample(CDFJoint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            if (IsActive(58) && CDFJoint.WebStiffenerMaterial != null) WebStiffenerMaterial = CDFJoint.WebStiffenerMaterial.Name;
            if (IsActive(59)) WebStiffenerWeldType = CDFJoint.WebStiffenerWeldType;
            if (IsActive(60) && CDFJoint.WebStiffenerWeld != null) WebStiffenerWeld = CDFJoint.WebStiffenerWeld.Name;
            // The panel-zone weld size is copied as an integer, and only when IsActive(61) allows
            // it.
            if (IsActive(61)) WebStiffenerWeldD = CDFJoint.WebStiffenerWeldD;
        }


        /// <summary>
        /// Runs the same reset as the constructor. Loads is not recreated, so existing load data
        /// stays in place.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        // Save data to repository
        public override void Save(IData Data)
        {
            // The base data is written before Loads and the descriptors. Load reads in the same
            // order.
            base.Save(Data);
            // The loads are stored under the key "Loads", which Load passes to ReadFromRepository.
            Loads.SaveToRepository("Loads", Data);

            // Enums are written as ints, so Load must cast them back to the same enum types.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("FrameStability", FrameStability);

            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("SeismicLoadResistingSystem", (int)SeismicLoadResistingSystem);

            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);

            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
            // them back through the matching QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("IsRBS", IsRBS);
            QuantityRepositoryTools.Write(Data, "RBSa", RBSa);
            QuantityRepositoryTools.Write(Data, "RBSb", RBSb);
            QuantityRepositoryTools.Write(Data, "RBSc", RBSc);
            QuantityRepositoryTools.Write(Data, "HingeLocationDistance", HingeLocationDistance);
            QuantityRepositoryTools.Write(Data, "LengthBetweenSupports", LengthBetweenSupports);
            QuantityRepositoryTools.Write(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);
            // Each key string here must match the key used in Load exactly, or the value falls
            // back to its current value on reading.
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);

            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);

            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);

            Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            QuantityRepositoryTools.Write(Data, "LeftConnectorThickness", LeftConnectorThickness);
            Data.Write("LeftConnectorWeldD", LeftConnectorWeldD);

            Data.Write("LeftIsRBS", LeftIsRBS);
            QuantityRepositoryTools.Write(Data, "LeftRBSa", LeftRBSa);
            QuantityRepositoryTools.Write(Data, "LeftRBSb", LeftRBSb);
            QuantityRepositoryTools.Write(Data, "LeftRBSc", LeftRBSc);
            QuantityRepositoryTools.Write(Data, "LeftHingeLocationDistance", LeftHingeLocationDistance);
            QuantityRepositoryTools.Write(Data, "LeftLengthBetweenSupports", LeftLengthBetweenSupports);
            QuantityRepositoryTools.Write(Data, "LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);

            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);

            Data.Write("IsColumnEnd", IsColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);

            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            QuantityRepositoryTools.Write(Data, "Ls", Ls);
            QuantityRepositoryTools.Write(Data, "Bs", Bs);
            QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
            QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
            QuantityRepositoryTools.Write(Data, "Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            Data.Write("StiffenersWeldD", StiffenersWeldD);

            Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            Data.Write("DoublersFlush", DoublersFlush);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
            QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            Data.Write("WebStiffenerWeldD", WebStiffenerWeldD);
        }

        // Load data from repository
        public override void Load(IData Data)
        {
            // The base data loads first, then the loads, then each descriptor, mirroring the order
            // used by Save.
            base.Load(Data);
            // The argument order (Data, key) here differs from SaveToRepository's (key, Data).
            Loads.ReadFromRepository(Data, "Loads");

            // Every Read passes the current value as the fallback, so a key missing from older
            // data keeps whatever the defaults or earlier state set.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            FrameStability = Data.Read("FrameStability", FrameStability);

            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            SeismicLoadResistingSystem = (MomentFrameType)Data.Read("SeismicLoadResistingSystem", (int)SeismicLoadResistingSystem);

            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);

            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            // Quantities read through QuantityRepositoryTools also take the current value as the
            // fallback.
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            IsRBS = Data.Read("IsRBS", IsRBS);
            RBSa = QuantityRepositoryTools.Read(Data, "RBSa", RBSa);
            RBSb = QuantityRepositoryTools.Read(Data, "RBSb", RBSb);
            RBSc = QuantityRepositoryTools.Read(Data, "RBSc", RBSc);
            HingeLocationDistance = QuantityRepositoryTools.Read(Data, "HingeLocationDistance", HingeLocationDistance);
            LengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LengthBetweenSupports", LengthBetweenSupports);
            GravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);

            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            LeftConnectorThickness = QuantityRepositoryTools.Read(Data, "LeftConnectorThickness", LeftConnectorThickness);
            LeftConnectorWeldD = Data.Read("LeftConnectorWeldD", LeftConnectorWeldD);
            LeftIsRBS = Data.Read("LeftIsRBS", LeftIsRBS);
            LeftRBSa = QuantityRepositoryTools.Read(Data, "LeftRBSa", LeftRBSa);
            LeftRBSb = QuantityRepositoryTools.Read(Data, "LeftRBSb", LeftRBSb);
            LeftRBSc = QuantityRepositoryTools.Read(Data, "LeftRBSc", LeftRBSc);
            LeftHingeLocationDistance = QuantityRepositoryTools.Read(Data, "LeftHingeLocationDistance", LeftHingeLocationDistance);
            LeftLengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LeftLengthBetweenSupports", LeftLengthBetweenSupports);
            LeftGravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);

            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);

            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);

            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
            Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
            CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
            CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldD = Data.Read("StiffenersWeldD", StiffenersWeldD);

            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldD = Data.Read("WebStiffenerWeldD", WebStiffenerWeldD);
        }

        #endregion

        // ----------------------------------------------------------------------------------------------------------------

        #region User Interface

        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only Location 0 is supported. Any other location throws ArgumentException at the
            // end.
            if (Location == 0) //target is from right
            {
                // VariableName uses a separate numbering that is mapped onto input IDs. For
                // example, 15 maps to ID 8 (the beam section) and 12 maps to ID 10 (the skew
                // angle). Only 35 and 36 keep the same number.
                switch (VariableName)
                {
                    // Beam Section
                    case 15:
                        // Each case offers its value only when the mapped ID is active. Otherwise
                        // the case breaks out and an invalid result is returned.
                        if (IsActive(8))
                            return new EditionVariableData(8, BeamSection, null);
                        break;
                    // Beam Material
                    case 16:
                        if (IsActive(9))
                            return new EditionVariableData(9, BeamPlateMaterial, null);
                        break;
                    // Skew Angle
                    case 12:
                        if (IsActive(10))
                            return new EditionVariableData(10, SkewAngle.ToSmartString(), null);
                        break;
                    // Slope Angle
                    case 13:
                        if (IsActive(11))
                            return new EditionVariableData(11, SlopeAngle.ToSmartString(), null);
                        break;
                    // Connection Eccentricities
                    case 86:
                        // Quantities are converted with ToUnitSystem and then formatted with
                        // ToSmartString before being handed to the editor.
                        if (IsActive(12))
                            return new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString(), null);
                        break;
                    case 21:
                        if (IsActive(14))
                            return new EditionVariableData(14, RBSa.ToUnitSystem().ToSmartString());
                        break;
                    case 22:
                        if (IsActive(15))
                            return new EditionVariableData(15, RBSb.ToUnitSystem().ToSmartString());
                        break;
                    case 23:
                        if (IsActive(16))
                            return new EditionVariableData(16, RBSc.ToUnitSystem().ToSmartString());
                        break;

                    // Support section
                    case 35:
                        if (IsActive(35))
                            return new EditionVariableData(35, SupportSection);
                        break;
                    // Support material
                    case 36:
                        if (IsActive(36))
                            return new EditionVariableData(36, SupportPlateMaterial);
                        break;
                    // Stiffener length
                    case 67:
                        if (IsActive(42))
                            return new EditionVariableData(42, Ls.ToUnitSystem().ToSmartString());
                        break;
                    // Stiffener width
                    case 68:
                        if (IsActive(43))
                            return new EditionVariableData(43, Bs.ToUnitSystem().ToSmartString());
                        break;
                    // Corner clip length
                    case 69:
                        if (IsActive(44))
                            return new EditionVariableData(44, CcLength.ToUnitSystem().ToSmartString());
                        break;
                    // Stiffener Thickness (w/o weld)
                    case 66:
                        if (IsActive(46))
                            return new EditionVariableData(46, Ts.ToUnitSystem().ToSmartString());
                        break;
                    // Stiffener weld size
                    case 70:
                        // Integer weld sizes are passed as plain integer text with "/16" as an
                        // extra argument.
                        if (IsActive(50))
                            return new EditionVariableData(50, StiffenersWeldD.ToString(), null, "/16");
                        break;
                    // Web stiffener Thickness
                    case 71:
                        if (IsActive(55))
                            return new EditionVariableData(55, WebStiffenerTp.ToUnitSystem().ToSmartString());
                        break;
                    // Web Stiffener Weld Size
                    case 73:
                        if (IsActive(61))
                            return new EditionVariableData(61, WebStiffenerWeldD.ToString(), null, "/16");
                        break;
                    default:
                        // An unmapped VariableName is treated as a caller error and throws, unlike
                        // an inactive one, which returns an invalid result.
                        throw new ArgumentException();
                }

                // This is reached only when the mapped input is inactive.
                return EditionVariableData.CreateAsInvalid();
            }

            // Every location other than 0 throws.
            throw new ArgumentException();
        }

        /// <summary>
        /// Fills the inputs from a model joint and its design parameters. Each beam and column
        /// value is copied only when that member exists, and RBS dimensions only when
        /// ReducedSectionParameters is also present. Values not covered keep their current
        /// settings.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both arguments are cast with "as" and then dereferenced without a null check.
            IModelJointBeamColumnFlange IModelJointBC = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC IModelJointDesignParametersBC = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            // The design code, seismic flag and frame type come from the design parameters, not
            // from the joint.
            DesignCode = IModelJointDesignParametersBC.DesignCode;
            SeismicProvisions = IModelJointDesignParametersBC.ConsiderSeismicProvisions;
            SeismicLoadResistingSystem = IModelJointDesignParametersBC.MomentFrameType;

            HasOppositeConnection = IModelJointBC.HasOppositeConnection;

            // Every main beam value is guarded by its own Beam != null test. A model with no beam
            // leaves those inputs unchanged.
            if (IModelJointBC.Beam != null)
                BeamSection = IModelJointBC.Beam.Section;
            if (IModelJointBC.Beam != null)
                BeamPlateMaterial = IModelJointBC.Beam.Material;
            if (IModelJointBC.Beam != null)
                SkewAngle = IModelJointBC.Beam.SkewAngle;
            if (IModelJointBC.Beam != null)
                SlopeAngle = IModelJointBC.Beam.SlopeAngle;
            if (IModelJointBC.Beam != null)
                IsRBS = IModelJointBC.Beam.HasReducedSection;
            // RBS dimensions need both the beam and its ReducedSectionParameters.
            // HasReducedSection is copied separately, so IsRBS can become true while the
            // dimensions stay as they were.
            if (IModelJointBC.Beam != null && IModelJointBC.Beam.ReducedSectionParameters != null)
                RBSa = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.ReducedSectionParameters.DistanceToTheStart, RBSa);
            if (IModelJointBC.Beam != null && IModelJointBC.Beam.ReducedSectionParameters != null)
                RBSb = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.ReducedSectionParameters.Length, RBSb);
            if (IModelJointBC.Beam != null && IModelJointBC.Beam.ReducedSectionParameters != null)
                RBSc = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.ReducedSectionParameters.Depth, RBSc);
            if (IModelJointBC.Beam != null)
                HingeLocationDistance = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.HingeLocationDistance, HingeLocationDistance);
            if (IModelJointBC.Beam != null)
                LengthBetweenSupports = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.Length, LengthBetweenSupports);
            // The gravity shear is taken from the design parameters with no null guard on the
            // beam, so it is set even when the model joint has no beam.
            GravityPlasticHingeShear = Bentley.Structural.Units.Quantity.FromSample(IModelJointDesignParametersBC.ShearBetweenPlasticHingesAtBeam, GravityPlasticHingeShear);
            if (IModelJointBC.Beam != null)
                BeamFlangePosition = IModelJointBC.Beam.FlangePosition;

            // The opposite beam follows the same per-value null guards. HasOppositeConnection was
            // already set from the joint above, independently of whether OppositeBeam is null.
            if (IModelJointBC.OppositeBeam != null)
                LeftBeamSection = IModelJointBC.OppositeBeam.Section;
            if (IModelJointBC.OppositeBeam != null)
                LeftBeamMaterial = IModelJointBC.OppositeBeam.Material;
            if (IModelJointBC.OppositeBeam != null)
                LeftBeamSkewAngle = IModelJointBC.OppositeBeam.SkewAngle;
            if (IModelJointBC.OppositeBeam != null)
                LeftBeamSlopeAngle = IModelJointBC.OppositeBeam.SlopeAngle;
            if (IModelJointBC.OppositeBeam != null)
                LeftIsRBS = IModelJointBC.OppositeBeam.HasReducedSection;
            if (IModelJointBC.OppositeBeam != null && IModelJointBC.OppositeBeam.ReducedSectionParameters != null)
                LeftRBSa = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.ReducedSectionParameters.DistanceToTheStart, LeftRBSa);
            if (IModelJointBC.OppositeBeam != null && IModelJointBC.OppositeBeam.ReducedSectionParameters != null)
                LeftRBSb = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.ReducedSectionParameters.Length, LeftRBSb);
            if (IModelJointBC.OppositeBeam != null && IModelJointBC.OppositeBeam.ReducedSectionParameters != null)
                LeftRBSc = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.ReducedSectionParameters.Depth, LeftRBSc);
            if (IModelJointBC.OppositeBeam != null)
                LeftHingeLocationDistance = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.HingeLocationDistance, LeftHingeLocationDistance);
            if (IModelJointBC.OppositeBeam != null)
                LeftLengthBetweenSupports = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.Length, LeftLengthBetweenSupports);
            // The opposite gravity shear, like the main one, comes from the design parameters
            // without any beam check.
            LeftGravityPlasticHingeShear = Bentley.Structural.Units.Quantity.FromSample(IModelJointDesignParametersBC.ShearBetweenPlasticHingesAtOppositeBeam, LeftGravityPlasticHingeShear);

            // Column values are also copied only when a column exists.
            if (IModelJointBC.Column != null)
                SupportSection = IModelJointBC.Column.Section;
            if (IModelJointBC.Column != null)
                SupportPlateMaterial = IModelJointBC.Column.Material;

            // IsColumnEnd takes the column's IsTop flag.
            if (IModelJointBC.Column != null)
                IsColumnEnd = IModelJointBC.Column.IsTop;
            if (IModelJointBC.Column != null)
                SupportFlangePosition = IModelJointBC.Column.FlangePosition;
        }

        #region MethodVisibility

        //DIRECTLY WELDED FLANGES

        public bool cnxDWeldedFlangesFlangeHss_Visible()
        {
            // True only when the support section matches BuiltUpBox.
            return MatchesShape(SupportSection, SectionShapes.BuiltUpBox);
        }

        public bool cnxDWeldedFlangesFlange_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        public bool cnxTransverseStiffeners_Visible()
        {
            // Depends only on the stiffener location, without checking the support shape, unlike
            // TransStiffenerDescription_Visible below.
            return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerLength_Visible()
        {
            // Also requires that the panel-zone type is not Doubler, so choosing doublers hides
            // the transverse stiffener length even when stiffeners are present.
            return MatchesShape(SupportSection, SectionShapes.I)
                   && TransverseStiffenersLocation != TransverseStiffenerLocation.None
                   && !(WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
        }

        // PANEL ZONE STIFFENERS

        public bool cnxDiagonalStiffener_Visible()
        {
            // These panel-zone predicates test only the stiffener type and ignore the support
            // shape.
            return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        public bool cnxDoubler_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            // The description predicates add the I-shape support condition that the plain type
            // checks above omit.
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        /// <summary>
        /// Both width and length visibility are tied to the Doubler type.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        #endregion

        /// <summary>
        /// Lists the codes of every reason the model joint cannot be taken, and returns true only
        /// when none were found. Both checks always run, so Errors can contain both codes.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The joint is cast with "as" to IModelJointBeamColumnFlange and dereferenced without
            // a null check.
            var ModelBolted = ModelJoint as IModelJointBeamColumnFlange;

            var Results = new System.Collections.Generic.List<int>();

            // A non-prismatic member adds code 16, and a joint that is not fixed adds code 23.
            if (!ModelBolted.AreMembersPrismatic)
                Results.Add(16);
            if (!ModelBolted.IsFixed)
                Results.Add(23);

            Errors = Results.ToArray();
            // Errors is assigned before the return, so the caller always receives an array, empty
            // on success.
            return Results.Count == 0;
        }

        #endregion


        // Data
        private readonly IConnectionDatabase mDatabase;
    }
}
