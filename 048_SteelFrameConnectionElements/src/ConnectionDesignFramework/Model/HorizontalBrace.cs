/*
 * Holds the section, material, geometry and connection flags of one horizontal brace, together
 * with a force set created from the load-condition count at construction. Equality goes through
 * the connection database: both section names are looked up there so their section shapes can be
 * compared, and then the skew angles are compared. The object overload of Equals uses strict
 * comparison, in which the section and material names must also match. GetHashCode is built from
 * those same two names, so the hash stays in step with equality.
 */
using System;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Model;

namespace ConnectionDesignFramework.Model
{
    internal class HorizontalBrace : IHorizontalBrace
    {
        //*******************************************************************************************************************************
        private string              m_section;
        private string              m_material;
        private double              m_length;            
        private double              m_skewAngle;
        private double              m_setback;
        private bool                m_topConnected;
        private bool                m_longLegConnectedToPlate;
        private bool                m_invertedLongitudinalAxis;
        /// <summary>
        /// Created once from the load-condition count and exposed read-only through Forces; the
        /// reference never changes after construction.
        /// </summary>
        private readonly IForces            m_forces;
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase  m_connectionDatabase;

        //*******************************************************************************************************************************
        public HorizontalBrace ( int loadConditionsCount , ConnectionDesignFramework.Database.IConnectionDatabase  connectionDatabase )
        {
            m_forces = new Forces ( loadConditionsCount );
            m_connectionDatabase = connectionDatabase;
        }

        //*******************************************************************************************************************************
        public string Material
        {
            get { return m_material; }
            set { m_material = value; }
        }

        public string Section
        {
            get { return m_section; }
            set { m_section = value; }
        }

        public IForces Forces
        { get { return m_forces; } }

        //*******************************************************************************************************************************
        public double Length
        {
            get { return m_length; }
            set { m_length = value; }
        }

        public double SkewAngle
        {
            get { return m_skewAngle; }
            set { m_skewAngle = value; }
        }

        public double SetBack
        {
            get { return m_setback; }
            set { m_setback = value; }
        }

        public bool TopConnected
        {
            get { return m_topConnected; }
            set { m_topConnected = value; }
        }

        public bool LongLegConnectedToPlate
        {
            get { return m_longLegConnectedToPlate; }
            set { m_longLegConnectedToPlate = value; }
        }

        public bool InvertedLongitudinalAxis
        {
            get { return m_invertedLongitudinalAxis; }
            set { m_invertedLongitudinalAxis = value; }
        }

        //*******************************************************************************************************************************
        #region System.Object Functions

        public override int GetHashCode()
        {
            // Uses only the section and material names, and strict equality requires both to
            // match, so braces equal by Equals(object) get the same hash. Skew angle and the other
            // fields do not affect the hash.
            return 31 * m_section.CalculateHash() + m_material.CalculateHash();
        }
        //-------------------------------------------
        public override bool Equals ( object obj )
        {
            HorizontalBrace other = obj as HorizontalBrace;
            if ( other == null ) return false;

            // Anything that is not a HorizontalBrace, null included, is rejected above; matching
            // instances are compared with the strict method.
            return Equals ( other, JointComparisonMethod.Strict );
        }

        
        #endregion

        //*******************************************************************************************************************************
        #region IHorizontalBrace Functions

        public bool Equals ( IHorizontalBrace other, JointComparisonMethod comparisonMethod )
        {
            if ( other == null ) return false;

            // Only strict comparison checks the names. Under any other method, braces with
            // different section or material names still match when their database sections have
            // the same shape and their skew angles agree.
            if ( comparisonMethod == JointComparisonMethod.Strict )
            {
                if ( m_section  != other.Section  ) return false;

                if ( m_material != other.Material ) return false;
            }

            // Both names are resolved through this brace's database, not the other brace's.
            var section1 = m_connectionDatabase.Sections[m_section];
            var section2 = m_connectionDatabase.Sections[other.Section];

            // If either section lookup gives null, the braces are unequal.
            if ( section1 == null || section2 == null ) return false;

            if ( section1.Shape != section2.Shape ) return false;

            // Skew angle uses exact floating-point equality, so 30.0 and 30.0000001 differ.
            // Length, setback and the three connection flags take no part here, so braces that
            // differ only in those count as equal.
            if ( m_skewAngle != other.SkewAngle ) return false;

            return true;
        }
        
        #endregion
    }
}
