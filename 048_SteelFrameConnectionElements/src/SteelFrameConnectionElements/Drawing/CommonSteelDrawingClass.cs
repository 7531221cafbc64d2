/*
 * Value holders for the geometry the drawing code needs: an I-section beam, a support, and a
 * channel beam. Each struct copies its constructor arguments into fields and exposes them only
 * through getters. Derived values are worked out on every read rather than stored. Section depth
 * and width come from the held section, and eccentricity components come from the held
 * REccentricity. The two beam structs also turn their slope and skew angles into sine and cosine
 * through MathEx. Those two beam structs carry a flag that only their constructors set, so a
 * default-constructed instance reports IsNull.
 */
using System;
using System.Linq;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// Data Object to hold beam data for drawing
    /// </summary>
    public struct RDrawingBeamData
    {
        #region private Members
        
        /// <summary>
        /// Section whose d, bfTop and bfBot feed SectionDepth and SectionWidth; those getters read
        /// it without a null check.
        /// </summary>
        private readonly Design.SectionIInfo m_section;        
        /// <summary>
        /// Holds the three offset components returned by the Horizontal, Lateral and Vertical
        /// eccentricity properties. It is the only field not marked readonly, but nothing in the
        /// struct assigns it after construction.
        /// </summary>
        private REccentricity m_eccentricity;       
        private readonly double m_length;       
        private readonly double m_setback;        
        private readonly double m_slopeAngle;     
        private readonly double m_skewAngle;        
        private readonly bool m_extendFlanges;       
        private readonly PlateDirection m_momentEndPlateAlignment;       
        private readonly int m_location;
        /// <summary>
        /// Passed through unchanged to FlangePosition; nothing in this struct reads it for
        /// geometry.
        /// </summary>
        private BuiltUpIFlangePosition m_flangePosition;
        private readonly bool m_isBeveled;

        /// <summary>
        /// False in default(RDrawingBeamData) and true from either constructor. IsNull can
        /// therefore tell a real instance from an uninitialised one without a nullable wrapper.
        /// </summary>
        private readonly bool m_notNull;
        


        #endregion

        #region private Methods

        private double GetHorizontalEccentricity()
        {
            return m_eccentricity.Horizontal;
        }

        private double GetLateralEccentricity()
        {
            return m_eccentricity.Lateral;
        }

        private double GetVerticalEccentricity()
        {
            return m_eccentricity.Vertical;
        }

        /// <summary>
        /// Cosine of the skew angle, with a near-zero shortcut. An angle whose magnitude is at most
        /// MathEx.ZERO returns exactly 1, so an unskewed beam gets an exact identity factor. A
        /// larger angle is passed to MathEx.CosDeg. The three sibling helpers below follow the same
        /// pattern.
        /// </summary>
        private double GetCosSkew()
        {
            if (Math.Abs(m_skewAngle) > MathEx.ZERO)
            {
                return MathEx.CosDeg(m_skewAngle);
            }
            else
            {
                return 1;
            }
        }

        private double GetCosSlope()
        {
            if (Math.Abs(m_slopeAngle) > MathEx.ZERO)
            {
                return MathEx.CosDeg(m_slopeAngle);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// For |skew| ≤ MathEx.ZERO this returns exactly 0, so products such as length × SinSkew
        /// vanish for an unskewed beam instead of carrying a tiny residue.
        /// </summary>
        private double GetSinSkew()
        {
            if (Math.Abs(m_skewAngle) > MathEx.ZERO)
            {
                return MathEx.SinDeg(m_skewAngle);
            }
            else
            {
                return 0;
            }
        }

        private double GetSinSlope()
        {
            if (Math.Abs(m_slopeAngle) > MathEx.ZERO)
            {
                return MathEx.SinDeg(m_slopeAngle);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Depth is read straight from the section on each call, so it always reflects the held
        /// section object.
        /// </summary>
        private double GetSectionDepth()
        {
            return m_section.d;
        }

        /// <summary>
        /// Uses the wider of the two flanges so unequal flanges are covered. For example, bfTop 8
        /// and bfBot 10 give 10.
        /// </summary>
        private double GetSectionWidth()
        {
            return Math.Max(m_section.bfTop, m_section.bfBot);
        }

        #endregion

        #region constructor

        /// <summary>
        /// Shorter overload for callers without bevel information: IsBeveled is fixed to false.
        /// Both overloads set m_notNull, so any constructed instance reports IsNull false.
        /// </summary>
        public RDrawingBeamData(Design.SectionIInfo Section, REccentricity Eccentricity, double Length, double Setback, double SlopeAngle
            ,double SkewAngle, bool ExtendedFlange, int Location, PlateDirection MomentEndPlateAlignment, BuiltUpIFlangePosition flangePosition)
        {
            this.m_section = Section;
            this.m_eccentricity = Eccentricity;
            this.m_length = Length;
            this.m_setback = Setback;
            this.m_slopeAngle = SlopeAngle;
           
            this.m_skewAngle = SkewAngle;
            this.m_extendFlanges = ExtendedFlange;
            this.m_location = Location;
            this.m_momentEndPlateAlignment = MomentEndPlateAlignment;
            this.m_flangePosition = flangePosition;
            this.m_isBeveled = false; // default value
            m_notNull = true;
        }

        /// <summary>
        /// Same as the overload above, except the bevel flag is taken from IsBeveled instead of
        /// defaulting to false.
        /// </summary>
        public RDrawingBeamData(Design.SectionIInfo Section, REccentricity Eccentricity, double Length, double Setback, double SlopeAngle
            ,double SkewAngle, bool ExtendedFlange, int Location, PlateDirection MomentEndPlateAlignment, BuiltUpIFlangePosition flangePosition,bool IsBeveled)
        {
            this.m_section = Section;
            this.m_eccentricity = Eccentricity;
            this.m_length = Length;
            this.m_setback = Setback;
            this.m_slopeAngle = SlopeAngle;

            this.m_skewAngle = SkewAngle;
            this.m_extendFlanges = ExtendedFlange;
            this.m_location = Location;
            this.m_momentEndPlateAlignment = MomentEndPlateAlignment;
            this.m_flangePosition = flangePosition;
            this.m_isBeveled = IsBeveled;
            m_notNull = true;
        }


        #endregion

        #region public Properties

        public double VerticalEccentricity
        {
            get { return this.GetVerticalEccentricity(); }
        }

        public double LateralEccentricity
        {
            get { return this.GetLateralEccentricity(); }
        }

        public double HorizontalEccentricity
        {
            get { return this.GetHorizontalEccentricity(); }
        }

        public Design.SectionIInfo Section
        {
            get { return this.m_section; }
        }

        public double SectionDepth
        {
            get { return this.GetSectionDepth(); }
        }

        public double SectionWidth
        {
            get { return this.GetSectionWidth(); }
        }

        public double Length
        {
            get { return this.m_length; }
        }

        public double Setback
        {
            get { return this.m_setback; }
        }

        public double SlopeAngle
        {
            get { return this.m_slopeAngle; }
        }

        public double SkewAngle
        {
            get { return this.m_skewAngle; }
        }

        public int Location
        {
            get { return this.m_location; }
        }

        public bool ExtendFlanges
        {
            get { return this.m_extendFlanges; }
        }

        public PlateDirection MomentEndPlateAlignment
        {
            get { return this.m_momentEndPlateAlignment; }
        }

        /// <summary>
        /// Computed on each read from the stored skew angle by GetSinSkew; nothing is cached.
        /// </summary>
        public double SinSkew
        {
            get { return GetSinSkew(); }
        }

        public double CosSkew
        {
            get { return GetCosSkew(); }
        }

        public double SinSlope
        {
            get { return GetSinSlope(); }
        }

        public double CosSlope
        {
            get { return GetCosSlope(); }
        }

        public BuiltUpIFlangePosition FlangePosition
        {
            get { return m_flangePosition; }
        }

        public bool IsBeveled
        {
            get { return m_isBeveled; }
        }

        /// <summary>
        /// True only for default(RDrawingBeamData). For example, an uninitialised array element
        /// reports true, while any instance built through a constructor reports false.
        /// </summary>
        public Boolean IsNull
        {
            get { return (!m_notNull); }
        }
        #endregion

    }

    /// <summary>
    /// Data Object to hold support data for drawing
    /// </summary>
    public struct RDrawingSupportData
    {
        #region private Members

        private REccentricity m_eccentricity;
        /// <summary>
        /// May be null. The depth and width getters then report 0 instead of throwing, while
        /// Section itself returns the null unchanged.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.Section m_section;
        private readonly double m_length;
        private readonly double m_setback;
        private readonly int m_location;
        /// <summary>
        /// Stays 0 when the overload without a Rotation parameter is used.
        /// </summary>
        private readonly double m_rotation;
        private readonly PlateDirection m_momentEndPlateAlignment;
        private readonly BuiltUpIFlangePosition m_flangePosition;
        
        #endregion

        #region private Methods

        private double GetHorizontalEccentricity()
        {
            return m_eccentricity.Horizontal;
        }

        private double GetLateralEccentricity()
        {
            return m_eccentricity.Lateral;
        }

        private double GetVerticalEccentricity()
        {
            return m_eccentricity.Vertical;
        }

        /// <summary>
        /// Returns the section depth, or 0 when no section is held. This lets drawing code size a
        /// support-less layout without a separate null test.
        /// </summary>
        private double GetSectionDepth()
        {
            double A;
            if (m_section!=null)
	        {
                A= m_section.Depth;
	        }
            else
	        {
                A= 0;
            }
            return A;
        }

        /// <summary>
        /// Mirrors GetSectionDepth: Width when a section is present, otherwise 0.
        /// </summary>
        private double GetSectionWidth()
        {
            double A;
            if (m_section != null)
            {
                A = m_section.Width;
            }
            else
            {
                A = 0;
            }
            return A;
        }

        #endregion

        #region constructor

        /// <summary>
        /// Overload without a rotation argument; it fixes m_rotation to 0. Unlike the beam structs,
        /// this type has no IsNull flag.
        /// </summary>
        public RDrawingSupportData(ConnectionDesignFramework.Database.Section Section, REccentricity Eccentricity, double Length, double Setback, int Location, PlateDirection MomentEndPlateAlignment,BuiltUpIFlangePosition FlangePosition)
        {
            this.m_section = Section;
            this.m_eccentricity = Eccentricity;
            this.m_length = Length;
            this.m_setback = Setback;
            this.m_location = Location;
            this.m_rotation = 0;
            this.m_momentEndPlateAlignment = MomentEndPlateAlignment;
            this.m_flangePosition = FlangePosition;
        }

        /// <summary>
        /// Full overload. Note that Rotation comes before Location here, whereas the shorter
        /// overload has no rotation at all.
        /// </summary>
        public RDrawingSupportData(ConnectionDesignFramework.Database.Section Section, REccentricity Eccentricity, double Length, double Setback, double Rotation, int Location, PlateDirection MomentEndPlateAlignment, BuiltUpIFlangePosition FlangePosition)
        {
            this.m_section = Section;
            this.m_eccentricity = Eccentricity;
            this.m_length = Length;
            this.m_setback = Setback;
            this.m_location = Location;
            this.m_rotation = Rotation;
            this.m_momentEndPlateAlignment = MomentEndPlateAlignment;
            this.m_flangePosition = FlangePosition;
        }

        #endregion

        #region public Properties

        public ConnectionDesignFramework.Database.Section Section
        {
            get { return this.m_section; }
        }

        public double SectionDepth
        {
            get { return GetSectionDepth(); }
        }

        public double SectionWidth
        {
            get { return GetSectionWidth(); }
        }

        public double VerticalEccentricity
        {
            get { return GetVerticalEccentricity(); }
        }

        public double LateralEccentricity
        {
            get { return GetLateralEccentricity(); }
        }

        public double HorizontalEccentricity
        {
            get { return GetHorizontalEccentricity(); }
        }

        public double Length
        {
            get { return m_length; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        /// <summary>
        /// Returns the stored value unchanged; the struct applies no unit conversion or
        /// normalisation.
        /// </summary>
        public double Rotation
        {
            get { return m_rotation; }
        }

        public int Location
        {
            get { return m_location; }
        }

        public PlateDirection MomentEndPlateAlignment
        {
            get { return this.m_momentEndPlateAlignment; }
        }
        public BuiltUpIFlangePosition FlangePosition
        {
            get { return m_flangePosition; }
        }

        #endregion
    }

        /// <summary>
    /// Data Object to hold beam data for drawing
    /// </summary>
    public struct RDrawingChannelBeamData
    {
        #region private Members

        private readonly ConnectionDesignFramework.Database.SectionC m_section;
        private REccentricity m_eccentricity;
        private readonly double m_length;
        private readonly double m_setback;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly int m_location;
        private readonly bool m_isBeveled;

        /// <summary>
        /// Same role as in RDrawingBeamData: false only for a default instance, so IsNull reports
        /// true for it.
        /// </summary>
        private readonly bool m_notNull;

        #endregion

        #region private Methods

        private double GetHorizontalEccentricity()
        {
            return m_eccentricity.Horizontal;
        }

        private double GetLateralEccentricity()
        {
            return m_eccentricity.Lateral;
        }

        private double GetVerticalEccentricity()
        {
            return m_eccentricity.Vertical;
        }

        /// <summary>
        /// Same near-zero shortcut as in the I-beam struct. A skew within MathEx.ZERO of zero
        /// yields exactly 1; otherwise MathEx.CosDeg is used.
        /// </summary>
        private double GetCosSkew()
        {
            if (Math.Abs(m_skewAngle) > MathEx.ZERO)
            {
                return MathEx.CosDeg(m_skewAngle);
            }
            else
            {
                return 1;
            }
        }

        private double GetCosSlope()
        {
            if (Math.Abs(m_slopeAngle) > MathEx.ZERO)
            {
                return MathEx.CosDeg(m_slopeAngle);
            }
            else
            {
                return 1;
            }
        }

        private double GetSinSkew()
        {
            if (Math.Abs(m_skewAngle) > MathEx.ZERO)
            {
                return MathEx.SinDeg(m_skewAngle);
            }
            else
            {
                return 0;
            }
        }

        private double GetSinSlope()
        {
            if (Math.Abs(m_slopeAngle) > MathEx.ZERO)
            {
                return MathEx.SinDeg(m_slopeAngle);
            }
            else
            {
                return 0;
            }
        }

        private double GetSectionDepth()
        {
            return m_section.d;
        }

        /// <summary>
        /// A channel has a single flange width, so bf is returned directly instead of the max of
        /// two flanges.
        /// </summary>
        private double GetSectionWidth()
        {
            return m_section.bf;
        }
        #endregion

        #region constructor

        /// <summary>
        /// The only constructor. It never receives a bevel flag, so IsBeveled is false for every
        /// instance of this struct.
        /// </summary>
        public RDrawingChannelBeamData(ConnectionDesignFramework.Database.SectionC section, REccentricity eccentricity, double length, double setback, double slopeAngle
            , double skewAngle, int Location)
        {
            this.m_section = section;
            this.m_eccentricity = eccentricity;
            this.m_length = length;
            this.m_setback = setback;
            this.m_slopeAngle = slopeAngle;

            this.m_skewAngle = skewAngle;

            this.m_location = Location;
            this.m_isBeveled = false; // default value
            m_notNull = true;
        }
  
        #endregion

        #region public Properties

        public double VerticalEccentricity
        {
            get { return this.GetVerticalEccentricity(); }
        }

        public double LateralEccentricity
        {
            get { return this.GetLateralEccentricity(); }
        }

        public double HorizontalEccentricity
        {
            get { return this.GetHorizontalEccentricity(); }
        }

        public ConnectionDesignFramework.Database.SectionC Section
        {
            get { return this.m_section; }
        }

        public double SectionDepth
        {
            get { return this.GetSectionDepth(); }
        }

        public double SectionWidth
        {
            get { return this.GetSectionWidth(); }
        }

        public double Length
        {
            get { return this.m_length; }
        }

        public double Setback
        {
            get { return this.m_setback; }
        }

        public double SlopeAngle
        {
            get { return this.m_slopeAngle; }
        }

        public double SkewAngle
        {
            get { return this.m_skewAngle; }
        }

        public int Location
        {
            get { return this.m_location; }
        }

        public double SinSkew
        {
            get { return GetSinSkew(); }
        }

        public double CosSkew
        {
            get { return GetCosSkew(); }
        }

        public double SinSlope
        {
            get { return GetSinSlope(); }
        }

        public double CosSlope
        {
            get { return GetCosSlope(); }
        }

        public bool IsBeveled
        {
            get { return m_isBeveled; }
        }

        /// <summary>
        /// True only for default(RDrawingChannelBeamData), because the sole constructor sets
        /// m_notNull.
        /// </summary>
        public Boolean IsNull
        {
            get { return (!m_notNull); }
        }
        #endregion

    }

}
