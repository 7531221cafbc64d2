/*
 * Collects what the design of a bolted end plate on a support needs: end plate material and size,
 * the bolt and its rows, edge and end distances, support strength and section, and hole types on
 * both plies. Construction fixes the end plate and support data. AssignGussetInfo and
 * AssignBeamInfo then record, independently of each other, what is welded to the plate, and each
 * sets its matching EndPlateAttached flag. Gusset and beam fields keep their default values until
 * the matching Assign call runs, so callers should check those flags first. Beam geometry is read
 * through to the stored section, except the flange thickness, which comes from the constructor.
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
    class GussetEndPlateDesignInfo
    {
        readonly Material               m_endPlateMaterial;
        readonly SectionIInfo           m_supportSection;
        readonly Bolt                   m_bolt;
        readonly BoltsRowsInfo          m_bolts;
        readonly double                 m_endPlateWidth;
        readonly double                 m_endPlateThickness;
        /// <summary>
        /// Stored as given; nothing here derives it from the bolt rows or from the beam flange.
        /// </summary>
        readonly double                 m_firstBoltRow_Pf;

        /// <summary>
        /// Support yield and ultimate strengths are passed as plain numbers, separate from
        /// m_supportSection and from any Material object held here.
        /// </summary>
        readonly double                 m_supportMaterialFy;
        readonly double                 m_supportMaterialFu;
        /// <summary>
        /// BeamTf returns this constructor value instead of reading m_beamSection, so the beam
        /// flange thickness is available before AssignBeamInfo runs.
        /// </summary>
        readonly double                 m_beamFlangeTf;

        readonly double                 m_endDistanceVertical;
        readonly double                 m_edgeDistanceHorizontal;
        /// <summary>
        /// Hole type and slot direction are kept separately for the end plate and for the support
        /// flange, so each ply can have its own.
        /// </summary>
        readonly HoleTypes              m_endPlateHoleType;
        readonly SlotDirection          m_endPlateSlotDirection;
        readonly HoleTypes              m_supportFlangeHoleType;
        readonly SlotDirection          m_supportFlangeSlotDirection;
        readonly ExtendedPlateConfiguration
                                        m_endPlateConfiguration;
        readonly PlateComponentType     m_endPlateComponentType;

        /// <summary>
        /// Both flags start false and only the Assign methods set them, always to true; nothing
        /// here clears them again.
        /// </summary>
        bool                            m_endPlateAttachedToGusset = false;
        bool                            m_endPlateAttachedToBeamWebAndFlange = false;

        /// <summary>
        /// The gusset fields below stay at their default values until AssignGussetInfo runs.
        /// </summary>
        Material                        m_gussetMaterial;
        double                          m_gussetThickness;
        WeldedPlateInfo                 m_weldsGussetToEndPlate;
        /// <summary>
        /// The weld length is held as a delegate rather than a number, so GussetWeldLength computes
        /// it at the moment it is read. The delegate stays null until AssignGussetInfo sets it.
        /// </summary>
        GetDoubleDelegate               m_weldGussetToEndPlateLength;
        PlateComponentType              m_gussetComponentType;

        /// <summary>
        /// The beam fields below are filled only by AssignBeamInfo.
        /// </summary>
        WeldedPlateInfo                 m_weldsBeamFlangeToEndPlate;
        WeldedPlateInfo                 m_weldsBeamWebToEndPlate;
        SectionIInfo                    m_beamSection;
        double                          m_beamFy;

        /// <summary>
        /// Stores every argument unchanged; no value is checked or derived, and neither the gusset
        /// nor the beam attachment is set yet.
        /// </summary>
        public GussetEndPlateDesignInfo(Material endPlateMaterial,
                                        SectionIInfo supportSection,
                                        Bolt bolt,
                                        BoltsRowsInfo bolts,
                                        double endPlateWidth,
                                        double endPlateThickness,
                                        double firstBoltRow_Pf,
                                        double endDistanceVertical,
                                        double edgeDistanceHorizontal,
                                        double supportMaterialFy,
                                        double supportMaterialFu,
                                        double beamFlangeTf,
                                        HoleTypes endPlateHoleType,
                                        SlotDirection endPlateSlotDirection,
                                        HoleTypes supportFlangeHoleType,
                                        SlotDirection supportFlangeSlotDirection,
                                        ExtendedPlateConfiguration endPlateConfiguration,
                                        PlateComponentType endPlateComponentType)
        {
            m_endPlateMaterial          = endPlateMaterial;
            m_supportSection            = supportSection;
            m_bolt                      = bolt;
            m_bolts                     = bolts;
            m_endPlateWidth             = endPlateWidth;
            m_endPlateThickness         = endPlateThickness;
            m_firstBoltRow_Pf           = firstBoltRow_Pf;
            m_endDistanceVertical       = endDistanceVertical;
            m_edgeDistanceHorizontal    = edgeDistanceHorizontal;
            m_supportMaterialFy         = supportMaterialFy;
            m_supportMaterialFu         = supportMaterialFu;
            m_beamFlangeTf              = beamFlangeTf;
            m_endPlateHoleType          = endPlateHoleType;
            m_endPlateSlotDirection     = endPlateSlotDirection;
            m_supportFlangeHoleType     = supportFlangeHoleType;
            m_supportFlangeSlotDirection = supportFlangeSlotDirection;
            m_endPlateConfiguration = endPlateConfiguration;
            m_endPlateComponentType = endPlateComponentType;
        }


        /// <summary>
        /// Marks the end plate as welded to a gusset and records the gusset material, thickness,
        /// component type, weld data and weld length callback. Calling it again overwrites the
        /// earlier values, and the flag stays true.
        /// </summary>
        public void AssignGussetInfo(Material gussetMaterial, double gussetThickness, PlateComponentType gussetComponentType, WeldedPlateInfo welds, GetDoubleDelegate weldLength)
        {
            m_endPlateAttachedToGusset          = true;
            m_gussetMaterial                    = gussetMaterial;
            m_gussetThickness                   = gussetThickness;
            m_gussetComponentType               = gussetComponentType;
            m_weldsGussetToEndPlate             = welds;
            m_weldGussetToEndPlateLength        = weldLength;

        }


        /// <summary>
        /// Marks the end plate as welded to the beam web and flange and records both weld sets, the
        /// beam section and its yield strength. beamFy is stored as given and is not taken from the
        /// section.
        /// </summary>
        public void AssignBeamInfo(WeldedPlateInfo webWelds, WeldedPlateInfo flangeWelds, SectionIInfo beamSection, double beamFy)
        {
            m_endPlateAttachedToBeamWebAndFlange = true;
            m_weldsBeamWebToEndPlate            = webWelds;
            m_weldsBeamFlangeToEndPlate         = flangeWelds;
            m_beamSection                       = beamSection;
            m_beamFy                            = beamFy;
        }


        public Material                 EndPlateMaterial                    { get { return m_endPlateMaterial;                  } }
        public Material                 GussetMaterial                      { get { return m_gussetMaterial;                    } }
        public double                   EndPlateWidth                       { get { return m_endPlateWidth;                     } }
        public double                   EndPlateThickness                   { get { return m_endPlateThickness;                 } }
        public double                   SupportMaterialFy                   { get { return m_supportMaterialFy;                 } }
        public double                   SupportMaterialFu                   { get { return m_supportMaterialFu;                 } }
        public Bolt                     Bolt                                { get { return m_bolt;                              } }
        public HoleTypes                EndPlateHoleType                    { get { return m_endPlateHoleType;                  } }
        public SlotDirection            EndPlateSlotDirection               { get { return m_endPlateSlotDirection;             } }
        public HoleTypes                SupportFlangeHoleType               { get { return m_supportFlangeHoleType;             } }
        public SlotDirection            SupportFlangeSlotDirection          { get { return m_supportFlangeSlotDirection;        } }
        public double                   FirstBoltRow_Pf                     { get { return m_firstBoltRow_Pf;                   } }
        public double                   EndDistanceVertical                 { get { return m_endDistanceVertical;               } }
        public double                   EdgeDistanceHorizontal              { get { return m_edgeDistanceHorizontal;            } }
        public BoltsRowsInfo            Bolts                               { get { return m_bolts;                             } }
        public ExtendedPlateConfiguration
                                        EndPlateConfiguration               { get { return m_endPlateConfiguration;             } }

        
        /// <summary>
        /// The row count comes from the BoltsRowsInfo collection; for example, three rows stored in
        /// Bolts give 3.
        /// </summary>
        public int                      BoltRowsCount                       { get { return m_bolts.Count;                       } }
       
        public bool                     EndPlateAttachedToGusset            { get { return m_endPlateAttachedToGusset;          } }
        public bool                     EndPlateAttachedToBeamWebAndFlange  { get { return m_endPlateAttachedToBeamWebAndFlange;} }
        public double                   GussetThickness                     { get { return m_gussetThickness;                   } }
        /// <summary>
        /// Invokes the stored delegate on each read, so two reads can differ if what it measures
        /// has changed in between. Read it only after AssignGussetInfo; before that the delegate is
        /// null and the call throws NullReferenceException.
        /// </summary>
        public double                   GussetWeldLength                    { get { return m_weldGussetToEndPlateLength();      } }
        public PlateComponentType       EndPlateComponentType               { get { return m_endPlateComponentType;             } }
        public PlateComponentType       GussetComponentType                 { get { return m_gussetComponentType;               } }

        public WeldedPlateInfo          WeldsGussetToEndPlate               { get { return m_weldsGussetToEndPlate;             } }
        public WeldedPlateInfo          WeldsBeamWebToEndPlate              { get { return m_weldsBeamWebToEndPlate;            } }
        public WeldedPlateInfo          WeldsBeamFlangeToEndPlate           { get { return m_weldsBeamFlangeToEndPlate;         } }

        /// <summary>
        /// Apart from BeamTf and BeamFy, the Beam properties read through m_beamSection and so
        /// depend on AssignBeamInfo having supplied it.
        /// </summary>
        public double                  BeamTw                               { get { return m_beamSection.tw;  } }
        /// <summary>
        /// Comes from the constructor's beamFlangeTf, not from m_beamSection, so it can be read
        /// before the beam is assigned.
        /// </summary>
        public double                  BeamTf                               { get { return m_beamFlangeTf;    } }
        public double                  BeamKtop                             { get { return m_beamSection.kTop;} }
        public double                  BeamKbot                             { get { return m_beamSection.kBot;} }
        public double                  BeamBf                               { get { return m_beamSection.bfTop;} }
        public double                  BeamDepth                            { get { return m_beamSection.d;   } }
        /// <summary>
        /// Returns the section's T value under the name BeamClearDepth.
        /// </summary>
        public double                  BeamClearDepth                       { get { return m_beamSection.T;   } }
        public double                  BeamArea                             { get { return m_beamSection.Area;} }
        public double                  BeamFy                               { get { return m_beamFy;          } }
        public bool                    BeamIsBuiltUp                        { get { return m_beamSection.IsBuiltUp; } }


        /// <summary>
        /// The Support properties read the section passed to the constructor, so, unlike the beam
        /// properties, they can be read as soon as the object exists.
        /// </summary>
        public double                  SupportTw                            { get { return m_supportSection.tw;} }
        /// <summary>
        /// Support flange thickness and width come from the bottom flange entries of the section
        /// (tfBot, bfBot), whereas BeamBf uses the beam's top flange width.
        /// </summary>
        public double                  SupportTf                            { get { return m_supportSection.tfBot;} }
        public double                  SupportBf                            { get { return m_supportSection.bfBot;} }
        public double                  SupportR                             { get { return m_supportSection.r; } }
        public double                  SupportT                             { get { return m_supportSection.T; } }
        public double                  SupportDepth                         { get { return m_supportSection.d; } }
        /// <summary>
        /// Returns the support section's built-up flag under the name ColumnIsBuiltUp.
        /// </summary>
        public bool                    ColumnIsBuiltUp                      { get { return m_supportSection.IsBuiltUp; } }
    }
}
