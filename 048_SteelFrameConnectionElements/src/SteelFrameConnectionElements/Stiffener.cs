/*
 * Holds stiffener and doubler settings for a connection as plain property bags on one base class.
 * The base constructor creates a generic plate and marks it welded, so every transverse, panel
 * zone, doubler and rib stiffener starts with a welded plate that callers then work with through
 * the Plate property. The derived classes add only their own location, weld and corner clip
 * settings.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public class TStiffener
    {
        /// <summary>
        /// Created once in the constructor and never replaced; readonly fixes the reference, so
        /// changes go through the plate's own properties rather than swapping the plate.
        /// </summary>
        private readonly TGenericPlate FPlate;

        public TStiffener()
        {
            FPlate = new TGenericPlate();
            // Set before any caller sees the object, so a new stiffener of any derived type
            // reports a welded plate until code changes it through Plate.
            FPlate.PlateType = ConnectionTypes.Welded;
        }

        public TGenericPlate Plate => FPlate;
    }

    public class TTransverseStiffener : TStiffener
    {
        private TransverseStiffenerLocation FLocation;
        private bool FIsFullDepth;
        private bool FIsSloped;
        private bool FIsCapPlate;
        private double FCornerClipLength;
        private double FCornerClipWidth;
        private WeldTypeDraw FStiffenerWeldType;

        public TransverseStiffenerLocation Location { get => FLocation; set => FLocation = value; }
        public bool IsFullDepth { get => FIsFullDepth; set => FIsFullDepth = value; }
        public bool IsSloped { get => FIsSloped; set => FIsSloped = value; }
        public bool IsCapPlate { get => FIsCapPlate; set => FIsCapPlate = value; }
        public double CornerClipLength { get => FCornerClipLength; set => FCornerClipLength = value; }
        public double CornerClipWidth { get => FCornerClipWidth; set => FCornerClipWidth = value; }
        public WeldTypeDraw StiffenerWeldType { get => FStiffenerWeldType; set => FStiffenerWeldType = value; }
    }

    /// <summary>
    /// Diagonal and Continuity stiffeners
    /// </summary>
    public class TWebPanelZoneStiffeners : TStiffener
    {
        private WebStiffenerType FStiffenerType;
        private WeldTypeDraw FWeldType;
        private double FCornerClipLength;
        private double FCornerClipWidth;
        public WebStiffenerType StiffenerType { get => FStiffenerType; set => FStiffenerType = value; }
        public WeldTypeDraw WeldType { get => FWeldType; set => FWeldType = value; }
        public double CornerClipLength { get => FCornerClipLength; set => FCornerClipLength = value; }
        public double CornerClipWidth { get => FCornerClipWidth; set => FCornerClipWidth = value; }
    }

    /// <summary>
    /// Derives from the panel zone stiffener class, so a doubler also carries stiffener type, weld
    /// type and corner clip settings alongside its own location, flush and extension values.
    /// </summary>
    public class TDoubler : TWebPanelZoneStiffeners
    {
        private WebDoublerLocation FLocation;
        private bool FFlush;
        private double FDoublersExtensionLength;
        private int FDoublerWeldType;

        public WebDoublerLocation Location { get => FLocation; set => FLocation = value; }
        public bool Flush { get => FFlush; set => FFlush = value; }
        public double DoublersExtensionLength { get => FDoublersExtensionLength; set => FDoublersExtensionLength = value; }
        public int DoublerWeldType { get => FDoublerWeldType; set => FDoublerWeldType = value; }
    }

    public class TRibTensionStiffener : TStiffener
    {
        private bool FIsFullDepth;
        private double FCornerClips;
        /// <summary>
        /// Weld type is kept as a plain int here, while the transverse stiffener uses the
        /// WeldTypeDraw enumeration for its stiffener weld type.
        /// </summary>
        private int FStiffenerWeldType;

        public bool IsFullDepth { get => FIsFullDepth; set => FIsFullDepth = value; }
        public double CornerClips { get => FCornerClips; set => FCornerClips = value; }
        public int StiffenerWeldType { get => FStiffenerWeldType; set => FStiffenerWeldType = value; }
    }
}
