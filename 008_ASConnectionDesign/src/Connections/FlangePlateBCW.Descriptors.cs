/*
 * Declares the inputs of the flange-plate connection as properties marked with the Descriptor
 * attribute: loads, member sections and materials, the beam bolt layout, and the dimensions and
 * welds of the top and bottom plates. SaveLoad writes and reads each property under a key equal to
 * its name. ObtainEditionVariableData turns a subset of them into text. FlangePlateBCWOption gives
 * each one a numeric variable ID.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;

namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW
{
    #region Descriptor properties

    /// <summary>
    /// Set only in the constructor; Load and the copy fill it in place.
    /// </summary>
    [Descriptor] public LoadsM3Ax Loads { get; private set; }

    /// <summary>
    /// Variable ID 2 in FlangePlateBCWOption. Enumerations like this are saved as their integer
    /// value, so the enum's numbering is part of the stored format.
    /// </summary>
    [Descriptor] public ElementEdgeType EdgeType { get; set; }

    [Descriptor] public bool IsCorrosionExposed { get; set; }

    [Descriptor] public bool ThreadsIncludedInShearPlane { get; set; }

    [Descriptor] public WeldingCategory WeldCategory { get; set; }

    [Descriptor] public bool HasOppositeConnection { get; set; }

    /// <summary>
    /// Names, not objects, are stored for sections, materials, bolts and welds; they resolve
    /// through the database on validation and on transfer.
    /// </summary>
    [Descriptor] public string BeamSection { get; set; }

    [Descriptor] public string BeamPlateMaterial { get; set; }

    /// <summary>
    /// A Quantity keeps its unit. The edition path shows it converted to the current unit system,
    /// and Save stores it through QuantityRepositoryTools.
    /// </summary>
    [Descriptor] public Quantity Setback { get; set; }

    [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    [Descriptor] public string SupportSection { get; set; }

    [Descriptor] public string SupportPlateMaterial { get; set; }

    [Descriptor] public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    /// <summary>
    /// FlangePlateBCWOption numbers this input as ID_SupportFlangeIsColumn (14), so the ID name and
    /// the property name differ.
    /// </summary>
    [Descriptor] public bool ColumnEnd { get; set; }

    [Descriptor] public ConnectionTypes BeamConnectionType { get; set; }

    [Descriptor] public string FlangePlateMaterial { get; set; }

    [Descriptor] public PlateComponentType PlateType { get; set; }

    [Descriptor] public string BoltsBeam { get; set; }

    [Descriptor] public Quantity FlangePlateDistToBeamEdge { get; set; }

    [Descriptor] public HoleTypes BeamHoleType { get; set; }

    [Descriptor] public SlotDirection BeamVertSlot { get; set; }

    /// <summary>
    /// Integer row count; validation requires it to be at least 1.
    /// </summary>
    [Descriptor] public int FlangePlateBeamNrow { get; set; }

    /// <summary>
    /// Bolt spacings of the beam group. The editor reaches them as external numbers 2 (H) and 1
    /// (V), which map to IDs 23 and 24.
    /// </summary>
    [Descriptor] public Quantity FlangePlateBeamSpaH { get; set; }

    [Descriptor] public Quantity FlangePlateBeamSpaV { get; set; }

    /// <summary>
    /// The top-plate set (IDs 25 to 36) and the bottom-plate set (IDs 37 to 47) mirror each other
    /// one for one, except WeldsBeamArrangeF, which is a single value for both plates.
    /// </summary>
    [Descriptor] public Quantity TopFlangePlateLength { get; set; }

    [Descriptor] public Quantity TopFlangePlateWidth { get; set; }

    [Descriptor] public Quantity TopFlangePlateThickness { get; set; }

    [Descriptor] public Quantity TopFlangePlateBeamLeV { get; set; }

    [Descriptor] public Quantity TopFlangePlateBeamLeH { get; set; }

    [Descriptor] public HoleTypes TopFlangePlateBeamHoleType { get; set; }

    [Descriptor] public SlotDirection TopFlangePlateBeamVertSlot { get; set; }

    [Descriptor] public string TopFlangePlateWeld { get; set; }

    [Descriptor] public FilletArrangeType WeldsBeamArrangeF { get; set; }

    [Descriptor] public Quantity TopFlangePlateBeamWeldSize { get; set; }

    [Descriptor] public WeldTypeDraw TopFlangePlateWeldType { get; set; }

    [Descriptor] public Quantity TopFlangePlateSupportWeldSize { get; set; }

    [Descriptor] public Quantity BottomFlangePlateLength { get; set; }

    [Descriptor] public Quantity BottomFlangePlateWidth { get; set; }

    [Descriptor] public Quantity BottomFlangePlateThickness { get; set; }

    [Descriptor] public Quantity BottomFlangePlateBeamLeV { get; set; }

    [Descriptor] public Quantity BottomFlangePlateBeamLeH { get; set; }

    [Descriptor] public HoleTypes BottomFlangePlateBeamHoleType { get; set; }

    [Descriptor] public SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

    [Descriptor] public string BottomFlangePlateWeld { get; set; }

    [Descriptor] public Quantity BottomFlangePlateBeamWeldSize { get; set; }

    [Descriptor] public WeldTypeDraw BottomFlangePlateWeldType { get; set; }

    [Descriptor] public Quantity BottomFlangePlateSupportWeldSize { get; set; }
    #endregion
}
