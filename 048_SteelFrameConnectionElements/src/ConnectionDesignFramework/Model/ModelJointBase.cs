/*
 * Defines the steel frame joints that the design framework checks: an abstract base plus a beam
 * splice, a column base and a beam to column flange joint. The base holds the loads data, the
 * connection database and the class table. On every assigner request it builds a new
 * ConnectionAssignerFactory and hands it GetConnectorType, so templates are sorted by the
 * connector type recorded in the class table. Each concrete joint picks the factory method it
 * uses, creates its members sized by the loads count, and supplies its own equality and member
 * checks. CheckConnections forwards each candidate design to the assigner.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using System;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Represent all siteel frame joint
    /// </summary>
    public abstract class SteelFrameModelJoint : ModelJoint, ISteelFrameModelJoint
    {
        private readonly IConnectionDatabase mConnectionDataBase;
        private readonly IModelJointDesignLoadsInformation mLoadsData;
        /// <summary>
        /// Lookup from class data to steel frame class data, which GetConnectorType reads.
        /// </summary>
        private readonly SteelFrameConnectionsClasses mClasses;

        public abstract JointType JointType { get; }

        /// <summary>
        /// Serves as the factory's ConnectorTypeDelegate, so every template filtered and every
        /// design assigned is typed through this table.
        /// </summary>
        private ConnectorType GetConnectorType(IConnectionClassData ClassData)
        {
            return mClasses.ClassData(ClassData).ConnectorType;
        }

        /// <summary>
        /// A new factory is built per call; it stores the given template array as is.
        /// </summary>
        private ConnectionAssignerFactory CreateConnectionAssignerCreator(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return new ConnectionAssignerFactory(ConnectionClassTemplates, GetConnectorType);
        }

        /// <summary>
        /// Creates the shear moment combined assigner.
        /// </summary>
        /// <param name="ConnectionClassTemplates">The connection class templates.</param>
        protected IAssigner CreateShearMomentCombinedAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateShearMomentCombinedAssigner();
        }

        /// <summary>
        /// Creates the gusset assigner.
        /// </summary>
        /// <param name="ConnectionClassTemplates">The connection class templates.</param>
        protected IAssigner CreateGussetAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateGussetAssigner();
        }

        /// <summary>
        /// Creates the gusset combined assigner.
        /// </summary>
        /// <param name="ConnectionClassTemplates">The connection class templates.</param>
        protected IAssigner CreateGussetCombinedAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateGussetCombinedAssigner();
        }

        public SteelFrameModelJoint(int ID, IConnectionDatabase connectionDataBase, IModelJointDesignLoadsInformation LoadsData, SteelFrameConnectionsClasses Classes) : base(ID)
        { 
            mLoadsData = LoadsData;
            mConnectionDataBase = connectionDataBase;
            mClasses = Classes;
        }

        /// <summary>
        /// Returns the assigner's Continue or Stop unchanged; the joint adds no rule of its own.
        /// </summary>
        public override AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData)
        {
            return Assigner.TryAssign(ConnectionClassDesignData);
        }

        public IModelJointDesignLoadsInformation LoadsData
        {
            get { return mLoadsData; }
        }


        public IConnectionDatabase ConnectionDataBase
        {
            get { return mConnectionDataBase; }
        }
    }

    /// <summary>
    /// A Steel Frame Model joint: Splice Joint (Two Beams)
    /// </summary>
    public class ModelJointBeamSplice : SteelFrameModelJoint, IModelJointBeamSplice
    {
        private readonly Beam m_rightBeam;
        private readonly Beam m_leftBeam;
        /// <summary>
        /// Kept here as well as in the base because AreBeamsDepthsEqual looks up section properties
        /// through it.
        /// </summary>
        private readonly IConnectionDatabase m_connectionDatabase;
        private bool m_isFixed;

        public ModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_connectionDatabase = connectionDatabase;
            // Both beams are sized by the same loads count.
            m_rightBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            m_leftBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
        }

        public override JointType JointType
        {
            get { return JointType.BeamSplice; }
        }

        /// <summary>
        /// Compares only the right beams and then the left beams, each through the beam's own
        /// Equals with the given method. A joint of another kind is never equal.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointBeamSplice))
            {
                return false;
            }

            var casted = Joint as IModelJointBeamSplice;

            if (!m_rightBeam.Equals(casted.RightBeam, ComparisonMethod))
            {
                return false;
            }

            if (!m_leftBeam.Equals(casted.LeftBeam, ComparisonMethod))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splices ask for the Shear, Moment and Combined group; which assigner results depends on
        /// which of those types the templates actually offer.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        public bool AreMembersPrismatic
        {
            get
            {
                return m_leftBeam.MemberType == MemberSectionType.Prismatic &&
                       m_rightBeam.MemberType == MemberSectionType.Prismatic;
            }
        }

        public bool AreSymmetricFlangesMembers
        {
            get
            {
                return m_rightBeam.SymmetricFlangesMember && m_leftBeam.SymmetricFlangesMember;
            }
        }

        /// <summary>
        /// Section names and then material names are compared ordinally, ignoring case, so "abc"
        /// and "ABC" count as equal. The left beam's values must be non-null, because Equals is
        /// called on them.
        /// </summary>
        public bool AreBeamsEqual
        {
            get
            {
                if (!m_leftBeam.Section.Equals(m_rightBeam.Section, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }

                if (!m_leftBeam.Material.Equals(m_rightBeam.Material, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Looks up each beam's section by name in the database's Sections and compares the two
        /// depths with MathEx.IsApproximatelyEqual rather than exactly.
        /// </summary>
        public bool AreBeamsDepthsEqual
        {
            get
            {
                var leftSectionProperties = m_connectionDatabase.Sections[m_leftBeam.Section];
                var rightSectionProperties = m_connectionDatabase.Sections[m_rightBeam.Section];
                return MathExtensions.MathEx.IsApproximatelyEqual(leftSectionProperties.Depth, rightSectionProperties.Depth);
            }
        }

        public IBeam RightBeam
        {
            get
            {
                return m_rightBeam;
            }
        }

        public IBeam LeftBeam
        {
            get
            {
                return m_leftBeam;
            }
        }

        public bool IsFixed
        {
            get
            {
                return m_isFixed; 
            }
            set
            {
                m_isFixed = value;
            }
        }
    }

    /// <summary>
    /// A Steel Frame Model joint, Column Base Joint (Column with up to two Adjacent Braces)
    /// </summary>
    public class ModelJointColumnBase : SteelFrameModelJoint, IModelJointColumnBase
    {
        private readonly Column m_column;
        /// <summary>
        /// Always two slots: slot 0 is brace 1 and slot 1 is brace 2. A slot stays null when its
        /// flag is absent.
        /// </summary>
        private readonly Brace[] m_braces = new Brace[2];

        public ModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            
            // Braces is a flags value, so both, one or neither bit may be set. For example, with
            // only _2 set, m_braces[0] stays null and m_braces[1] is filled.
            if (Braces.HasFlag(Braces._1))
            {
                m_braces[0] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            }

            if (Braces.HasFlag(Braces._2))
            {
                m_braces[1] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            }
        }

        public override JointType JointType
        {
            get { return JointType.ColumnToBase; }
        }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointColumnBase))
            {
                return false;
            }

            var casted = Joint as IModelJointColumnBase;


            if (!m_column.Equals(casted.Column, ComparisonMethod))
            {
                return false;
            }

            // Checked before the loop so that indexing casted.Braces[i] cannot run past the other
            // joint's array.
            if (m_braces.Length != casted.Braces.Length)
            { 
                return false;
            }


            for (int i = 0; i < m_braces.Length; i++)
            {
                // A slot differs if both braces exist and are unequal, or if exactly one exists
                // (the XOR); two empty slots match. For example, a joint with only brace 1 against
                // one with only brace 2 fails at slot 0.
                if ((m_braces[i] != null && casted.Braces[i] != null && !m_braces[i].Equals(casted.Braces[i], ComparisonMethod)) ||
                    (m_braces[i] == null ^ casted.Braces[i] == null))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Column bases ask for the Gusset and Combined group.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateGussetCombinedAssigner(ConnectionClassTemplates);
        }

        public IColumn Column
        {
            get
            {
                return m_column;
            }
        }

        public IBrace Brace1
        {
            get
            {
                return m_braces[0];
            }
        }

        public IBrace Brace2
        {
            get
            {
                return m_braces[1];
            }
        }

        /// <summary>
        /// Returns the field array itself, null slots included.
        /// </summary>
        public IBrace[] Braces
        {
            get
            {
                return m_braces;
            }
        }

        public bool HasBrace1
        {
            get
            {
                return m_braces[0] != null;
            }
        }

        public bool HasBrace2
        {
            get
            {
                return m_braces[1] != null;
            }
        }

        /// <summary>
        /// Only the column is checked; the braces are not.
        /// </summary>
        public bool AreMembersPrismatic
        {
            get
            {
                return m_column.MemberType == MemberSectionType.Prismatic;
            }
        }

        /// <summary>
        /// Checks only the braces that exist and never the column; with no braces it returns true.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get
            {
                for (int i = 0; i < m_braces.Length; i++)
                {
                    if (m_braces[i] != null && !m_braces[i].SymmetricFlangesMember)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }


    /// <summary>
    /// A steel frame model joint, Beam to column flange (Beam to Column Flange and Moment Connections)
    /// </summary>
    public class ModelJointBeamColumnFlange : SteelFrameModelJoint, IModelJointBeamColumnFlange
    {
        private readonly Column m_column;
        private readonly Beam m_beam;
        /// <summary>
        /// Stays null unless HasOppositeBeam was true; HasOppositeConnection tests for this.
        /// </summary>
        private readonly Beam m_oppositeBeam;
        private bool m_isFixed;
        private bool m_isColumnEnd;

        public ModelJointBeamColumnFlange(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);

            if (HasOppositeBeam)
            {
                m_oppositeBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            }
        }

        public override JointType JointType
        {
            get { return JointType.BeamToColumnFlange; }
        }

        /// <summary>
        /// Compares the fixity flag, then the beam, then the column. The opposite beam and
        /// IsColumnEnd take no part in the comparison.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointBeamColumnFlange))
            {
                return false;
            }

            var casted = Joint as IModelJointBeamColumnFlange;

            if (m_isFixed != casted.IsFixed)
            {
                return false;
            }

            if (!m_beam.Equals(casted.Beam, ComparisonMethod))
            {
                return false;
            }

            if (!m_column.Equals(casted.Column, ComparisonMethod))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same Shear, Moment and Combined group as the beam splice.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// The opposite beam is not included; the same holds for AreSymmetricFlangesMembers.
        /// </summary>
        public bool AreMembersPrismatic
        {
            get
            {
                return m_column.MemberType == MemberSectionType.Prismatic &&
                       m_beam.MemberType == MemberSectionType.Prismatic;
            }
        }

        public bool AreSymmetricFlangesMembers
        {
            get
            {
                return m_column.SymmetricFlangesMember && m_beam.SymmetricFlangesMember;
            }
        }

        public IColumn Column
        {
            get { return m_column; }
        }

        public IBeam Beam
        {
            get { return m_beam; }
        }

        public IBeam OppositeBeam
        {
            get { return m_oppositeBeam; }
        }

        public bool HasOppositeConnection
        {
            get { return m_oppositeBeam != null; }
        }

        public bool IsFixed
        {
            get
            {
                return m_isFixed; 
            }

            set
            {
                m_isFixed = value;
            }
        }

        public bool IsColumnEnd
        { 
            get
            {
                return m_isColumnEnd;
            }

            set
            { 
                m_isColumnEnd = value; 
            }
        }
    }
}
