/*
 * Works out per-load-case forces for a truss joint where up to six branches (upper right, upper,
 * upper left, lower left, lower, lower right) meet a chord through an upper and a lower gusset.
 * Branch axial forces are split into horizontal and vertical parts, which the design code combines
 * into shear, axial force and moment at each gusset-to-chord interface. Those results are stored
 * in the two interface-load fields and then packed, with the chord forces, into support-beam load
 * objects. Other helpers prorate a branch force to claw angles or splice plates by area, describe
 * branch and chord geometry, and count bolt rows. The report methods turn equation capture on,
 * recompute, and then restore the previous capture state.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.AISC360;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Geometry;
using MathExtensions;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesign.Builders
{
	internal partial class TrussGussetChordBranchesBuilder
	{
		private readonly ConnectionDesignFramework.Joint.TrussGussetBranchesJoint m_joint;

		private readonly TDesignCodeAISC m_designCode;

		private readonly DesignParametersAISC m_designParameters;

		/// <summary>
		/// Branch numbering in these loads follows the getters below: 1 upper right, 2 upper, 3
		/// upper left, 4 lower left, 5 lower, 6 lower right.
		/// </summary>
		private readonly TrussGussetChordBranchesDesignLoadsAISC m_loads;

		/// <summary>
		/// Interface-load arrays are sized by LoadsCursor.Count and filled at LoadsCursor.Current
		/// inside ExecuteMethod delegates, so every per-load value here is read through this
		/// designer.
		/// </summary>
		private readonly ConnectionDesigner m_designer;

		private readonly SteelFrameConnectionOptimizer m_optimizer;

		/// <summary>
		/// Holds captured equation logs keyed by interface position and load index;
		/// AddEquationsToLog fills it only while ReferencesStorage is enabled.
		/// </summary>
		private readonly TConnectorLoadEquations m_connectorLoadEquations;

		/// <summary>
		/// Remains null until CalculateUpperGussetTInterfaceLoads runs, and each call replaces it.
		/// Readers such as GetUpperGussetChordTInterfaceLoads therefore recalculate first.
		/// </summary>
		private TInterfaceLoads m_upperGussetTInterfaceLoads;

		private TInterfaceLoads m_lowerGussetTInterfaceLoads;

		/// <summary>
		/// Gives a portion its share of the axial force in proportion to area. Example: axial 100,
		/// branchArea 10, portionArea 3 gives 30. These are doubles, so a zero branchArea gives
		/// infinity or NaN instead of throwing.
		/// </summary>
		private double GetProratedLoad(double axial, double branchArea, double portionArea)
		{
			return axial * portionArea / branchArea;
		}

		/// <summary>
		/// The load object is built on the designer's cursor and then filled inside ExecuteMethod.
		/// The callback runs there, so it reads m_loads as seen by that delegate. The claw-angle
		/// and splice-plate getters return this result as AxialDesignLoadsAISC.
		/// </summary>
		private BraceDesignLoadsAISC CreateBranchAxial(Func<double> branchAxial)
		{
			BraceDesignLoadsAISC axial = new BraceDesignLoadsAISC(m_designer.LoadsCursor, false);
			m_designer.ExecuteMethod(delegate
			{
				axial.Assign(m_loads.Description, branchAxial(), false, m_loads.LoadType);
			});
			return axial;
		}

		/// <summary>
		/// Uses the absolute cosine, so the sign of the result comes only from branchLoad and not
		/// from the angle's quadrant. Example: 100 at 60 degrees gives 50. An absent branch adds
		/// nothing.
		/// </summary>
		private double GetBranchHorizontalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
		{
			if (!hasBranch)
			{
				return 0.0;
			}
			return branchLoad * Math.Abs(MathEx.CosDeg(totalSlopeAngle));
		}

		/// <summary>
		/// Same pattern with the absolute sine. Example: 100 at 60 degrees gives about 86.6.
		/// </summary>
		private double GetBranchVerticalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
		{
			if (!hasBranch)
			{
				return 0.0;
			}
			return branchLoad * Math.Abs(MathEx.SinDeg(totalSlopeAngle));
		}

		/// <summary>
		/// Upper side maps Branch1 to right, Branch2 to middle and Branch3 to left. A new array
		/// replaces the field on every call, so earlier results are dropped.
		/// </summary>
		private void CalculateUpperGussetTInterfaceLoads()
		{
			m_upperGussetTInterfaceLoads = new TInterfaceLoads(m_designer.LoadsCursor.Count);
			m_designer.ExecuteMethod(delegate
			{
				int current = m_designer.LoadsCursor.Current;
				double rightHorizontalComponent = GetBranchHorizontalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial, m_joint.UpperRightBranchTotalSlopeAngle);
				double middleHorizontalComponent = GetBranchHorizontalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial, m_joint.UpperBranchTotalSlopeAngle);
				double leftHorizontalComponent = GetBranchHorizontalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial, m_joint.UpperLeftBranchTotalSlopeAngle);
				// Shear along the interface is built from the horizontal parts, and the interface
				// axial force from the vertical parts.
				double shear = m_designCode.ChordGussetInterfaceShear(rightHorizontalComponent, middleHorizontalComponent, leftHorizontalComponent);
				double rightVerticalComponent = GetBranchVerticalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial, m_joint.UpperRightBranchTotalSlopeAngle);
				double middleVerticalComponent = GetBranchVerticalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial, m_joint.UpperBranchTotalSlopeAngle);
				double leftVerticalComponent = GetBranchVerticalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial, m_joint.UpperLeftBranchTotalSlopeAngle);
				double axial = m_designCode.ChordGussetInterfaceAxial(rightVerticalComponent, middleVerticalComponent, leftVerticalComponent);
				// The lever arm is half the chord's in-plane depth less the gusset working-point
				// offset. Example: depth 12 and offset 2 give 4.
				double leverArm = Chord().InPlaneDepth / 2.0 - m_joint.UpperGussetWorkingPointY;
				double chordUpperDifference = m_joint.ChordUpperDifference;
				double moment = m_designCode.ChordUpperGussetInterfaceMoment(rightHorizontalComponent, middleHorizontalComponent, leftHorizontalComponent, rightVerticalComponent, middleVerticalComponent, leftVerticalComponent, leverArm, chordUpperDifference);
				m_upperGussetTInterfaceLoads.AssignLoad(current, axial, shear, moment);
				// Runs after each assignment, so whatever the design-code calls recorded for this
				// load index is stored under it before the storage is cleared.
				AddEquationsToLog(LoadsEquationPosition.UpperChordGussetInterface, current);
			});
		}

		/// <summary>
		/// Mirror of the upper calculation. Here right is Branch6, middle Branch5 and left Branch4,
		/// matching the lower numbering, which runs left to right.
		/// </summary>
		private void CalculateLowerGussetTInterfaceLoads()
		{
			m_lowerGussetTInterfaceLoads = new TInterfaceLoads(m_designer.LoadsCursor.Count);
			m_designer.ExecuteMethod(delegate
			{
				int current = m_designer.LoadsCursor.Current;
				double rightHorizontalComponent = GetBranchHorizontalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial, m_joint.LowerRightBranchTotalSlopeAngle);
				double middleHorizontalComponent = GetBranchHorizontalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial, m_joint.LowerBranchTotalSlopeAngle);
				double leftHorizontalComponent = GetBranchHorizontalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial, m_joint.LowerLeftBranchTotalSlopeAngle);
				double shear = m_designCode.ChordGussetInterfaceShear(rightHorizontalComponent, middleHorizontalComponent, leftHorizontalComponent);
				double rightVerticalComponent = GetBranchVerticalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial, m_joint.LowerRightBranchTotalSlopeAngle);
				double middleVerticalComponent = GetBranchVerticalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial, m_joint.LowerBranchTotalSlopeAngle);
				double leftVerticalComponent = GetBranchVerticalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial, m_joint.LowerLeftBranchTotalSlopeAngle);
				double axial = m_designCode.ChordGussetInterfaceAxial(rightVerticalComponent, middleVerticalComponent, leftVerticalComponent);
				// Same lever-arm formula as the upper side, using the lower working-point offset.
				// The moment then goes through the lower-interface code method.
				double leverArm = Chord().InPlaneDepth / 2.0 - m_joint.LowerGussetWorkingPointY;
				double chordLowerDifference = m_joint.ChordLowerDifference;
				double moment = m_designCode.ChordLowerGussetInterfaceMoment(rightHorizontalComponent, middleHorizontalComponent, leftHorizontalComponent, rightVerticalComponent, middleVerticalComponent, leftVerticalComponent, leverArm, chordLowerDifference);
				m_lowerGussetTInterfaceLoads.AssignLoad(current, axial, shear, moment);
				AddEquationsToLog(LoadsEquationPosition.LowerChordGussetInterface, current);
			});
		}

		/// <summary>
		/// Recomputes the upper interface loads before reading them, so the field always matches
		/// the current loads and joint. It then pairs them with the chord axial force and ChordM33.
		/// The slot between those two is passed a fixed 0.0.
		/// </summary>
		private SupportBeamDesignLoadsDWPlateAISC GetUpperGussetChordTInterfaceLoads()
		{
			CalculateUpperGussetTInterfaceLoads();
			SupportBeamDesignLoadsDWPlateAISC loads = new SupportBeamDesignLoadsDWPlateAISC(m_designer.LoadsCursor, false);
			m_designer.ExecuteMethod(delegate
			{
				int current = m_designer.LoadsCursor.Current;
				loads.Assign(current, m_loads.Description, m_upperGussetTInterfaceLoads.Shear(current), m_upperGussetTInterfaceLoads.Axial(current), m_upperGussetTInterfaceLoads.Moment(current), m_loads.ChordAxial, 0.0, m_loads.ChordM33, m_loads.LoadType);
			});
			return loads;
		}

		/// <summary>
		/// Lower-gusset counterpart of the method above, with the same argument order.
		/// </summary>
		private SupportBeamDesignLoadsDWPlateAISC GetLowerGussetChordTInterfaceLoads()
		{
			CalculateLowerGussetTInterfaceLoads();
			SupportBeamDesignLoadsDWPlateAISC loads = new SupportBeamDesignLoadsDWPlateAISC(m_designer.LoadsCursor, false);
			m_designer.ExecuteMethod(delegate
			{
				int current = m_designer.LoadsCursor.Current;
				loads.Assign(current, m_loads.Description, m_lowerGussetTInterfaceLoads.Shear(current), m_lowerGussetTInterfaceLoads.Axial(current), m_lowerGussetTInterfaceLoads.Moment(current), m_loads.ChordAxial, 0.0, m_loads.ChordM33, m_loads.LoadType);
			});
			return loads;
		}

		/// <summary>
		/// Each of these six getters returns zero axial force when its branch is absent, and the
		/// branch's own axial force otherwise.
		/// </summary>
		private BraceDesignLoadsAISC GetUpperRightBranchAxial()
		{
			return CreateBranchAxial(() => (!m_joint.HasUpperRightBranch) ? 0.0 : m_loads.Branch1Axial);
		}

		private BraceDesignLoadsAISC GetUpperBranchAxial()
		{
			return CreateBranchAxial(() => (!m_joint.HasUpperBranch) ? 0.0 : m_loads.Branch2Axial);
		}

		private BraceDesignLoadsAISC GetUpperLeftBranchAxial()
		{
			return CreateBranchAxial(() => (!m_joint.HasUpperLeftBranch) ? 0.0 : m_loads.Branch3Axial);
		}

		private BraceDesignLoadsAISC GetLowerLeftBranchAxial()
		{
			return CreateBranchAxial(() => (!m_joint.HasLowerLeftBranch) ? 0.0 : m_loads.Branch4Axial);
		}

		private BraceDesignLoadsAISC GetLowerBranchAxial()
		{
			return CreateBranchAxial(() => (!m_joint.HasLowerBranch) ? 0.0 : m_loads.Branch5Axial);
		}

		private BraceDesignLoadsAISC GetLowerRightBranchAxial()
		{
			return CreateBranchAxial(() => (!m_joint.HasLowerRightBranch) ? 0.0 : m_loads.Branch6Axial);
		}

		/// <summary>
		/// Two cases. Without plates, half of Branch1Axial is returned, e.g. 100 gives 50. With
		/// plates, the branch force is prorated by tf * bf over the section area. Example: area 10,
		/// tf 0.5, bf 6 gives portionArea 3, so 100 becomes 30.
		/// </summary>
		private AxialDesignLoadsAISC GetUpperRightBranchClawAngleAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.UpperRightBranchSection.Area;
				if (!m_joint.UpperRightBranchWithPlates)
				{
					return m_loads.Branch1Axial / 2.0;
				}
				double portionArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
				double branchAxial = ((!m_joint.HasUpperRightBranch) ? 0.0 : m_loads.Branch1Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		/// <summary>
		/// Same rule as the upper-right claw angles, applied to Branch2 and the upper section.
		/// </summary>
		private AxialDesignLoadsAISC GetUpperBranchClawAngleAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.UpperBranchSection.Area;
				if (!m_joint.UpperBranchWithPlates)
				{
					return m_loads.Branch2Axial / 2.0;
				}
				double portionArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
				double branchAxial = ((!m_joint.HasUpperBranch) ? 0.0 : m_loads.Branch2Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		private AxialDesignLoadsAISC GetUpperLeftBranchClawAngleAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.UpperLeftBranchSection.Area;
				if (!m_joint.UpperLeftBranchWithPlates)
				{
					return m_loads.Branch3Axial / 2.0;
				}
				double portionArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
				double branchAxial = ((!m_joint.HasUpperLeftBranch) ? 0.0 : m_loads.Branch3Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		/// <summary>
		/// Same rule for the lower-left branch, using Branch4.
		/// </summary>
		private AxialDesignLoadsAISC GetLowerLeftBranchClawAngleAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.LowerLeftBranchSection.Area;
				if (!m_joint.LowerLeftBranchWithPlates)
				{
					return m_loads.Branch4Axial / 2.0;
				}
				double portionArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
				double branchAxial = ((!m_joint.HasLowerLeftBranch) ? 0.0 : m_loads.Branch4Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		private AxialDesignLoadsAISC GetLowerBranchClawAngleAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.LowerBranchSection.Area;
				if (!m_joint.LowerBranchWithPlates)
				{
					return m_loads.Branch5Axial / 2.0;
				}
				double portionArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
				double branchAxial = ((!m_joint.HasLowerBranch) ? 0.0 : m_loads.Branch5Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		private AxialDesignLoadsAISC GetLowerRightBranchClawAngleAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.LowerRightBranchSection.Area;
				if (!m_joint.LowerRightBranchWithPlates)
				{
					return m_loads.Branch6Axial / 2.0;
				}
				double portionArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
				double branchAxial = ((!m_joint.HasLowerRightBranch) ? 0.0 : m_loads.Branch6Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		private AxialDesignLoadsAISC GetUpperRightBranchSplicePlateAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.UpperRightBranchSection.Area;
				if (!m_joint.UpperRightBranchWithAngles)
				{
					return m_loads.Branch1Axial;
				}
				double flangeArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
				double flangeCount = ((m_joint.UpperRightBranchSection.Shape != SectionShapes.WT) ? 2.0 : 1.0);
				double portionArea = area - flangeCount * flangeArea;
				double branchAxial = ((!m_joint.HasUpperRightBranch) ? 0.0 : m_loads.Branch1Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		/// <summary>
		/// Same splice-plate rule, applied to Branch2.
		/// </summary>
		private AxialDesignLoadsAISC GetUpperBranchSplicePlateAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.UpperBranchSection.Area;
				if (!m_joint.UpperBranchWithAngles)
				{
					return m_loads.Branch2Axial;
				}
				double flangeArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
				double flangeCount = ((m_joint.UpperBranchSection.Shape != SectionShapes.WT) ? 2.0 : 1.0);
				double portionArea = area - flangeCount * flangeArea;
				double branchAxial = ((!m_joint.HasUpperBranch) ? 0.0 : m_loads.Branch2Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		private AxialDesignLoadsAISC GetUpperLeftBranchSplicePlateAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.UpperLeftBranchSection.Area;
				if (!m_joint.UpperLeftBranchWithAngles)
				{
					return m_loads.Branch3Axial;
				}
				double flangeArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
				double flangeCount = ((m_joint.UpperLeftBranchSection.Shape != SectionShapes.WT) ? 2.0 : 1.0);
				double portionArea = area - flangeCount * flangeArea;
				double branchAxial = ((!m_joint.HasUpperLeftBranch) ? 0.0 : m_loads.Branch3Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		/// <summary>
		/// Same splice-plate rule for the lower-left branch, using Branch4.
		/// </summary>
		private AxialDesignLoadsAISC GetLowerLeftBranchSplicePlateAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.LowerLeftBranchSection.Area;
				if (!m_joint.LowerLeftBranchWithAngles)
				{
					return m_loads.Branch4Axial;
				}
				double flangeArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
				double flangeCount = ((m_joint.LowerLeftBranchSection.Shape != SectionShapes.WT) ? 2.0 : 1.0);
				double portionArea = area - flangeCount * flangeArea;
				double branchAxial = ((!m_joint.HasLowerLeftBranch) ? 0.0 : m_loads.Branch4Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		private AxialDesignLoadsAISC GetLowerBranchSplicePlateAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.LowerBranchSection.Area;
				if (!m_joint.LowerBranchWithAngles)
				{
					return m_loads.Branch5Axial;
				}
				double flangeArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
				double flangeCount = ((m_joint.LowerBranchSection.Shape != SectionShapes.WT) ? 2.0 : 1.0);
				double portionArea = area - flangeCount * flangeArea;
				double branchAxial = ((!m_joint.HasLowerBranch) ? 0.0 : m_loads.Branch5Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		private AxialDesignLoadsAISC GetLowerRightBranchSplicePlateAxial()
		{
			return CreateBranchAxial(delegate
			{
				double area = m_joint.LowerRightBranchSection.Area;
				if (!m_joint.LowerRightBranchWithAngles)
				{
					return m_loads.Branch6Axial;
				}
				double flangeArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
				double flangeCount = ((m_joint.LowerRightBranchSection.Shape != SectionShapes.WT) ? 2.0 : 1.0);
				double portionArea = area - flangeCount * flangeArea;
				double branchAxial = ((!m_joint.HasLowerRightBranch) ? 0.0 : m_loads.Branch6Axial);
				return GetProratedLoad(branchAxial, area, portionArea);
			});
		}

		/// <summary>
		/// Clearing the storage after each capture keeps one load index's equations from leaking
		/// into the next index's log. Nothing is recorded when capture is off.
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
		/// Saves the current capture flag, forces capture on, and clears old logs and storage so
		/// only this run's equations are kept. The finally block restores the flag even if the
		/// calculation throws.
		/// </summary>
		private void CalculateUpperGussetChordInterfaceForces()
		{
			bool enabled = ReferencesStorage.Enabled;
			try
			{
				m_connectorLoadEquations.Clear();
				ReferencesStorage.Enabled = true;
				ReferencesStorage.Clear();
				CalculateUpperGussetTInterfaceLoads();
			}
			finally
			{
				ReferencesStorage.Enabled = enabled;
			}
		}

		/// <summary>
		/// Every call recomputes all load cases with capture on. It then reads the description of
		/// the requested case through ExecuteMethodAt and reports only that case's upper-interface
		/// log.
		/// </summary>
		private void ReportUpperGussetEquations(int loadIndex)
		{
			CalculateUpperGussetChordInterfaceForces();
			string description = string.Empty;
			m_designer.ExecuteMethodAt(delegate
			{
				description = m_loads.Description;
			}, loadIndex);
			m_designer.ReportEquations(LanguageReport.LoadCondition + description, m_connectorLoadEquations.DesignLog(LoadsEquationPosition.UpperChordGussetInterface, loadIndex));
		}

		/// <summary>
		/// Writes one equation block per load case inside a single subsection. ReportEnd in finally
		/// keeps it paired with ReportBegin if a case fails.
		/// </summary>
		private void POnReportUpperGussetChordInterfaceLoadEquations()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BraceInterfaceForces);
			try
			{
				for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
				{
					ReportUpperGussetEquations(i);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Lower-gusset counterpart of the capture wrapper above, with the same save, force-on,
		/// clear and restore order.
		/// </summary>
		private void CalculateLowerGussetChordInterfaceForces()
		{
			bool enabled = ReferencesStorage.Enabled;
			try
			{
				m_connectorLoadEquations.Clear();
				ReferencesStorage.Enabled = true;
				ReferencesStorage.Clear();
				CalculateLowerGussetTInterfaceLoads();
			}
			finally
			{
				ReferencesStorage.Enabled = enabled;
			}
		}

		/// <summary>
		/// Lower-interface counterpart: it recomputes with capture on and reports the log stored
		/// for loadIndex.
		/// </summary>
		private void ReportLowerGussetEquations(int loadIndex)
		{
			CalculateLowerGussetChordInterfaceForces();
			string description = string.Empty;
			m_designer.ExecuteMethodAt(delegate
			{
				description = m_loads.Description;
			}, loadIndex);
			m_designer.ReportEquations(LanguageReport.LoadCondition + description, m_connectorLoadEquations.DesignLog(LoadsEquationPosition.LowerChordGussetInterface, loadIndex));
		}

		/// <summary>
		/// Lower-interface counterpart of the report loop, also wrapped in a begin/end pair.
		/// </summary>
		private void POnReportLowerGussetChordInterfaceLoadEquations()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BraceInterfaceForces);
			try
			{
				for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
				{
					ReportLowerGussetEquations(i);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Returns k only for I, WT and circular HSS shapes. Every other shape yields zero.
		/// </summary>
		private double GetSectionK(Section section)
		{
			switch (section.Shape)
			{
			case SectionShapes.I:
			case SectionShapes.WT:
			case SectionShapes.HSS_CIRC:
				return section.k;
			default:
				return 0.0;
			}
		}

		/// <summary>
		/// Covers only rectangular and circular HSS. These get the long-side flag in the
		/// branch-data builders below.
		/// </summary>
		private bool IsHollowSectionBranch(SectionShapes shape)
		{
			return shape == SectionShapes.HSS_RECT || shape == SectionShapes.HSS_CIRC;
		}

		/// <summary>
		/// True for single and double angles only.
		/// </summary>
		private bool IsAngleSection(SectionShapes shape)
		{
			if (shape != SectionShapes.L)
			{
				return shape == SectionShapes.LDouble;
			}
			return true;
		}

		/// <summary>
		/// Row count is the truncated clear width over spacing, plus one, and never less than one.
		/// Subtracting the length tolerance before truncating means an exact fit does not gain an
		/// extra row. Example: clear width 6 and spacing 3 give Trunc(2 - tol) + 1 = 2 rows.
		/// </summary>
		private int GetMaxRows(SectionShapes shape, double width, double outstandingLegThickness, double boltDiameter, double lev, double spacing)
		{
			switch (shape)
			{
			case SectionShapes.DoubleAngleLLBB:
			case SectionShapes.L:
				// Single angles and long-legs-back-to-back double angles lose one thickness, the
				// edge distance and one bolt diameter. Example: width 6, thickness 0.5, lev 1.25,
				// diameter 0.75, spacing 3 gives Trunc(1.17 - tol) + 1 = 2 rows.
				return Math.Max(1, MathEx.Trunc((width - outstandingLegThickness - lev - boltDiameter) / spacing - DesignTolerances.Length) + 1);
			case SectionShapes.I:
			case SectionShapes.C:
			case SectionShapes.SplicePlate:
				// W, channel and splice-plate widths are reduced by two thicknesses and two bolt
				// diameters, one at each side. Example: width 8, thickness 0.5, diameter 0.75,
				// spacing 3 gives Trunc(5.5 / 3 - tol) + 1 = 2 rows.
				return Math.Max(1, MathEx.Trunc((width - 2.0 * outstandingLegThickness - 2.0 * boltDiameter) / spacing - DesignTolerances.Length) + 1);
			case SectionShapes.WTShape:
				// WT shapes lose one thickness but two bolt diameters.
				return Math.Max(1, MathEx.Trunc((width - outstandingLegThickness - 2.0 * boltDiameter) / spacing - DesignTolerances.Length) + 1);
			case SectionShapes.HSS_CIRC:
			case SectionShapes.HSS_RECT:
			case SectionShapes.DoubleAngleSLLBB:
				// Hollow sections and short-legs-back-to-back double angles lose only the two edge
				// distances.
				return Math.Max(1, MathEx.Trunc((width - 2.0 * lev) / spacing - DesignTolerances.Length) + 1);
			default:
				// Any shape not listed in these cases is rejected.
				throw new ArgumentException();
			}
		}

		private bool IsWeldedMember(Section section)
		{
			if (section.Shape != SectionShapes.I)
			{
				return false;
			}
			return section.r < DesignTolerances.Length;
		}

		/// <summary>
		/// Two or more branches on the same chord side give the K configuration; otherwise the Y
		/// configuration is used.
		/// </summary>
		private GussetConfiguration GetGussetConfiguration(bool hasTwoOrMoreBranchesInTheSameChordSide)
		{
			if (hasTwoOrMoreBranchesInTheSameChordSide)
			{
				return GussetConfiguration.K;
			}
			return GussetConfiguration.Y;
		}

		/// <summary>
		/// Picks the first and last vertex of the upper gusset outline for 6 and 5 vertices. Any
		/// other count, including 4, gets {0, 3}.
		/// </summary>
		private int[] GetUpperPortionBranchesChordSideIndexes()
		{
			if (m_joint.UpperGussetVertexes.Length == 6)
			{
				return new int[2] { 0, 5 };
			}
			if (m_joint.UpperGussetVertexes.Length == 5)
			{
				return new int[2] { 0, 4 };
			}
			return new int[2] { 0, 3 };
		}

		/// <summary>
		/// Same vertex-index rule for the lower gusset outline.
		/// </summary>
		private int[] GetLowerPortionBranchesChordSideIndexes()
		{
			if (m_joint.LowerGussetVertexes.Length == 6)
			{
				return new int[2] { 0, 5 };
			}
			if (m_joint.LowerGussetVertexes.Length == 5)
			{
				return new int[2] { 0, 4 };
			}
			return new int[2] { 0, 3 };
		}

		/// <summary>
		/// Builds a new geometry object on every call. The interface calculations call it inside
		/// their per-load delegates.
		/// </summary>
		private GeometryTrussChord Chord()
		{
			return new GeometryTrussChord(m_joint.ChordSection, m_joint.ChordSectionRotated, m_joint.SupportingMemberFlangePosition);
		}

		/// <summary>
		/// Hollow-section branches get only the long-side flag. Angles also get the outstanding-leg
		/// side. Other shapes keep the defaults set by the constructor.
		/// </summary>
		private VerticalGussetBranchData UpperRightBranchVerticalData()
		{
			VerticalGussetBranchData verticalGussetBranchData = new VerticalGussetBranchData(m_joint.UpperRightBranchSection, m_joint.UpperRightBranchMaterial, m_joint.UpperRightBranchSimpleSlopeAngle, m_joint.UpperRightBranchRotation);
			if (IsHollowSectionBranch(m_joint.UpperRightBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
			}
			else if (IsAngleSection(m_joint.UpperRightBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
				verticalGussetBranchData.SalientLegToTheRight = m_joint.UpperRightBranchOSLonBeamSide;
			}
			return verticalGussetBranchData;
		}

		private VerticalGussetBranchData UpperBranchVerticalData()
		{
			// The middle branch always uses a fixed 90 degree slope here instead of a slope angle
			// from the joint.
			VerticalGussetBranchData verticalGussetBranchData = new VerticalGussetBranchData(m_joint.UpperBranchSection, m_joint.UpperBranchMaterial, 90.0, m_joint.UpperBranchRotation);
			if (IsHollowSectionBranch(m_joint.UpperBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
			}
			else if (IsAngleSection(m_joint.UpperBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
				verticalGussetBranchData.SalientLegToTheRight = m_joint.UpperBranchOSLonBeamSide;
			}
			return verticalGussetBranchData;
		}

		private VerticalGussetBranchData UpperLeftBranchVerticalData()
		{
			VerticalGussetBranchData verticalGussetBranchData = new VerticalGussetBranchData(m_joint.UpperLeftBranchSection, m_joint.UpperLeftBranchMaterial, m_joint.UpperLeftBranchSimpleSlopeAngle, m_joint.UpperLeftBranchRotation);
			if (IsHollowSectionBranch(m_joint.UpperLeftBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
			}
			else if (IsAngleSection(m_joint.UpperLeftBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
				verticalGussetBranchData.SalientLegToTheRight = m_joint.UpperLeftBranchOSLonBeamSide;
			}
			return verticalGussetBranchData;
		}

		/// <summary>
		/// The lower branches follow the same shape rules as the upper ones.
		/// </summary>
		private VerticalGussetBranchData LowerLeftBranchVerticalData()
		{
			VerticalGussetBranchData verticalGussetBranchData = new VerticalGussetBranchData(m_joint.LowerLeftBranchSection, m_joint.LowerLeftBranchMaterial, m_joint.LowerLeftBranchSimpleSlopeAngle, m_joint.LowerLeftBranchRotation);
			if (IsHollowSectionBranch(m_joint.LowerLeftBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
			}
			else if (IsAngleSection(m_joint.LowerLeftBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
				verticalGussetBranchData.SalientLegToTheRight = m_joint.LowerLeftBranchOSLonBeamSide;
			}
			return verticalGussetBranchData;
		}

		private VerticalGussetBranchData LowerBranchVerticalData()
		{
			// The lower middle branch also uses a fixed 90 degree slope.
			VerticalGussetBranchData verticalGussetBranchData = new VerticalGussetBranchData(m_joint.LowerBranchSection, m_joint.LowerBranchMaterial, 90.0, m_joint.LowerBranchRotation);
			if (IsHollowSectionBranch(m_joint.LowerBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
			}
			else if (IsAngleSection(m_joint.LowerBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
				verticalGussetBranchData.SalientLegToTheRight = m_joint.LowerBranchOSLonBeamSide;
			}
			return verticalGussetBranchData;
		}

		private VerticalGussetBranchData LowerRightBranchVerticalData()
		{
			VerticalGussetBranchData verticalGussetBranchData = new VerticalGussetBranchData(m_joint.LowerRightBranchSection, m_joint.LowerRightBranchMaterial, m_joint.LowerRightBranchSimpleSlopeAngle, m_joint.LowerRightBranchRotation);
			if (IsHollowSectionBranch(m_joint.LowerRightBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
			}
			else if (IsAngleSection(m_joint.LowerRightBranchSection.Shape))
			{
				verticalGussetBranchData.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
				verticalGussetBranchData.SalientLegToTheRight = m_joint.LowerRightBranchOSLonBeamSide;
			}
			return verticalGussetBranchData;
		}

		private double GetBraceDirectlyISectionArea(Section braceSection)
		{
			if (braceSection.Shape != SectionShapes.I)
			{
				throw new ArgumentException();
			}
			double outstandsArea = 2.0 * braceSection.tf * (braceSection.bf - braceSection.tw) / 2.0;
			return braceSection.Area - outstandsArea;
		}
	}
}
