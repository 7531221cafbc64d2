using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.Loads
{
    /// <summary>
    /// The loads of a gusset joint at the cursor's current load combination, as the gusset-to-brace
    /// designs read them: the axial force of the brace at a position, with the combination's
    /// description and load type.
    /// </summary>
    public interface IGussetDesignLoadsAS
    {
        double BraceAxial(BracePosition BraceIndex);

        string Description { get; }

        DesignLoadType LoadType { get; }
    }
}
