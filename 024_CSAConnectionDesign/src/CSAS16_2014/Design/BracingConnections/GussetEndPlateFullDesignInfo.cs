/*
 * Gathers the design data of an end plate that can carry a gusset on the top side, the bottom
 * side, both or neither. It holds the end plate material, gauge and size; the bolt and hole type;
 * the extension lengths; the flange weld types; the beam values sfTop, sfBottom and sw; and four
 * bolt row groups, split into external and internal rows at the top and at the bottom. Unlike
 * GussetEndPlateDesignInfo, several of these values have public setters, so a design step can
 * change them after construction. Material, width, bolt, hole data, end distance and component
 * types stay fixed. Each gusset is attached by its own Assign call, which sets its flag, but each
 * gusset's component type is supplied up front to the constructor.
 */
using General.Data;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Connector;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;


namespace  CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    class GussetEndPlateFullDesignInfo
    {
        readonly Material           m_endPlateMaterial;
        /// <summary>
        /// Gauge, plate thickness, extension lengths, flange weld types, the beam sf and sw values
        /// and the bolt row groups are not readonly, because their properties expose setters.
        /// </summary>
        double                      m_gauge;
        readonly double             m_endPlateWidth;
        double                      m_endPlateThickness;
        readonly Bolt               m_bolt;
        readonly HoleTypes          m_endPlateHoleType;
        readonly SlotDirection      m_endPlateSlotDirection;
        readonly double             m_endDistance;
        /// <summary>
        /// Extension lengths are kept separately for the top and the bottom of the plate, so the
        /// two ends can differ.
        /// </summary>
        double                      m_flushExtensionLength;
        double                      m_bottomFlushExtensionLength;
        WeldTypeDraw                m_topFlangeWeldType;
        WeldTypeDraw                m_bottomFlangeWeldType;
        double                      m_beamsfTop;
        double                      m_beamsfBottom;
        double                      m_beamsw;
        /// <summary>
        /// There are four bolt groups: external and internal rows at the top and at the bottom. The
        /// row count for each side adds its external and internal groups.
        /// </summary>
        BoltsRowsInfo               m_externalBoltsTop;
        BoltsRowsInfo               m_internalBoltsTop;
        BoltsRowsInfo               m_externalBoltsBottom;
        BoltsRowsInfo               m_internalBoltsBottom;
        readonly ExtendedPlateConfiguration m_endPlateConfiguration;
        readonly PlateComponentType m_endPlateComponentType;
        /// <summary>
        /// The gusset component types are fixed at construction, independently of whether a gusset
        /// is later assigned, so they hold a value even for a side that has no gusset.
        /// </summary>
        readonly PlateComponentType m_topGussetComponentType;
        readonly PlateComponentType m_bottomGussetComponentType;

        /// <summary>
        /// The top gusset data stays at default values until AssignTopGussetInfo runs; this flag
        /// records whether that call happened.
        /// </summary>
        bool                        m_endPlateHasTopGusset = false;
        Material                    m_topGussetMaterial;
        double                      m_topGussetThickness;
        double                      m_topGussetWeldSize;
        /// <summary>
        /// A delegate that is evaluated on each read of TopGussetWeldLength; it is null until
        /// assigned.
        /// </summary>
        GetDoubleDelegate           m_topGussetWeldLength;

        /// <summary>
        /// The bottom gusset fields mirror the top ones and are filled only by
        /// AssignBottomGussetInfo.
        /// </summary>
        bool                        m_endPlateHasBottomGusset = false;
        Material                    m_bottomGussetMaterial;
        double                      m_bottomGussetThickness;
        double                      m_bottomGussetWeldSize;
        GetDoubleDelegate           m_bottomGussetWeldLength;

        /// <summary>
        /// Copies every argument into its field without checks; neither gusset is attached yet.
        /// </summary>
        public GussetEndPlateFullDesignInfo(Material endPlateMaterial,
                                            double gauge,
                                            double endPlateWidth,
                                            double endPlateThickness,
                                            Bolt bolt,
                                            HoleTypes endPlateHoleType,
                                            SlotDirection endPlateSlotDirection,
                                            double endDistance,
                                            double flushExtensionLength,
                                            double bottomFlushExtensionLength,
                                            WeldTypeDraw topFlangeWeldType,
                                            WeldTypeDraw bottomFlangeWeldType,
                                            double beamsfTop,
                                            double beamsfBottom,
                                            double beamsw,
                                            BoltsRowsInfo externalBoltsTop,
                                            BoltsRowsInfo internalBoltsTop,
                                            BoltsRowsInfo externalBoltsBottom,
                                            BoltsRowsInfo internalBoltsBottom,
                                            ExtendedPlateConfiguration endPlateConfiguration,
                                            PlateComponentType endPlateComponentType,
                                            PlateComponentType topGussetComponentType,
                                            PlateComponentType bottomGussetComponentType)
        {
            m_endPlateMaterial              = endPlateMaterial;
            m_gauge                         = gauge;
            m_endPlateWidth                 = endPlateWidth;
            m_endPlateThickness             = endPlateThickness;
            m_bolt                          = bolt;
            m_endPlateHoleType              = endPlateHoleType;
            m_endPlateSlotDirection         = endPlateSlotDirection;
            m_endDistance                   = endDistance;
            m_flushExtensionLength          = flushExtensionLength;
            m_bottomFlushExtensionLength    = bottomFlushExtensionLength;
            m_topFlangeWeldType             = topFlangeWeldType;
            m_bottomFlangeWeldType          = bottomFlangeWeldType;
            m_beamsfTop                     = beamsfTop;
            m_beamsfBottom                  = beamsfBottom;
            m_beamsw                        = beamsw;
            m_externalBoltsTop              = externalBoltsTop;
            m_internalBoltsTop              = internalBoltsTop;
            m_externalBoltsBottom           = externalBoltsBottom;
            m_internalBoltsBottom           = internalBoltsBottom;
            m_endPlateConfiguration         = endPlateConfiguration;
            m_endPlateComponentType         = endPlateComponentType;
            m_topGussetComponentType        = topGussetComponentType;
            m_bottomGussetComponentType     = bottomGussetComponentType;
        }


        /// <summary>
        /// Attaches a top gusset: sets the flag and records the material, thickness, weld size and
        /// weld length callback. A second call replaces the data, and nothing clears the flag.
        /// </summary>
        public void AssignTopGussetInfo(Material material, double thickness, double weldSize, GetDoubleDelegate weldLength)
        {
            m_endPlateHasTopGusset              = true;
            m_topGussetMaterial                 = material;
            m_topGussetThickness                = thickness;
            m_topGussetWeldSize                 = weldSize;
            m_topGussetWeldLength               = weldLength;
        }


        /// <summary>
        /// Works like AssignTopGussetInfo, but for the bottom gusset. The two sides are
        /// independent, so either, both or neither may be assigned.
        /// </summary>
        public void AssignBottomGussetInfo(Material material, double thickness, double weldSize, GetDoubleDelegate weldLength)
        {
            m_endPlateHasBottomGusset           = true;
            m_bottomGussetMaterial              = material;
            m_bottomGussetThickness             = thickness;
            m_bottomGussetWeldSize              = weldSize;
            m_bottomGussetWeldLength            = weldLength;
        }


        public Material                 EndPlateMaterial                    { get { return m_endPlateMaterial;                  } }
        /// <summary>
        /// The setter lets a design step replace the gauge after construction, and later reads
        /// return the new value.
        /// </summary>
        public double                   Gauge                               { get { return m_gauge;                             } set { m_gauge = value;                            } }
        public double                   EndPlateWidth                       { get { return m_endPlateWidth;                     } }
        /// <summary>
        /// Plate thickness can be changed after construction, unlike EndPlateWidth, which stays as
        /// given.
        /// </summary>
        public double                   EndPlateThickness                   { get { return m_endPlateThickness;                 } set { m_endPlateThickness = value;                } }
        public Bolt                     Bolt                                { get { return m_bolt;                              } }
        public HoleTypes                EndPlateHoleType                    { get { return m_endPlateHoleType;                  } }
        public SlotDirection            EndPlateSlotDirection               { get { return m_endPlateSlotDirection;             } }
        public double                   EndDistance                         { get { return m_endDistance;                       } }
        public double                   FlushExtensionLength                { get { return m_flushExtensionLength;              } set { m_flushExtensionLength = value;             } }
        public double                   BottomFlushExtensionLength          { get { return m_bottomFlushExtensionLength;        } set { m_bottomFlushExtensionLength = value;       } }
        public WeldTypeDraw             TopFlangeWeldType                   { get { return m_topFlangeWeldType;                 } set { m_topFlangeWeldType = value;                } }
        public WeldTypeDraw             BottomFlangeWeldType                { get { return m_bottomFlangeWeldType;              } set { m_bottomFlangeWeldType = value;             } }
        public double                   BeamsfTop                           { get { return m_beamsfTop;                         } set { m_beamsfTop = value;                        } }
        public double                   BeamsfBottom                        { get { return m_beamsfBottom;                      } set { m_beamsfBottom = value;                     } }
        public double                   Beamsw                              { get { return m_beamsw;                            } set { m_beamsw = value;                           } }
        /// <summary>
        /// The bolt group setters replace a whole group. BoltRowsCountTop and BoltRowsCountBottom
        /// reflect a replacement at once, because they are computed on each read.
        /// </summary>
        public BoltsRowsInfo            ExternalBoltsTop                    { get { return m_externalBoltsTop;                  } set { m_externalBoltsTop = value;                 } }
        public BoltsRowsInfo            InternalBoltsTop                    { get { return m_internalBoltsTop;                  } set { m_internalBoltsTop = value;                 } }
        public BoltsRowsInfo            ExternalBoltsBottom                 { get { return m_externalBoltsBottom;               } set { m_externalBoltsBottom = value;              } }
        public BoltsRowsInfo            InternalBoltsBottom                 { get { return m_internalBoltsBottom;               } set { m_internalBoltsBottom = value;              } }
        public ExtendedPlateConfiguration
                                        EndPlateConfiguration               { get { return m_endPlateConfiguration;             } }


        /// <summary>
        /// Counts external plus internal rows on each read; for example, 2 external and 3 internal
        /// rows at the top give BoltRowsCountTop = 5.
        /// </summary>
        public int                      BoltRowsCountTop                    { get { return m_externalBoltsTop.Count + m_internalBoltsTop.Count; } }
        public int                      BoltRowsCountBottom                 { get { return m_externalBoltsBottom.Count + m_internalBoltsBottom.Count; } }

        /// <summary>
        /// Check this flag before reading the top gusset values; without AssignTopGussetInfo they
        /// keep their default values.
        /// </summary>
        public bool                     EndPlateHasTopGusset                { get { return m_endPlateHasTopGusset;              } }
        public double                   TopGussetThickness                  { get { return m_topGussetThickness;                } }
        public Material                 TopGussetMaterial                   { get { return m_topGussetMaterial;                 } }
        public double                   TopGussetWeldSize                   { get { return m_topGussetWeldSize;                 } }
        /// <summary>
        /// Invokes the stored delegate each time it is read. If no top gusset was assigned, the
        /// delegate is null and the read throws NullReferenceException.
        /// </summary>
        public double                   TopGussetWeldLength                 { get { return m_topGussetWeldLength();             } }

        public bool                     EndPlateHasBottomGusset             { get { return m_endPlateHasBottomGusset;           } }
        public double                   BottomGussetThickness               { get { return m_bottomGussetThickness;             } }
        public Material                 BottomGussetMaterial                { get { return m_bottomGussetMaterial;              } }
        public double                   BottomGussetWeldSize                { get { return m_bottomGussetWeldSize;              } }
        /// <summary>
        /// Like TopGussetWeldLength, this is evaluated on each read and is valid only after
        /// AssignBottomGussetInfo.
        /// </summary>
        public double                   BottomGussetWeldLength              { get { return m_bottomGussetWeldLength();          } }

        public PlateComponentType       EndPlateComponentType               { get { return m_endPlateComponentType;             } }
        /// <summary>
        /// Can be read whatever EndPlateHasTopGusset says, because the value comes from the
        /// constructor.
        /// </summary>
        public PlateComponentType       TopGussetComponentType              { get { return m_topGussetComponentType;            } }
        public PlateComponentType       BottomGussetComponentType           { get { return m_bottomGussetComponentType; } }
    }
}
