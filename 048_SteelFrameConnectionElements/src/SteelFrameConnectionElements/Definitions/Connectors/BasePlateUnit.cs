/*
 * Provides base-plate and anchor-rod data: a settable bearing-plate record, a static lookup that
 * turns an anchor diameter designation into a length in the global unit system, and an anchor
 * record whose length and anchor are read and written through holder objects supplied at
 * construction. RAnchorsBaseData derives separation, total length, hook length and head size on
 * every read from those holders, the anchor type and a separation callback. Nothing derived is
 * cached, so a change made through a holder shows up in the next read.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Plain settable plate record with no checks; a default instance has zero width, length and
    /// thickness and the enum defaults for hole type and slot direction.
    /// </summary>
    public struct BearingPlateData
    {
        public Material Material { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public double Thickness { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
    }

    public class BasePlateUnit
    {
        /// <summary>
        /// Multiplies the nominal size by the inch or millimetre factor, so the result is in
        /// whatever length unit GlobalUnitSystem uses; for example D_5_8 gives 0.625 times the inch
        /// factor.
        /// </summary>
        public static double GetDiameterConverted(AnchorDiameterSize DiameterDesignation)
        {
            switch (DiameterDesignation)
            {
                #region Inches
                // Inch designations spell the size as whole and fraction parts, so D_1_3_8 is 1
                // 3/8 in and returns 1.375 times the inch factor.
                case AnchorDiameterSize.D_1_4:
                return 0.25 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_3_8:
                return 0.375 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_2:
                return 0.5 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_5_8:
                return 0.625 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_3_4:
                return 0.75 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_7_8:
                return 0.875 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1:
                return 1.0 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_1_8:
                return 1.125 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_1_4:
                return 1.25 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_3_8:
                return 1.375 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_1_2:
                return 1.5 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_3_4:
                return 1.75 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_2:
                return 2.0 * GlobalUnitSystem.Length.In;
                #endregion
                #region mm
                // Metric designations carry the diameter in millimetres after the M, so M24
                // returns 24 times the millimetre factor.
                case AnchorDiameterSize.M20:
                    return 20.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M24:
                    return 24.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M27:
                    return 27.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M30:
                    return 30.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M33:
                    return 33.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M36:
                    return 36.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M39:
                    return 39.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M42:
                    return 42.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M45:
                    return 45.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M48:
                    return 48.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M52:
                    return 52.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M56:
                    return 56.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M60:
                    return 60.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M64:
                    return 64.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M68:
                    return 68.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M72:
                    return 72.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M76:
                    return 76.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M80:
                    return 80.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M85:
                    return 85.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M90:
                    return 90.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M95:
                    return 95.0 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M100:
                    return 100.0 * GlobalUnitSystem.Length.mm;
                #endregion
                // Any designation not listed above gives 0.0 rather than an exception, so callers
                // see an unmapped size as a zero diameter.
                default:
                    return 0.0;
            }
        }
    }

    /// <summary>
    /// Anchor-rod record whose type, head, lock nut and material are plain fields, while length and
    /// anchor live in the holders passed to the constructor and extra separation comes from a
    /// callback.
    /// </summary>
    public struct RAnchorsBaseData
    {
        public AnchorTypes AnchorType;
        public AnchorHeadTypes HeadType;
        public Boolean LockNutProvided;
        public Material Material;
        private readonly TValueAlertDbl m_effectiveLength;
        /// <summary>
        /// Invoked directly each time AnchorSeparation is read, and so also by TotalLength, so it
        /// must be non-null before either property is used.
        /// </summary>
        private readonly TOnGetDouble m_onExtraSeparation;
        private readonly TValueAlertAnchor m_anchor;

        /// <summary>
        /// Every new anchor starts as a headed rod with a square head, no lock nut and no material;
        /// callers set those fields afterwards.
        /// </summary>
        public RAnchorsBaseData(TValueAlertDbl anchorLength, TValueAlertAnchor anchor, TOnGetDouble onExtraSeparation)
        {
            m_effectiveLength = anchorLength;
            m_onExtraSeparation = onExtraSeparation;

            this.AnchorType = AnchorTypes.Headed;
            this.HeadType = AnchorHeadTypes.Square;
            this.LockNutProvided = false;
            this.Material = null;

            m_anchor = anchor;
        }

        public double EffectiveLength
        {
            get { return m_effectiveLength.Value; }
            set { m_effectiveLength.Value = value; }
        }

        /// <summary>
        /// Builds a bolt geometry from the anchor diameter and the current separation, using the
        /// hooked geometry for both hooked types and HeadType only for headed rods, then adds the
        /// geometry's head length to its length; any other anchor type gives 0.0.
        /// </summary>
        public double TotalLength
        {
            get
            {
                TAnchorBoltGeometry boltgeom;
                switch (AnchorType)
                {
                    case AnchorTypes.Headed:
                        boltgeom = new TAnchorBoltGeometry(Anchor.Diameter, AnchorSeparation,
                            LockNutProvided, HeadType);
                        break;
                    case AnchorTypes.HookedJ:
                    case AnchorTypes.HookedL:
                        boltgeom = new TAnchorHookedBoltGeometry(Anchor.Diameter, AnchorSeparation,
                            LockNutProvided);
                        break;
                    default:
                        return 0.0;
                }
                return boltgeom.Length + boltgeom.HeadLength;
            }
        }

        /// <summary>
        /// Recomputed on each read as effective length plus the callback result, so 300 plus 25
        /// gives 325 in the same units.
        /// </summary>
        public double AnchorSeparation
        {
            get { return m_effectiveLength.Value + m_onExtraSeparation(); }
        }

        /// <summary>
        /// Always 4.5 times the anchor diameter whatever AnchorType is, so a 20 mm rod gives 90 mm.
        /// </summary>
        public double HookLength
        {
            get { return 4.5 * this.m_anchor.Value.Diameter; }
        }

        /// <summary>
        /// Headed rods take the head thickness for their diameter from BoltConstants; hooked types
        /// and any other type fall back to the diameter itself.
        /// </summary>
        public double HeadSize
        {
            get
            {
                switch (AnchorType)
                {
                    case AnchorTypes.Headed:
                        return BoltConstants.GetHeadThickness(this.m_anchor.Value.Diameter);
                    case AnchorTypes.HookedJ:
                    case AnchorTypes.HookedL:
                        return this.m_anchor.Value.Diameter;
                }
                return this.m_anchor.Value.Diameter;
            }
        }

        public Anchor Anchor
        {
            get { return m_anchor.Value; }
            set { m_anchor.Value = value; }
        }
    }
}
