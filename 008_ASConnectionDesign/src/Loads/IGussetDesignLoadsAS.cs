using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.Loads
{
    /// <summary>
    /// The loads of a gusset joint at the cursor's current load combination, as the gusset designs
    /// and the interface force split read them: the axial force of the brace at a position, the
    /// beams' and the column's forces, with the combination's description and load type.
    /// </summary>
    public interface IGussetDesignLoadsAS
    {
        double BraceAxial(BracePosition BraceIndex);

        double RightAxial { get; }

        double RightV2 { get; }

        double RightM33 { get; }

        double LeftAxial { get; }

        double LeftV2 { get; }

        double LeftM33 { get; }

        double ColAxial { get; }

        double ColV2 { get; }

        double ColM33 { get; }

        double ColM22 { get; }

        string Description { get; }

        DesignLoadType LoadType { get; }
    }
}
