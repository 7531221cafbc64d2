/*
 * Presents anchor data for a row-and-column layout. Anchor properties come from RAnchorsBaseData,
 * the row layout from RFixedAnchorsData, and positions from a TOnGetCoordinates delegate. Nothing
 * is cached: every Coordinates or TotalNumberOfAnchors read calls the delegate again. Unlike
 * RDesignAnchorInfo, there is no transposed form, so positions are always returned exactly as the
 * delegate gives them.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using MathXYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RDesignAnchorWithRowsAndColumnsInfo
    {

        #region Fields

        /// <summary>
        /// The Anchor setter assigns into this field's Anchor member; every other property only
        /// reads it.
        /// </summary>
        private RAnchorsBaseData m_anchorsBaseData;

        /// <summary>
        /// Supplies NRows and NPerRow, read as stored. They are not checked against the number of
        /// positions the delegate returns.
        /// </summary>
        private RFixedAnchorsData m_anchorsFixedData;

        private readonly TOnGetCoordinates m_coordinates;

        #endregion Fields

        #region Functions

        private int GetNRows()
        {
            return m_anchorsFixedData.Nrows;
        }

        private int GetNPerRows()
        {
            return m_anchorsFixedData.NPerRow;
        }

        private AnchorTypes GetAnchorType()
        {
            return m_anchorsBaseData.AnchorType;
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
        /// NRows times NPerRow is not used here; the count is only what the delegate's array holds.
        /// So 2 rows of 3 with a 6-point array gives 6, and with a null array gives 0. The delegate
        /// is called twice per read.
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

        #endregion Functions

        #region Builders

        /// <summary>
        /// Stores the three inputs. The delegate is not called until a position or a count is read.
        /// </summary>
        public RDesignAnchorWithRowsAndColumnsInfo(RAnchorsBaseData AnchorsBaseData, RFixedAnchorsData AnchorsFixedData, TOnGetCoordinates Coordinates)
        {
            m_anchorsBaseData = AnchorsBaseData;
            m_anchorsFixedData = AnchorsFixedData;
            m_coordinates = Coordinates;
        }
        #endregion Builders

        #region Properties

        public int NRows
        {
            get
            {
                return GetNRows();
            }
        }

        public int NPerRow
        {
            get
            {
                return GetNPerRows();
            }
        }

        /// <summary>
        /// Returns the delegate's result directly, which may be null. No offset or rotation is
        /// applied.
        /// </summary>
        public MathXYZ.xyz[] Coordinates
        {
            get
            {
                return m_coordinates();;
            }
        }

        public int TotalNumberOfAnchors
        {
            get
            {
                return GetTotalNumberOfAnchors();
            }   
        }
        public Anchor Anchor
        {
            get
            {
                return m_anchorsBaseData.Anchor;
            }
            set
            {
                m_anchorsBaseData.Anchor = value;
            }
        }
        public double Diameter
        {
            get
            {
                return GetDiameter();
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
        /// Read-only here, returning the base data's EffectiveLength.
        /// </summary>
        public double Length
        {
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
        #endregion Properties

    }
}
