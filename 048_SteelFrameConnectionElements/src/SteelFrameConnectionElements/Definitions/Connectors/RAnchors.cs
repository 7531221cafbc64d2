/*
 * Describes anchor rods on a base plate. RFixedAnchorsData holds the rod layout and edge distances
 * and turns them into coordinates through AnchorCoordinatesCalculator. RAnchorsCompleteData joins
 * that layout with rod properties and a coordinates callback. RAnchorGeometricalInfo is a fixed
 * snapshot of one anchor set. Edge distances live in TValueAlertDbl objects and are read through
 * their Value on each access, while counts and spacing are plain fields.
 */
using MathExtensions;
using ConnectionDesignFramework.Database;
using xyz = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Layout parameters for the anchors. The constructor starts with no geometry and zero counts,
    /// so callers set GeometryType, Nrows, NPerRow or CircularN, and Spa before asking for
    /// coordinates or counts.
    /// </summary>
    public struct RFixedAnchorsData
    {
        //Working Variables
        private const int FIRST_ANCHOR_GROUP = 0;
        private const int SECOND_ANCHOR_GROUP = 1;

        /// <summary>
        /// Edge distances are exposed as LeV and LeH, which read and write the Value of these
        /// objects instead of storing doubles here.
        /// </summary>
        private readonly TValueAlertDbl m_leH;
        private readonly TValueAlertDbl m_leV;

        //Working Parameters
        public BasePlateAnchorsGeometry GeometryType;
        public int Nrows;
        public int NPerRow;
        public int CircularN;
        public double Spa;

        #region Initializers
        public RFixedAnchorsData(TValueAlertDbl leV, TValueAlertDbl leH)
        {
            m_leV = leV;
            m_leH = leH;
            GeometryType = BasePlateAnchorsGeometry.None;
            Nrows = 0;
            NPerRow = 0;
            CircularN = 0;
            Spa = 0;
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Builds a new calculator from the current fields on every call, so the coordinates
        /// reflect the present layout; in the result, plate length runs along Y and width along X.
        /// </summary>
        public xyz[] CalculateAnchorCoordinates(double BasePlateLength, double BasePlateWidth)
        {
            AnchorCoordinatesCalculator Calculator = new AnchorCoordinatesCalculator(BasePlateLength, BasePlateWidth, LeV, LeH, GeometryType, Nrows, NPerRow, CircularN, Spa);
            return Calculator.CalculateAnchorCoordinates();
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Matches the buffer size the calculator uses: CircularN for a ring, otherwise two groups
        /// of Nrows*NPerRow, e.g. Nrows 2 and NPerRow 3 give 12. The check uses the raw
        /// GeometryType, which yields the same count for the names the calculator maps to
        /// Longitudinal.
        /// </summary>
        public int TotalNumberOfAnchors => GeometryType == BasePlateAnchorsGeometry.Circular ? CircularN : (2 * Nrows * NPerRow);
        public double LeV { get => m_leV.Value; set => m_leV.Value = value; }
        public double LeH { get => m_leH.Value; set => m_leH.Value = value; }
        #endregion
    }

    /// <summary>
    /// Read-only view joining rod properties from RAnchorsBaseData with the layout from
    /// RFixedAnchorsData. Being a struct, the layout is copied at construction, so later changes to
    /// the caller's counts or geometry do not show here.
    /// </summary>
    public struct RAnchorsCompleteData
    {
        //Helper Fields
        private readonly RAnchorsBaseData m_anchorsBaseData;
        private readonly RFixedAnchorsData m_fixedAnchors;
        /// <summary>
        /// The callback runs on every read of Coordinates, so each read may do fresh work and
        /// return a different array.
        /// </summary>
        private readonly TOnGetCoordinates m_coordinates;

        public RAnchorsCompleteData(RAnchorsBaseData anchorsData, RFixedAnchorsData fixedAnchors, TOnGetCoordinates coordinates)
        {
            m_anchorsBaseData = anchorsData;
            m_fixedAnchors = fixedAnchors;
            m_coordinates = coordinates;
        }

        #region Read Only Properties
        public xyz[] Coordinates => m_coordinates();
        public AnchorTypes AnchorType => m_anchorsBaseData.AnchorType;
        public double EffectiveLength => m_anchorsBaseData.EffectiveLength;
        public double TotalLength => m_anchorsBaseData.TotalLength;
        public double Diameter => m_anchorsBaseData.Anchor.Diameter;
        public AnchorHeadTypes HeadType => m_anchorsBaseData.HeadType;
        public bool LockNutProvided => m_anchorsBaseData.LockNutProvided;
        public double HookLength => m_anchorsBaseData.HookLength;
        public Material Material => m_anchorsBaseData.Material;
        /// <summary>
        /// A Custom layout has no row or ring counts, so its count is the length of the array the
        /// callback returns; every other layout uses the fixed-anchor count.
        /// </summary>
        public int TotalNumberOfAnchors => m_fixedAnchors.GeometryType == BasePlateAnchorsGeometry.Custom ? Coordinates.Length : m_fixedAnchors.TotalNumberOfAnchors;
        public BasePlateAnchorsGeometry GeometryType => m_fixedAnchors.GeometryType;
        public int Nrows => m_fixedAnchors.Nrows;
        public int NPerRow => m_fixedAnchors.NPerRow;
        public double Spa => m_fixedAnchors.Spa;
        public double LeV => m_fixedAnchors.LeV;
        public double LeH => m_fixedAnchors.LeH;
        #endregion
    }


    /// <summary>
    /// Immutable record of one anchor set's geometry; each property returns what the constructor
    /// received. Coordinates returns the very array that was passed in, so later changes to that
    /// array are visible here.
    /// </summary>
    public struct RAnchorGeometricalInfo
    {
        private readonly string m_AnchorName;
        private readonly double m_diameter;
        private readonly double m_length;
        private readonly double m_effectiveLength;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_vertSlot;
        private readonly AnchorTypes m_anchorType;
        private readonly bool m_lockNutProvided;
        private readonly BasePlateAnchorsGeometry m_direction;
        private readonly AnchorHeadTypes m_headType;
        private readonly xyz[] m_coordinates;
        private readonly double m_topLength;
        private readonly Material m_material;

        public RAnchorGeometricalInfo(string AnchorName, double diameter, double length, double effectiveLength, double topLength, HoleTypes holeType, SlotDirection vertSlot, AnchorTypes anchorType, bool lockNutProvided, xyz[] coordinates, BasePlateAnchorsGeometry anchorDirection, AnchorHeadTypes headType, Material material)
        {
            m_AnchorName = AnchorName;
            m_diameter = diameter;
            m_length = length;
            m_effectiveLength = effectiveLength;
            m_holeType = holeType;
            m_vertSlot = vertSlot;
            m_anchorType = anchorType;
            m_lockNutProvided = lockNutProvided;
            m_coordinates = coordinates;
            m_direction = anchorDirection;
            m_headType = headType;
            m_topLength = topLength;
            m_material = material;
        }

        public string AnchorName => m_AnchorName;
        public double Diameter => m_diameter;
        public double Length => m_length;
        public double EffectiveLength => m_effectiveLength;
        public double TopLength => m_topLength;
        public HoleTypes HoleType => m_holeType;
        public SlotDirection VertSlot => m_vertSlot;
        public AnchorTypes AnchorType => m_anchorType;
        public bool LockNutProvided => m_lockNutProvided;
        public xyz[] Coordinates => m_coordinates;
        public AnchorHeadTypes HeadType => m_headType;
        public BasePlateAnchorsGeometry Direction => m_direction;
        public Material Material => m_material;
    }
}
