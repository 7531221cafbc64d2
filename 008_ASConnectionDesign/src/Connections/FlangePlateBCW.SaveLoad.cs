/*
 * Persists the connection's inputs to a key-value repository and restores them. Save writes the
 * base data, then the load set, then each descriptor under a key equal to its property name. Load
 * reads them back in the same order and uses the current value of each property as the default for
 * an absent key. Enumerations travel as integers, quantities through QuantityRepositoryTools, and
 * names and flags as plain values. Adding a descriptor means adding a matching write and read with
 * the same key and type.
 */
using ASConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using General.DataRepository;
using General.Core;
using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW : SteelConnectionElements.SteelConnection
{
    /// <summary>
    /// Writes every descriptor under its own key; the keys must match the ones Load reads.
    /// </summary>
    public override void Save(IData Data)
    {
        // Base data goes first and Load reads it back first as well.
        base.Save(Data);
        // Loads saves itself under the key "Loads". Load passes the same key to
        // ReadFromRepository, with the arguments in the opposite order.
        Loads.SaveToRepository("Loads", Data);
        // Enumerations are stored as integers, so renumbering an enum changes the meaning of saved
        // files.
        Data.Write("EdgeType", (int)EdgeType);
        // Booleans are written directly. In Load, the type of the default argument picks the Read
        // overload, so a value written as bool must be read back with a bool default.
        Data.Write("IsCorrosionExposed", IsCorrosionExposed);
        Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
        Data.Write("WeldCategory", (int)WeldCategory);
        Data.Write("HasOppositeConnection", HasOppositeConnection);
        // Names are stored verbatim; nothing here looks them up in the database.
        Data.Write("BeamSection", BeamSection);
        Data.Write("BeamPlateMaterial", BeamPlateMaterial);
        // Quantities go through the repository helper so their units are stored with them.
        General.Core.QuantityRepositoryTools.Write(Data, "Setback", Setback);
        // Both flange positions share the BuiltUpIFlangePosition type but use separate keys, so
        // the beam and the support side are restored independently.
        Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
        Data.Write("SupportSection", SupportSection);
        Data.Write("SupportPlateMaterial", SupportPlateMaterial);
        Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
        Data.Write("ColumnEnd", ColumnEnd);
        Data.Write("BeamConnectionType", (int)BeamConnectionType);
        Data.Write("FlangePlateMaterial", FlangePlateMaterial);
        Data.Write("PlateType", (int)PlateType);
        Data.Write("BoltsBeam", BoltsBeam);
        // FlangePlateDistToBeamEdge and the spacings are written with their units, so each reads
        // back as the same length in the unit it was saved with.
        General.Core.QuantityRepositoryTools.Write(Data, "FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
        Data.Write("BeamHoleType", (int)BeamHoleType);
        Data.Write("BeamVertSlot", (int)BeamVertSlot);
        // The row count is written as a plain int, not a Quantity, so it carries no unit.
        Data.Write("FlangePlateBeamNrow", FlangePlateBeamNrow);
        General.Core.QuantityRepositoryTools.Write(Data, "FlangePlateBeamSpaH", FlangePlateBeamSpaH);
        General.Core.QuantityRepositoryTools.Write(Data, "FlangePlateBeamSpaV", FlangePlateBeamSpaV);
        General.Core.QuantityRepositoryTools.Write(Data, "TopFlangePlateLength", TopFlangePlateLength);
        General.Core.QuantityRepositoryTools.Write(Data, "TopFlangePlateWidth", TopFlangePlateWidth);
        General.Core.QuantityRepositoryTools.Write(Data, "TopFlangePlateThickness", TopFlangePlateThickness);
        General.Core.QuantityRepositoryTools.Write(Data, "TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
        General.Core.QuantityRepositoryTools.Write(Data, "TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
        // The key strings must stay spelled exactly as in Load, because Load reads the same
        // literals. A key changed in only one place turns every later load of that value into its
        // fallback.
        Data.Write("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
        Data.Write("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
        Data.Write("TopFlangePlateWeld", TopFlangePlateWeld);
        // WeldsBeamArrangeF serves both plates and is written once, between the top-plate weld
        // name and weld size.
        Data.Write("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
        General.Core.QuantityRepositoryTools.Write(Data, "TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
        Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
        General.Core.QuantityRepositoryTools.Write(Data, "TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
        General.Core.QuantityRepositoryTools.Write(Data, "BottomFlangePlateLength", BottomFlangePlateLength);
        General.Core.QuantityRepositoryTools.Write(Data, "BottomFlangePlateWidth", BottomFlangePlateWidth);
        General.Core.QuantityRepositoryTools.Write(Data, "BottomFlangePlateThickness", BottomFlangePlateThickness);
        General.Core.QuantityRepositoryTools.Write(Data, "BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
        General.Core.QuantityRepositoryTools.Write(Data, "BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
        Data.Write("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
        Data.Write("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
        Data.Write("BottomFlangePlateWeld", BottomFlangePlateWeld);
        General.Core.QuantityRepositoryTools.Write(Data, "BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
        Data.Write("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
        // This is the last key written. Reading is by key, not by position, so the order of writes
        // does not affect Load.
        General.Core.QuantityRepositoryTools.Write(Data, "BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
    }

    /// <summary>
    /// Each read falls back to the current value when a key is missing, so older data keeps the
    /// defaults set in the constructor.
    /// </summary>
    public override void Load(IData Data)
    {
        base.Load(Data);
        Loads.ReadFromRepository(Data, "Loads");
        // Integers are cast back to the enum without a range check; an unknown stored number
        // produces an undefined enum value.
        EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
        // Load does not reset to defaults first. Calling it on an already edited connection keeps
        // the edited value of any key absent from Data.
        IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
        ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
        WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
        HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
        // A stored name is taken as is and is checked only later by HasError.
        BeamSection = Data.Read("BeamSection", BeamSection);
        BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
        Setback = General.Core.QuantityRepositoryTools.Read(Data, "Setback", Setback);
        BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
        // Support names follow the same pattern as beam names: the stored string if the key is
        // present, otherwise the current one.
        SupportSection = Data.Read("SupportSection", SupportSection);
        SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
        SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
        ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
        // An enum read is a two-step cast: the current value goes in as an int default, and the
        // stored or default int comes back cast to the enum.
        BeamConnectionType = (ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);
        FlangePlateMaterial = Data.Read("FlangePlateMaterial", FlangePlateMaterial);
        PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
        BoltsBeam = Data.Read("BoltsBeam", BoltsBeam);
        // A Quantity default carries its unit into the fallback, so a missing key keeps both the
        // number and the unit already set.
        FlangePlateDistToBeamEdge = General.Core.QuantityRepositoryTools.Read(Data, "FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
        BeamHoleType = (HoleTypes)Data.Read("BeamHoleType", (int)BeamHoleType);
        BeamVertSlot = (SlotDirection)Data.Read("BeamVertSlot", (int)BeamVertSlot);
        // The row count is taken as stored; a value of 0 or below is not rejected here and reaches
        // validation unchanged.
        FlangePlateBeamNrow = Data.Read("FlangePlateBeamNrow", FlangePlateBeamNrow);
        FlangePlateBeamSpaH = General.Core.QuantityRepositoryTools.Read(Data, "FlangePlateBeamSpaH", FlangePlateBeamSpaH);
        FlangePlateBeamSpaV = General.Core.QuantityRepositoryTools.Read(Data, "FlangePlateBeamSpaV", FlangePlateBeamSpaV);
        // Plate dimensions are read one by one, so a repository holding only some of them leaves a
        // mix of stored and current values.
        TopFlangePlateLength = General.Core.QuantityRepositoryTools.Read(Data, "TopFlangePlateLength", TopFlangePlateLength);
        TopFlangePlateWidth = General.Core.QuantityRepositoryTools.Read(Data, "TopFlangePlateWidth", TopFlangePlateWidth);
        TopFlangePlateThickness = General.Core.QuantityRepositoryTools.Read(Data, "TopFlangePlateThickness", TopFlangePlateThickness);
        TopFlangePlateBeamLeV = General.Core.QuantityRepositoryTools.Read(Data, "TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
        TopFlangePlateBeamLeH = General.Core.QuantityRepositoryTools.Read(Data, "TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
        // Hole type and slot direction are restored separately for each plate, so the top and
        // bottom plates may differ.
        TopFlangePlateBeamHoleType = (HoleTypes)Data.Read("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
        TopFlangePlateBeamVertSlot = (SlotDirection)Data.Read("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
        TopFlangePlateWeld = Data.Read("TopFlangePlateWeld", TopFlangePlateWeld);
        // The shared arrangement is read with the same single key Save used, and the value is
        // applied to both plates through one property.
        WeldsBeamArrangeF = (FilletArrangeType)Data.Read("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
        TopFlangePlateBeamWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
        TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
        TopFlangePlateSupportWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
        BottomFlangePlateLength = General.Core.QuantityRepositoryTools.Read(Data, "BottomFlangePlateLength", BottomFlangePlateLength);
        BottomFlangePlateWidth = General.Core.QuantityRepositoryTools.Read(Data, "BottomFlangePlateWidth", BottomFlangePlateWidth);
        BottomFlangePlateThickness = General.Core.QuantityRepositoryTools.Read(Data, "BottomFlangePlateThickness", BottomFlangePlateThickness);
        BottomFlangePlateBeamLeV = General.Core.QuantityRepositoryTools.Read(Data, "BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
        BottomFlangePlateBeamLeH = General.Core.QuantityRepositoryTools.Read(Data, "BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
        BottomFlangePlateBeamHoleType = (HoleTypes)Data.Read("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
        BottomFlangePlateBeamVertSlot = (SlotDirection)Data.Read("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
        BottomFlangePlateWeld = Data.Read("BottomFlangePlateWeld", BottomFlangePlateWeld);
        BottomFlangePlateBeamWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
        BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
        // Reads finish with the bottom-plate support weld size. Any descriptor added to the class
        // needs a line here and in Save, or it keeps its default after a reload.
        BottomFlangePlateSupportWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
    }
}
