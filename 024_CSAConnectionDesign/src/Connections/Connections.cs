/*
 * Declares the inputs for connection designs: a welded beam-to-column connection and a weld group,
 * both extending IConnection. Tabular inputs appear twice, once as read-only column sets and once
 * as row records with matching property names. Only the row records tag their Quantity members
 * with a data type. Loads and column members have getters only, so they cannot be reassigned
 * through these interfaces.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections {
    /// <summary>
    /// Loads is get-only and every other member is settable; angles are plain doubles, while
    /// lengths, sizes and shears are Quantity values.
    /// </summary>
    public interface IWeldedBeamToColumnBCF : IConnection {

        LoadsStiffenerE Loads { get; }
        MomentFrameType SeismicLoadResistingSystem { get; set; }

        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }

        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// The three RBS quantities sit with the IsRBS flag, and the Left-prefixed group repeats
        /// this flag and these quantities.
        /// </summary>
        bool IsRBS { get; set; }
        Quantity RBSa { get; set; }
        Quantity RBSb { get; set; }
        Quantity RBSc { get; set; }
        Quantity HingeLocationDistance { get; set; }

        Quantity LengthBetweenSupports { get; set; }

        Quantity GravityPlasticHingeShear { get; set; }

        bool FrameStability { get; set; }
        bool SeismicProvisions { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// Left-prefixed members repeat the beam section, material, angle, RBS, hinge, span and
        /// shear inputs, and add a connector type, thickness and weld size with no unprefixed
        /// counterpart.
        /// </summary>
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }

        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        Quantity LeftConnectorThickness { get; set; }
        Quantity LeftBeamConnectorWeldSize { get; set; }

        bool LeftIsRBS { get; set; }
        Quantity LeftRBSa { get; set; }
        Quantity LeftRBSb { get; set; }
        Quantity LeftRBSc { get; set; }
        Quantity LeftHingeLocationDistance { get; set; }
        Quantity LeftLengthBetweenSupports { get; set; }
        Quantity LeftGravityPlasticHingeShear { get; set; }

        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool IsColumnEnd { get; set; }
        Quantity ColumnEndDistance { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Each weld takes three members: a WeldTypeDraw kind, a string weld entry and a Quantity
        /// size; both stiffener groups below follow this pattern.
        /// </summary>
        WeldTypeDraw BeamFlangeWeldType { get; set; }
        string FlangeWeld { get; set; }
        Quantity BeamFlangeWeldSize { get; set; }
        WeldTypeDraw BeamWebWeldType { get; set; }
        string WebShearWeld { get; set; }
        Quantity BeamWebWeldSize { get; set; }

        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }

        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        bool DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }


        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        string WebStiffenerMaterial { get; set; }


        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }

    }

    public interface IWeldGroup: IConnection {

        WeldGroupLoad Loads { get; }

        /// <summary>
        /// The weld group reuses the BoltGroupAnalysisMethod type for its analysis choice.
        /// </summary>
        BoltGroupAnalysisMethod AnalysisMethod { get; set; }

        string Weld { get; set; }
        Quantity WeldSize { get; set; }

        FilletWeldGroupType WeldGroupType { get; set; }

        bool ShearResistedForAlignedElementsOnly { get; set; }
        Quantity FilletGroupWeldSizeD { get; set; }
        Quantity FilletGroupWeldSizeB { get; set; }
        Quantity FilletGroupWeldSizeA { get; set; }
    }

    /// <summary>
    /// IheBPAnchorGeometry has the same two columns but is a separate type, so the two are not
    /// interchangeable.
    /// </summary>
    public interface IheBoltsCoordinates {

        IQuantityColumn XCoord { get; }

        IQuantityColumn YCoord { get; }

    }
    public interface IheBPAnchorGeometry {

        IQuantityColumn XCoord { get; }
        IQuantityColumn YCoord { get; }

    }

    /// <summary>
    /// Six load columns plus a description column, with the same names as IWeldGroupLoadRecord.
    /// </summary>
    public interface IWeldGroupLoad {

        IStringColumn Description { get; }
        IQuantityColumn Pux { get; }
        IQuantityColumn Puy { get; }
        IQuantityColumn Puz { get; }
        IQuantityColumn Mux { get; }
        IQuantityColumn Muy { get; }
        IQuantityColumn Muz { get; }
    }

    public interface IheBoltsCoordinatesRecord {
        [QuantitySpecifications(DataType.Distance)]
        Quantity XCoord {get;set;}
        [QuantitySpecifications(DataType.Distance)]
        Quantity YCoord { get; set; }
    }

    public interface IheBPAnchorGeometryRecord {
        [QuantitySpecifications(DataType.Distance)]
        Quantity XCoord { get; set; }
        [QuantitySpecifications(DataType.Distance)]
        Quantity YCoord { get; set; }
    }

    /// <summary>
    /// The P components are tagged as forces and the M components as moments, while Description
    /// carries no quantity tag.
    /// </summary>
    public interface IWeldGroupLoadRecord {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Pux { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Puy { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Puz { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Mux { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Muy { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Muz { get; set; }
    }

    /// <summary>
    /// None has the value zero, so it is the default of an unassigned Side.
    /// </summary>
    enum Side {
        None,
        Left,
        Right,
    }
}
