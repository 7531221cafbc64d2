/*
 * Computes seismic flange forces and panel-zone web shear at a beam-to-column joint from the
 * probable plastic moment of the beam on the right and, when one has been assigned, of the beam on
 * the opposite side. The constructor stores the right-side beam, connector, hinge and panel-zone
 * data. AssignOppositeMemberInfo must be called before any left-side force can be nonzero. Each
 * flange force is built the same way: probable moment Mpr, hinge shear Vp, the moment carried back
 * to the column (Me), then Me divided by the panel-zone lever arm for that side.
 */
using AISCConnectionDesign.AISC341.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using System;

namespace AISCConnectionDesign.AISC341.Design
{

    public class SeismicResultantLoadsCalculator
    {
        private readonly TDesignCodeAISCSeismic m_designCode;

        SteelFrameConnectionElements.Definitions.Connectors.RBeamToColumnConnectorInfo m_connectorInfo;

        /// <summary>
        /// Right-side beam data; its section and materials feed SeismicMpr, and its slope angle
        /// scales the right flange force.
        /// </summary>
        RBeamIInfo m_beamMemberInfo;
        RSupportInfo m_supportMemberInfo;
        RColumnPanelZoneInfo m_columnPanelZoneInfo;

        RPlasticHingeInfo m_plasticHingeInfo;

        RBeamIInfo m_oppositeBeamMemberInfo;
        RBeamToColumnConnectorInfo m_oppositeConnectorInfo;
        RPlasticHingeInfo m_oppositePlasticHingeInfo;

        /// <summary>
        /// Stays false until AssignOppositeMemberInfo runs; while false the left flange force is 0,
        /// so panel shear takes only the right side.
        /// </summary>
        bool m_hasOppositeConnection;
        MomentFrameType m_frameType;


        /// <summary>
        /// Class constructor
        /// 
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="connectorInfo"></param>
        /// <param name="beamMemberInfo"></param>
        /// <param name="supportMemberInfo"></param>
        /// <param name="columnPanelZoneInfo"></param>
        /// <param name="plasticHingeInfo"></param>
        /// <param name="frameType"></param>
        public SeismicResultantLoadsCalculator(
            TDesignCodeAISCSeismic designCode, SteelFrameConnectionElements.Definitions.Connectors.RBeamToColumnConnectorInfo connectorInfo,
            SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo beamMemberInfo,
            RSupportInfo supportMemberInfo,
            RColumnPanelZoneInfo columnPanelZoneInfo, RPlasticHingeInfo plasticHingeInfo, MomentFrameType frameType)
        {
            m_designCode = designCode;

            m_connectorInfo = connectorInfo;

            m_beamMemberInfo = beamMemberInfo;
            m_supportMemberInfo = supportMemberInfo;
            m_columnPanelZoneInfo = columnPanelZoneInfo;
            m_plasticHingeInfo = plasticHingeInfo;
            m_frameType = frameType;
            m_hasOppositeConnection = false;
        }

        /// <summary>
        /// Stores the opposite beam, connector and hinge, and sets the flag that lets
        /// GetSeismicFlangeForceBottomLeft compute a value.
        /// </summary>
        public void AssignOppositeMemberInfo(
            RBeamIInfo oppositeBeamMemberInfo,
            RBeamToColumnConnectorInfo oppositeConnectorInfo,
         RPlasticHingeInfo oppositePlasticHingeInfo)
        {
            m_oppositeBeamMemberInfo = oppositeBeamMemberInfo;
            m_oppositeConnectorInfo = oppositeConnectorInfo;
            m_oppositePlasticHingeInfo = oppositePlasticHingeInfo;
            m_hasOppositeConnection = true;
        }

        #region Private Methods


        /// <summary>
        /// For a reduced (dog-bone) section the hinge sits at the middle of the cut, measured from
        /// the column centreline: depth/2 + a + b/2. For example, depth 20, a 5, b 16 gives 10 + 5
        /// + 8 = 23. Otherwise the stored hinge distance is used as given.
        /// </summary>
        double GetPlasticHingeLocationDistance()
        {
            if (m_plasticHingeInfo.HasDogBone)
                return m_supportMemberInfo.ConnectedDepth / 2 + m_plasticHingeInfo.RBSa + m_plasticHingeInfo.RBSb / 2;
            else
                return m_plasticHingeInfo.HingeLocationDistance;
        }

        /// <summary>
        /// Same rule as the right side, using the opposite hinge data with the same column depth.
        /// It reads the opposite hinge info, so it needs AssignOppositeMemberInfo to have run
        /// first.
        /// </summary>
        double GetOppositePlasticHingeLocationDistance()
        {

            if (m_oppositePlasticHingeInfo.HasDogBone)
                return m_supportMemberInfo.ConnectedDepth / 2 + m_oppositePlasticHingeInfo.RBSa + m_oppositePlasticHingeInfo.RBSb / 2;
            else
                return m_oppositePlasticHingeInfo.HingeLocationDistance;

        }


        #endregion Private Methods

        #region Public Methods

        public double GetSeismicFlangeForceBottomRight(double LengthBetweenSupports,
            double GravityPlasticHingeShear)
        {
            double Mpr = SeismicMpr(m_beamMemberInfo, m_connectorInfo, m_plasticHingeInfo);
            double Vp = m_designCode.SeismicVp(Mpr, LengthBetweenSupports, GetPlasticHingeLocationDistance(), GravityPlasticHingeShear);

            // A horizontal bolted haunch carries Vp over the full hinge distance. Other connectors
            // subtract half the column depth, so the lever runs only from the column face.
            // Example: Mpr 1000, Vp 50, distance 30, depth 20 gives 1000 + 50·(30 − 10) = 2000.
            double Me;
            if (m_connectorInfo.ConnectorType == MomentConnectorTypes.HorizontalBoltedHaunch)
            {
                Me = Mpr + Vp * GetPlasticHingeLocationDistance();
            }
            else
            {
                Me = Mpr + Vp * (GetPlasticHingeLocationDistance() - m_supportMemberInfo.ConnectedDepth / 2);
            }

            //here we have seismic stresses
            return Me / m_columnPanelZoneInfo.RightArm * MathEx.CosDeg(m_beamMemberInfo.SlopeAngle);
        }

        /// <summary>
        /// Top forces are the bottom forces with the sign reversed; the arguments are passed
        /// through unchanged.
        /// </summary>
        public double GetSeismicFlangeForceTopLeft(double OppositeLengthBetweenSupports,
       double OppositeGravityPlasticHingeShear)
        {
            return -GetSeismicFlangeForceBottomLeft(OppositeLengthBetweenSupports, OppositeGravityPlasticHingeShear);
        }

        public double GetSeismicFlangeForceTopRight(double OppositeLengthBetweenSupports,
       double OppositeGravityPlasticHingeShear)
        {
            return -GetSeismicFlangeForceBottomRight(OppositeLengthBetweenSupports, OppositeGravityPlasticHingeShear);
        }

        public double SeismicMpr(RBeamIInfo Beam, RBeamToColumnConnectorInfo Connector, RPlasticHingeInfo PlasticHinge)
        {
            // Directly welded connectors take the welded-flange formula; every other connector
            // type takes the bolted formula, which also uses bolt, plate, hole and slot data.
            if (Connector.ConnectorType == MomentConnectorTypes.DirectlyWelded)
            {
                return m_designCode.SeismicMprForDW(m_frameType, Beam.MaterialFy, Beam.MaterialFu, Beam.MaterialRy, Beam.Section.d, Beam.Section.tfTop, Beam.Section.Zxx, PlasticHinge.RBSc, PlasticHinge.HasDogBone);
            }
            else
            {
                return m_designCode.SeismicMpr(Connector.Bolt,
            Beam.Section.d, Beam.Section.bfTop, Beam.Section.tfTop, Beam.Section.Zxx, Beam.Section.SymmetricFlanges, Beam.MaterialFy, Beam.MaterialFu, Beam.MaterialRy, PlasticHinge.RBSc, Connector.PlateType, Connector.BeamHoleType, Connector.BoltNcol, Connector.BeamVertSlot, PlasticHinge.HasDogBone, m_frameType);
            }
        }

        public double GetSeismicFlangeForceBottomLeft(double OppositeLengthBetweenSupports,
            double OppositeGravityPlasticHingeShear)
        {
            double result = 0.0;

            if (!m_hasOppositeConnection)
                return result;

            double oppositeMpr = SeismicMpr(m_oppositeBeamMemberInfo, m_oppositeConnectorInfo,
             m_oppositePlasticHingeInfo);

            // Here Vp is worked out directly as 2·Mpr over the clear span between hinges, less the
            // gravity shear. The span is held at MathEx.ZERO or more so the division cannot go
            // negative. Example: Mpr 1000, span 300, hinge 30 gives 2000/240 ≈ 8.33 before the
            // gravity shear is subtracted.
            double oppositeVp = 2 * oppositeMpr / Math.Max(OppositeLengthBetweenSupports -
                2 * GetOppositePlasticHingeLocationDistance(), MathEx.ZERO) - OppositeGravityPlasticHingeShear;


            double oppositeMe;
            if (m_oppositeConnectorInfo.ConnectorType == MomentConnectorTypes.HorizontalBoltedHaunch)
            {
                oppositeMe = oppositeMpr + oppositeVp * GetOppositePlasticHingeLocationDistance();
            }
            else
            {
                oppositeMe = oppositeMpr + oppositeVp * (GetOppositePlasticHingeLocationDistance() - m_supportMemberInfo.ConnectedDepth / 2);
            }

            // The left force uses LeftArm and, unlike the right force, applies no slope cosine.
            result = oppositeMe / m_columnPanelZoneInfo.LeftArm;

            return result;
        }




        /// <summary>
        /// Adds the right and left flange forces and subtracts the column shear. With no opposite
        /// connection, only the right force minus column shear remains.
        /// </summary>
        public double GetSeismicColumnPanelWebShear(double LengthBetweenSupports,
           double GravityPlasticHingeShear, double OppositeLengthBetweenSupports,
           double OppositeGravityPlasticHingeShear, double columnShear)
        {
            double result = 0.0;

            result = GetSeismicFlangeForceBottomRight(LengthBetweenSupports,
                 GravityPlasticHingeShear) + GetSeismicFlangeForceBottomLeft(
                 OppositeLengthBetweenSupports, OppositeGravityPlasticHingeShear) - columnShear;

            return result;
        }


        #endregion Public Methods
    }
}
