/*
 * Holds an immutable snapshot of seismic hinge and span values taken from a DesignParametersAISC
 * object, for one side of a member and optionally for the opposite side. The three constructors
 * chain. The first copies the hinge distance, span length and gravity plastic-hinge shear and
 * zeroes the opposite side. The second replaces only the hinge distance. The third also fills in
 * the opposite side, so the opposite values are nonzero only when it is used.
 */
using General.Core;
using AISCConnectionDesign.AISC341.DesignCode;
using ConnectionDesignFramework.LanguageStrings;
using General.Data;

namespace AISCConnectionDesign.Design
{
    public struct RSeismicParametersValues
    {
        private readonly double FHingeLocationDistance;
        private readonly double FLengthBetweenSupports;
        private readonly double FGravityPlasticHingeShear;
        private readonly double FOppositeHingeLocationDistance;
        private readonly double FOppositeLengthBetweenSupports;
        private readonly double FOppositeGravityPlasticHingeShear;

        /// <summary>
        /// The opposite fields must be zeroed here because a struct constructor has to assign every
        /// readonly field before it returns.
        /// </summary>
        public RSeismicParametersValues(ConnectionDesignFramework.Joint.DesignParametersAISC DesignParameters)
        {
            FHingeLocationDistance = DesignParameters.HingeLocationDistance;
            FLengthBetweenSupports = DesignParameters.LengthBetweenSupports;
            FGravityPlasticHingeShear = DesignParameters.GravityPlasticHingeShear;
            FOppositeHingeLocationDistance = 0;
            FOppositeLengthBetweenSupports = 0;
            FOppositeGravityPlasticHingeShear = 0;
        }

        /// <summary>
        /// Keeps the span length and shear from DesignParameters but uses the caller's hinge
        /// distance instead of the stored one.
        /// </summary>
        public RSeismicParametersValues(ConnectionDesignFramework.Joint.DesignParametersAISC DesignParameters, double HingeLocationDistance)
            : this(DesignParameters)
        {
            FHingeLocationDistance = HingeLocationDistance;
        }

        /// <summary>
        /// Only the opposite hinge distance comes from the argument; the opposite span and shear
        /// are read from DesignParameters. For example, (params, 12, 15) gives a hinge distance of
        /// 12, an opposite hinge distance of 15, and both spans from params.
        /// </summary>
        public RSeismicParametersValues(ConnectionDesignFramework.Joint.DesignParametersAISC DesignParameters, double HingeLocationDistance, double OppositeHingeLocationDistance)
            : this(DesignParameters, HingeLocationDistance)
        {
            FOppositeHingeLocationDistance = OppositeHingeLocationDistance;
            FOppositeLengthBetweenSupports = DesignParameters.OppositeLengthBetweenSupports;
            FOppositeGravityPlasticHingeShear = DesignParameters.OppositeGravityPlasticHingeShear;
        }

        public double HingeLocationDistance
        {
            get { return FHingeLocationDistance; }
        }

        public double LengthBetweenSupports
        {
            get { return FLengthBetweenSupports; }
        }

        public double GravityPlasticHingeShear
        {
            get { return FGravityPlasticHingeShear; }
        }

        public double OppositeHingeLocationDistance
        {
            get { return FOppositeHingeLocationDistance; }
        }

        public double OppositeLengthBetweenSupports
        {
            get { return FOppositeLengthBetweenSupports; }
        }

        public double OppositeGravityPlasticHingeShear
        {
            get { return FOppositeGravityPlasticHingeShear; }
        }

    }
}
