/*
 * Derives the forces at each connector interface of a gusset connection, per load case, from the
 * member and brace forces in an IGussetDesignLoadsAS. The first Axial, Shear, Moment or
 * ReportEquations call triggers UpdateInterfacesLoads. That method splits each present brace's
 * force into its beam-side and column-side interfaces, then adds beam forces to those stored brace
 * results at each beam-to-column interface, and caches all of it. Column forces are cached
 * separately on first use. Abstract methods supply the geometry-dependent splitting and summing,
 * and the equation logs captured along the way are kept per position and load for reporting.
 */
using System;
using System.Collections;
using General.Data;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;
using MathExtensions;

namespace ASConnectionDesign.Loads
{
	/// <summary>
	/// Subclasses supply the six abstract force-resolution methods; this base decides which
	/// interfaces exist, the order in which they are computed and how the results are cached.
	/// </summary>
	public abstract class GussetInterfaceLoads
	{
		#region Private variables

		/// <summary>
		/// Per-load input forces whose getters follow the shared load cursor, so reads that need a
		/// given load are made inside an ExecuteMethod or ExecuteMethodAt delegate.
		/// </summary>
		private readonly IGussetDesignLoadsAS m_loads;
		/// <summary>
		/// Brace per position; a null entry means there is no brace there, and callers check for it
		/// before IsColumnKBrace dereferences the entry.
		/// </summary>
		private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
		private readonly RGussetInfo m_gussetInfo;
		/// <summary>
		/// Filled on demand by AssignInterfaceLoad; a connector never assigned reads back as null,
		/// which the null checks throughout the class rely on.
		/// </summary>
		private readonly EnumDictionary<ConnectorPosition, InterfaceLoads> m_interfacesLoads = new EnumDictionary<ConnectorPosition, InterfaceLoads>(MissingValueOption.ReturnDefaultValue);

		private readonly TConnectorLoadEquations m_connectorLoadEquations;
		private readonly MemberLoads m_memberLoads;

		private readonly ConnectionDesigner m_designer;

		/// <summary>
		/// Cache flags, set only after a successful calculation and never cleared, so results are
		/// computed once per object and later changes to the input loads are not picked up.
		/// </summary>
		private bool m_valid;
		private bool m_validLoadsOnMembers;

		#endregion

		#region Private methods

		/// <summary>
		/// Moves what ReferencesStorage captured since the last clear into the equation store under
		/// this position and load, then clears it so the next interface starts with an empty log.
		/// </summary>
		private void AddEquationsToLog(LoadsEquationPosition position, int loadIndex)
		{
			if (ReferencesStorage.Enabled)
			{
				m_connectorLoadEquations.Add(position, loadIndex, ReferencesStorage.DesignLog);
				ReferencesStorage.Clear();
			}
		}

		/// <summary>
		/// Guards the public getters: a connector that never received loads has no entry, so asking
		/// for it throws instead of returning zero.
		/// </summary>
		private void ValidateInterfaceLoads(SteelFrameConnectionElements.ConnectorPosition connectorIndex)
		{
            if (m_interfacesLoads[connectorIndex] == null)
            	throw new System.InvalidOperationException("Does not exist interface loads for the connector");
		}

		private bool IsColumnKBrace(SteelFrameConnectionElements.BracePosition braceIndex)
		{
            return m_braces[braceIndex].ConnectorToBeam == null;
		}

        /// <summary>
        /// A side counts as a column K when its upper and lower braces both exist and the upper one
        /// has no beam connector; only Right and Left are accepted.
        /// </summary>
        private bool IsColumnK(SteelFrameConnectionElements.BeamPosition position)
		{
			switch(position)
			{
			    case BeamPosition.Right:
                    {
                        return m_braces[BracePosition.UpperRight] != null && m_braces[BracePosition.LowerRight] != null && m_braces[BracePosition.UpperRight].ConnectorToBeam == null;
                    }
			    case BeamPosition.Left:
			 		{
			        return m_braces[BracePosition.UpperLeft] != null && m_braces[BracePosition.LowerLeft] != null && m_braces[BracePosition.UpperLeft].ConnectorToBeam == null;
			        }
			    default :
			        throw new System.ArgumentException("Invalid beam position");
			}
		}

        /// <summary>
        /// Vertical reference for the K-brace lever arm: the y of the insertion point of the side's
        /// beam-to-column connector, which for a column K is the upper column brace connector.
        /// </summary>
        private double GetCenterY(BeamPosition position)
		{
			return m_gussetInfo.OnGetInsertionPoint(GetBeamColumnConnectorIndex(position)).y;
		}

		private BeamPosition GetBeamIndex(BracePosition BraceIndex)
		{
			switch (BraceIndex)
			{
				case BracePosition.UpperLeft:
				case BracePosition.LowerLeft:
					return BeamPosition.Left;
				case BracePosition.UpperRight:
				case BracePosition.LowerRight:
					return BeamPosition.Right;
				default:
					throw new System.ArgumentException("Invalid brace position");
			}
		}

		private ConnectorPosition GetBeamBraceConnectorIndex(BracePosition braceIndex)
		{
			switch (braceIndex)
			{
				case BracePosition.UpperRight:
					return ConnectorPosition.UpperRightBeam;
				case BracePosition.UpperLeft:
					return ConnectorPosition.UpperLeftBeam;
				case BracePosition.LowerRight:
					return ConnectorPosition.LowerRightBeam;
				case BracePosition.LowerLeft:
					return ConnectorPosition.LowerLeftBeam;
				default:
					throw new System.ArgumentException("Invalid brace position");
			}
		}

		private ConnectorPosition GetColumnBraceConnectorIndex(BracePosition braceIndex)
		{
			switch (braceIndex)
			{
				case BracePosition.UpperRight:
					return ConnectorPosition.UpperRightColumn;
				case BracePosition.UpperLeft:
					return ConnectorPosition.UpperLeftColumn;
				case BracePosition.LowerRight:
					return ConnectorPosition.LowerRightColumn;
				case BracePosition.LowerLeft:
					return ConnectorPosition.LowerLeftColumn;
				default:
					throw new System.ArgumentException("Invalid brace position");
			}
		}

		private ConnectorPosition GetBeamColumnConnectorIndex(BeamPosition position)
		{
			if (IsColumnK(position))
			{
				switch (position)
				{
					case BeamPosition.Right:
						return ConnectorPosition.UpperRightColumn;
					case BeamPosition.Left:
						return ConnectorPosition.UpperLeftColumn;
					default:
						return ConnectorPosition.UpperRightColumn;
				}
			}
			else
			{
				switch (position)
				{
					case BeamPosition.Right:
						return ConnectorPosition.RightColumn;
					case BeamPosition.Left:
						return ConnectorPosition.LeftColumn;
					default:
						return ConnectorPosition.RightColumn;
				}
			}
		}

		/// <summary>
		/// These are the keys under which AddEquationsToLog stores the brace logs and
		/// ReportEquations retrieves them, so both must go through this method.
		/// </summary>
		private LoadsEquationPosition GetLoadsEquationPosition(SteelFrameConnectionElements.BracePosition brace)
		{
			switch (brace)
			{
				case SteelFrameConnectionElements.BracePosition.UpperRight:
					return SteelFrameConnectionElements.LoadsEquationPosition.UpperBrace;
				case SteelFrameConnectionElements.BracePosition.UpperLeft:
					return SteelFrameConnectionElements.LoadsEquationPosition.LowerBrace;
				case SteelFrameConnectionElements.BracePosition.LowerRight:
					return SteelFrameConnectionElements.LoadsEquationPosition.UpperLowerBrace;
				case SteelFrameConnectionElements.BracePosition.LowerLeft:
					return SteelFrameConnectionElements.LoadsEquationPosition.LowerUpperBrace;
				default:
					throw new System.ArgumentException("Invalid brace position");
			}
		}

		/// <summary>
		/// Accepts only the four member connectors; passing a brace connector to the public
		/// ReportEquations overload throws here.
		/// </summary>
		private LoadsEquationPosition GetLoadsEquationPosition(SteelFrameConnectionElements.ConnectorPosition connectorIndex)
		{
			switch (connectorIndex)
			{
				case SteelFrameConnectionElements.ConnectorPosition.RightColumn:
					return SteelFrameConnectionElements.LoadsEquationPosition.ColumnRightBeam;
				case SteelFrameConnectionElements.ConnectorPosition.LeftColumn:
					return SteelFrameConnectionElements.LoadsEquationPosition.ColumnLeftBeam;
				case SteelFrameConnectionElements.ConnectorPosition.UpperBeam:
					return SteelFrameConnectionElements.LoadsEquationPosition.ColumnUpperBeam;
				case SteelFrameConnectionElements.ConnectorPosition.LowerBeam:
					return SteelFrameConnectionElements.LoadsEquationPosition.ColumnLowerBeam;
				default:
					throw new System.ArgumentException("Invalid connector position");
			}
		}

		/// <summary>
		/// Gives the same positions as RightColumn and LeftColumn in the connector overload, so
		/// beam logs are found through those connectors.
		/// </summary>
		private LoadsEquationPosition GetLoadsEquationPosition(BeamPosition position)
		{
			switch (position)
			{
				case BeamPosition.Right:
					return LoadsEquationPosition.ColumnRightBeam;
				case BeamPosition.Left:
					return LoadsEquationPosition.ColumnLeftBeam;
				default:
					throw new System.ArgumentException("Invalid beam position");
			}
		}

		/// <summary>
		/// For a column K the side has no beam, so zeros are returned and only the brace forces
		/// contribute.
		/// </summary>
		private void GetBeamForces(BeamPosition position, out double H, out double V, out double M)
		{
			H = 0.0;
			V = 0.0;
			M = 0.0;
			if (IsColumnK(position))
				return;
			switch (position)
			{
				case BeamPosition.Right:
					H = m_loads.RightAxial;
					V = m_loads.RightV2;
					M = m_loads.RightM33;
					break;
				case BeamPosition.Left:
					H = m_loads.LeftAxial;
					V = m_loads.LeftV2;
					M = m_loads.LeftM33;
					break;
				default:
					throw new System.ArgumentException("Invalid beam position");
			}
		}

		/// <summary>
		/// Reads back the brace results stored by CalculateBracesInterfacesLoads, so it must run
		/// after that pass; a missing brace gives zeros.
		/// </summary>
		private void GetGussetInterfacesForces(BracePosition braceIndex, int loadIndex, out double H, out double V, out double M)
		{
            H = 0.0;
            V = 0.0;
            M = 0.0;
            if (m_braces[braceIndex] == null)
                return;
            // For a K brace onto the column, the stored axial and shear become H and V, and the
            // moment is H times the offset from Yc to the centre line. For example, H = 100, Yc =
            // 250 and a centre y of 200 give M = 100 × 50 = 5000.
            if(IsColumnKBrace(braceIndex))
            {
                if (m_interfacesLoads[GetColumnBraceConnectorIndex(braceIndex)] != null)
                {
                    InterfaceLoads load = m_interfacesLoads[GetColumnBraceConnectorIndex(braceIndex)];
                    H = load.Axial(loadIndex);
                    V = load.Shear(loadIndex);
                    M = H * (m_braces[braceIndex].Yc - GetCenterY(GetBeamIndex(braceIndex)));
                }
            }
            else
            {
                // The beam interface was stored with Vb as axial and Hb as shear, so reading shear
                // into H and axial into V restores the original horizontal and vertical
                // components.
                if(m_interfacesLoads[GetBeamBraceConnectorIndex(braceIndex)] !=null)
                {
                    InterfaceLoads load = this.m_interfacesLoads[GetBeamBraceConnectorIndex(braceIndex)];
                    H = load.Shear(loadIndex);
                    V = load.Axial(loadIndex);
                }
                if(m_interfacesLoads[GetColumnBraceConnectorIndex(braceIndex)] != null)
                {
                    M = this.m_interfacesLoads[GetBeamBraceConnectorIndex(braceIndex)].Moment(loadIndex);
                }
            }
		}

		private void GetBracesIndexes(BeamPosition position, out BracePosition upperIndex, out BracePosition lowerIndex)
		{
			switch (position)
			{
				case BeamPosition.Right:
					upperIndex = BracePosition.UpperRight;
					lowerIndex = BracePosition.LowerRight;
					break;
				case BeamPosition.Left:
					upperIndex = BracePosition.UpperLeft;
					lowerIndex = BracePosition.LowerLeft;
					break;
				default:
					throw new System.ArgumentException("Invalid beam position");
			}
		}

		private void CalculateForcesComponents(ConnectorPosition connectorIndex, out double H, out double V)
		{
			H = GetBraceAxialHorizontalComponent(connectorIndex);
			V = GetBraceAxialVerticalComponent(connectorIndex);
		}

		/// <summary>
		/// Adds one side's beam forces to the forces already stored on that side's upper and lower
		/// brace interfaces for the given load, using the subclass's totals.
		/// </summary>
		private void CalculateBeamToColumnInterfaceForces(BeamPosition Position, int LoadIndex, out double H, out double V, out double M)
		{
			double beamH = 0.0;
			double beamV = 0.0;
			double beamM = 0.0;
			// Beam forces come from the cursor-driven m_loads, so they are read under
			// ExecuteMethodAt for this load index to match the stored brace results.
			m_designer.ExecuteMethodAt(delegate
			{
				GetBeamForces(Position, out beamH, out beamV, out beamM);
			}, LoadIndex);
			BracePosition upIndex, lowIndex;
			GetBracesIndexes(Position, out upIndex, out lowIndex);
			double upperBraceH, upperBraceV, upperBraceM;
			GetGussetInterfacesForces(upIndex, LoadIndex, out upperBraceH, out upperBraceV, out upperBraceM);
			double lowerBraceH, lowerBraceV, lowerBraceM;
			GetGussetInterfacesForces(lowIndex, LoadIndex, out lowerBraceH, out lowerBraceV, out lowerBraceM);
			H = GetBeamToColumnTotalHorizontalForce(beamH, upperBraceH, lowerBraceH);
			V = GetBeamToColumnTotalVerticalForce(beamV, upperBraceV, lowerBraceV);
            ConnectorPosition connectorPosition = GetBeamColumnConnectorIndex(Position);
            // The plain RightColumn and LeftColumn connectors get zero moment; only the column-K
            // case, whose connector is the upper column brace connector, takes the combined
            // moment.
            if (new ArrayList { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }.Contains(connectorPosition))
            {
				M = 0.0;
            }
            else
            {
				M = GetBeamToColumnMoment(beamM, upperBraceM, lowerBraceM);
            }
		}

		/// <summary>
		/// Creates the connector's store on first use, sized to the load count, then writes this
		/// load's axial, shear and moment into it.
		/// </summary>
		private void AssignInterfaceLoad(ConnectorPosition connectorIndex, int loadIndex, double axial, double shear, double moment)
		{
            if (m_interfacesLoads[connectorIndex] == null)
                  m_interfacesLoads[connectorIndex] = new InterfaceLoads(m_designer.LoadsCursor.Count);
            m_interfacesLoads[connectorIndex].AssignLoad(loadIndex, axial, shear, moment);
		}

		private void CalculateBracesInterfacesLoads()
		{
            m_designer.ExecuteMethod(delegate
            {
				double Hc, Vc, Hb, Vb, Mb, Mc;
                // The load index comes from the cursor's Current inside the delegate that
                // ExecuteMethod runs.
                int loadIndex = m_designer.LoadsCursor.Current;
                foreach (BracePosition brace in System.Enum.GetValues(typeof(BracePosition)))
                    if (m_braces[brace] != null)
                    {
						if (IsColumnKBrace(brace))
						{
							CalculateForcesComponents(GetColumnBraceConnectorIndex(brace), out Hc, out Vc);
							AssignInterfaceLoad(GetColumnBraceConnectorIndex(brace), loadIndex, Hc, Vc, 0.0);
						}
						else
						{
							// Normal brace: note the out order Hb, Hc, Vb, Vc, Mb, Mc, and that
							// the beam connector is then given Vb as axial and Hb as shear.
							CalculateGussetInterfaceForces(brace, out Hb, out Hc, out Vb, out Vc, out Mb, out Mc);
							AssignInterfaceLoad(GetBeamBraceConnectorIndex(brace), loadIndex, Vb, Hb, Mb);
							AssignInterfaceLoad(GetColumnBraceConnectorIndex(brace), loadIndex, Hc, Vc, Mc);
						}
                        // Logged after both assignments, so the captured equations cover every
                        // interface of this brace for this load.
                        AddEquationsToLog(GetLoadsEquationPosition(brace), loadIndex);
                    }
            });
		}

		private void CalculateMembersInterfaceLoads()
		{
			// Loops over indexes directly because the beam forces are fetched per index with
			// ExecuteMethodAt; Right is handled before Left for each load.
			for (int loadIndex = 0; loadIndex < m_designer.LoadsCursor.Count; loadIndex++)
			{
				double h, v, M;
				foreach(BeamPosition beamPosition in new[] { BeamPosition.Right, BeamPosition.Left })
				{
					CalculateBeamToColumnInterfaceForces(beamPosition, loadIndex, out h, out v, out M);
					// For a column K this targets the upper column brace connector, the entry the
					// brace pass filled and whose values were just read, so that load's slot
					// receives the combined result.
					AssignInterfaceLoad(GetBeamColumnConnectorIndex(beamPosition), loadIndex, h, v, M);
					AddEquationsToLog(GetLoadsEquationPosition(beamPosition), loadIndex);
				}
			}
		}

        private void CalculateMemberLoads()
        {
			m_designer.ExecuteMethod(delegate
			{
				int loadIndex = m_designer.LoadsCursor.Current;
				m_memberLoads.AssignLoad(loadIndex, m_loads.ColAxial, m_loads.ColV2, m_loads.ColM33, m_loads.ColM22);
			});
		}

		/// <summary>
		/// Logging is forced on so every step's equations are captured, and the caller's setting is
		/// restored in finally even if a step throws. In that case m_valid stays false and the next
		/// call recomputes from a cleared equation store.
		/// </summary>
		private void UpdateInterfacesLoads()
		{
			if (m_valid)
				return;
			bool enableLog = ReferencesStorage.Enabled;
			try
			{
				m_connectorLoadEquations.Clear();
				ReferencesStorage.Enabled = true;
				ReferencesStorage.Clear();
				// The brace pass must come first, because the member pass reads the brace
				// interface loads it stores.
				CalculateBracesInterfacesLoads();
				CalculateMembersInterfaceLoads();
			}
			finally
			{
				ReferencesStorage.Enabled = enableLog;
			}
			m_valid = true;
		}

		private void UpdateMemberLoads()
		{
            if (m_validLoadsOnMembers)
                return;
            CalculateMemberLoads();
            m_validLoadsOnMembers = true;
		}

		/// <summary>
		/// Makes sure the logs exist, reads this load's description under ExecuteMethodAt, and
		/// reports the stored equations for the position under that heading.
		/// </summary>
		private void ReportEquations(LoadsEquationPosition position, int loadIndex)
		{
			UpdateInterfacesLoads();
			string description = string.Empty;
			m_designer.ExecuteMethodAt(delegate
			{
				description = m_loads.Description;
			}, loadIndex);
			m_designer.ReportEquations(LanguageReport.LoadCondition + description, m_connectorLoadEquations.DesignLog(position, loadIndex));
		}

        /// <summary>
        /// Maps either connector of a brace, on the column side or the beam side, back to that
        /// brace; member connectors throw.
        /// </summary>
        protected BracePosition GetBraceIndex(ConnectorPosition connectorIndex)
		{
			switch(connectorIndex)
			{
				case ConnectorPosition.UpperRightColumn:
				case ConnectorPosition.UpperRightBeam:
					return BracePosition.UpperRight;
				case ConnectorPosition.UpperLeftColumn:
				case ConnectorPosition.UpperLeftBeam:
					return BracePosition.UpperLeft;
				case ConnectorPosition.LowerRightColumn:
				case ConnectorPosition.LowerRightBeam:
					return BracePosition.LowerRight;
				case ConnectorPosition.LowerLeftColumn:
				case ConnectorPosition.LowerLeftBeam:
					return BracePosition.LowerLeft;
				default:
					throw new System.ArgumentException("Invalid connector index");
			}
		}
		#endregion

		#region Protected methods

		/// <summary>
		/// Splits a non-K brace force between its beam (b) and column (c) interfaces, with the H, V
		/// and M outputs interleaved beam then column.
		/// </summary>
		protected abstract void CalculateGussetInterfaceForces(BracePosition BraceIndex, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc);
        protected abstract double GetBraceAxialHorizontalComponent(ConnectorPosition ConnectorIndex);
        protected abstract double GetBraceAxialVerticalComponent(ConnectorPosition ConnectorIndex);
        protected abstract double GetBeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce);
        protected abstract double GetBeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce);
        protected abstract double GetBeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment);

		#endregion

		#region Constructor, properties, and methods

        /// <summary>
        /// Nothing is calculated here and both caches start invalid; the member store is sized from
        /// the load count at construction.
        /// </summary>
        public GussetInterfaceLoads(IGussetDesignLoadsAS loads, ConnectionDesigner designer, EnumDictionary<BracePosition, TBraceDXF> Braces, RGussetInfo GussetInfo)
        {
			m_designer = designer;
        	m_loads = loads;
            m_braces = Braces;
            m_gussetInfo = GussetInfo;
            m_valid = false;
            m_validLoadsOnMembers = false;
            m_connectorLoadEquations = new TConnectorLoadEquations();
            m_memberLoads = new MemberLoads(m_designer.LoadsCursor.Count);
        }

		public int Count
		{
			get
			{
				return m_designer.LoadsCursor.Count;
			}
		}

		public string Description
		{
			get
			{
                return m_loads.Description;
			}
		}

		public SteelFrameConnectionElements.Loads.DesignLoadType LoadType
		{
			get
			{
                return m_loads.LoadType;
			}
		}

        /// <summary>
        /// Each getter first triggers the one-time calculation, then throws for a connector that
        /// received no loads.
        /// </summary>
        public double Axial(SteelFrameConnectionElements.ConnectorPosition connectorIndex, int LoadIndex)
        {
            UpdateInterfacesLoads();
            ValidateInterfaceLoads(connectorIndex);
            return this.m_interfacesLoads[connectorIndex].Axial(LoadIndex);
        }

        public double Shear(SteelFrameConnectionElements.ConnectorPosition connectorIndex, int LoadIndex)
        {
            UpdateInterfacesLoads();
            ValidateInterfaceLoads(connectorIndex);
            return this.m_interfacesLoads[connectorIndex].Shear(LoadIndex);
        }

        public double Moment(SteelFrameConnectionElements.ConnectorPosition connectorIndex, int LoadIndex)
        {
            UpdateInterfacesLoads();
            ValidateInterfaceLoads(connectorIndex);
            return this.m_interfacesLoads[connectorIndex].Moment(LoadIndex);
        }

        /// <summary>
        /// The column getters use their own cache, so they do not trigger the interface
        /// calculation.
        /// </summary>
        public double ColAxial(int LoadIndex)
		{
			UpdateMemberLoads();
			return m_memberLoads.Axial(LoadIndex);
		}

		public double ColM2(int LoadIndex)
		{
			UpdateMemberLoads();
			return m_memberLoads.Moment22(LoadIndex);
		}

		public double ColM3(int LoadIndex)
		{
			UpdateMemberLoads();
			return m_memberLoads.Moment33(LoadIndex);
		}

		public void ReportEquations(BracePosition position, int loadIndex)
		{
			ReportEquations(GetLoadsEquationPosition(position), loadIndex);
		}

		public void ReportEquations(ConnectorPosition position, int loadIndex)
		{
			ReportEquations(GetLoadsEquationPosition(position), loadIndex);
		}

		#endregion
    }
}
