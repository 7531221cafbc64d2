/*
 * Carries design results and settings between design, analysis, optimization and drawing code as
 * small value holders. These cover anchor bolt and reinforcement data, a stiffener choice, plate
 * weld data backed by a coordinate callback, gusset callbacks, end plate analysis input, plate and
 * moment end plate drawing data, optimization results and stiffener plate data. Apart from
 * TDesignStiffenerInfo all are structs, so setters and Assign methods change only the instance
 * they are called on. Several values are worked out at read time, such as weld plate extents and
 * tapered or built-up beam dimensions, so assign tapered, haunch and alignment data before reading
 * them.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Analysis;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Stores anchor bolt info that is required for rebar design
    /// </summary>
    public struct RAnalysisAnchorInfo
    {
        #region Private fields
        /// <summary>
        /// All three fields are readonly and set once by the constructor, so an instance never
        /// changes after it is built; the default struct value has all three at zero.
        /// </summary>
        private readonly double m_concreteThickness;
        private readonly double m_effectiveLength;
        private readonly double m_diameter;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes anchor bolt info
        /// </summary>
        /// <param name="EffectiveLength">projection from surface of concrete</param>
        /// <param name="Diameter">anchor bolt diameter</param>
        /// <param name="ConcreteThickness">concrete thickness</param>
        public RAnalysisAnchorInfo(double EffectiveLength,
                                      double Diameter,
                                      double ConcreteThickness)
        {
            // The constructor parameters come in the order effective length, diameter, concrete
            // thickness, which differs from the field order here; since all three are doubles, a
            // swapped positional argument compiles silently.
            m_concreteThickness     = ConcreteThickness;
            m_effectiveLength       = EffectiveLength;
            m_diameter              = Diameter;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns the concrete thickness
        /// </summary>
        public double ConcreteThickness
        {
            get { return m_concreteThickness; }
        }
        /// <summary>
        /// Returns the anchor bolt effective length
        /// </summary>
        public double EffectiveLength
        {
            get { return m_effectiveLength; }
        }
        /// <summary>
        /// Returns the anchor bolt diameter
        /// </summary>
        public double Diameter
        {
            get { return m_diameter; }
        }
        #endregion
    }

    /// <summary>
    /// Store stiffener information from design
    /// </summary>
    public class TDesignStiffenerInfo
    {
        #region Private fields
        /// <summary>
        /// Unlike the surrounding structs this type is a class, so instances are shared by
        /// reference; the readonly fields keep a shared instance from changing after construction.
        /// </summary>
        private readonly TStiffenerType m_type;
        private readonly double m_widthOnSupport;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates design stiffener information
        /// </summary>
        /// <param name="StiffenerType">selected stiffener type</param>
        /// <param name="WidthOnSupport">selected stiffener thickness</param>
        public TDesignStiffenerInfo(TStiffenerType StiffenerType,
                                    double WidthOnSupport)
        {
            // Both values are stored exactly as passed, with no range or sign check, and the two
            // properties below return them unchanged.
            m_type                  = StiffenerType;
            m_widthOnSupport        = WidthOnSupport;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// The design selected stiffener type 
        /// </summary>
        public TStiffenerType StiffenerType
        {
            get { return m_type; }
        }
        /// <summary>
        /// The design selected stiffener width on beam section 
        /// </summary>
        public double WidthOnSupport
        {
            get { return m_widthOnSupport; }
        }
        #endregion
    }

    /// <summary>
    /// Stores welds info, and required settings, for plate analysis
    /// </summary>
    public struct RPlateWeldInfo
    {
        #region Private fields
        /// <summary>
        /// Not readonly, because the WeldD and WeldSize setters write into it after construction;
        /// every weld getter and setter in this struct goes through this one field.
        /// </summary>
        private RWeldInfoAlert m_weld;
        /// <summary>
        /// The plate points are not stored; this callback is invoked each time coordinates or
        /// extents are read, so the results follow whatever the callback returns at that moment.
        /// </summary>
        private readonly TOnGetCoordinates m_coordinates;
        /// <summary>
        /// False from the main constructor and true from the copying constructor; it affects
        /// Coordinates and nothing else in this struct.
        /// </summary>
        private readonly bool m_transposed;
        #endregion

        #region Private functions
        private bool GetIsValid()
        {
            // The && short-circuits, so a null callback is never invoked; a non-null callback is
            // invoked once here just to test its result, and that result is discarded.
            return m_coordinates != null && m_coordinates() != null;
        }

        /// <summary>
        /// The length on support is the Y extent of the plate points: for points spanning Y from 2
        /// to 12, LimitsXY gives YMin 2 and YMax 12 and the result is 10. Abs keeps the result
        /// non-negative whatever the order of the limits.
        /// </summary>
        private double GetLengthOnSupport()
        {
            double XMin;
            double XMax;
            double YMin;
            double YMax;

            // Reads the callback directly, not the Coordinates property, so a transposed copy
            // reports the same length as its source. There is no null check here, so callers need
            // IsValid to be true before reading LengthOnSupport.
            xyz[] points = m_coordinates();

            // LimitsXY fills the four out values with the X and Y bounds of the points; the X
            // bounds are not used by this method.
            MathXYZ.LimitsXY(points, out XMin, out XMax, out YMin, out YMax);

            return Math.Abs(YMax - YMin);
        }

        /// <summary>
        /// Thickness is the smaller of the two in-plane extents. For points spanning X from 0 to
        /// 0.5 and Y from 0 to 10, the extents are 0.5 and 10 and the result is 0.5, whichever axis
        /// the plate lies along.
        /// </summary>
        private double GetThickness()
        {
            double XMin;
            double XMax;
            double YMin;
            double YMax;

            // Same untransposed read and no null guard, as in GetLengthOnSupport; since the
            // smaller extent does not change when the X and Y extents swap, the result does not
            // depend on which axis is longer.
            xyz[] points = m_coordinates();

            MathXYZ.LimitsXY(points, out XMin, out XMax, out YMin, out YMax);

            return Math.Min(Math.Abs(YMax - YMin), Math.Abs(XMax - XMin));
        }

        private int GetWeldD()
        {
            // The weld getters and setters below pass straight through to the stored weld info;
            // the WeldD property doc treats zero as no weld available.
            return m_weld.WeldD;
        }

        private double GetWeldFexx()
        {
            return m_weld.Fexx;
        }

        private double GetWeldSize()
        {
            return m_weld.WeldSize;
        }

        private void SetWeldD(int Value)
        {
            // Writes into this struct's own m_weld field. Because the struct is a value type, the
            // change persists only when the setter is used on a variable or field, not on a copy
            // read from another member.
            m_weld.WeldD = Value;
        }

        private void SetWeldSize(double Value)
        {
            // Same pass-through as SetWeldD, for the weld size.
            m_weld.WeldSize = Value;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates plate weld info
        /// </summary>
        /// <param name="Weld">selected weld from design</param>
        /// <param name="Coordinates">the coordinates of the plate</param>
        public RPlateWeldInfo(RWeldInfoAlert Weld,
                                TOnGetCoordinates Coordinates)
        {
            // The main constructor records the weld and the coordinate callback as given; neither
            // is checked, so a null callback is accepted and later reported by IsValid as false.
            m_weld = Weld;
            m_coordinates = Coordinates;
            // Plain instances return the callback's points unrotated.
            m_transposed = false;
        }
        /// <summary>
        /// Creates a transposed plate weld info
        /// </summary>
        /// <param name="PlateWeldInfo">a previously build plate weld info</param>
        public RPlateWeldInfo(RPlateWeldInfo PlateWeldInfo)
        {
            // Copies the private fields of the source instance, which C# allows within the same
            // type. The flag is set to true regardless of the source, so transposing an already
            // transposed info still yields a single rotation, not two.
            m_weld = PlateWeldInfo.m_weld;
            m_coordinates = PlateWeldInfo.m_coordinates;
            m_transposed = true;
        }
        #endregion

        #region Private functions
        private xyz[] GetCoordinates()
        {
            // A null callback or a null point array gives null rather than an exception, and no
            // rotation is attempted. The callback may run up to three times per call: twice in
            // this test and once more for the returned points.
            if (m_coordinates == null || m_coordinates() == null)
                return null;
            // Transposed instances pass -90 to MathXYZ.RotateAboutZ together with a fresh set of
            // points from the callback.
            if (m_transposed)
                return MathXYZ.RotateAboutZ(-90, m_coordinates());
            else
                return m_coordinates();
        }
        #endregion

        #region Public properties
        /// <summary>
        /// True if the coordinates provided are not null
        /// </summary>
        public bool IsValid
        {
            // Reflects the callback at the moment of reading; a true result now does not guarantee
            // the callback still returns points later.
            get { return GetIsValid(); }
        }

        /// <summary>
        /// Returns the weld material Fexx
        /// </summary>
        public double WeldFexx
        {
            get { return GetWeldFexx(); }
        }
        /// <summary>
        /// The weld D, if zero the weld is not avaliable
        /// </summary>
        public int WeldD
        {
            get { return GetWeldD(); }
            // Setting goes through SetWeldD into m_weld; see there for when the change persists.
            set { SetWeldD(value); }
        }
        /// <summary>
        /// Returns the weld size
        /// </summary>
        public double WeldSize
        {
            get { return GetWeldSize(); }
            set { SetWeldSize(value); }
        }

        /// <summary>
        /// Returns plate local coordinates
        /// </summary>
        public xyz[] Coordinates
        {
            // Returns a fresh result from the callback on every read, rotated when this is a
            // transposed instance, or null exactly when IsValid is false.
            get { return GetCoordinates(); }
        }

        /// <summary>
        /// Returns the length on support
        /// </summary>
        public double LengthOnSupport
        {
            // Computed on every read, so repeated reads repeat the callback and the limits search.
            get { return GetLengthOnSupport(); }
        }

        /// <summary>
        /// Returns the thickness
        /// </summary>
        public double Thickness
        {
            // Computed on every read as the smaller XY extent; see GetThickness for a worked
            // example.
            get { return GetThickness(); }
        }
        #endregion
    }

    /// <summary>
    /// Stores data from design, settings and required information
    /// to perform analysis and optimization of gussets
    /// </summary>
    public struct RGussetInfo
    {
        #region Fields
        /// <summary>
        /// Which member section delivers moment to the connection; the three-argument constructor
        /// sets this to ToBoth.
        /// </summary>
        private readonly UFMMomentAppliedToInterface m_momentProvidedBy;
        private readonly bool m_isKJoint;
        /// <summary>
        /// Callers reach the model through these callbacks; this struct only stores the delegates
        /// and never invokes any of them.
        /// </summary>
        private readonly TOnGetRxyzForIndex m_onGetInsertionPoint;
        /// <summary>
        /// May be null; the property doc takes null to mean the gusset is not connected to a K
        /// connector, so callers must test it before invoking.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsKConnector;
        private readonly TOnRunMethod m_onAdjustGeometry;
        private readonly UpdateDataDelegate m_onUpdateData;
        /// <summary>
        /// May be null, since the three-argument constructor passes null here; test before
        /// invoking.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsContinuous;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds gusset info data structure
        /// </summary>
        /// <param name="MomentProvidedBy">indicates which member section provides moment to connection</param>
        /// <param name="IsKJoint">true if gusset is connected to K joint</param>
        /// <param name="OnGetInsertionPoint">query function to get wall plane insertion point for index</param>
        /// <param name="OnIsKConnector">query function to check if connector is K connector, if null gusset not connected to K connector</param>
        /// <param name="OnAdjustGeometry">action to call to adjust geometry</param>
        /// <param name="OnUpdateData">action to call to update data</param>
        /// <param name="OnIsContinuous">query function to check if member is continuous</param>
        public RGussetInfo(UFMMomentAppliedToInterface MomentProvidedBy,
                            bool IsKJoint,
                            TOnGetRxyzForIndex OnGetInsertionPoint,
                            TOnGetBooleanForIndex OnIsKConnector,
                            TOnRunMethod OnAdjustGeometry,
                            UpdateDataDelegate OnUpdateData,
                            TOnGetBooleanForIndex OnIsContinuous)
        {
            // All seven values are stored as passed with no null checks, so any of the delegates
            // may be null.
            m_momentProvidedBy              = MomentProvidedBy;
            m_isKJoint                      = IsKJoint;
            m_onGetInsertionPoint           = OnGetInsertionPoint;
            m_onIsKConnector                = OnIsKConnector;
            m_onAdjustGeometry              = OnAdjustGeometry;
            m_onUpdateData                  = OnUpdateData;
            // The three-argument constructor reaches this body with moment ToBoth, IsKJoint false
            // and null K-connector and continuity queries, so only the insertion point, geometry
            // adjustment and data update callbacks come from its caller.
            m_onIsContinuous                = OnIsContinuous;
        }

        /// <summary>
        /// Builds gusset info data structure
        /// </summary>
        /// <param name="OnGetInsertionPoint">query function to get wall plane insertion point for index</param>
        /// <param name="OnAdjustGeometry">action to call to adjust geometry</param>
        /// <param name="OnUpdateData">action to call to update data</param>
        public RGussetInfo(TOnGetRxyzForIndex OnGetInsertionPoint,
                            TOnRunMethod OnAdjustGeometry,
                            UpdateDataDelegate OnUpdateData) : 
                                this(UFMMomentAppliedToInterface.ToBoth,
                                     false,
                                     OnGetInsertionPoint,
                                     null,
                                     OnAdjustGeometry,
                                     OnUpdateData,
                                     null)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns indication which member section provides moment to connection
        /// </summary>
        public UFMMomentAppliedToInterface MomentProvidedBy
        {
            get { return m_momentProvidedBy; }
        }

        /// <summary>
        /// True if gusset is connected to K joint
        /// </summary>
        public bool IsKJoint
        {
            // Stored flag, independent of OnIsKConnector; nothing in this struct keeps the two
            // consistent.
            get { return m_isKJoint; }
        }

        /// <summary>
        /// Query function to get wall plane insertion point for index
        /// </summary>
        public TOnGetRxyzForIndex OnGetInsertionPoint
        {
            get { return m_onGetInsertionPoint; }
        }

        /// <summary>
        /// Query function to check if connector is K connector, if null gusset not connected to K connector
        /// </summary>
        public TOnGetBooleanForIndex OnIsKConnector
        {
            get { return m_onIsKConnector; }
        }

        /// <summary>
        /// Action to call to adjust geometry
        /// </summary>
        public TOnRunMethod OnAdjustGeometry
        {
            // Returns the stored delegate without invoking it; running it is up to the caller.
            get { return m_onAdjustGeometry; }
        }

        /// <summary>
        /// Action to call to update data
        /// </summary>
        public UpdateDataDelegate OnUpdateData
        {
            get { return m_onUpdateData; }
        }

        /// <summary>
        /// Query function to check if member is continuous
        /// </summary>
        public TOnGetBooleanForIndex OnIsContinuous
        {
            get { return m_onIsContinuous; }
        }
        #endregion
    }

    /// <summary>
    /// Stores anchor reinforcement data from design
    /// </summary>
    public struct RAnchorReinforcementInfo
    {
        /// <summary>
        /// All fields are readonly; the struct is a fixed snapshot of the reinforcement chosen by
        /// design, built in one step by the ten-argument constructor.
        /// </summary>
        private readonly AnchorReinforcementType m_reinforcementType;
        private readonly bool m_anchorTensionReinforcement;
        /// <summary>
        /// The diameter and grade pairs are stored even when the matching flag is false; per the
        /// property docs they are meaningful only when that flag is set.
        /// </summary>
        private readonly ReinforcementBarSize m_anchorTensionReinforcementDiameter;
        private readonly double m_anchorTensionReinforcementGrade;
        private readonly bool m_anchorShearReinforcement;
        private readonly ReinforcementBarSize m_anchorShearReinforcementDiameter;
        private readonly double m_anchorShearReinforcementGrade;
        /// <summary>
        /// Three bar counts: one for tension reinforcement and two for shear reinforcement along
        /// the major and minor axes, all stored as given with no range check.
        /// </summary>
        private readonly int m_tensionReinforcementBarsNumber;
        private readonly int m_shearReinforcementBarsNumberMajorAxis;
        private readonly int m_shearReinforcementBarsNumberMinorAxis;

        /// <summary>
        /// Initializes anchor reinforcement data
        /// </summary>
        /// <param name="ReinforcementType">reinforcement type</param>
        /// <param name="IsTensionReinforcement">uses tension reinforcement</param>
        /// <param name="TensionReinforcementDiameter">tension reinforcement diameter</param>
        /// <param name="TensionReinforcementGrade">tension reinforcement grade</param>
        /// <param name="IsShearReinforcement">uses shear reinforcement</param>
        /// <param name="ShearReinforcementDiameter">shear reinforcement diameter</param>
        /// <param name="ShearReinforcementGrade">shear reinforcement grade</param>
        /// <param name="TensionReinforcementBarsNumber">tension reinforcement bars number</param>
        /// <param name="ShearReinforcementBarsNumberMajorAxis">shear reinforcement bars number in major axis</param>
        /// <param name="ShearReinforcementBarsNumberMinorAxis">shear reinforcement bars number in minor axis</param>
        public RAnchorReinforcementInfo(AnchorReinforcementType ReinforcementType,
                                        bool IsTensionReinforcement,
                                        ReinforcementBarSize TensionReinforcementDiameter,
                                        double TensionReinforcementGrade,
                                        bool IsShearReinforcement,
                                        ReinforcementBarSize ShearReinforcementDiameter,
                                        double ShearReinforcementGrade,
                                        int TensionReinforcementBarsNumber,
                                        int ShearReinforcementBarsNumberMajorAxis,
                                        int ShearReinforcementBarsNumberMinorAxis)
        {
            // Plain one-to-one copy of the arguments. Several neighbours share a type, such as the
            // three trailing ints and the two diameter and grade pairs, so a swapped positional
            // argument compiles without warning; named arguments guard against that.
            m_reinforcementType                 = ReinforcementType;
            m_anchorTensionReinforcement        = IsTensionReinforcement;
            m_anchorTensionReinforcementDiameter= TensionReinforcementDiameter;
            m_anchorTensionReinforcementGrade   = TensionReinforcementGrade;
            m_anchorShearReinforcement          = IsShearReinforcement;
            m_anchorShearReinforcementDiameter  = ShearReinforcementDiameter;
            m_anchorShearReinforcementGrade     = ShearReinforcementGrade;
            m_tensionReinforcementBarsNumber    = TensionReinforcementBarsNumber;
            m_shearReinforcementBarsNumberMajorAxis = ShearReinforcementBarsNumberMajorAxis;
            m_shearReinforcementBarsNumberMinorAxis = ShearReinforcementBarsNumberMinorAxis;
        }

        /// <summary>
        /// Returns reinforcement detail type
        /// </summary>
        public AnchorReinforcementType ReinforcementType
        {
            // Detail type as recorded; the bar count properties below are documented per detail,
            // tension counts for pryout and shear counts for concrete edge.
            get { return m_reinforcementType; }
        }
        /// <summary>
        /// Returns true if analysis uses tension reinforcement
        /// </summary>
        public bool HasTensionReinforcement
        {
            // Flag as recorded; the constructor does not check that a diameter, grade or bar count
            // was supplied with it.
            get { return m_anchorTensionReinforcement; }
        }
        /// <summary>
        /// Returns reinforcement diameter when tension reinforcement is used
        /// </summary>
        public ReinforcementBarSize TensionReinforcementDiameter
        {
            get { return m_anchorTensionReinforcementDiameter; }
        }
        /// <summary>
        /// Returns reinforcement grade when tension reinforcement is used
        /// </summary>
        public double TensionReinforcementGrade
        {
            get { return m_anchorTensionReinforcementGrade; }
        }
        /// <summary>
        /// Returns true if analysis uses shear reinforcement
        /// </summary>
        public bool HasShearReinforcement
        {
            get { return m_anchorShearReinforcement; }
        }
        /// <summary>
        /// Returns reinforcement diameter when shear reinforcement is used
        /// </summary>
        public ReinforcementBarSize ShearReinforcementDiameter
        {
            get { return m_anchorShearReinforcementDiameter; }
        }
        /// <summary>
        /// Returns reinforcement grade when shear reinforcement is used
        /// </summary>
        public double ShearReinforcementGrade
        {
            get { return m_anchorShearReinforcementGrade; }
        }
        /// <summary>
        /// Returns tension reinforcement number of bars when pryout detail is used
        /// </summary>
        public int TensionReinforcementBarsNumber
        {
            get { return m_tensionReinforcementBarsNumber; }
        }
        /// <summary>
        /// Returns shear reinforcement major axis number of bars when concrete edge detail is used
        /// </summary>
        public int ShearReinforcementBarsNumberMajorAxis
        {
            get { return m_shearReinforcementBarsNumberMajorAxis; }
        }
        /// <summary>
        /// Returns shear reinforcement minor axis number of bars when concrete edge detail is used
        /// </summary>
        public int ShearReinforcementBarsNumberMinorAxis
        {
            get { return m_shearReinforcementBarsNumberMinorAxis; }
        }
    }

    /// <summary>
    /// Stores plate analysis input, and required settings
    /// </summary>
    public struct REndPlateInfo
    {
        #region Private fields
        /// <summary>
        /// Not readonly because the Thickness, BoltHoleInfo, FlushExtensionLength and
        /// BoltHoleInfoLeh setters write into these; the remaining fields are readonly and fixed by
        /// the constructors.
        /// </summary>
        private RRectangularPlateInfo m_plateInfo;
        private RBoltHolesOptimizableInfo m_boltsHolesInfo;
        /// <summary>
        /// ExtendedBoth with a zero flush extension when built with the two-argument constructor.
        /// </summary>
        private readonly ExtendedPlateConfiguration m_plateExtensionType;
        private double m_flushExtensionLength;
        private readonly double m_bottomFlushExtensionLength;
        /// <summary>
        /// Vertical unless the six-argument constructor supplies another direction.
        /// </summary>
        private readonly PlateDirection m_plateAlignment;
        #endregion

        #region Private functions
        /// <summary>
        /// The geometry and material getters read through m_plateInfo at call time, so a Thickness
        /// assignment on this instance is seen by every later read of it.
        /// </summary>
        private double GetThickness()
        {
            return m_plateInfo.Thickness;
        }

        private double GetMaterialE()
        {
            return m_plateInfo.Material.E;
        }

        private double GetMaterialFy()
        {
            return m_plateInfo.Material.Fy;
        }

        private double GetMaterialFu()
        {
            return m_plateInfo.Material.Fu;
        }

        private double GetWidth()
        {
            return m_plateInfo.Width;
        }

        private double GetLength()
        {
            return m_plateInfo.Length;
        }

        private double GetFlushExtensionLength()
        {
            return m_flushExtensionLength;
        }

        private string GetMaterialName()
        {
            return m_plateInfo.Material.Name;
        }

        /// <summary>
        /// Reached through the Thickness setter; GetThickness reads the same member back, so the
        /// new value is returned on the next read.
        /// </summary>
        private void SetThickness(double Value)
        {
            m_plateInfo.Thickness = Value;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds a plate info data structure for analysis
        /// </summary>
        /// <param name="plateInfo">plate to create</param>
        /// <param name="boltHoleInfo">bolts hole info</param>
        public REndPlateInfo(RRectangularPlateInfo plateInfo,
                            RBoltHolesOptimizableInfo boltHoleInfo)
        {
            // Assigns every field, readonly ones included, giving ExtendedBoth, Vertical and zero
            // extensions as defaults; the longer constructors chain here and then overwrite what
            // they supply.
            m_plateInfo = plateInfo;
            m_boltsHolesInfo = boltHoleInfo;
            m_plateExtensionType = ExtendedPlateConfiguration.ExtendedBoth;
            m_plateAlignment = PlateDirection.Vertical;
            m_flushExtensionLength = 0;
            m_bottomFlushExtensionLength = 0;
        }
        /// <summary>
        /// Builds a plate info data structure for analysis
        /// </summary>
        /// <param name="plateInfo">plate to create</param>
        /// <param name="boltHoleInfo">bolts hole info</param>
        /// <param name="flushedAt">end plate flushed position</param>
        /// <param name="flushExtensionLength">flush end plate extension length</param>
        /// <param name="bottomFlushExtensionLength">bottom flush end plate extension length</param>
        public REndPlateInfo(RRectangularPlateInfo plateInfo,
                            RBoltHolesOptimizableInfo boltHoleInfo,
                            ExtendedPlateConfiguration flushedAt,
                            double flushExtensionLength,
                            double bottomFlushExtensionLength) : this(plateInfo, boltHoleInfo)
        {
            // Runs after the chained base constructor, so these assignments replace its defaults;
            // readonly fields can still be set here because this is a constructor.
            m_flushExtensionLength = flushExtensionLength;
            m_bottomFlushExtensionLength = bottomFlushExtensionLength;
            m_plateExtensionType = flushedAt;
            // Reassigning Vertical keeps the five-argument form at the base alignment; only the
            // six-argument constructor changes it.
            m_plateAlignment = PlateDirection.Vertical;
        }
        /// <summary>
        /// Builds a plate info data structure for analysis
        /// </summary>
        /// <param name="plateInfo">plate to create</param>
        /// <param name="boltHoleInfo">bolts hole info</param>
        /// <param name="flushedAt">end plate flushed position</param>
        /// <param name="flushExtensionLength">flush end plate extension length</param>
        /// <param name="bottomFlushExtensionLength">bottom flush end plate extension length</param>
        /// <param name="plateAlignment">alignment of plate with the beam</param>
        public REndPlateInfo(RRectangularPlateInfo plateInfo,
                            RBoltHolesOptimizableInfo boltHoleInfo,
                            ExtendedPlateConfiguration flushedAt,
                            double flushExtensionLength,
                            double bottomFlushExtensionLength,
                            PlateDirection plateAlignment) : this(plateInfo, boltHoleInfo, flushedAt, flushExtensionLength,
                                bottomFlushExtensionLength)
        {
            // Last step in the chain: base defaults, then extension data, then this alignment, so
            // the passed direction is the final value.
            m_plateAlignment = plateAlignment;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns or sets the bolt hole information
        /// </summary>
        public RBoltHolesOptimizableInfo BoltHoleInfo
        {
            get { return m_boltsHolesInfo; }
            // Replaces the whole bolt hole info on this instance of the struct.
            set { m_boltsHolesInfo = value; }
        }

        /// <summary>
        /// Return the end plate extension configuration
        /// </summary>
        public ExtendedPlateConfiguration PlateExtensionType
        {
            get { return m_plateExtensionType; }
        }

        /// <summary>
        /// Return the end plate extension length, if zero means plate not extended
        /// </summary>
        public double FlushExtensionLength
        {
            get { return GetFlushExtensionLength(); }
            // Only this instance's double field changes; a copy taken earlier keeps the old
            // length. The property doc treats zero as not extended.
            set { m_flushExtensionLength = value; }
        }

        /// <summary>
        /// Return the plate alignment
        /// </summary>
        public PlateDirection PlateAlignment
        {
            get { return m_plateAlignment; }
        }

        /// <summary>
        /// Sets or returns end plate thickness
        /// </summary>
        public double Thickness
        {
            get { return GetThickness(); }
            // Routes through SetThickness into the plate info; reading Thickness afterwards
            // returns the new value.
            set { SetThickness(value); }
        }

        /// <summary>
        /// Returns end plate width
        /// </summary>
        public double Width
        {
            get { return GetWidth(); }
        }

        /// <summary>
        /// Returns end plate length
        /// </summary>
        public double Length
        {
            get { return GetLength(); }
        }

        /// <summary>
        /// Returns end plate material Fy
        /// </summary>
        public double MaterialFy
        {
            get { return GetMaterialFy(); }
        }

        /// <summary>
        /// Returns end plate material Fu
        /// </summary>
        public double MaterialFu
        {
            get { return GetMaterialFu(); }
        }

        /// <summary>
        /// Returns end plate material E
        /// </summary>
        public double MaterialE
        {
            get { return GetMaterialE(); }
        }

        /// <summary>
        /// Returns end plate material name
        /// </summary>
        public string MaterialName
        {
            get { return GetMaterialName(); }
        }

        /// <summary>
        /// Returns the bolts hole end plate edge distance
        /// </summary>
        public double BoltHoleInfoLeh
        {
            get { return m_boltsHolesInfo.Leh; }
            // Writes Leh into the stored bolt hole info; to keep the change, set it on a variable
            // or field holding this struct, not on a value read from another property.
            set { m_boltsHolesInfo.Leh = value; }
        }
        #endregion
    }

    /// <summary>
    /// Store end plate geometry and material
    /// </summary>
    public struct EndPlateInfo
    {
        #region Private fields
        /// <summary>
        /// Read-only counterpart of REndPlateInfo built on the non-R plate and bolt hole types: no
        /// member has a setter, so these two fields are not reassigned after construction even
        /// though they are not marked readonly.
        /// </summary>
        private RectangularPlateInfo m_plateInfo;
        private BoltHolesOptimizableInfo m_boltsHolesInfo;
        private readonly ExtendedPlateConfiguration m_plateExtensionType;
        private readonly double m_flushExtensionLength;
        private readonly double m_bottomFlushExtensionLength;
        private readonly PlateDirection m_plateAlignment;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds an end plate structure
        /// </summary>
        /// <param name="plateInfo">geometry and material</param>
        /// <param name="boltHoleInfo">bolts hole info</param>
        public EndPlateInfo(RectangularPlateInfo plateInfo,
                            BoltHolesOptimizableInfo boltHoleInfo)
        {
            // Same defaults as REndPlateInfo: ExtendedBoth, Vertical and zero extensions.
            m_plateInfo = plateInfo;
            m_boltsHolesInfo = boltHoleInfo;
            m_plateExtensionType = ExtendedPlateConfiguration.ExtendedBoth;
            m_plateAlignment = PlateDirection.Vertical;
            m_flushExtensionLength = 0;
            m_bottomFlushExtensionLength = 0;
        }
        /// <summary>
        /// Builds an end plate structure
        /// </summary>
        /// <param name="plateInfo">geometry and material</param>
        /// <param name="boltHoleInfo">bolts hole info</param>
        /// <param name="flushedAt">end plate flushed position</param>
        /// <param name="flushExtensionLength">flush end plate extension length</param>
        /// <param name="bottomFlushExtensionLength">bottom flush end plate extension length</param>
        public EndPlateInfo(RectangularPlateInfo plateInfo,
                            BoltHolesOptimizableInfo boltHoleInfo,
                            ExtendedPlateConfiguration flushedAt,
                            double flushExtensionLength,
                            double bottomFlushExtensionLength) : this(plateInfo, boltHoleInfo)
        {
            // Overwrites the base defaults with the supplied extension data; the alignment stays
            // Vertical.
            m_flushExtensionLength = flushExtensionLength;
            m_bottomFlushExtensionLength = bottomFlushExtensionLength;
            m_plateExtensionType = flushedAt;
            m_plateAlignment = PlateDirection.Vertical;
        }
        /// <summary>
        /// Builds an end plate structure
        /// </summary>
        /// <param name="plateInfo">geometry and material</param>
        /// <param name="boltHoleInfo">bolts hole info</param>
        /// <param name="flushedAt">end plate flushed position</param>
        /// <param name="flushExtensionLength">flush end plate extension length</param>
        /// <param name="bottomFlushExtensionLength">bottom flush end plate extension length</param>
        /// <param name="plateAlignment">alignment of plate with the beam</param>
        public EndPlateInfo(RectangularPlateInfo plateInfo,
                            BoltHolesOptimizableInfo boltHoleInfo,
                            ExtendedPlateConfiguration flushedAt,
                            double flushExtensionLength,
                            double bottomFlushExtensionLength,
                            PlateDirection plateAlignment) : this(plateInfo, boltHoleInfo, flushedAt, flushExtensionLength,
                                bottomFlushExtensionLength)
        {
            // Final step of the chain, so the passed alignment replaces the Vertical set earlier.
            m_plateAlignment = plateAlignment;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns the bolt hole information
        /// </summary>
        public BoltHolesOptimizableInfo BoltHoleInfo
        {
            get { return m_boltsHolesInfo; }
        }

        /// <summary>
        /// Return the end plate extension configuration
        /// </summary>
        public ExtendedPlateConfiguration PlateExtensionType
        {
            get { return m_plateExtensionType; }
        }

        /// <summary>
        /// Return the end plate extension length, if zero means plate not extended
        /// </summary>
        public double FlushExtensionLength
        {
            // Read straight from the field; unlike REndPlateInfo there is no setter.
            get { return m_flushExtensionLength; }
        }

        /// <summary>
        /// Return the plate alignment
        /// </summary>
        public PlateDirection PlateAlignment
        {
            get { return m_plateAlignment; }
        }

        /// <summary>
        /// Returns end plate thickness
        /// </summary>
        public double Thickness
        {
            // Geometry and material values are read through the stored plate info on each access,
            // not cached in this struct.
            get { return m_plateInfo.Thickness; }
        }

        /// <summary>
        /// Returns end plate width
        /// </summary>
        public double Width
        {
            get { return m_plateInfo.Width; }
        }

        /// <summary>
        /// Returns end plate length
        /// </summary>
        public double Length
        {
            get { return m_plateInfo.Length; }
        }

        /// <summary>
        /// Returns end plate material Fy
        /// </summary>
        public double MaterialFy
        {
            get { return m_plateInfo.Material.Fy; }
        }

        /// <summary>
        /// Returns end plate material Fu
        /// </summary>
        public double MaterialFu
        {
            get { return m_plateInfo.Material.Fu; }
        }

        /// <summary>
        /// Returns end plate material E
        /// </summary>
        public double MaterialE
        {
            get { return m_plateInfo.Material.E; }
        }

        /// <summary>
        /// Returns end plate material name
        /// </summary>
        public string MaterialName
        {
            get { return m_plateInfo.Material.Name; }
        }

        /// <summary>
        /// Returns the bolts hole end plate edge distance
        /// </summary>
        public double BoltHoleInfoLeh
        {
            // Edge distance from the stored bolt hole info, read-only here.
            get { return m_boltsHolesInfo.Leh; }
        }
        #endregion
    }

    /// <summary>
    /// Stores plate drawing data
    /// </summary>
    public struct RPlateDrawingInfo
    {
        #region Private fields
        /// <summary>
        /// Holds a beam section and plate size for drawing; depths, flange values and slopes are
        /// derived at read time from the section, the flange position, the alignment and the
        /// tapered data.
        /// </summary>
        private readonly SectionIInfo m_section;
        private readonly MemberSectionType m_memberType;
        /// <summary>
        /// These three are not readonly because AssignTaperedInfo sets them after construction; the
        /// constructor starts them as not tapered and zero.
        /// </summary>
        private bool m_isTapered;
        private double m_slopeAngleBottomFlange;
        private double m_taperedInitialDepth;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly double m_beamPositionFromPlateLowerBorder;
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_height;
        /// <summary>
        /// Chooses which section flange is reported as bottom and which as top; see
        /// GetBeamBottomTf.
        /// </summary>
        private readonly BuiltUpIFlangePosition m_flangePosition;
        /// <summary>
        /// BeamAligned makes the top flange slope read as zero; any other value leaves it equal to
        /// the slope angle.
        /// </summary>
        private readonly PlateDirection m_plateAligment;
        #endregion

        #region Private functions
        private bool IsBuiltUpI()
        {
            // The section counts as built-up here when both k values differ from their flange
            // thicknesses, top and bottom; if either pair is equal, the section's own k1 and T
            // values are used.
            return m_section.kTop != m_section.tfTop && m_section.kBot != m_section.tfBot;
        }

        private double GetBeamInitialDepth()
        {
            // A tapered beam reports the depth given to AssignTaperedInfo instead of the section
            // depth d; the built-up T and the vertical eccentricity both follow this choice.
            if (m_isTapered)
                return m_taperedInitialDepth;
            return m_section.d;
        }

        private double GetBeamK1()
        {
            // For a built-up section the bottom flange thickness replaces k1.
            if (IsBuiltUpI())
                return m_section.tfBot;
            return m_section.k1;
        }

        private SectionShapes GetBeamShape()
        {
            return m_section.Shape;
        }

        private double GetBeamBottomTf()
        {
            // With the plate at the bottom flange, the section's bottom values are reported as
            // bottom; for any other position top and bottom swap. With tfTop 0.5, tfBot 0.75 and a
            // top position, BeamBottomTf is 0.5 and BeamTopTf 0.75.
            if (m_flangePosition == BuiltUpIFlangePosition.BottomFlange)
                return m_section.tfBot;
            return m_section.tfTop;
        }

        private double GetBeamBottomBf()
        {
            // Same swap as the thicknesses: bfBot is reported as bottom only when the flange
            // position is BottomFlange.
            if (m_flangePosition == BuiltUpIFlangePosition.BottomFlange)
                return m_section.bfBot;
            return m_section.bfTop;
        }

        private double GetBeamT()
        {
            // Built-up T is the web depth between flanges: the initial depth, tapered or not,
            // minus both flange thicknesses, so depth 20 with flanges 0.5 and 0.75 gives 18.75;
            // otherwise the section's T is used.
            if (IsBuiltUpI())
                return GetBeamInitialDepth() - m_section.tfTop - m_section.tfBot;
            return m_section.T;
        }

        private double GetBeamTopBf()
        {
            // Mirror of GetBeamBottomBf: bfTop is top when the flange position is BottomFlange,
            // otherwise bfBot.
            if (m_flangePosition == BuiltUpIFlangePosition.BottomFlange)
                return m_section.bfTop;
            return m_section.bfBot;
        }

        private double GetBeamTopTf()
        {
            // Mirror of GetBeamBottomTf: tfTop is top when the flange position is BottomFlange,
            // otherwise tfBot.
            if (m_flangePosition == BuiltUpIFlangePosition.BottomFlange)
                return m_section.tfTop;
            return m_section.tfBot;
        }

        private double GetBeamTw()
        {
            // Web thickness comes from the section in every case, unaffected by taper, built-up
            // detection or flange position.
            return m_section.tw;
        }

        private double GetSlopeAngleBottomFlange()
        {
            // Tapered beams report the bottom flange slope given to AssignTaperedInfo; otherwise
            // the bottom flange follows the overall slope angle.
            if (m_isTapered)
                return m_slopeAngleBottomFlange;
            return m_slopeAngle;
        }

        private double GetSlopeAngleTopFlange()
        {
            // A beam-aligned plate reports a zero top flange slope; any other alignment returns
            // the stored slope.
            if (m_plateAligment == PlateDirection.BeamAligned)
                return 0;
            return m_slopeAngle;
        }

        private double GetVerticalEccentricity()
        {
            // Half the beam depth, divided by the cosine of the slope for a straight beam,
            // negated, minus the beam position. Depth 20, position 2 and slope 0 give -10 - 2 =
            // -12; slope 60 through CosDeg gives -20 - 2 = -22; a tapered beam skips the cosine
            // and gives -12 at any slope.
            return (-BeamInitialDepth / (m_isTapered ? 1 : MathEx.CosDeg(m_slopeAngle)) / 2
                        - m_beamPositionFromPlateLowerBorder);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds RPlateDrawingInfo
        /// </summary>
        /// <param name="ConnectedBeamISection">beam section info</param>
        /// <param name="PlateHeight">plate height</param>
        /// <param name="PlateWidth">plate width</param>
        /// <param name="PlateThickness">plate thickness</param>
        /// <param name="BeamPositionFromPlateLowerBorder">beam position from lower border of plate</param>
        /// <param name="SkewAngle">skew angle</param>
        /// <param name="SlopeAngle">slope angle</param>
        /// <param name="FlangePosition">when using built-up I, indicates flange at bottom or top</param>
        /// <param name="MemberType">selected member type</param>
        /// <param name="PlateAligment">indicates if plate is aligned with beam or not</param>
        public RPlateDrawingInfo(SectionIInfo ConnectedBeamISection,
                                double PlateHeight,
                                double PlateWidth,
                                double PlateThickness,
                                double BeamPositionFromPlateLowerBorder,
                                double SkewAngle,
                                double SlopeAngle,
                                BuiltUpIFlangePosition FlangePosition,
                                MemberSectionType MemberType,
                                PlateDirection PlateAligment)
        {
            // Stores the inputs as given; the beam starts as not tapered, with zero tapered depth
            // and bottom flange slope, until AssignTaperedInfo is called.
            m_section                           = ConnectedBeamISection;
            m_memberType                        = MemberType;
            m_height                            = PlateHeight;
            m_width                             = PlateWidth;
            m_thickness                         = PlateThickness;
            m_plateAligment                     = PlateAligment;
            m_isTapered                         = false;
            m_slopeAngle                        = SlopeAngle;
            m_skewAngle                         = SkewAngle;
            m_beamPositionFromPlateLowerBorder  = BeamPositionFromPlateLowerBorder;
            m_flangePosition                    = FlangePosition;
            m_slopeAngleBottomFlange            = 0;
            m_taperedInitialDepth               = 0;
        }

        /// <summary>
        /// Assigns tapered information data
        /// </summary>
        /// <param name="TaperedInitialDepth">beam initial depth at point of intersection</param>
        /// <param name="MemberBotFlangeSlopeAngle">calculated slope angle of member when tapered</param>
        public void AssignTaperedInfo(double TaperedInitialDepth,
                                        double MemberBotFlangeSlopeAngle)
        {
            // Mutates this struct in place, so call it on the variable that will be read later,
            // before the instance is copied into an RMomentEndPlateDrawingInfo; calling it on a
            // copy leaves the original untapered. No member clears the flag again.
            m_isTapered = true;
            m_taperedInitialDepth = TaperedInitialDepth;
            m_slopeAngleBottomFlange = MemberBotFlangeSlopeAngle;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns plate height
        /// </summary>
        public double Height
        {
            get { return m_height;}
        }

        /// <summary>
        /// Returns plate width
        /// </summary>
        public double Width
        {
            get { return m_width; }
        }

        /// <summary>
        /// Returns plate thickness
        /// </summary>
        public double Thickness
        {
            get { return m_thickness; }
        }

        /// <summary>
        /// Returns the beam initial depth, including when tapered
        /// </summary>
        public double BeamInitialDepth
        {
            get { return GetBeamInitialDepth(); }
        }

        /// <summary>
        /// Returns the beam top flange thickness, including when tapered
        /// </summary>
        public double BeamTopTf
        {
            get { return GetBeamTopTf(); }
        }

        /// <summary>
        /// Returns the beam bottom flange thickness, including when tapered
        /// </summary>
        public double BeamBottomTf
        {
            get { return GetBeamBottomTf(); }
        }

        /// <summary>
        /// Returns the beam top flange width, including when tapered, based on position
        /// </summary>
        public double BeamTopBf
        {
            get { return GetBeamTopBf(); }
        }

        /// <summary>
        /// Returns the beam bottom flange width, including when tapered, based on position
        /// </summary>
        public double BeamBottomBf
        {
            get { return GetBeamBottomBf(); }
        }

        /// <summary>
        /// Returns the beam web thickness, including when tapered
        /// </summary>
        public double BeamTw
        {
            get { return GetBeamTw(); }
        }

        /// <summary>
        /// Returns the beam shape, including when tapered
        /// </summary>
        public SectionShapes BeamShape
        {
            get { return GetBeamShape(); }
        }

        /// <summary>
        /// Returns the beam K1, including when tapered
        /// </summary>
        public double BeamK1
        {
            // Equals the bottom flange thickness for a built-up section; see IsBuiltUpI for the
            // test used.
            get { return GetBeamK1(); }
        }

        /// <summary>
        /// Returns the beam T, including when tapered
        /// </summary>
        public double BeamT
        {
            get { return GetBeamT(); }
        }

        /// <summary>
        /// Returns member type
        /// </summary>
        public MemberSectionType MemberType
        {
            get { return m_memberType; }
        }

        /// <summary>
        /// True if connected beam is tapered
        /// </summary>
        public bool IsTapered
        {
            get { return m_isTapered; }
        }

        /// <summary>
        /// Returns beam position from plate lower border
        /// </summary>
        public double BeamPositionFromPlateLowerBorder
        {
            // Stored as passed; it enters VerticalEccentricity as a direct subtraction.
            get { return m_beamPositionFromPlateLowerBorder; }
        }

        /// <summary>
        /// Returns top flange skew angle
        /// </summary>
        public double SkewAngle
        {
            // Stored as passed and not used by any derived value in this struct.
            get { return m_skewAngle; }
        }

        /// <summary>
        /// Returns web slope angle
        /// </summary>
        public double SlopeAngle
        {
            // Raw slope as passed; the flange-specific properties below may report a different
            // value.
            get { return m_slopeAngle; }
        }

        /// <summary>
        /// Returns bottom flange slope angle
        /// </summary>
        public double SlopeAngleBottomFlange
        {
            get { return GetSlopeAngleBottomFlange(); }
        }

        /// <summary>
        /// Returns top flange slope angle
        /// </summary>
        public double SlopeAngleTopFlange
        {
            get { return GetSlopeAngleTopFlange(); }
        }

        /// <summary>
        /// Returns indication of flange where plate is affixed, (top or bottom)
        /// </summary>
        public BuiltUpIFlangePosition FlangePosition
        {
            get { return m_flangePosition; }
        }

        /// <summary>
        /// Returns vertical eccentricity of member axis
        /// </summary>
        public double VerticalEccentricity
        {
            // Recomputed on each read; see GetVerticalEccentricity for a worked example.
            get { return GetVerticalEccentricity(); }
        }
        #endregion
    }

    /// <summary>
    /// Stores moment end plate drawing data
    /// </summary>
    public struct RMomentEndPlateDrawingInfo
    {
        #region Private fields
        /// <summary>
        /// The plate drawing data is a struct held by value, so later changes to the caller's
        /// variable, including AssignTaperedInfo, do not reach this copy.
        /// </summary>
        private RPlateDrawingInfo m_plateInfo;
        /// <summary>
        /// Welds and bolts are fixed at construction; the fields below are filled by the Assign
        /// methods and so are not readonly.
        /// </summary>
        private readonly RWeldsIInfo<RWeldInfo> m_weldsInfo;
        private readonly MomentEndPlateBoltsDrawingInfo m_boltsInfo;
        private PlateDirection m_plateAlignment;
        private double m_rotationAngle;
        /// <summary>
        /// Set to true by either haunch Assign method; no member sets it back to false.
        /// </summary>
        private bool m_hasHaunch;
        private RDrawingHaunchData m_haunchInfo;
        private RWeldsHaunchInfo<RWeldInfo> m_haunchWeldsInfo;
        /// <summary>
        /// Guards the eccentricity so reads return zero until AssignWeldsVerticalEccentricity runs.
        /// </summary>
        private bool m_hasWeldsVerticalEccentricity;
        private double m_weldsVerticalEccentricity;
        #endregion

        #region  Private functions
        private double GetBeamInitialDepth()
        {
            // Taken from the stored plate drawing data, so it is the tapered depth only if tapered
            // data was assigned before that data was passed in.
            return m_plateInfo.BeamInitialDepth;
        }

        private double GetRotationAngle()
        {
            return m_rotationAngle;
        }

        private double GetWeldsVerticalEccentricity()
        {
            // Zero until an eccentricity is assigned; afterwards the assigned value, which may
            // itself be zero.
            if (m_hasWeldsVerticalEccentricity)
                return m_weldsVerticalEccentricity;
            return 0;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds moment end plate drawing information
        /// </summary>
        /// <param name="PlateDrawingInfo">the plate level drawing information</param>
        /// <param name="WeldsDrawingInfo">the welds drawing information</param>
        /// <param name="BoltsDrawingInfo">the bolts information of the end plate</param>
        public RMomentEndPlateDrawingInfo(RPlateDrawingInfo PlateDrawingInfo, 
                                            RWeldsIInfo<RWeldInfo> WeldsDrawingInfo,
                                            MomentEndPlateBoltsDrawingInfo BoltsDrawingInfo)
        {
            // Only plate, welds and bolts come from the caller; alignment starts as NotConsidered,
            // rotation and eccentricity at zero, and both haunch members hold freshly created
            // default values, so neither is null right after construction.
            m_plateInfo                 = PlateDrawingInfo;
            m_weldsInfo                 = WeldsDrawingInfo;
            m_boltsInfo                 = BoltsDrawingInfo;
            m_hasHaunch                 = false;
            m_hasWeldsVerticalEccentricity= false;
            m_plateAlignment            = PlateDirection.NotConsidered;
            m_rotationAngle             = 0;
            m_haunchInfo                = new RDrawingHaunchData();
            m_haunchWeldsInfo           = new RWeldsHaunchInfo<RWeldInfo>();
            m_weldsVerticalEccentricity = 0;
        }
        #endregion

        #region Interface
        /// <summary>
        /// Returns the beam initial depth
        /// </summary>
        public double BeamInitialDepth
        {
            get { return GetBeamInitialDepth(); }
        }
        /// <summary>
        /// Returns plate level drawing information
        /// </summary>
        public RPlateDrawingInfo PlateInfo
        {
            // Returns a copy of the plate drawing data; calling AssignTaperedInfo on the result
            // changes only that copy.
            get { return m_plateInfo; }
        }
        /// <summary>
        /// Returns weld drawing information
        /// </summary>
        public RWeldsIInfo<RWeldInfo> WeldsInfo
        {
            get { return m_weldsInfo; }
        }
        /// <summary>
        /// Returns welds vertical eccentricity in relation to plate reference axis
        /// </summary>
        public double WeldsVerticalEccentricity
        {
            get { return GetWeldsVerticalEccentricity(); }
        }
        /// <summary>
        /// Returns bolts drawing information of moment end plate connection
        /// </summary>
        public MomentEndPlateBoltsDrawingInfo BoltsInfo
        {
            get { return m_boltsInfo; }
        }
        /// <summary>
        /// Returns plate alignment, if builder assigned valid information
        /// </summary>
        public PlateDirection PlateAlignment
        {
            // NotConsidered until AssignPlateAlignmentInfo runs.
            get { return m_plateAlignment; }
        }
        /// <summary>
        /// Returns rotation angle of the plate, if builder assigned valid information
        /// </summary>
        public double RotationAngle
        {
            get { return GetRotationAngle(); }
        }
        /// <summary>
        /// Returns haunch drawing information
        /// </summary>
        public RDrawingHaunchData HaunchInfo
        {
            // HasHaunch becomes true when either haunch Assign method runs, so it does not by
            // itself show that this particular value was assigned.
            get { return m_haunchInfo; }
        }
        /// <summary>
        /// True if haunch exists
        /// </summary>
        public bool HasHaunch
        {
            get { return m_hasHaunch; }
        }
        /// <summary>
        /// Returns haunch welds drawing information
        /// </summary>
        public RWeldsHaunchInfo<RWeldInfo> HaunchWeldsInfo
        {
            get { return m_haunchWeldsInfo; }
        }
        /// <summary>
        /// Adds haunch weld drawing information
        /// </summary>
        /// <param name="WeldsDrawingInfo">haunch welds drawing information</param>
        public void AssignHaunchWeldDrawingInfo(RWeldsHaunchInfo<RWeldInfo> WeldsDrawingInfo)
        {
            // Marks the haunch present and stores its welds; the haunch geometry is assigned
            // separately by AssignHaunchDrawingInfoBasic, and each may be called without the
            // other.
            m_hasHaunch = true;
            m_haunchWeldsInfo = WeldsDrawingInfo;
        }
        /// <summary>
        /// Adds haunch drawing information, basic version without angles
        /// </summary>
        /// <param name="HaunchInfo">basic version of haunch drawing information, basic version without angles</param>
        public void AssignHaunchDrawingInfoBasic(RDrawingHaunchData HaunchInfo)
        {
            // Replaces any earlier haunch data and sets the haunch flag, independently of the
            // haunch welds.
            m_hasHaunch = true;
            m_haunchInfo = HaunchInfo;
        }
        /// <summary>
        /// Plate alignment with member section and rotation angle
        /// </summary>
        /// <param name="PlateAlignment">plate alignment with member section</param>
        /// <param name="RotationAngle">the plate rotation angle</param>
        public void AssignPlateAlignmentInfo(PlateDirection PlateAlignment,
                                                double RotationAngle)
        {
            // Sets alignment and rotation together; a second call overwrites both. Like the other
            // Assign methods it changes only this instance.
            m_plateAlignment = PlateAlignment;
            m_rotationAngle = RotationAngle;
        }
        /// <summary>
        /// Adds welds vertical eccentricity in relation to plate reference axis
        /// </summary>
        /// <param name="Eccentricity">welds vertical eccentricity</param>
        public void AssignWeldsVerticalEccentricity(double Eccentricity)
        {
            // Sets the flag so the property stops falling back to zero; a later call overwrites
            // the value.
            m_hasWeldsVerticalEccentricity = true;
            m_weldsVerticalEccentricity = Eccentricity;
        }
        #endregion
    }

    /// <summary>
    /// Stores optimized information
    /// </summary>
    public struct ROptimizationData
    {
        #region Private fields
        /// <summary>
        /// All four fields are plain mutable values with public setters, so an instance can be
        /// updated step by step; being a struct, each copy keeps its own values.
        /// </summary>
        private double m_thickness;
        private double m_webWeldSize;
        private double m_flangeTopWeldSize;
        private double m_flangeBottomWeldSize;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds an optimization data structure
        /// </summary>
        /// <param name="Thickness">plate optimized thickness</param>
        /// <param name="WebWeldSize">web weld size</param>
        /// <param name="FlangeTopWeldSize">top flange weld size</param>
        /// <param name="FlangeBottomWeldSize">bottom flange weld size</param>
        public ROptimizationData(double Thickness,
                                    double WebWeldSize,
                                    double FlangeTopWeldSize,
                                    double FlangeBottomWeldSize)
        {
            // Stored as passed, with no checks on sign or size.
            m_thickness = Thickness;
            m_webWeldSize = WebWeldSize;
            m_flangeTopWeldSize = FlangeTopWeldSize;
            m_flangeBottomWeldSize = FlangeBottomWeldSize;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Used to set or get the plate optimized thickness
        /// </summary>
        public double Thickness
        {
            get { return m_thickness; }
            set { m_thickness = value; }
        }
        /// <summary>
        /// Used to set or get the web weld size
        /// </summary>
        public double WebWeldSize
        {
            get { return m_webWeldSize; }
            set { m_webWeldSize = value; }
        }
        /// <summary>
        /// Used to set or get the top flange weld size
        /// </summary>
        public double FlangeTopWeldSize
        {
            get { return m_flangeTopWeldSize; }
            set { m_flangeTopWeldSize = value; }
        }
        /// <summary>
        /// Used to set or get the bottom flange weld size
        /// </summary>
        public double FlangeBottomWeldSize
        {
            get { return m_flangeBottomWeldSize; }
            set { m_flangeBottomWeldSize = value; }
        }
        #endregion
    }

    /// <summary>
    /// Stores stiffener plate analysis input, and required settings
    /// </summary>
    public struct RStiffenerBasicPlateInfo
    {
        #region Private fields
        /// <summary>
        /// Not readonly, yet no member of this struct writes to them after construction; every
        /// property reads through them at call time.
        /// </summary>
        private RRectangularFixedPlateInfo m_plateInfo;
        private RWeldInfo m_weldInfo;
        /// <summary>
        /// Corner clip dimensions are stored as passed; per the docs a coped flange gives zero for
        /// both.
        /// </summary>
        private readonly double m_cornerClipLength;
        private readonly double m_cornerClipWidth;
        #endregion

        #region Private functions
        private double GetLength()
        {
            // Geometry values come from the plate info's Geometry member and material values from
            // its Material member.
            return m_plateInfo.Geometry.Length;
        }

        private double GetMaterialE()
        {
            return m_plateInfo.Material.E;
        }

        private double GetMaterialFu()
        {
            return m_plateInfo.Material.Fu;
        }

        private double GetMaterialFy()
        {
            return m_plateInfo.Material.Fy;
        }

        private double GetThickness()
        {
            return m_plateInfo.Geometry.Thickness;
        }

        private int GetWeldD()
        {
            // Weld values pass straight through from the stored weld info; the documented zero for
            // a missing weld depends on what that weld info holds.
            return m_weldInfo.WeldD;
        }

        private double GetWeldFexx()
        {
            return m_weldInfo.Fexx;
        }

        private double GetWeldSize()
        {
            return m_weldInfo.WeldSize;
        }

        private WeldTypeDraw GetWeldType()
        {
            // Per the property doc, this is the value callers check to see whether a weld is
            // provided.
            return m_weldInfo.WeldType;
        }

        private double GetWidth()
        {
            return m_plateInfo.Geometry.Width;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes stiffener basic plate info
        /// </summary>
        /// <param name="RectangularGeometryInfo">stiffener rectangular geometry info</param>
        /// <param name="WeldInfo">stiffener weld info</param>
        /// <param name="CornerClipLength">stiffener corner length, i.e. length from corner to connected member web center (0 if coped flange)</param>
        /// <param name="CornerClipWidth">stiffener corner width, i.e. width from corner to connected member web center (0 if coped flange)</param>
        public RStiffenerBasicPlateInfo(RRectangularFixedPlateInfo RectangularGeometryInfo,
                                        RWeldInfo WeldInfo,
                                        double CornerClipLength, 
                                        double CornerClipWidth)
        {
            // One-to-one copy of the four arguments with no validation.
            m_plateInfo                         = RectangularGeometryInfo;
            m_weldInfo                          = WeldInfo;
            m_cornerClipLength                  = CornerClipLength;
            m_cornerClipWidth                   = CornerClipWidth;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns stiffener thickness
        /// </summary>
        public double Thickness
        {
            get { return GetThickness(); }
        }
        /// <summary>
        /// Returns stiffener width
        /// </summary>
        public double Width
        {
            get { return GetWidth(); }
        }
        /// <summary>
        /// Returns stiffener length
        /// </summary>
        public double Length
        {
            get { return GetLength(); }
        }
        /// <summary>
        /// Returns stiffener material Fy
        /// </summary>
        public double MaterialFy
        {
            get { return GetMaterialFy(); }
        }
        /// <summary>
        /// Returns stiffener material Fu
        /// </summary>
        public double MaterialFu
        {
            get { return GetMaterialFu(); }
        }
        /// <summary>
        /// Returns stiffener material E
        /// </summary>
        public double MaterialE
        {
            get { return GetMaterialE(); }
        }
        /// <summary>
        /// Returns stiffener weld Fexx, if weld is not provided returns 0
        /// </summary>
        public double WeldFexx
        {
            get { return GetWeldFexx(); }
        }
        /// <summary>
        /// Returns stiffener weld D, if weld is not provided returns 0
        /// </summary>
        public int WeldD
        {
            get { return GetWeldD(); }
        }
        /// <summary>
        /// Returns stiffener weld size, if weld is not provided returns 0
        /// </summary>
        public double WeldSize
        {
            get { return GetWeldSize(); }
        }
        /// <summary>
        /// Returns stiffener weld type, query to check if weld is provided
        /// </summary>
        public WeldTypeDraw WeldType
        {
            get { return GetWeldType(); }
        }
        /// <summary>
        /// Returns stiffener corner length, i.e. length from corner to connected member web center (0 if coped flange)
        /// </summary>
        public double CornerClipLength
        {
            // Returned unchanged; nothing in this struct combines the clip with the plate width or
            // length.
            get { return m_cornerClipLength; }
        }
        /// <summary>
        /// Returns stiffener corner width, i.e. width from corner to connected member web center (0 if coped flange)
        /// </summary>
        public double CornerClipWidth
        {
            get { return m_cornerClipWidth; }
        }
        #endregion
    }
}
