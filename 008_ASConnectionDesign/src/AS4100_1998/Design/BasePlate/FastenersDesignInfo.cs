/*
 * Describes the anchor group of a base plate. The anchor definition supplies diameter, area,
 * thread data and head sizes, the material supplies fy and fu, and the coordinate array gives each
 * anchor's position, so its length is the anchor count. Head size depends on the chosen head type.
 * The copy constructor returns the same anchors with their positions rotated about the Z axis.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    public struct FastenersDesignInfo
    {
        readonly Anchor m_fasteners;
        readonly Material m_material;
        readonly xyz[] m_coordinates;
        readonly AnchorHeadTypes m_headType;
        readonly double m_effectiveDepth;
        readonly AnchorTypes m_fastenerType;

        public FastenersDesignInfo(
            Anchor fasteners,
            Material material,
            xyz[] coordinates,
            AnchorTypes type,
            AnchorHeadTypes headType,
            double effectiveDepth)
        {
            m_fasteners = fasteners;
            m_material = material;
            m_coordinates = coordinates;
            m_headType = headType;
            m_effectiveDepth = effectiveDepth;
            m_fastenerType = type;
        }
        /// <summary>
        /// Copy whose coordinates are passed through MathXYZ.RotateAboutZ with an angle of -90,
        /// turning the group a quarter turn in plan while anchor type, head type, material and
        /// effective depth stay the same.
        /// </summary>
        public FastenersDesignInfo(FastenersDesignInfo fastenerDesignInfo)
        {
            m_fasteners = fastenerDesignInfo.m_fasteners;
            m_material = fastenerDesignInfo.m_material;
            m_coordinates = MathXYZ.RotateAboutZ(-90, fastenerDesignInfo.m_coordinates);
            m_headType = fastenerDesignInfo.m_headType;
            m_effectiveDepth = fastenerDesignInfo.m_effectiveDepth;
            m_fastenerType = fastenerDesignInfo.m_fastenerType;
        }
        public xyz[] Coordinates { get { return m_coordinates; } }
        public double Diameter { get { return m_fasteners.Diameter; } }
        public double Area { get { return m_fasteners.Area; } }

        /// <summary>
        /// Head size for the chosen head type; an unlisted type falls back to the square head size,
        /// whereas HeadSize throws ArgumentException for it.
        /// </summary>
        public double dh
        {
            get
            {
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


        public double fu { get { return m_material.Fu; } }
        /// <summary>
        /// Returns the same value as ThreadsNumber, taken from the anchor definition.
        /// </summary>
        public double nt { get { return m_fasteners.ThreadsNumber; } }

        public double EffectiveDepth { get { return m_effectiveDepth; } }

        public double fy { get { return m_material.Fy; } }

        /// <summary>
        /// The number of anchors equals the number of coordinate points, so an empty array counts
        /// as zero anchors.
        /// </summary>
        public int Count { get { return m_coordinates.Length; } }

        public AnchorTypes Type { get { return m_fastenerType; } }

        public AnchorHeadTypes HeadType { get { return m_headType; } }

        public double HeadSize
        {
            get
            {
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
                        throw new System.ArgumentException();
                }
            }
        }

        /// <summary>
        /// Hook length is taken as 4.5 diameters, for example 108 for an anchor of diameter 24.
        /// </summary>
        public double HookLength { get { return 4.5 * m_fasteners.Diameter; } }

        public double PitchOfThread { get { return m_fasteners.PitchOfThread; } }

        public double ThreadsNumber { get { return m_fasteners.ThreadsNumber; } }
    }
}
