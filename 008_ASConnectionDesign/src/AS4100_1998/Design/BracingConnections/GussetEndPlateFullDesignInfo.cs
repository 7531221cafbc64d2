/*
 * Holds the inputs of a full end-plate connection that may carry top and bottom gussets, for
 * design and reporting code to read. The constructor fixes the end plate, bolt, hole, bolt-row and
 * weld-type data. AssignTopGussetInfo and AssignBottomGussetInfo later add each gusset and set its
 * presence flag. Gauge, thickness, extension lengths, flange weld types, the beamsf/beamsw values
 * and the four bolt-row groups have setters. Material, width, bolt, hole data, end distance,
 * configuration and component types are read-only. Gusset weld lengths are stored as delegates and
 * evaluated on every read.
 */
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Joint;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    internal class GussetEndPlateFullDesignInfo
    {
        private readonly ConnectionDesignFramework.Database.Material m_endPlateMaterial;
        /// <summary>
        /// Not readonly because Gauge and EndPlateThickness expose setters, letting callers change
        /// these values after construction.
        /// </summary>
        private double m_gauge;
        private readonly double m_endPlateWidth;
        private double m_endPlateThickness;
        private readonly ConnectionDesignFramework.Database.Bolt m_bolt;
        private readonly SteelFrameConnectionElements.HoleTypes m_endPlateHoleType;
        private readonly SteelFrameConnectionElements.SlotDirection m_endPlateSlotDirection;
        private readonly double m_endDistance;
        /// <summary>
        /// Top and bottom extension lengths are held separately, and each can be reset through its
        /// own property.
        /// </summary>
        private double m_flushExtensionLength;
        private double m_bottomFlushExtensionLength;
        /// <summary>
        /// Flange weld types for top and bottom are independent and both settable, so one side can
        /// change without touching the other.
        /// </summary>
        private SteelFrameConnectionElements.WeldTypeDraw m_topFlangeWeldType;
        private SteelFrameConnectionElements.WeldTypeDraw m_bottomFlangeWeldType;
        /// <summary>
        /// The three beamsf/beamsw values are stored exactly as given and exposed with setters;
        /// nothing in this class computes from them.
        /// </summary>
        private double m_beamsfTop;
        private double m_beamsfBottom;
        private double m_beamsw;
        /// <summary>
        /// There are four separate bolt-row groups: external and internal for each of top and
        /// bottom. BoltRowsCountTop and BoltRowsCountBottom add the two groups on their side.
        /// </summary>
        private BoltsRowsInfo m_externalBoltsTop;
        private BoltsRowsInfo m_internalBoltsTop;
        private BoltsRowsInfo m_externalBoltsBottom;
        private BoltsRowsInfo m_internalBoltsBottom;
        private readonly SteelFrameConnectionElements.ExtendedPlateConfiguration m_endPlateConfiguration;
        private readonly SteelFrameConnectionElements.PlateComponentType m_endPlateComponentType;
        private readonly SteelFrameConnectionElements.PlateComponentType m_topGussetComponentType;
        private readonly SteelFrameConnectionElements.PlateComponentType m_bottomGussetComponentType;

        /// <summary>
        /// Until AssignTopGussetInfo runs, the top gusset fields hold C# defaults: false, null
        /// material, zero sizes and a null delegate.
        /// </summary>
        private bool m_endPlateHasTopGusset;
        private ConnectionDesignFramework.Database.Material m_topGussetMaterial;
        private double m_topGussetThickness;
        private double m_topGussetWeldSize;
        /// <summary>
        /// Stored as a delegate rather than a number. TopGussetWeldLength invokes it on each read
        /// and returns whatever it yields at that moment.
        /// </summary>
        private ConnectionDesignFramework.GetDoubleDelegate m_topGussetWeldLength;

        /// <summary>
        /// Mirrors the top gusset set and is filled only by AssignBottomGussetInfo.
        /// </summary>
        private bool m_endPlateHasBottomGusset;
        private ConnectionDesignFramework.Database.Material m_bottomGussetMaterial;
        private double m_bottomGussetThickness;
        private double m_bottomGussetWeldSize;
        private ConnectionDesignFramework.GetDoubleDelegate m_bottomGussetWeldLength;


        /// <summary>
        /// Copies every argument into its field without validation. Gusset material, thickness and
        /// welds are not part of this call and must be added through the Assign methods. Only the
        /// gusset component types are fixed here.
        /// </summary>
        public GussetEndPlateFullDesignInfo(ConnectionDesignFramework.Database.Material endPlateMaterial, double gauge, double endPlateWidth, double endPlateThickness,
                                            ConnectionDesignFramework.Database.Bolt bolt,
                                            SteelFrameConnectionElements.HoleTypes endPlateHoleType, SteelFrameConnectionElements.SlotDirection endPlateSlotDirection,
                                            double endDistance,
                                            double flushExtensionLength, double bottomFlushExtensionLength,
                                            SteelFrameConnectionElements.WeldTypeDraw topFlangeWeldType,
                                            SteelFrameConnectionElements.WeldTypeDraw bottomFlangeWeldType,
                                            double beamsfTop, double beamsfBottom, double beamsw,
                                            BoltsRowsInfo externalBoltsTop, BoltsRowsInfo internalBoltsTop,
                                            BoltsRowsInfo externalBoltsBottom, BoltsRowsInfo internalBoltsBottom,
                                            SteelFrameConnectionElements.ExtendedPlateConfiguration endPlateConfiguration,
                                            SteelFrameConnectionElements.PlateComponentType endPlateComponentType,
                                            SteelFrameConnectionElements.PlateComponentType topGussetComponentType,
                                            SteelFrameConnectionElements.PlateComponentType bottomGussetComponentType)
        {
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_endPlateHoleType = endPlateHoleType;
            m_endPlateSlotDirection = endPlateSlotDirection;
            m_endDistance = endDistance;
            m_flushExtensionLength = flushExtensionLength;
            m_bottomFlushExtensionLength = bottomFlushExtensionLength;
            m_topFlangeWeldType = topFlangeWeldType;
            m_bottomFlangeWeldType = bottomFlangeWeldType;
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            m_externalBoltsTop = externalBoltsTop;
            m_internalBoltsTop = internalBoltsTop;
            m_externalBoltsBottom = externalBoltsBottom;
            m_internalBoltsBottom = internalBoltsBottom;
            m_endPlateConfiguration = endPlateConfiguration;
            m_endPlateComponentType = endPlateComponentType;
            m_topGussetComponentType = topGussetComponentType;
            m_bottomGussetComponentType = bottomGussetComponentType;
        }

        /// <summary>
        /// Marks the top gusset as present and records its material, thickness, weld size and
        /// weld-length delegate. Calling it again overwrites the earlier values, and the flag stays
        /// true.
        /// </summary>
        public void AssignTopGussetInfo(ConnectionDesignFramework.Database.Material material, double thickness, double weldSize, ConnectionDesignFramework.GetDoubleDelegate weldLength)
        {
            m_endPlateHasTopGusset = true;
            m_topGussetMaterial = material;
            m_topGussetThickness = thickness;
            m_topGussetWeldSize = weldSize;
            m_topGussetWeldLength = weldLength;
        }
        /// <summary>
        /// Same as the top version but for the bottom gusset; the two sides are assigned
        /// independently, so either, both or neither may be present.
        /// </summary>
        public void AssignBottomGussetInfo(ConnectionDesignFramework.Database.Material material, double thickness, double weldSize, ConnectionDesignFramework.GetDoubleDelegate weldLength)
        {
            m_endPlateHasBottomGusset = true;
            m_bottomGussetMaterial = material;
            m_bottomGussetThickness = thickness;
            m_bottomGussetWeldSize = weldSize;
            m_bottomGussetWeldLength = weldLength;
        }

        public ConnectionDesignFramework.Database.Material EndPlateMaterial
        {
            get { return m_endPlateMaterial; }
        }
        public double Gauge
        {
            get { return m_gauge; }
            set { m_gauge = value; }
        }
        public double EndPlateWidth
        {
            get { return m_endPlateWidth; }
        }
        public double EndPlateThickness
        {
            get { return m_endPlateThickness; }
            set { m_endPlateThickness = value; }
        }
        public ConnectionDesignFramework.Database.Bolt Bolt
        {
            get { return m_bolt; }
        }
        public SteelFrameConnectionElements.HoleTypes EndPlateHoleType
        {
            get { return m_endPlateHoleType; }
        }
        public SteelFrameConnectionElements.SlotDirection EndPlateSlotDirection
        {
            get { return m_endPlateSlotDirection; }
        }
        public double EndDistance
        {
            get { return m_endDistance; }
        }
        public double FlushExtensionLength
        {
            get { return m_flushExtensionLength; }
            set { m_flushExtensionLength = value; }
        }
        public double BottomFlushExtensionLength
        {
            get { return m_bottomFlushExtensionLength; }
            set { m_bottomFlushExtensionLength = value; }
        }
        public SteelFrameConnectionElements.WeldTypeDraw TopFlangeWeldType
        {
            get { return m_topFlangeWeldType; }
            set { m_topFlangeWeldType = value; }
        }
        public SteelFrameConnectionElements.WeldTypeDraw BottomFlangeWeldType
        {
            get { return m_bottomFlangeWeldType; }
            set { m_bottomFlangeWeldType = value; }
        }
        public double BeamsfTop
        {
            get { return m_beamsfTop; }
            set { m_beamsfTop = value; }
        }
        public double BeamsfBottom
        {
            get { return m_beamsfBottom; }
            set { m_beamsfBottom = value; }
        }
        public double Beamsw
        {
            get { return m_beamsw; }
            set { m_beamsw = value; }
        }
        public BoltsRowsInfo ExternalBoltsTop
        {
            get { return m_externalBoltsTop; }
            set { m_externalBoltsTop = value; }
        }
        public BoltsRowsInfo InternalBoltsTop
        {
            get { return m_internalBoltsTop; }
            set { m_internalBoltsTop = value; }
        }
        public BoltsRowsInfo ExternalBoltsBottom
        {
            get { return m_externalBoltsBottom; }
            set { m_externalBoltsBottom = value; }
        }
        public BoltsRowsInfo InternalBoltsBottom
        {
            get { return m_internalBoltsBottom; }
            set { m_internalBoltsBottom = value; }
        }
        public SteelFrameConnectionElements.ExtendedPlateConfiguration EndPlateConfiguration
        {
            get { return m_endPlateConfiguration; }
        }

        /// <summary>
        /// Total top rows across both groups, for example 2 external plus 3 internal gives 5. Both
        /// group objects must be assigned, since Count is read from each.
        /// </summary>
        public int BoltRowsCountTop
        {
            get { return m_externalBoltsTop.Count + m_internalBoltsTop.Count; }
        }
        /// <summary>
        /// Same sum for the bottom groups, for example 1 external plus 0 internal gives 1.
        /// </summary>
        public int BoltRowsCountBottom
        {
            get { return m_externalBoltsBottom.Count + m_internalBoltsBottom.Count; }
        }

        /// <summary>
        /// The gusset properties return the default values when the matching Assign method has not
        /// run, so callers should check EndPlateHasTopGusset or EndPlateHasBottomGusset first.
        /// </summary>
        public bool EndPlateHasTopGusset => m_endPlateHasTopGusset;
        public double TopGussetThickness => m_topGussetThickness;
        public ConnectionDesignFramework.Database.Material TopGussetMaterial => m_topGussetMaterial;
        public double TopGussetWeldSize => m_topGussetWeldSize;
        /// <summary>
        /// Invokes the stored delegate on every read. Before AssignTopGussetInfo the delegate is
        /// null, and reading this property throws a NullReferenceException.
        /// </summary>
        public double TopGussetWeldLength => m_topGussetWeldLength();

        public bool EndPlateHasBottomGusset => m_endPlateHasBottomGusset;
        public double BottomGussetThickness => m_bottomGussetThickness;
        public ConnectionDesignFramework.Database.Material BottomGussetMaterial => m_bottomGussetMaterial;
        public double BottomGussetWeldSize => m_bottomGussetWeldSize;
        /// <summary>
        /// Likewise requires AssignBottomGussetInfo to have supplied a delegate; otherwise reading
        /// throws a NullReferenceException.
        /// </summary>
        public double BottomGussetWeldLength => m_bottomGussetWeldLength();

        /// <summary>
        /// Component types for the end plate and both gussets are fixed at construction, even
        /// though gusset materials and sizes arrive later through the Assign methods.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType EndPlateComponentType => m_endPlateComponentType;
        public SteelFrameConnectionElements.PlateComponentType TopGussetComponentType => m_topGussetComponentType;
        public SteelFrameConnectionElements.PlateComponentType BottomGussetComponentType => m_bottomGussetComponentType;
    }
}
