/*
 * Models a chevron-brace joint with one beam, always present, and up to four braces in fixed
 * slots. A slot is filled only if the matching Braces flag was passed to the constructor. Equals
 * compares the beam and then each slot, and the same slots must be occupied on both joints.
 * CreateAssigner hands design to the base class's gusset assigner. The remaining properties report
 * which slots are filled and combine per-brace checks while skipping empty slots.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointCVR : SteelFrameModelJoint, IModelJointCVR
    {
        readonly Beam                   m_beam      ;
        /// <summary>
        /// Slots 0 and 1 hold the upper braces (Brace1, Brace2) and slots 2 and 3 the lower ones
        /// (Brace3, Brace4). A slot whose flag was not passed stays null from construction.
        /// </summary>
        readonly Brace[]                m_braces    ;

        public ModelJointCVR(
            int ID, 
            IModelJointDesignLoadsInformation        LoadsData,
            SteelFrameConnectionElements.Braces      Braces,
            Database.IConnectionDatabase            connectionDatabase,
            SteelFrameConnectionsClasses            Classes) : base(ID, connectionDatabase, LoadsData, Classes)
        {
            // The beam and every brace are built with the same load count and database passed to
            // the base constructor.
            m_beam      = new Beam(LoadsData.LoadsCount, connectionDatabase);

            m_braces    = new Brace[4];

            // Each flag is tested on its own, so any combination works. For example, _1 | _3 fills
            // slots 0 and 2 and leaves 1 and 3 null.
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

        public override JointType JointType => JointType.ChevronBraces;

        /// <summary>
        /// Any joint that is not an IModelJointCVR is unequal. The beam is compared with the given
        /// method, then each slot pair must be both empty, or both filled and equal under that
        /// method.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointCVR))
            {
                return false;
            }

            var other = Joint as IModelJointCVR;

            if (!m_beam.Equals(other.Beam, ComparisonMethod))
            {
                return false;
            }

            //Ensure braces are compatible
            for (int i = 0; i < m_braces.Length; i++)
            {
                // Reaching the else branch means at least one side is null. Its condition is true
                // exactly when one side holds a brace and the other does not, which returns false;
                // two nulls move on to the next slot. other.Braces must have at least four
                // entries.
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
        /// Only the beam's member type is checked; braces do not affect the result.
        /// </summary>
        public bool AreMembersPrismatic
        {
            get
            {
                return m_beam.MemberType == MemberSectionType.Prismatic;
            }
        }

        public IBeam Beam => m_beam;

        public IBrace Brace1 => m_braces[0];

        public IBrace Brace2 => m_braces[1];

        public IBrace Brace3 => m_braces[2];

        public IBrace Brace4 => m_braces[3];

        public IBrace[] Braces => m_braces;

        public bool HasUpperBraces => m_braces[0] != null || m_braces[1] != null;

        public bool HasLowerBraces => m_braces[2] != null || m_braces[3] != null;

        public bool HasBrace1 => m_braces[0] != null;

        public bool HasBrace2 => m_braces[1] != null;

        public bool HasBrace3 => m_braces[2] != null;

        public bool HasBrace4 => m_braces[3] != null;

        /// <summary>
        /// Slot 0 alone reports Right and slot 1 alone reports Left. With no upper brace the result
        /// is Both, the same as when both are present, so use HasUpperBraces to tell those cases
        /// apart.
        /// </summary>
        public CVRBracesAvailable UpperBracesAvailable
        {
            get
            {
                if (m_braces[0] != null && m_braces[1] != null) //Both braces are present
                {
                    return CVRBracesAvailable.Both;
                }
                else if (m_braces[0] != null) //Only Brace 1 is present
                {
                    return CVRBracesAvailable.Right;
                }
                else if (m_braces[1] != null) //Only Brace 2 is present
                {
                    return CVRBracesAvailable.Left;
                }
                else
                {
                    return CVRBracesAvailable.Both;
                }
            }
        }

        /// <summary>
        /// The mapping mirrors the upper pair: slot 2 alone reports Left and slot 3 alone reports
        /// Right. No lower braces also gives Both, and HasLowerBraces separates that case.
        /// </summary>
        public CVRBracesAvailable LowerBracesAvailable
        {
            get
            {
                if (m_braces[2] != null && m_braces[3] != null) //Both braces are present
                {
                    return CVRBracesAvailable.Both;
                }
                else if (m_braces[2] != null) //Only Brace 3 is present
                {
                    return CVRBracesAvailable.Left;
                }
                else if (m_braces[3] != null) //Only Brace 4 is present
                {
                    return CVRBracesAvailable.Right;
                }
                else
                {
                    return CVRBracesAvailable.Both;
                }
            }
        }

        /// <summary>
        /// Looks only at braces, not the beam. Empty slots are skipped, so a joint with no braces
        /// returns true.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get
            {
                for (int i = 0; i < m_braces.Length; i++)
                {
                    if (m_braces[i] != null)
                    {
                        if (!m_braces[i].SymmetricFlangesMember)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Returns false at the first present brace whose ValidRotation is false. With no braces it
        /// returns true.
        /// </summary>
        public bool ValidBracesRotation
        {
            get
            {
                foreach (var brace in m_braces)
                {
                    if (brace != null)
                    {
                        if (!brace.ValidRotation)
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
