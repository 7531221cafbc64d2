/*
 * Models a joint with a column that is always present, optional left and right beams chosen by
 * constructor flags, and up to four braces in fixed slots filled from the Braces flags. Equals
 * compares the column, then the left beam, the right beam and each brace slot. A member present on
 * one joint but absent on the other counts as a mismatch. HasRestraint is stored for callers but
 * takes no part in equality. CreateAssigner uses the base class's gusset assigner. The other
 * properties combine member-type, orientation, flange and rotation checks over whichever members
 * exist.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointColumnBeamBrace : SteelFrameModelJoint, IModelJointColumnBeamBrace
    {
        readonly Beam                           m_rightBeam ;
        /// <summary>
        /// Either beam may be null. HasRightBeam and HasLeftBeam report this, and the properties
        /// below test for null or use those flags before touching a beam.
        /// </summary>
        readonly Beam                           m_leftBeam  ;
        readonly Column                         m_column    ;
        readonly Brace[]                        m_braces    ;
        /// <summary>
        /// A settable flag that neither Equals nor any other member here reads.
        /// </summary>
        bool                                    m_hasRestraint;

        public ModelJointColumnBeamBrace(
            int ID, 
            IModelJointDesignLoadsInformation        LoadsData,
            bool                                     HasRightBeam,
            bool                                     HasLeftBeam,
            SteelFrameConnectionElements.Braces      Braces,
            Database.IConnectionDatabase            connectionDatabase,
            SteelFrameConnectionsClasses            Classes) : base(ID, connectionDatabase, LoadsData, Classes)
        {
            // The column is built unconditionally, so Equals, AreMembersPrismatic and
            // IsBoltedEndPlateToColumnWeb use it without a null check.
            m_column    = new Column(LoadsData.LoadsCount, connectionDatabase);

            if (HasRightBeam)
            {
                m_rightBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            }

            if (HasLeftBeam)
            {
                m_leftBeam  = new Beam(LoadsData.LoadsCount, connectionDatabase);
            }
            // Follows the same slot layout as the flags: _1 goes to slot 0 through _4 to slot 3,
            // each tested on its own.
            m_braces    = new Brace[4];

            if (Braces.HasFlag(SteelFrameConnectionElements.Braces._1))
            {
                m_braces[0] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            }

            if (Braces.HasFlag(SteelFrameConnectionElements.Braces._2))
            {
                m_braces[1] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            }

            if (Braces.HasFlag(SteelFrameConnectionElements.Braces._3))
            {
                m_braces[2] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            }

            if (Braces.HasFlag(SteelFrameConnectionElements.Braces._4))
            {
                m_braces[3] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            }
        }

        public override JointType JointType => JointType.ColumnBeamBraces;

        /// <summary>
        /// Stops at the first mismatch, comparing the column first, then the left beam, the right
        /// beam and the braces slot by slot. For each optional member, both present means Equals
        /// with the given method, exactly one present returns false, and both absent passes.
        /// HasRestraint is not compared.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointColumnBeamBrace))
            {
                return false;
            }

            var other = Joint as IModelJointColumnBeamBrace;

            //Ensure column is compatible
            if (!m_column.Equals(other.Column, ComparisonMethod))
            {
                return false;
            }


            //Ensure left beam is compatible
            if (m_leftBeam != null && other.LeftBeam != null)
            {
                if (!m_leftBeam.Equals(other.LeftBeam, ComparisonMethod))
                {
                    return false;
                }
            }
            else if (!((m_leftBeam == null && other.LeftBeam == null) || (m_leftBeam != null && other.LeftBeam != null)))
            {
                return false;
            }

            //Ensure right beam is compatible
            if (m_rightBeam != null && other.RightBeam != null)
            {
                if (!m_rightBeam.Equals(other.RightBeam, ComparisonMethod))
                {
                    return false;
                }
            }
            else if (!((m_rightBeam == null && other.RightBeam == null) || (m_rightBeam != null && other.RightBeam != null)))
            {
                return false;
            }

            //Ensure braces are compatible
            for (int i = 0; i < m_braces.Length; i++)
            {
                // The else condition is true only when exactly one side holds a brace in this
                // slot. other.Braces must have at least four entries.
                if (m_braces[i] != null && other.Braces[i] != null)
                {
                    if (!m_braces[i].Equals(other.Braces[i], ComparisonMethod))
                    {
                        return false;
                    }
                }
                else if (!((m_braces[i] == null && other.Braces[i] == null) || (m_braces[i] != null && other.Braces[i] != null)))
                {
                    return false;
                }
            }

            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateGussetAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// Starts from the column and ANDs in each beam that exists. A missing beam does not make
        /// the result false, and braces are never checked. For example, a Prismatic column, a
        /// Tapered right beam and no left beam give false.
        /// </summary>
        public bool AreMembersPrismatic
        {
            get
            {
                var ret = m_column.MemberType == MemberSectionType.Prismatic;

                if (HasRightBeam)
                {
                    ret = ret && m_rightBeam.MemberType == MemberSectionType.Prismatic;
                }

                if (HasLeftBeam)
                {
                    ret = ret && m_leftBeam.MemberType == MemberSectionType.Prismatic;
                }

                return ret;
            }
        }

        /// <summary>
        /// Both flags use the same column test. So this is true when at least one beam exists and
        /// the column orientation is Transversal, and false with no beams or with any other
        /// orientation.
        /// </summary>
        public bool IsBoltedEndPlateToColumnWeb
        {
            get
            {
                bool rightBeamEndPlateToWeb = this.m_rightBeam != null && this.m_column.ColumnOrientation == SupportOrientation.Transversal;
                bool leftBeamEndPlateToWeb = this.m_leftBeam != null && this.m_column.ColumnOrientation == SupportOrientation.Transversal;

                return rightBeamEndPlateToWeb || leftBeamEndPlateToWeb;
            }
        }

        public IBeam RightBeam => m_rightBeam;

        public IBeam LeftBeam => m_leftBeam;

        public IColumn Column => m_column;

        public IBrace Brace1 => m_braces[0];

        public IBrace Brace2 => m_braces[1];

        public IBrace Brace3 => m_braces[2];

        public IBrace Brace4 => m_braces[3];

        public IBrace[] Braces => m_braces;

        public bool HasRightBeam => m_rightBeam != null;

        public bool HasLeftBeam => m_leftBeam != null;

        public bool HasBrace1 => m_braces[0] != null;

        public bool HasBrace2 => m_braces[1] != null;

        public bool HasBrace3 => m_braces[2] != null;

        public bool HasBrace4 => m_braces[3] != null;

        public bool HasRestraint { get => m_hasRestraint; set => m_hasRestraint = value; }

        /// <summary>
        /// Covers braces only; the column and beams are not checked, and empty slots are skipped,
        /// so no braces gives true.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get
            {
                for(int i = 0; i < m_braces.Length; i++)
                {
                    if(m_braces[i] != null)
                    {
                        if(!m_braces[i].SymmetricFlangesMember)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// True unless a present brace reports ValidRotation as false. A joint with no braces gives
        /// true.
        /// </summary>
        public bool ValidBracesRotation
        {
            get
            {
                foreach(var brace in m_braces)
                {
                    if(brace != null)
                    {
                        if(!brace.ValidRotation)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }
    }
}
