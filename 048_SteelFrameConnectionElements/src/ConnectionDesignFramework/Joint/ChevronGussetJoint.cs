/*
 * Models a beam that carries a chevron of braces above it and another below it, each chevron made
 * of a left and a right brace gusset. Public properties turn per-chevron and per-connector
 * settings into calls on the base class, keyed by brace position (UpperLeft/UpperRight,
 * LowerLeft/LowerRight) or by connector position (UpperBeam, LowerBeam). When a chevron has both
 * braces, their gusset outlines are merged into one V-shaped plate, and a single beam connector is
 * sized from that plate and shared by both braces. UpdateData runs the base update, then joins
 * opposite gusset corners unless stiffeners are active, then pushes the stiffener settings to
 * every brace. The beam's drawing length, its 3D limits and its drawing offset all come from the
 * horizontal extent of the brace gussets.
 */
using System;
using System.Collections.Generic;
using SteelFrameConnectionElements;
using XYZ = MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Members;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    public abstract class ChevronGussetJoint : GussetJointDXF
    {
        /// <summary>
        /// The beam that both chevrons connect to. It is created in the constructor and returned by
        /// GetSupport, so the base class and this class read and write the same object. Its
        /// section, material, depth and width feed the gusset limits, the connector plates, the 3D
        /// limits and the drawing.
        /// </summary>
        private readonly TSupport m_beam;
        /// <summary>
        /// Created once in the constructor and never replaced; SeismicDesignData and
        /// GetSeismicDesignData both return this same instance.
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_seismicDesignData;


        /// <summary>
        /// Only a request: stiffeners count as active through GetStiffersValid, which also needs
        /// the inherited UseBraceSpecialGeometry to be true.
        /// </summary>
        private bool                    m_withStiffeners;
        /// <summary>
        /// Used only when stiffeners are active, where half of it becomes the column limit; for
        /// example, 120 gives 60.
        /// </summary>
        private double                  m_gussetStiffenerSeparation;
        /// <summary>
        /// Copied onto every existing brace at the end of UpdateData, so a change reaches the
        /// braces only at the next update.
        /// </summary>
        private double                  m_gussetStiffenerThickness;
        private bool                    m_stiffenersValid;

        // accesible properties:

        public bool HasUpperBraces
        {
            get
            {
                return GetHasBraces(ChevronPosition.Upper);
            }
            set
            {
                // Applies the value according to UpperBracesMembersAvailable as it is at this
                // moment. Changing that availability later does not re-apply the brace flags until
                // this setter runs again. The getter is true when either upper brace is present.
                SetHasBraces(ChevronPosition.Upper, value, UpperBracesMembersAvailable);
            }
        }
        public bool HasLowerBraces
        {
            get
            {
                return GetHasBraces(ChevronPosition.Lower);
            }
            set
            {
                // Mirrors the upper setter for the lower pair, using LowerBracesMembersAvailable
                // to decide which sides receive the value.
                SetHasBraces(ChevronPosition.Lower, value, LowerBracesMembersAvailable);
            }
        }
        /// <summary>
        /// Setting this does not touch the braces directly; UpdateData later pushes the combined
        /// stiffener state to each brace.
        /// </summary>
        public bool WithStiffeners
        {
            get
            {
                return m_withStiffeners;
            }
            set
            {
                m_withStiffeners = value;
            }
        }
        public double GussetStiffenerSeparation
        {
            get
            {
                return m_gussetStiffenerSeparation;
            }
            set
            {
                m_gussetStiffenerSeparation = value;
            }
        }
        public double GussetStiffenerThickness
        {
            get
            {
                return m_gussetStiffenerThickness;
            }
            set
            {
                m_gussetStiffenerThickness = value;
            }
        }
        /// <summary>
        /// Section and material are forwarded straight to m_beam. Connector support plates copy the
        /// beam's section and material only when SetConnectorWeldedToBeam runs, so changing them
        /// here does not refresh those plates.
        /// </summary>
        public Section BeamSection
        {
            get
            {
                return GetBeamSection();
            }
            set
            {
                SetBeamSection(value);
            }
        } 

        public Material BeamMaterial
        {
            get
            {
                return GetBeamMaterial();
            }
            set
            {
                SetBeamMaterial(value);
            }
        }

        /// <summary>
        /// Reads the thickness from the left upper brace if it exists, otherwise from the right
        /// one. Writing sets both upper braces, so the two stay equal.
        /// </summary>
        public double UpperGussetPlatet
        {
            get
            {
                return GetBracesGussetPlatet(ChevronPosition.Upper);
            }
            set
            {
                SetBracesGussetPlatet(ChevronPosition.Upper, value);
            }
        }
        public Material UpperGussetPlateMaterial
        {
            get
            {
                return GetBracesGussetPlateMaterial(ChevronPosition.Upper);
            }
            set
            {
                SetBracesGussetPlateMaterial(ChevronPosition.Upper, value);
            }
        }
        /// <summary>
        /// The getter reads the setback only from the left upper brace, while the setter writes
        /// both braces, so the value is consistent once it is set through this property.
        /// </summary>
        public double UpperBraceGussetPlateSetBackToBeam
        {
            get
            {
                return GetBracesGussetPlateSetBackToBeam(ChevronPosition.Upper);
            }
            set
            {
                SetBracesGussetPlateSetBackToBeam(ChevronPosition.Upper, value);
            }
        }

        /// <summary>
        /// Lower-chevron twin of UpperGussetPlatet, with the same left-first read and write-both
        /// behaviour on the lower pair.
        /// </summary>
        public double LowerGussetPlatet
        {
            get
            {
                return GetBracesGussetPlatet(ChevronPosition.Lower);
            }
            set
            {
                SetBracesGussetPlatet(ChevronPosition.Lower, value);
            }
        }
        public Material LowerGussetPlateMaterial
        {
            get
            {
                return GetBracesGussetPlateMaterial(ChevronPosition.Lower);
            }
            set
            {
                SetBracesGussetPlateMaterial(ChevronPosition.Lower, value);
            }
        }
        public double LowerBraceGussetPlateSetBackToBeam
        {
            get
            {
                return GetBracesGussetPlateSetBackToBeam(ChevronPosition.Lower);
            }
            set
            {
                SetBracesGussetPlateSetBackToBeam(ChevronPosition.Lower, value);
            }
        }

        /// <summary>
        /// The Upper... connector properties from here on map one-to-one onto base-class accessors
        /// keyed by ConnectorPosition.UpperBeam.
        /// </summary>
        public GussetConnectorType UpperConnectorBeamType
        {
            get
            {
                return GetConnectorType(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetConnectorType(ConnectorPosition.UpperBeam, value);
            }
        }
        public Section UpperConnectorBeamClipAnglesSection
        {
            get
            {
                return GetClipAnglesSection(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSection(ConnectorPosition.UpperBeam, value);
            }
        }
        public Material UpperConnectorBeamClipAnglesMaterial
        {
            get
            {
                return GetClipAnglesMaterial(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesMaterial(ConnectorPosition.UpperBeam, value);
            }
        }
        public bool UpperConnectorBeamClipAnglesLongSideOnSupport
        {
            get
            {
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesEccentricity
        {
            get
            {
                return GetClipAnglesEccentricity(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesEccentricity(ConnectorPosition.UpperBeam, value);
            }
        }
        public ConnectionTypes UpperConnectorBeamConnectorWeldedToSupport
        {
            get
            {
                return GetConnectorWeldedToSupport(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetConnectorWeldedToSupport(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesGage
        {
            get
            {
                return GetClipAnglesGage(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesGage(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamClipAnglesSupportNrow
        {
            get
            {
                return GetClipAnglesSupportNrow(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportNrow(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamClipAnglesSupportNcol
        {
            get
            {
                return GetClipAnglesSupportNcol(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportNcol(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesSupportSpaH
        {
            get
            {
                return GetClipAnglesSupportSpaH(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportSpaH(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesSupportSpaV
        {
            get
            {
                return GetClipAnglesSupportSpaV(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportSpaV(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesSupportLeH
        {
            get
            {
                return GetClipAnglesSupportLeH(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportLeH(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesSupportLeV
        {
            get
            {
                return GetClipAnglesSupportLeV(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportLeV(ConnectorPosition.UpperBeam, value);
            }
        }
        public Bolt UpperConnectorBeamClipAnglesSupportBolt
        {
            get
            {
                return GetClipAnglesSupportBolt(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportBolt(ConnectorPosition.UpperBeam, value);
            }
        }
        public HoleTypes UpperConnectorBeamClipAnglesSupportHoleType
        {
            get
            {
                return GetClipAnglesSupportHoleType(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportHoleType(ConnectorPosition.UpperBeam, value);
            }
        }
        public SlotDirection UpperConnectorBeamClipAnglesSupportVertSlot
        {
            get
            {
                return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportVertSlot(ConnectorPosition.UpperBeam, value);
            }
        }
        public Weld UpperConnectorBeamClipAnglesSupportWeld
        {
            get
            {
                return GetClipAnglesSupportWeld(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportWeld(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamClipAnglesSupportWeldD
        {
            get
            {
                return GetClipAnglesSupportWeldD(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesSupportWeldD(ConnectorPosition.UpperBeam, value);
            }
        }
        /// <summary>
        /// The setter goes through this class's SetConnectorWeldedToBeam override. That override
        /// also copies the upper gusset's plate thickness and material, and the beam's section and
        /// material, onto the connector's plates.
        /// </summary>
        public ConnectionTypes UpperConnectorBeamClipAnglesWeldedToBeam
        {
            get
            {
                return GetConnectorWeldedToBeam(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetConnectorWeldedToBeam(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamClipAnglesBeamNrow
        {
            get
            {
                return GetClipAnglesBeamNrow(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamNrow(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamClipAnglesBeamNcol
        {
            get
            {
                return GetClipAnglesBeamNcol(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamNcol(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesBeamSpaH
        {
            get
            {
                return GetClipAnglesBeamSpaH(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamSpaH(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesBeamSpaV
        {
            get
            {
                return GetClipAnglesBeamSpaV(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamSpaV(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesBeamLeH
        {
            get
            {
                return GetClipAnglesBeamLeH(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamLeH(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesBeamLeV
        {
            get
            {
                return GetClipAnglesBeamLeV(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamLeV(ConnectorPosition.UpperBeam, value);
            }
        }
        public Bolt UpperConnectorBeamClipAnglesBeamBolt
        {
            get
            {
                return GetClipAnglesBeamBolt(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamBolt(ConnectorPosition.UpperBeam, value);
            }
        }
        public HoleTypes UpperConnectorBeamClipAnglesBeamHoleType
        {
            get
            {
                return GetClipAnglesBeamHoleType(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamHoleType(ConnectorPosition.UpperBeam, value);
            }
        }
        public SlotDirection UpperConnectorBeamClipAnglesBeamVertSlot
        {
            get
            {
                return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamVertSlot(ConnectorPosition.UpperBeam, value);
            }
        }
        public Weld UpperConnectorBeamClipAnglesBeamWeld
        {
            get
            {
                return GetClipAnglesBeamWeld(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamWeld(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamClipAnglesBeamWeldD
        {
            get
            {
                return GetClipAnglesBeamWeldD(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesBeamWeldD(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamClipAnglesLength
        {
            get
            {
                return GetClipAnglesLength(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetClipAnglesLength(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamSinglePlatetp
        {
            get
            {
                return GetSinglePlatetp(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlatetp(ConnectorPosition.UpperBeam, value);
            }
        }
        public Material UpperConnectorBeamSinglePlateMaterial
        {
            get
            {
                return GetSinglePlateMaterial(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateMaterial(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamSinglePlateBeamNrow
        {
            get
            {
                return GetSinglePlateBeamNrow(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamSinglePlateBeamNcol
        {
            get
            {
                return GetSinglePlateBeamNcol(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamNcol(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamSinglePlateBeamSpaH
        {
            get
            {
                return GetSinglePlateBeamSpaH(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamSpaH(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamSinglePlateBeamSpaV
        {
            get
            {
                return GetSinglePlateBeamSpaV(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamSpaV(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamSinglePlateBeamLeV
        {
            get
            {
                return GetSinglePlateBeamLeV(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamLeV(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamSinglePlateBeamLeH
        {
            get
            {
                return GetSinglePlateBeamLeH(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamLeH(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamSinglePlatea
        {
            get
            {
                return GetSinglePlatea(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlatea(ConnectorPosition.UpperBeam, value);
            }
        }
        public Bolt UpperConnectorBeamSinglePlateBeamBolt
        {
            get
            {
                return GetSinglePlateBeamBolt(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamBolt(ConnectorPosition.UpperBeam, value);
            }
        }
        public HoleTypes UpperConnectorBeamSinglePlateBeamHoleType
        {
            get
            {
                return GetSinglePlateBeamHoleType(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamHoleType(ConnectorPosition.UpperBeam, value);
            }
        }
        public SlotDirection UpperConnectorBeamSinglePlateBeamVertSlot
        {
            get
            {
                return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateBeamVertSlot(ConnectorPosition.UpperBeam, value);
            }
        }
        public Weld UpperConnectorBeamSinglePlateSupportWeld
        {
            get
            {
                return GetSinglePlateSupportWeld(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateSupportWeld(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamSinglePlateSupportWeldD
        {
            get
            {
                return GetSinglePlateSupportWeldD(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateSupportWeldD(ConnectorPosition.UpperBeam, value);
            }
        }
        public double UpperConnectorBeamSinglePlateEccentricity
        {
            get
            {
                return GetSinglePlateEccentricity(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetSinglePlateEccentricity(ConnectorPosition.UpperBeam, value);
            }
        }
        public Weld UpperConnectorBeamDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperBeam, value);
            }
        }
        public int UpperConnectorBeamDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperBeam, value);
            }
        }
        /// <summary>
        /// The Lower... connector properties from here on mirror the upper group, each forwarding
        /// with ConnectorPosition.LowerBeam.
        /// </summary>
        public GussetConnectorType LowerConnectorBeamType
        {
            get
            {
                return GetConnectorType(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetConnectorType(ConnectorPosition.LowerBeam, value);
            }
        }
        public Section LowerConnectorBeamClipAnglesSection
        {
            get
            {
                return GetClipAnglesSection(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSection(ConnectorPosition.LowerBeam, value);
            }
        }
        public Material LowerConnectorBeamClipAnglesMaterial
        {
            get
            {
                return GetClipAnglesMaterial(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesMaterial(ConnectorPosition.LowerBeam, value);
            }
        }
        public bool LowerConnectorBeamClipAnglesLongSideOnSupport
        {
            get
            {
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesLongSideOnSupport(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesEccentricity
        {
            get
            {
                return GetClipAnglesEccentricity(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesEccentricity(ConnectorPosition.LowerBeam, value);
            }
        }
        public ConnectionTypes LowerConnectorBeamConnectorWeldedToSupport
        {
            get
            {
                return GetConnectorWeldedToSupport(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetConnectorWeldedToSupport(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesGage
        {
            get
            {
                return GetClipAnglesGage(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesGage(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamClipAnglesSupportNrow
        {
            get
            {
                return GetClipAnglesSupportNrow(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportNrow(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamClipAnglesSupportNcol
        {
            get
            {
                return GetClipAnglesSupportNcol(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportNcol(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesSupportSpaH
        {
            get
            {
                return GetClipAnglesSupportSpaH(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportSpaH(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesSupportSpaV
        {
            get
            {
                return GetClipAnglesSupportSpaV(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportSpaV(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesSupportLeH
        {
            get
            {
                return GetClipAnglesSupportLeH(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportLeH(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesSupportLeV
        {
            get
            {
                return GetClipAnglesSupportLeV(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportLeV(ConnectorPosition.LowerBeam, value);
            }
        }
        public Bolt LowerConnectorBeamClipAnglesSupportBolt
        {
            get
            {
                return GetClipAnglesSupportBolt(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportBolt(ConnectorPosition.LowerBeam, value);
            }
        }
        public HoleTypes LowerConnectorBeamClipAnglesSupportHoleType
        {
            get
            {
                return GetClipAnglesSupportHoleType(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportHoleType(ConnectorPosition.LowerBeam, value);
            }
        }
        public SlotDirection LowerConnectorBeamClipAnglesSupportVertSlot
        {
            get
            {
                return GetClipAnglesSupportVertSlot(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportVertSlot(ConnectorPosition.LowerBeam, value);
            }
        }
        public Weld LowerConnectorBeamClipAnglesSupportWeld
        {
            get
            {
                return GetClipAnglesSupportWeld(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportWeld(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamClipAnglesSupportWeldD
        {
            get
            {
                return GetClipAnglesSupportWeldD(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesSupportWeldD(ConnectorPosition.LowerBeam, value);
            }
        }
        /// <summary>
        /// As with the upper property, setting this also syncs the connector plates with the lower
        /// gusset and the beam.
        /// </summary>
        public ConnectionTypes LowerConnectorBeamClipAnglesWeldedToBeam
        {
            get
            {
                return GetConnectorWeldedToBeam(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetConnectorWeldedToBeam(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamClipAnglesBeamNrow
        {
            get
            {
                return GetClipAnglesBeamNrow(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamNrow(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamClipAnglesBeamNcol
        {
            get
            {
                return GetClipAnglesBeamNcol(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamNcol(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesBeamSpaH
        {
            get
            {
                return GetClipAnglesBeamSpaH(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamSpaH(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesBeamSpaV
        {
            get
            {
                return GetClipAnglesBeamSpaV(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamSpaV(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesBeamLeH
        {
            get
            {
                return GetClipAnglesBeamLeH(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamLeH(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesBeamLeV
        {
            get
            {
                return GetClipAnglesBeamLeV(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamLeV(ConnectorPosition.LowerBeam, value);
            }
        }
        public Bolt LowerConnectorBeamClipAnglesBeamBolt
        {
            get
            {
                return GetClipAnglesBeamBolt(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamBolt(ConnectorPosition.LowerBeam, value);
            }
        }
        public HoleTypes LowerConnectorBeamClipAnglesBeamHoleType
        {
            get
            {
                return GetClipAnglesBeamHoleType(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamHoleType(ConnectorPosition.LowerBeam, value);
            }
        }
        public SlotDirection LowerConnectorBeamClipAnglesBeamVertSlot
        {
            get
            {
                return GetClipAnglesBeamVertSlot(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamVertSlot(ConnectorPosition.LowerBeam, value);
            }
        }
        public Weld LowerConnectorBeamClipAnglesBeamWeld
        {
            get
            {
                return GetClipAnglesBeamWeld(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamWeld(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamClipAnglesBeamWeldD
        {
            get
            {
                return GetClipAnglesBeamWeldD(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesBeamWeldD(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamClipAnglesLength
        {
            get
            {
                return GetClipAnglesLength(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetClipAnglesLength(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamSinglePlatetp
        {
            get
            {
                return GetSinglePlatetp(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlatetp(ConnectorPosition.LowerBeam, value);
            }
        }
        public Material LowerConnectorBeamSinglePlateMaterial
        {
            get
            {
                return GetSinglePlateMaterial(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateMaterial(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamSinglePlateBeamNrow
        {
            get
            {
                return GetSinglePlateBeamNrow(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamSinglePlateBeamNcol
        {
            get
            {
                return GetSinglePlateBeamNcol(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamNcol(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamSinglePlateBeamSpaH
        {
            get
            {
                return GetSinglePlateBeamSpaH(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamSpaH(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamSinglePlateBeamSpaV
        {
            get
            {
                return GetSinglePlateBeamSpaV(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamSpaV(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamSinglePlateBeamLeV
        {
            get
            {
                return GetSinglePlateBeamLeV(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamLeV(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamSinglePlateBeamLeH
        {
            get
            {
                return GetSinglePlateBeamLeH(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamLeH(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamSinglePlatea
        {
            get
            {
                return GetSinglePlatea(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlatea(ConnectorPosition.LowerBeam, value);
            }
        }
        public Bolt LowerConnectorBeamSinglePlateBeamBolt
        {
            get
            {
                return GetSinglePlateBeamBolt(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamBolt(ConnectorPosition.LowerBeam, value);
            }
        }
        public HoleTypes LowerConnectorBeamSinglePlateBeamHoleType
        {
            get
            {
                return GetSinglePlateBeamHoleType(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamHoleType(ConnectorPosition.LowerBeam, value);
            }
        }
        public SlotDirection LowerConnectorBeamSinglePlateBeamVertSlot
        {
            get
            {
                return GetSinglePlateBeamVertSlot(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateBeamVertSlot(ConnectorPosition.LowerBeam, value);
            }
        }
        public Weld LowerConnectorBeamSinglePlateSupportWeld
        {
            get
            {
                return GetSinglePlateSupportWeld(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateSupportWeld(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamSinglePlateSupportWeldD
        {
            get
            {
                return GetSinglePlateSupportWeldD(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateSupportWeldD(ConnectorPosition.LowerBeam, value);
            }
        }
        public double LowerConnectorBeamSinglePlateEccentricity
        {
            get
            {
                return GetSinglePlateEccentricity(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetSinglePlateEccentricity(ConnectorPosition.LowerBeam, value);
            }
        }
        public Weld LowerConnectorBeamDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.LowerBeam, value);
            }
        }
        public int LowerConnectorBeamDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerBeam, value);
            }
        }

        /// <summary>
        /// Read-only reference to the shared seismic object; callers change its contents, not the
        /// reference.
        /// </summary>
        public TGussetJointSeismicDesignData SeismicDesignData
        {
            get
            {
                return m_seismicDesignData;
            }
        }


        public bool StiffenersValid
        {
            get
            {
                return m_stiffenersValid;
            }
            set
            {
                m_stiffenersValid = value;
            }
        }
        /// <summary>
        /// Stored on the beam rather than in this class, so the value is also carried into the
        /// drawing data built by GetBeamDataToDraw.
        /// </summary>
        public override BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get
            {
                return m_beam.SupportFlangePosition;
            }
            set
            {
                m_beam.SupportFlangePosition = value;
            }
        }
        /// <summary>
        /// States which upper braces the member layout allows. The HasUpperBraces setter reads it
        /// to choose which sides get the flag, and HasOnlyOneBrace reads it to decide whether the
        /// upper gussets are merged.
        /// </summary>
        public CVRBracesAvailable UpperBracesMembersAvailable
        {
            get;
            set;
        }
        /// <summary>
        /// Lower-level counterpart, read by the HasLowerBraces setter and by HasOnlyOneBrace for
        /// the lower chevron.
        /// </summary>
        public CVRBracesAvailable LowerBracesMembersAvailable
        {
            get;
            set;
        }

        // private Functions

        private bool HasOnlyOneBrace(ChevronPosition Position)
        {
            // Chooses between one merged V gusset (false) and a single brace's own plate (true).
            // GussetVertexes, the connector length, the connector centre and CheckForBrace all
            // branch on this result.
            switch (Position)
            {
                case ChevronPosition.Upper:
                    // True for Left, Right or any value other than Both, or when one of the two
                    // braces is missing, so the chevron is handled as a single plate rather than merged.
                    return UpperBracesMembersAvailable != CVRBracesAvailable.Both || !(HasUpperLeftBrace && HasUpperRightBrace);

                case ChevronPosition.Lower:
                    return LowerBracesMembersAvailable != CVRBracesAvailable.Both || !(HasLowerLeftBrace && HasLowerRightBrace);

                // Any other chevron value counts as having two braces.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Draws the chevron's gusset outline at the thickness of whichever brace exists, left
        /// first. HasGusset repeats the GetHasBraces test that DrawGussets has already made.
        /// </summary>
        private void DrawVGusset(Id3d d3d, ChevronPosition Position)
        {
            if (HasGusset(Position))
            {
                d3d.DrawGussetPlate(GussetVertexes(Position), GussetPlateThickness(Position));
            }
        }
        
        /// <summary>
        /// Prefers the left brace's plate and falls back to the right one. Returns 0 when neither
        /// brace object exists.
        /// </summary>
        private double GussetPlateThickness(ChevronPosition Position)
        {
            BracePosition index1, index2;
            GetBraceIndex(Position, out index1, out index2);
            if (GetBrace(index1) != null)
                return GetBrace(index1).GussetPlate.tp;
            else
                if (GetBrace(index2) != null)
                return GetBrace(index2).GussetPlate.tp;
            else
                return 0;
        }
        /// <summary>
        /// Uses the same left-then-right preference as GussetPlateThickness, but throws when
        /// neither brace exists instead of returning a default. In SetConnectorWeldedToBeam it is
        /// reached only after HasGusset has returned true.
        /// </summary>
        private Material GussetPlateMaterial(ChevronPosition Position)
        {
            BracePosition index1, index2;
            GetBraceIndex(Position, out index1, out index2);
            if (GetBrace(index1) != null)
                return GetBrace(index1).GussetPlate.Material;
            else
                if (GetBrace(index2) != null)
                return GetBrace(index2).GussetPlate.Material;
            throw new Exception();
        }


        /// <summary>
        /// Half of this depth sets both the beam limit for every brace and the y of the connector
        /// insertion points.
        /// </summary>
        private double GetBeamDepth()
        {
            return m_beam.SectionDepth;
        }
        /// <summary>
        /// Midpoint of the horizontal range covered by all brace gussets. Both bounds start at 0,
        /// so the origin always lies inside the range. Limits spanning x = -300 to 500 give (500 +
        /// -300) / 2 = 100, but gussets only on x = 200 to 500 give (500 + 0) / 2 = 250.
        /// </summary>
        private double GetBeamDifference()
        {
            double maxx = 0;
            double minx = 0;
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
            {
                XYZ.xyz left, right;
                GetBraceGussetLimits(index, out left, out right);
                maxx = Math.Max(maxx, Math.Max(left.x, right.x));
                minx = Math.Min(minx, Math.Min(left.x, right.x));
            }
            return (maxx + minx) / 2;
        }
        /// <summary>
        /// Takes the same x range as GetBeamDifference and adds one beam depth beyond each end.
        /// With x from -300 to 500 and depth 400, the length is 800 + 800 = 1600. Centred on 100,
        /// it reaches from -700 to 900, which is the span Drawing3DLimits reports.
        /// </summary>
        private double GetBeamLength()
        {
            double maxx = 0;
            double minx = 0;
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
            {
                XYZ.xyz left, right;
                GetBraceGussetLimits(index, out left, out right);
                maxx = Math.Max(maxx, Math.Max(left.x, right.x));
                minx = Math.Min(minx, Math.Min(left.x, right.x));
            }
            return maxx - minx + 2 * m_beam.SectionDepth;
        }
        private Material GetBeamMaterial()
        {
            return m_beam.Material;
        }
        private Section  GetBeamSection()
        {
            return m_beam.Section;
        }
        /// <summary>
        /// In this class, used only for the z extent in Drawing3DLimits.
        /// </summary>
        private double GetBeamWidth()
        {
            return m_beam.SectionWidth;
        }

        /// <summary>
        /// Picks the left brace position when that brace object exists, and the right position
        /// otherwise; the getters above read plate data from the brace it names.
        /// </summary>
        private BracePosition AvailableCommonBracePosition(ChevronPosition Position)
        {
            BracePosition index1, index2;
            GetBraceIndex(Position, out index1, out index2);

            if (GetBrace(index1) != null)
                return index1;
            else
                return index2;
        }

        private Material GetBracesGussetPlateMaterial(ChevronPosition Index)
        {
            BracePosition index = AvailableCommonBracePosition(Index);
            return GetBrace(index).GussetPlate.Material;
        }
        private double GetBracesGussetPlateSetBackToBeam(ChevronPosition Index)
        {
            BracePosition index1, index2;
            GetBraceIndex(Index, out index1, out index2);
            return GetGussetPlateSetBackToBeam(index1);
        }
        private double GetBracesGussetPlatet(ChevronPosition Index)
        {
            BracePosition index = AvailableCommonBracePosition(Index);
            return GetBraceGussetPlatet(index);
        }
        /// <summary>
        /// Folds the left, right and whole-beam connector positions of each level onto that level's
        /// chevron. Any other value is treated as Upper, so it selects the upper braces rather than
        /// failing.
        /// </summary>
        private ChevronPosition GetChevronIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperBeam:
                    return ChevronPosition.Upper;

                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerBeam:
                    return ChevronPosition.Lower;

                default:
                    return ChevronPosition.Upper;
            }
        }
        private void SetBeamMaterial(Material Value)
        {
            m_beam.Material = Value;
        }
        private void SetBeamSection(Section Value)
        {
            m_beam.Section = Value;
        }

        /// <summary>
        /// Writes the same value to both brace positions of the chevron, so the left-first getter
        /// returns it whichever side is present.
        /// </summary>
        private void SetBracesGussetPlateMaterial(ChevronPosition Index, Material Value)
        {
            BracePosition index1;
            BracePosition index2;
            GetBraceIndex(Index, out index1, out index2);
            SetBraceGussetPlateMaterial(index1, Value);
            SetBraceGussetPlateMaterial(index2, Value);
        }
        private void SetBracesGussetPlateSetBackToBeam(ChevronPosition Index, double Value)
        {
            BracePosition index1;
            BracePosition index2;
            GetBraceIndex(Index, out index1, out index2);
            SetGussetPlateSetBackToBeam(index1, Value);
            SetGussetPlateSetBackToBeam(index2, Value);
        }
        private void SetBracesGussetPlatet(ChevronPosition Index, double Value)
        {
            BracePosition index1;
            BracePosition index2;
            GetBraceIndex(Index, out index1, out index2);
            SetBraceGussetPlatet(index1, Value);
            SetBraceGussetPlatet(index2, Value);
        }
        /// <summary>
        /// Left or Right availability forces the other side off no matter what Value is, while Both
        /// and any other value apply Value to both sides. For example, with Left, setting true
        /// gives left on and right off, and setting false turns both off.
        /// </summary>
        private void SetHasBraces(ChevronPosition Index, bool Value, CVRBracesAvailable BraceAvailable)
        {
            BracePosition index1, index2;
            GetBraceIndex(Index, out index1, out index2);
            switch (BraceAvailable)
            {
                case CVRBracesAvailable.Both:
                        SetHasBrace(index1, Value);
                        SetHasBrace(index2, Value);
                        break;

                case CVRBracesAvailable.Left:
                        SetHasBrace(index1, Value);
                        SetHasBrace(index2, false);
                        break;

                case CVRBracesAvailable.Right:
                        SetHasBrace(index1, false);
                        SetHasBrace(index2, Value);
                        break;

                default:
                        SetHasBrace(index1, Value);
                        SetHasBrace(index2, Value);
                        break;

            }
        }
        /// <summary>
        /// Gets the connector location code for a connector index
        /// </summary>
        /// <param name="Index">connector index</param>
        private int UpdateConnectorData_GetLocation(ConnectorPosition Index)
        {
            // All three connector positions on a level share one code: 21 for upper and 22 for
            // lower. The left, right and whole-beam connectors of a chevron therefore carry the
            // same location, and anything else gets 0.
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperBeam:       return 21;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerBeam:       return 22;
                default: return 0;
            }
        }
        /// <summary>
        /// With both braces, it averages the x of each brace's own vertex 1. The merged outline is
        /// not used here because its index 0 is a brace's vertex 4. With one brace, it averages
        /// vertices 0 and 1 of that plate; for example, x = 100 and 300 give 200.
        /// </summary>
        private double GetConnectorInsertionPoint_GetCenterX(ConnectorPosition Index)
        {
            ChevronPosition chevron = GetChevronIndex(Index);
            BracePosition left;
            BracePosition right;
            GetBraceIndex(chevron, out left, out right);
            if (!HasOnlyOneBrace(chevron))
                return (GetBrace(left).GussetPlate.Vertexes[1].x + GetBrace(right).GussetPlate.Vertexes[1].x) / 2;
            else
                return (GussetVertexes(chevron)[0].x + GussetVertexes(chevron)[1].x) / 2;
        }
        /// <summary>
        /// Reads m_beam.DrawingLength as it stands, so UpdateMembersData must run first for the
        /// length to match the current gussets. DrawMembersAndConnector keeps that order.
        /// </summary>
        protected RDrawingSupportData GetBeamDataToDraw()
        {
            var eccen = new REccentricity(m_beam.HorizontalEccentricity, m_beam.VerticalEccentricity, m_beam.LateralEccentricity);
            return new RDrawingSupportData(m_beam.Section, eccen, m_beam.DrawingLength, m_beam.Setback, 0, PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }
        /// <summary>
        /// Draws one gusset for each chevron that has at least one brace. A chevron with two braces
        /// is drawn once, as the merged outline.
        /// </summary>
        protected override void DrawGussets(Id3d d3d)
        {
            foreach (ChevronPosition index in Enum.GetValues(typeof(ChevronPosition)))
            {
                if (GetHasBraces(index))
                    DrawVGusset(d3d, index);
            }
        }

        /// <summary>
        /// For the lower chevron, the right brace's plate is walked first instead of the left's.
        /// </summary>
        private XYZ.xyz[] GetVGussetVertexes(ChevronPosition Position, BracePosition Left, BracePosition Right)
        {
            if (Position == ChevronPosition.Lower)
            {
                Utilities.Swap(ref Left, ref Right);
            }
            List<XYZ.xyz> vertexes = new List<XYZ.xyz>(8);
            XYZ.xyz[] left_vertexes = GetBrace(Left).GussetPlate.Vertexes;
            // Takes the first plate's vertices in the order 4, 3, 2, 1; vertex 0 of either plate
            // is not part of the merged outline.
            for (int i = 0; i <= 3; ++i)
            {
                vertexes.Add(left_vertexes[4 - i] );
            }
            XYZ.xyz[] right_vertexes = GetBrace(Right).GussetPlate.Vertexes;
            for (int i = 0; i <= 3; ++i)
            {
                // Appends the second plate's vertices 1 to 4 and stops at the first one already in
                // the list, as judged by the point type's equality. After
                // ModifyGussetPlateVertexes has set L[4] = R[3], the list becomes L4, L3, L2, L1,
                // R1, R2 and stops at R3, giving six corners. When no vertex coincides, all eight
                // are added.
                if (vertexes.Contains(right_vertexes[i + 1]))
                    break;
                vertexes.Add(right_vertexes[i + 1]);
            }
            return vertexes.ToArray();
        }
        /// <summary>
        /// Returns the merged outline when both braces are present. Otherwise it returns the left
        /// brace's plate vertexes if that brace is present, else the right brace's.
        /// </summary>
        protected XYZ.xyz[] GussetVertexes(ChevronPosition Position)
        {
            BracePosition left, right;
            GetBraceIndex(Position, out left, out right);
            if (!HasOnlyOneBrace(Position))
                return GetVGussetVertexes(Position, left, right);

            else
                if (HasLeftSideBrace(Position))
                return GetBrace(left).GussetPlate.Vertexes;
            else
                return GetBrace(right).GussetPlate.Vertexes;
        }
        /// <summary>
        /// Throws for any value other than Upper or Lower. UpdateConnectorData passes only values
        /// from GetChevronIndex, which are always Upper or Lower.
        /// </summary>
        private bool HasLeftSideBrace(ChevronPosition Position)
        {
            switch (Position)
            {
                case ChevronPosition.Upper:    return HasUpperLeftBrace;
                case ChevronPosition.Lower:    return HasLowerLeftBrace;
                default: throw new Exception();
            }
        }
        private bool HasRightSideBrace(ChevronPosition Position)
        {
            switch (Position)
            {
                case ChevronPosition.Upper: return HasUpperRightBrace;
                case ChevronPosition.Lower: return HasLowerRightBrace;
                default: throw new Exception();
            }
        }

        /// <summary>
        /// Every brace position gets the same limit, half the beam depth; a 400-deep beam gives
        /// 200, which is also the distance from the beam axis to the connector insertion points.
        /// </summary>
        protected override double GetBeamLimit(BracePosition Index)
        {
            return GetBeamDepth() / 2;
        }
        /// <summary>
        /// Nonzero only when stiffeners are active and this brace exists. It is then the straight
        /// distance between this plate's vertex 4 and the opposite plate's vertex 4, the corners
        /// that ModifyGussetPlateVertexes joins when stiffeners are off.
        /// </summary>
        protected override double GetCenteredFreeEdgeDistance(BracePosition Index)
        {
            if (!GetStiffersValid())
                return 0;
            if (GetBrace(Index) == null)
                return 0;
            return GetBrace(Index).GussetPlate.Vertexes[4].DistanceToPoint(GetBrace(GetOppositeGussetPlateIndex(Index)).GussetPlate.Vertexes[4]);
        }
        protected override TSupport GetSupport()
        {
            return m_beam;
        }

        /// <summary>
        /// Getting brace index from Chevron index (devides chevron verson into left and right side)
        /// </summary>
        /// <param name="ChevronIndex">input chevron index</param>
        /// <param name="LeftIndex">Left  brace index</param>
        /// <param name="RightIndex">Right brace index</param>
        protected void GetBraceIndex(ChevronPosition ChevronIndex, out BracePosition LeftIndex, out BracePosition RightIndex)
        {
            // Unknown chevron values fall back to the upper pair, matching the Upper fallback in
            // GetChevronIndex.
            switch (ChevronIndex)
            {
                case ChevronPosition.Upper:
                    LeftIndex = BracePosition.UpperLeft;
                    RightIndex = BracePosition.UpperRight;
                    break;

                case ChevronPosition.Lower:
                    LeftIndex = BracePosition.LowerLeft;
                    RightIndex = BracePosition.LowerRight;
                    break;

                default:
                    LeftIndex = BracePosition.UpperLeft;
                    RightIndex = BracePosition.UpperRight;
                    break;
            }
        }
        /// <summary>
        /// The base call runs first, so the assignments below take effect after anything it sets.
        /// Nothing more happens when the connector is missing or the chevron has no braces.
        /// Otherwise the beam-side plate takes the gusset's thickness and material, and the
        /// support-side plate takes the beam's material and section.
        /// </summary>
        protected override void SetConnectorWeldedToBeam(ConnectorPosition Index, ConnectionTypes Value)
        {
            base.SetConnectorWeldedToBeam(Index, Value);
            if (GetConnector(Index) == null)
                return;
            ChevronPosition chevronIndex = GetChevronIndex(Index);
            if (!HasGusset(chevronIndex))
                return;
            GetBeamPlate(Index).tp = GussetPlateThickness(chevronIndex);
            GetBeamPlate(Index).Material = GussetPlateMaterial(chevronIndex);
            GetSupportPlate(Index).Material = m_beam.Material;
            GetSupportPlate(Index).Section = m_beam.Section;
        }
        /// <summary>
        /// Same test as GetHasBraces for Upper and Lower, but throws for any other value.
        /// </summary>
        private bool HasGusset(ChevronPosition position)
        {
            switch (position)
            {
                case ChevronPosition.Upper: return HasUpperBraces;
                case ChevronPosition.Lower: return HasLowerBraces;
                default: throw new Exception();
            }
        }

        /// <summary>
        /// True only when the chevron's two braces are merged into one plate.
        /// </summary>
        protected override bool CheckForBrace(ConnectorPosition Index)
        {
            ChevronPosition chevronIndex = GetChevronIndex(Index);
            return !HasOnlyOneBrace(chevronIndex);
        }
        /// <summary>
        /// A level has a beam connector only while at least one of its braces is present.
        /// </summary>
        protected override bool HasConnectors(ConnectorPosition Index)
        {
            switch (GetChevronIndex(Index))
            {
                case ChevronPosition.Upper: return HasUpperBraces;
                case ChevronPosition.Lower: return HasLowerBraces;
                default: return true;
            }
        }


        /// <summary>
        /// Half the stiffener separation when stiffeners are active, and 0 otherwise; for example,
        /// a separation of 150 gives 75.
        /// </summary>
        protected override double GetColumnLimit()
        {
            return GetStiffersValid() ? m_gussetStiffenerSeparation / 2 : 0;
        }

        protected bool GetHasBraces(ChevronPosition Index)
        {
            BracePosition left;
            BracePosition right;
            GetBraceIndex(Index, out left, out right);
            return GetHasBrace(left) || GetHasBrace(right);
        }


        /// <summary>
        /// Recomputes the beam's drawing length from the current gusset limits. Call it after the
        /// gussets change and before building drawing data.
        /// </summary>
        protected void UpdateMembersData()
        {
            m_beam.DrawingLength = GetBeamLength();
        }
        /// <summary>
        /// Marks the connector as double and chevron-type, then assigns this same connector object
        /// to every side that has a brace. With two braces, both refer to one shared connector.
        /// </summary>
        protected override void UpdateConnectorData(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
                return;
            GetConnector(Index).Location = UpdateConnectorData_GetLocation(Index);
            GetConnector(Index).DoubleConnector = true;
            ChevronPosition chevronIndex = GetChevronIndex(Index);
            BracePosition left, right;
            GetBraceIndex(chevronIndex, out left, out right);
            GetConnector(Index).SupportPositionType = JointType.ChevronBraces;
            if (HasLeftSideBrace(chevronIndex))
            {
                GetBrace(left).ConnectorToBeam = GetConnector(Index);
            }
            if (HasRightSideBrace(chevronIndex))
            {
                GetBrace(right).ConnectorToBeam = GetConnector(Index);
            }
        }

        /// <summary>
        /// The length follows the same two cases as the connector centre. When the plates are
        /// merged, it is the distance between the two braces' vertex 1; with a single plate, it is
        /// the distance between its vertices 0 and 1. Points at x = 100 and 700 on one line give
        /// 600. The length goes to the directly welded connector if one exists, and always to the
        /// beam plate.
        /// </summary>
        protected override void UpdateConnectorLengths(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
                return;
            ChevronPosition chevronIndex = GetChevronIndex(Index);
            if (!HasGusset(chevronIndex))
                return;
            double length;
            if (!HasOnlyOneBrace(chevronIndex))
            {
                BracePosition left, right;
                GetBraceIndex(chevronIndex, out left, out right);
                length = (GetBrace(left).GussetPlate.Vertexes[1].DistanceToPoint(GetBrace(right).GussetPlate.Vertexes[1]));
            }
            else
                length = GussetVertexes(chevronIndex)[0].DistanceToPoint(GussetVertexes(chevronIndex)[1]);
            if (GetDirectlyWelded(Index) != null)
                GetDirectlyWelded(Index).Length = length;
            GetConnector(Index).BeamPlate.L = length;
        }

        protected override TGussetJointSeismicDesignData GetSeismicDesignData()
        {
            return m_seismicDesignData;
        }

        /// <summary>
        /// Stiffeners are active only when they are requested and the inherited
        /// UseBraceSpecialGeometry is true. Every stiffener-dependent step in this class uses this
        /// result, not m_withStiffeners alone.
        /// </summary>
        protected bool GetStiffersValid()
        {
            return m_withStiffeners && UseBraceSpecialGeometry;
        }
        /// <summary>
        /// Acts only when stiffeners are not active. For each brace whose opposite exists, it sets
        /// vertex 4 to the opposite plate's vertex 3, joining the two plates at a shared corner.
        /// Only index 4 is written and only index 3 is read, so the enumeration order does not
        /// change the result.
        /// </summary>
        private void ModifyGussetPlateVertexes()
        {
            if (GetStiffersValid())
                return;
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
            {
                if ((GetBrace(index) != null) && (GetBrace(GetOppositeGussetPlateIndex(index)) != null))
                    GetBrace(index).GussetPlate.Vertexes[4] = GetBrace(GetOppositeGussetPlateIndex(index)).GussetPlate.Vertexes[3];
            }
         }
        /// <summary>
        /// Upper connectors sit on the beam's top face (y = depth / 2) and lower ones on its bottom
        /// face (y = -depth / 2), at the gusset centre x; a depth of 400 puts them at y = 200 and
        /// -200. Any other position gets the origin.
        /// </summary>
        public override XYZ.xyz GetConnectorInsertionPoint(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperBeam:
                    return new XYZ.xyz(GetConnectorInsertionPoint_GetCenterX(Index), GetSupport().SectionDepth / 2);

                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerBeam:
                    return new XYZ.xyz(GetConnectorInsertionPoint_GetCenterX(Index), -GetSupport().SectionDepth / 2);
                default:
                    return XYZ.xyz.ZERO;
            }
        }

        /// <summary>
        /// Pairs each brace with the other side of the same level. Unknown values map to
        /// themselves, making such a brace its own opposite.
        /// </summary>
        protected BracePosition GetOppositeGussetPlateIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:  return BracePosition.UpperLeft;
                case BracePosition.LowerRight:  return BracePosition.LowerLeft;
                case BracePosition.UpperLeft:   return BracePosition.UpperRight;
                case BracePosition.LowerLeft:   return BracePosition.LowerRight;
                default:                        return BraceIndex;
            }
        }

        /// <summary>
        /// Draws the interface connectors, gussets and members first, then refreshes the beam
        /// length before GetBeamDataToDraw reads it.
        /// </summary>
        protected void DrawMembersAndConnector(Id3d d3d)
        {
            DrawInterfaceConnectorsGussestsAndMembers(d3d);
            UpdateMembersData();
            // The push/pop pair confines the rotation and translation to the beam, so later
            // drawing keeps the previous transform. The z offset is GetBeamDifference, the same
            // centre Drawing3DLimits uses, and the x offset is half the web thickness.
            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            d3d.Translate(m_beam.Section.tw / 2, 0, GetBeamDifference());
            new TSupport3DDrawing(d3d, GetBeamDataToDraw(), m_beam.PositionType).Draw();
            d3d.PopMatrix();
        }

        /// <summary>
        /// Creates the beam as a beam-to-girder support along with a fresh seismic data object. The
        /// brace-availability properties keep their default value until they are set.
        /// </summary>
        public ChevronGussetJoint()
        {
            m_beam = new TSupport();
            m_beam.PositionType = JointType.BeamToGirder;
            m_seismicDesignData = new TGussetJointSeismicDesignData();
        }

        /// <summary>
        /// If the base reports no limits, this returns false and the out values are whatever the
        /// base left. Otherwise the box grows to cover the beam: x over the centre plus or minus
        /// length / 2, y over plus or minus depth / 2, and z over plus or minus width / 2. With
        /// length 1600, centre 100 and width 200, x covers -700 to 900 and z covers -100 to 100.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            if (!base.Drawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz))
                return false;
            Amaxx = Math.Max(Amaxx, (GetBeamLength() / 2 + GetBeamDifference()));
            Aminx = Math.Min(Aminx, (-GetBeamLength() / 2 + GetBeamDifference()));
            Amaxy = Math.Max(Amaxy, GetBeamDepth() / 2);
            Aminy = Math.Min(Aminy, -GetBeamDepth() / 2);
            Amaxz = Math.Max(Amaxz, GetBeamWidth() / 2);
            Aminz = Math.Min(Aminz, -GetBeamWidth() / 2);
            return true;
        }

        /// <summary>
        /// The steps run in order: the base update first, then the corner joining on whatever
        /// vertexes the base update leaves, then the stiffener state and thickness for each
        /// existing brace.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            ModifyGussetPlateVertexes();
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBrace(index) == null)
                    continue;
                // Each brace receives the combined stiffener state. If UseBraceSpecialGeometry is
                // off, the next update clears WithStiffener on every brace even when
                // WithStiffeners is true.
                GetBrace(index).WithStiffener = GetStiffersValid();
                GetBrace(index).StiffenerThickness = m_gussetStiffenerThickness;
            }
        }
    }
}
