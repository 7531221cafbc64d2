using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using System;
using System.Linq;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    /// <summary>
    /// Contains information of faying surface design forces induced by seismic loads
    /// </summary>
    public class SeismicResultantLoadCalculator
    {
        private readonly DesignCodeCSA m_designCode;

        private RBeamIInfo m_beamMemberInfo;
        private RSupportInfo m_supportMemberInfo;
        private RBeamIInfo m_oppositeBeamMemberInfo;
        private RPlasticHingeInfo m_plasticHingeInfo;
        private RPlasticHingeInfo m_oppositePlasticHingeInfo;
        private bool m_hasOppositeConnection;

        private MomentFrameType m_frameType;
        private FlangePlate.BoltInfo m_plateBoltInfo;
        private FlangePlate.HoleInfo m_beamHoleInfo;

        private MomentConnectorTypes m_momentConnectorType;
        private MomentConnectorTypes m_oppositeMomentConnectorType;

        private double m_rightArm;
        private double m_leftArm;

        /// <summary>
        /// Retrieves the plastic hinge location dimension depending whether the plastic hinge is an Equivalent Square-Cut RBS or a regular RBS.
        /// If is ESRBS, retrieves the RBS-internalPlateEdge dimension.
        /// If is regular RBS or is uncut, retrieves the Plastic Hinge Location Distance
        /// </summary>
        /// <returns>double. The plastic hinge location dimension</returns>
        private double GetPlasticHingeLocationDistance()
        {
            double plasticHingeLocationDistance;
            // With a reduced beam section the hinge sits at the cut centre, measured from the
            // column centreline: half the connected depth plus RBSa plus half of RBSb. For
            // example, depth 400 with a=100 and b=300 gives 200 + 100 + 150 = 450.
            if (m_plasticHingeInfo.HasDogBone)
                plasticHingeLocationDistance = m_supportMemberInfo.ConnectedDepth / 2 + m_plasticHingeInfo.RBSa + m_plasticHingeInfo.RBSb/2;
            else
                plasticHingeLocationDistance = m_plasticHingeInfo.HingeLocationDistance;

            return plasticHingeLocationDistance;
        }

        /// <summary>
        /// Retrieves the plastic hinge location dimension (from supporting member) depending whether the plastic hinge is an Equivalent Square-Cut RBS or a regular RBS.
        /// If is ESRBS, retrieves the RBS-internalPlateEdge dimension.
        /// If is regular RBS or is uncut, retrieves the Plastic Hinge Location Distance
        /// </summary>
        /// <returns>double. The plastic hinge location dimension</returns>
        private double GetOppositePlasticHingeLocationDistance()
        {
            double plasticHingeLocationDistance;
            // This matches GetPlasticHingeLocationDistance but reads the opposite hinge, so
            // AssignOppositeMemberInfo must run first or the opposite hinge info is null.
            if (m_oppositePlasticHingeInfo.HasDogBone)
                plasticHingeLocationDistance = m_supportMemberInfo.ConnectedDepth / 2 + m_oppositePlasticHingeInfo.RBSa + m_oppositePlasticHingeInfo.RBSb / 2;
            else
                plasticHingeLocationDistance = m_oppositePlasticHingeInfo.HingeLocationDistance;

            return plasticHingeLocationDistance;
        }

        /// <summary>
        /// Gets web hole big dimension based on shape type and size
        /// </summary>
        private double GetTransversalBoltHoleDimension()
        {
            // The true flag and slot direction ask for the hole size across the flange, which is
            // the width taken off the flange area in the bolted-flange modulus.
            return (m_designCode.BoltHoleDimension(m_plateBoltInfo.Diameter, m_beamHoleInfo.HoleType, true, m_beamHoleInfo.SlotDirection));
        }

        /// <summary>
        /// Computes the ZEB/ZEW depending on the momentConnectorType
        /// </summary>
        private double GetEffectivePlasticSectionModulus(MomentConnectorTypes momentConnectorType)
        {
            // This is the average of the top and bottom flange thicknesses, passed as the flange
            // thickness for the bolted-flange modulus, whatever its name says.
            double WebHalfThickness = (m_beamMemberInfo.tftop + m_beamMemberInfo.tfbot) / 2;

            if (momentConnectorType == MomentConnectorTypes.ExtendedShearTab)
                return m_designCode.BeamFlexuralZeBoltedFlanges(GetTransversalBoltHoleDimension(), m_beamMemberInfo.d, WebHalfThickness, m_beamMemberInfo.Section.Zxx, 2);

            // Both SidePlate and WelderedUnreinforced uses the welded flanges section modulus
            if (momentConnectorType == MomentConnectorTypes.SidePlate
                || momentConnectorType == MomentConnectorTypes.DirectlyWelded)
                return m_designCode.BeamFlexuralZeWeldedFlanges(m_beamMemberInfo.d, Math.Min(m_beamMemberInfo.tftop, m_beamMemberInfo.tfbot), m_plasticHingeInfo.RBSc, m_beamMemberInfo.Section.Zxx); ;

            // Any other connector type has no effective modulus here, so every flange force method
            // throws for it.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Computes the ZEB/ZEW of the opposite beam depending on the opposite momentConnectorType
        /// </summary>
        private double GetOppositeEffectivePlasticSectionModulus()
        {
            double flangeThickness = (m_oppositeBeamMemberInfo.tftop + m_oppositeBeamMemberInfo.tfbot) / 2;
            // An opposite connector type with no modulus here (e.g. a flange plate left beam of a
            // welded joint) keeps the near side's type, as before.
            var connectorType = m_oppositeMomentConnectorType == MomentConnectorTypes.ExtendedShearTab
                || m_oppositeMomentConnectorType == MomentConnectorTypes.SidePlate
                || m_oppositeMomentConnectorType == MomentConnectorTypes.DirectlyWelded ? m_oppositeMomentConnectorType : m_momentConnectorType;

            if (connectorType == MomentConnectorTypes.ExtendedShearTab)
                return m_designCode.BeamFlexuralZeBoltedFlanges(GetTransversalBoltHoleDimension(), m_oppositeBeamMemberInfo.d, flangeThickness, m_oppositeBeamMemberInfo.Section.Zxx, 2);

            if (connectorType == MomentConnectorTypes.SidePlate
                || connectorType == MomentConnectorTypes.DirectlyWelded)
                return m_designCode.BeamFlexuralZeWeldedFlanges(m_oppositeBeamMemberInfo.d, Math.Min(m_oppositeBeamMemberInfo.tftop, m_oppositeBeamMemberInfo.tfbot), m_oppositePlasticHingeInfo.RBSc, m_oppositeBeamMemberInfo.Section.Zxx);

            throw new InvalidOperationException();
        }

        public SeismicResultantLoadCalculator(
            DesignCodeCSA designCode, 
            MomentConnectorTypes momentConnectorType,
            RBeamIInfo beamMemberInfo, 
            RSupportInfo supportMemberInfo,
            double rightArm,
            double leftArm,
            RPlasticHingeInfo plasticHingeInfo,
            FlangePlate.BoltInfo plateBoltInfo,
            FlangePlate.HoleInfo beamHoleInfo,
            MomentFrameType frameType)
        {
            m_designCode = designCode;
            m_momentConnectorType = momentConnectorType;
            m_beamMemberInfo = beamMemberInfo;
            m_supportMemberInfo = supportMemberInfo;
            m_rightArm = rightArm;
            m_leftArm = leftArm;
            m_plasticHingeInfo = plasticHingeInfo;
            m_frameType = frameType;
            m_plateBoltInfo = plateBoltInfo;
            m_beamHoleInfo = beamHoleInfo;
            // The left-side forces stay zero until AssignOppositeMemberInfo sets this flag.
            m_hasOppositeConnection = false;
        }

        /// <summary>
        /// Assigns the necessary opposite beam info without the need of creating an entirely new SeismicResultantLoadCalculator instance. 
        /// Useful when it is necessary to calculate the seismic loads from the perspective of the opposite beam
        /// </summary>
        public void AssignOppositeMemberInfo(RBeamIInfo oppositeBeamMemberInfo, MomentConnectorTypes oppositeMomentConnectorType, RPlasticHingeInfo oppositePlasticHingeInfo)
        {
            m_oppositeBeamMemberInfo = oppositeBeamMemberInfo;
            m_oppositeMomentConnectorType = oppositeMomentConnectorType;
            m_oppositePlasticHingeInfo = oppositePlasticHingeInfo;
            m_hasOppositeConnection = true;
        }

        public double GetSeismicFlangeForceBottomRight(double LengthBetweenSupports, double GravityPlasticHingeShear)
        {
            // Cpr comes from the design code's own frame type, not from the frame type passed to
            // this class.
            var cpr = m_designCode.SeismicCprFlangePlate(m_designCode.MomentFrameType);

            var Mpr = m_designCode.SeismicMpr(cpr, m_beamMemberInfo.MaterialRy, m_beamMemberInfo.MaterialFy, GetEffectivePlasticSectionModulus(m_momentConnectorType));
            // Vh uses the same hinge distance that the moment arm below uses, so the two stay
            // consistent. SeismicVh takes the span and gravity shear from the design parameters,
            // the values the only caller (CSALoadConversor) passes here.
            var Vh = m_designCode.SeismicVh(Mpr, GetPlasticHingeLocationDistance());

            double Mf;
            if (m_momentConnectorType != MomentConnectorTypes.SidePlate)
            {
                // The moment is carried from the hinge to the column face, so the half column
                // depth is taken off the lever. For example, Mpr=500, Vh=100 and lever 450-200=250
                // gives Mf = 500 + 25000 in consistent units.
                Mf = Mpr + (Vh * (GetPlasticHingeLocationDistance() - m_supportMemberInfo.ConnectedDepth / 2)); ;
            }
            else
            {
                // For SidePlate the lever runs the full hinge distance from the column centreline.
                Mf = Mpr + Vh * (GetPlasticHingeLocationDistance());
            }

            // Resultant compression
            return Mf / m_rightArm * MathEx.CosDeg(m_beamMemberInfo.SlopeAngle);
        }

        public double GetSeismicFlangeForceTopLeft(double OppositeLengthBetweenSupports, double OppositeGravityPlasticHingeShear)
        {
            // The top flange carries the opposite of the bottom flange force, so it has the
            // opposite sign.
            return -GetSeismicFlangeForceBottomLeft(OppositeLengthBetweenSupports, OppositeGravityPlasticHingeShear);
        }

        public double GetSeismicFlangeForceTopRight(double OppositeLengthBetweenSupports, double OppositeGravityPlasticHingeShear)
        {
            return -GetSeismicFlangeForceBottomRight(OppositeLengthBetweenSupports, OppositeGravityPlasticHingeShear);
        }

        public double GetSeismicFlangeForceBottomLeft(double OppositeLengthBetweenSupports, double OppositeGravityPlasticHingeShear)
        {
            var seismicLoad = 0.0;
            // With no opposite beam the left side adds nothing, and the result is 0.
            if (!m_hasOppositeConnection)
                return seismicLoad;

            // We need a OppositeMember to calculate the seismic load for the left beam in a 2 Beam connection
            // This is because the moment M2 and moment M3 calculation for the left beam is dependent of the distance from one plastic hinge to another, 
            // which can only be calculated with the opposite beam member info, including the Plastic Hinge Section Modulus at the Supported Member

            var cpr = m_designCode.SeismicCprFlangePlate(m_designCode.MomentFrameType);

            var Mpr = m_designCode.SeismicMpr(
                cpr,
                m_oppositeBeamMemberInfo.MaterialRy,
                m_oppositeBeamMemberInfo.MaterialFy,
                GetOppositeEffectivePlasticSectionModulus()
                );

            // The shear between hinges is 2Mpr over the clear hinge-to-hinge span, minus the
            // gravity shear. The span is floored at MathEx.ZERO, so hinges that overlap give a
            // very large shear rather than a negative one.
            var deltaOppositeMoment = 2 * Mpr / Math.Max(OppositeLengthBetweenSupports - 2 * GetOppositePlasticHingeLocationDistance(), MathEx.ZERO) - OppositeGravityPlasticHingeShear;

            double LMf;
            if (m_oppositeMomentConnectorType != MomentConnectorTypes.SidePlate)
            {
                LMf = Mpr + deltaOppositeMoment * (GetOppositePlasticHingeLocationDistance() - m_supportMemberInfo.ConnectedDepth / 2);
            }
            else
            {
                LMf = Mpr + deltaOppositeMoment * (GetOppositePlasticHingeLocationDistance());
            }

            // Unlike the right side, no slope-angle cosine is applied here.
            seismicLoad = LMf / m_leftArm;

            return seismicLoad;
        }

        public double GetSeismicColumnPanelWebShear(double LengthBetweenSupports, double GravityPlasticHingeShear, double OppositeLengthBetweenSupports, double OppositeGravityPlasticHingeShear, double columnShear)
        {
            // Panel shear is the sum of both flange forces minus the storey column shear. With one
            // beam it reduces to the right force minus the column shear.
            return GetSeismicFlangeForceBottomRight(LengthBetweenSupports, GravityPlasticHingeShear) + GetSeismicFlangeForceBottomLeft(OppositeLengthBetweenSupports, OppositeGravityPlasticHingeShear) - columnShear;
        }
    }
}
