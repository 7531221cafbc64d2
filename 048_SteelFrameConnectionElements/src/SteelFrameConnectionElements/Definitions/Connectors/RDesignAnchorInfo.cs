/*
 * Presents anchor design data by reading anchor properties through an RAnchorsBaseData value and
 * getting anchor positions from a TOnGetCoordinates delegate. Positions are never stored: each
 * read of Coordinates or TotalNumberOfAnchors calls the delegate again, so results follow whatever
 * it returns at that moment. A transposed copy made with the second constructor keeps the same
 * base data and delegate but turns the positions -90° about Z. Anchor and Length are the only
 * settable properties, and both write into the held base data.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using MathXYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RDesignAnchorInfo
    {
        #region Fields

        /// <summary>
        /// Left writable; SetAnchor and SetLength assign its Anchor and EffectiveLength members.
        /// </summary>
        private RAnchorsBaseData m_anchorsBaseData;

        /// <summary>
        /// Invoked on every position or count request. It may return null, which
        /// GetTotalNumberOfAnchors treats as zero anchors.
        /// </summary>
        private readonly TOnGetCoordinates m_coordinates;
        private readonly bool m_transposed;

        #endregion Fields

        #region Functions

        private AnchorTypes GetAnchorType()
        {
            return m_anchorsBaseData.AnchorType;
        }

        /// <summary>
        /// Calls the delegate on each read. A transposed instance hands the result to RotateAboutZ
        /// with -90 degrees; a non-transposed one returns the delegate's array as is.
        /// GetTotalNumberOfAnchors reads the delegate without rotating, so the count is the same in
        /// both cases.
        /// </summary>
        private MathXYZ.xyz[] GetCoordinates()
        {
            if (m_transposed)
            {
                return MathXYZ.MathXYZ.RotateAboutZ(-90, m_coordinates());
            }
            else
            {
                return m_coordinates();
            }
        }
        private Anchor GetAnchor()
        {
            return m_anchorsBaseData.Anchor;
        }
        private double GetDiameter()
        {
            return m_anchorsBaseData.Anchor.Diameter;
        }
        private double GetLength()
        {
            return m_anchorsBaseData.EffectiveLength;
        }
        private Material GetMaterial()
        {
            return m_anchorsBaseData.Material;
        }
        /// <summary>
        /// Calls the delegate once for the null test and again for the length. A null array counts
        /// as 0 anchors; otherwise the count is the array length, so eight positions give 8.
        /// </summary>
        private int GetTotalNumberOfAnchors()
        {
            if (m_coordinates() == null)
            {
                return 0;
            }
            else
            {
                return m_coordinates().Length;
            }
        }

        private void SetAnchor(Anchor value)
        {
            m_anchorsBaseData.Anchor = value;
        }
        private void SetLength(double Value)
        {
            m_anchorsBaseData.EffectiveLength = Value;
        }
        private double GetHeadSize()
        {
            return m_anchorsBaseData.HeadSize;
        }

        private AnchorHeadTypes GetHeadType()
        {
            return m_anchorsBaseData.HeadType;
        }

        private double GetHookLength()
        {
            return m_anchorsBaseData.HookLength;
        }

        private double GetThreadsNumber()
        {
            return m_anchorsBaseData.Anchor.ThreadsNumber;
        }
        private double GetArea()
        {
            return m_anchorsBaseData.Anchor.Area;
        }

        /// <summary>
        /// Picks the size from the Anchor's entry matching HeadType: square, heavy square,
        /// hexagonal or heavy hexagonal. Any other head type yields 0 rather than an error. Unlike
        /// HeadSize, which returns the base data's own HeadSize, this value comes from the Anchor.
        /// </summary>
        private double GetHeadDimention()
        {
            double HeadDimention;
            switch (m_anchorsBaseData.HeadType)
            {
                case AnchorHeadTypes.Square:
                    HeadDimention = m_anchorsBaseData.Anchor.SquareHeadSize;
                    break;
                case AnchorHeadTypes.HeavySquare:
                    HeadDimention = m_anchorsBaseData.Anchor.HeavySquareHeadSize;
                    break;
                case AnchorHeadTypes.Hexagonal:
                    HeadDimention = m_anchorsBaseData.Anchor.HexHeadSize;
                    break;
                case AnchorHeadTypes.HeavyHexagonal:
                    HeadDimention = m_anchorsBaseData.Anchor.HeavyHexHeadSize;
                    break;
                default:
                    HeadDimention = 0;
                    break;
            }
            return HeadDimention;
        }

        #endregion Functions

        #region Builders

        /// <summary>
        /// Builds an untransposed instance. The delegate is kept, not invoked, so positions are
        /// first produced when something reads them.
        /// </summary>
        public RDesignAnchorInfo(RAnchorsBaseData AnchorsBaseData, TOnGetCoordinates Coordinates)
        {
            m_anchorsBaseData = AnchorsBaseData;
            m_coordinates = Coordinates;
            m_transposed = false;
        }

        // Function that returns an ACI Design object transposed, i.e. Rotated -90° about Z axis
        public RDesignAnchorInfo(RDesignAnchorInfo AnchorDesignACI)
        {
            // Copies the source's base data and delegate and always sets the transposed flag.
            // Applying this to an instance that is already transposed therefore still gives a
            // single -90° turn, not two.
            m_anchorsBaseData = AnchorDesignACI.m_anchorsBaseData;
            m_coordinates = AnchorDesignACI.m_coordinates;
            m_transposed = true;
        }
        #endregion Builders

        #region Properties
        public MathXYZ.xyz[] Coordinates
        {
            get
            {
                return GetCoordinates();
            }
        }

        public int TotalNumberOfAnchors
        {
            get
            {
                return GetTotalNumberOfAnchors();
            }
        }
        public Material Material
        {
            get
            {
                return GetMaterial();
            }
        }

        /// <summary>
        /// Setting Length writes the base data's EffectiveLength, which is the value the getter
        /// returns.
        /// </summary>
        public double Length
        {
            set
            {
                SetLength(value);
            }

            get
            {
                return GetLength();
            }
        }


        public AnchorHeadTypes HeadType
        {
            get
            {
                return GetHeadType();
            }
        }
        public AnchorTypes AnchorType
        {
            get
            {
                return GetAnchorType();
            }
        }

        public double HookLength
        {
            get
            {
                return GetHookLength();
            }
        }
        public double HeadSize
        {
            get
            {
                return GetHeadSize();
            }
        }
        public double Diameter
        {
            get
            {
                return GetDiameter();
            }
        }

        

        public double ThreadsNumber
        {
            get
            {
                return GetThreadsNumber();
            }
        }

        public double Area
        {
            get
            {
                return GetArea();
            }
        }

        public double HeadDimension
        {
            get
            {
                return GetHeadDimention();
            }
        }

        /// <summary>
        /// Setting Anchor replaces the anchor in the base data. Diameter, ThreadsNumber, Area and
        /// HeadDimension all read that Anchor, so they change with it.
        /// </summary>
        public Anchor Anchor
        {
            set
            {
                SetAnchor(value);
            }
            get
            {
                return GetAnchor();
            }
        }
        #endregion Properties
    }
}
