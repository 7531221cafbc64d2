/*
 * Describes an anchor group for base plate design: the anchor definition, its material, anchor
 * positions in plan, anchor and head type, and embedment depth. Diameter, area, thread count and
 * head sizes come from the anchor definition, and strengths come from the material. The copy
 * constructor marks its result as transposed. From then on Coordinates returns the stored
 * positions rotated about Z, so the group follows a plate whose axes were swapped by the matching
 * BasePlateDesignInfo copy.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using System;
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    public struct FastenersDesignInfo
    {
        private readonly Anchor m_fasteners;
        private readonly Material m_material;

        private readonly xyz[] m_coordinates;
        private readonly AnchorHeadTypes m_headType;
        private readonly Double m_effectiveDepth;
        private readonly AnchorTypes m_fastenerType;
        /// <summary>
        /// Set only by the copy constructor; it decides whether Coordinates rotates the stored
        /// positions.
        /// </summary>
        private readonly Boolean m_transposed;
        public FastenersDesignInfo(Anchor fasteners,
                                   Material material,
                                   xyz[] coordinates,
                                   AnchorTypes type,
                                   AnchorHeadTypes headType,
                                   Double effectiveDepth)
        {
            m_fasteners = fasteners;
            m_material = material;
            m_coordinates = coordinates;
            m_headType = headType;
            m_effectiveDepth = effectiveDepth;
            m_fastenerType = type;
            m_transposed = false;
        }

        /// <summary>
        /// Shares the coordinate array with the source instead of rotating it, and always sets the
        /// transposed flag. Copying an already transposed value therefore still gives one rotation,
        /// not two.
        /// </summary>
        public FastenersDesignInfo(FastenersDesignInfo fastenerDesignInfo)
        {
            m_fasteners = fastenerDesignInfo.m_fasteners;
            m_material = fastenerDesignInfo.m_material;
            m_coordinates = fastenerDesignInfo.m_coordinates;
            m_headType = fastenerDesignInfo.m_headType;
            m_effectiveDepth = fastenerDesignInfo.m_effectiveDepth;
            m_fastenerType = fastenerDesignInfo.m_fastenerType;
            m_transposed = true;
        }


        #region  Coordinates

        public xyz[] Coordinates
        {
            get 
            {
                // The rotation is computed on every read. When not transposed, the stored array
                // itself is returned, so changing its elements changes this value's positions.
                if (m_transposed)
                {
                    return MathExtensions.XYZ.MathXYZ.RotateAboutZ(-90, m_coordinates);
                }
                return m_coordinates;
            }
        }

        #endregion

        #region Dimensions

        public Double Diameter
        {
            get {return m_fasteners.Diameter;}
        }

        public Double Area
        {
            get {return m_fasteners.Area;}
        }

        public Double dh
        {
            get
            {
                // Head size depends on the chosen head type; any type not listed falls back to the
                // square head size.
                switch (m_headType)
                {
                    case AnchorHeadTypes.Square:
                        return m_fasteners.SquareHeadSize;
                    case AnchorHeadTypes.HeavySquare:
                        return m_fasteners.HeavySquareHeadSize;
                    case AnchorHeadTypes.Hexagonal:
                        return m_fasteners.HexHeadSize;
                    case AnchorHeadTypes.HeavyHexagonal:
                        return m_fasteners.HeavyHexHeadSize;
                    default:
                        return m_fasteners.SquareHeadSize;
                }
            }
        }

        #endregion

        #region Material

        public Double fuk
        {
            get {return m_material.Fu;}
        }
        #endregion

        public Double nt
        {
            get {return m_fasteners.ThreadsNumber;}
        }

        public Double EffectiveDepth
        {
            get {return m_effectiveDepth;}
        }

        public Double fyk
        {
            get {return m_material.Fy;}
        }

        /// <summary>
        /// Counts the stored positions. Rotation keeps the number of points, so the count matches
        /// Coordinates in both states.
        /// </summary>
        public Int32 Count
        {
            get {return m_coordinates.Length;}
        }

        public AnchorTypes Type
        {
            get {return m_fastenerType;}
        }

        public Double HeadSize
        {
            // Head thickness comes from the bolt constants by diameter alone and ignores the
            // chosen head type, unlike dh.
            get {return BoltConstants.GetHeadThickness(m_fasteners.Diameter);}
        }

        public Double HookLength
        {
            // Hook length is fixed at 4.5 diameters, so a 20 mm anchor gives 90 mm.
            get {return 4.5*m_fasteners.Diameter;}
        }
    }
}
