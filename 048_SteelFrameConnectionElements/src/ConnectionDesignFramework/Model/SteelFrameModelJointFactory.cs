/*
 * SteelFrameModelJointFactory builds every model joint kind, passing the connection database and
 * SteelFrameConnectionsClasses it receives at construction into each joint.
 * CreateDesignLoadsInformation builds the object the joint methods take as LoadsData, sized to a
 * load-condition count. Each joint method forwards its caller's ID, loads data and layout
 * arguments (opposite, right, left or front beams, braces, branch orientation) to the matching
 * concrete type. CreateModelJointDrawer3D wraps a drawing callback and uses none of the stored
 * state.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Model
{
	class SteelFrameModelJointFactory : ISteelFrameModelJointFactory
	{
		/// <summary>
		/// Shared by every joint this factory creates. The same database instance is handed to
		/// each, not a copy per joint.
		/// </summary>
		private readonly IConnectionDatabase m_ConnectionDatabase;
		private readonly SteelFrameConnectionsClasses mClasses;

		public SteelFrameModelJointFactory(IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
		{
			m_ConnectionDatabase = connectionDatabase;
			mClasses = Classes;
		}

		/// <summary>
		/// Independent of the stored database. The returned object is what the Create methods below
		/// expect as LoadsData.
		/// </summary>
		public IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount)
		{
			return new ModelJointDesignLoadsInformation(loadConditionsCount);
		}
				
		public IModelJointBeamSplice CreateModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData)
		{
			return new ModelJointBeamSplice(ID, LoadsData, m_ConnectionDatabase, mClasses);
		}

		/// <summary>
		/// Braces is passed straight through. Only the column-base, column-beam-brace and CVR
		/// joints take one.
		/// </summary>
		public IModelJointColumnBase CreateModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData,
			Braces Braces)
		{
			return new ModelJointColumnBase(ID, LoadsData, Braces, m_ConnectionDatabase, mClasses);
		}

		public IModelJointBeamColumnFlange CreateModelJointBeamColumnFlange(int ID,
			IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
		{
			return new ModelJointBeamColumnFlange(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
		}

		public IModelJointBeamColumnWeb CreateModelJointBeamColumnWeb(int ID, IModelJointDesignLoadsInformation LoadsData,
			bool HasOppositeBeam)
		{
			return new ModelJointBeamColumnWeb(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
		}

		public IModelJointColumnCap CreateModelJointColumnCap(int ID, IModelJointDesignLoadsInformation LoadsData)
		{
			return new ModelJointColumnCap(ID, LoadsData, m_ConnectionDatabase, mClasses);
		}

        /// <summary>
        /// The right and left beam flags are forwarded in that order, ahead of the braces.
        /// </summary>
        public IModelJointColumnBeamBrace CreateModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData,
			bool HasRightBeam, bool HasLeftBeam, Braces Braces)
		{
			return new ModelJointColumnBeamBrace(ID, LoadsData, HasRightBeam, HasLeftBeam, Braces, m_ConnectionDatabase, mClasses);
		}

		public IModelJointColumnSplice CreateModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData)
		{
			return new ModelJointColumnSplice(ID, LoadsData, m_ConnectionDatabase, mClasses);
		}

		public IModelJointCVR CreateModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces)
		{
			return new ModelJointCVR(ID, LoadsData, Braces, m_ConnectionDatabase, mClasses);
		}

		public IModelJointGirderBeam CreateModelJointGirderBeam(int ID,
			IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
		{
			return new ModelJointGirderBeam(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
		}
		
		public IModelJointVXB CreateModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData)
		{
			return new ModelJointVXB(ID, LoadsData, m_ConnectionDatabase, mClasses);
		}

		public IModelJointHCBB CreateModelJointHCBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasRightBeam, bool HasFrontBeam)
		{
			return new ModelJointHCBB(iD, loadsData, HasRightBeam, HasFrontBeam, m_ConnectionDatabase, mClasses);
		}

		/// <summary>
		/// ModelJointHBBB takes the database before the front-beam flag, unlike HCBB, which takes
		/// its beam flags first.
		/// </summary>
		public IModelJointHBBB CreateModelJointHBBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasFrontBeam)
		{
			return new ModelJointHBBB(iD, loadsData, m_ConnectionDatabase, HasFrontBeam, mClasses);
		}

		public IModelJointHXB CreateModelJointHXB(int iD, IModelJointDesignLoadsInformation loadsData)
		{
			return new ModelJointHXB(iD, loadsData, m_ConnectionDatabase, mClasses);
		}

		public IModelJointChordBranches CreateModelJointChordBranches(int iD, IModelJointDesignLoadsInformation loadsData, BranchesOrientation branches)
		{
			return new ModelJointChordBranches(iD, loadsData, branches, m_ConnectionDatabase, mClasses);
		}

		/// <summary>
		/// Built from the same database and classes as every other joint kind, with just an ID and
		/// loads data.
		/// </summary>
		public IEmptyModelJoint CreateEmptyModelJoint(int iD, IModelJointDesignLoadsInformation loadsData)
		{
			return new EmptyModelJoint(iD, loadsData, m_ConnectionDatabase, mClasses);
		}

		/// <summary>
		/// Only the callback is forwarded. Neither the database nor the classes reach the drawer.
		/// </summary>
		public IModelJointDrawer3D CreateModelJointDrawer3D(IDrawing3DCallback Drawer3D)
		{
			return new ModelJointDrawer3D(Drawer3D);
		}
	}
}
