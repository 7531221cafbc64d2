/*
 * Designs a tubular truss joint where three branches meet one chord. It splits the joint into
 * two-branch gapped K joints, overlapped K joints and an X joint on branch 3, and hands each part
 * to its own sub-designer. The constructor runs every load case through a three-branch load
 * classifier, stores load sets per pair and per branch, and sets a validity flag for each set. It
 * then builds only the sub-designers whose flags are set. Report, the weld-optimization methods
 * and WeldSize all use those same flags to decide which sub-designers exist, so the flags and the
 * designer fields must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
	/// <summary>
	/// The load sets and sub-designers are built once, in the constructor. Later calls only report,
	/// collect capacities or push a new weld size into the designers that already exist.
	/// </summary>
	internal class ThreeBranchJointDesign
	{
		#region Fields

		/// <summary>
		/// Supplies the load cursor, the per-case execution helpers and every report and warning
		/// sink that this class and its sub-designers write to.
		/// </summary>
		private readonly ConnectionDesigner m_designer;

		private readonly DesignCodeNZS m_designCode;

        private readonly TrussDesignLoadsNZS m_loads;

        /// <summary>
        /// The three branch members as given by the caller. GetBranch1, GetBranch2 and GetBranch3
        /// remap them by orientation before they reach the sub-designers.
        /// </summary>
        private readonly TubularMemberDesignInfo m_branch1;

        private readonly TubularMemberDesignInfo m_branch2;

        private readonly TubularMemberDesignInfo m_branch3;

        private readonly TubularMemberDesignInfo m_chord;

        private readonly TubularWeldDesignInfo m_weld;

		/// <summary>
		/// Chooses which member goes into the first member slot of the 1-3 and 2-3 overlapped
		/// designers.
		/// </summary>
		private readonly TrussBranchPlacementOrder m_order;

        private readonly BranchOrientation m_branch1Orientation;

        private readonly BranchOrientation m_branch2Orientation;

        private readonly BranchOrientation m_branch3Orientation;

        /// <summary>
        /// Labels handed to the sub-designers. They are not remapped with the members, so the 1-3
        /// overlapped designer always gets branch 1 then branch 3.
        /// </summary>
        private readonly string m_branch1Number;

        private readonly string m_branch2Number;

        private readonly string m_branch3Number;

        /// <summary>
        /// Gapped K load set for branch 1. Both the 1-2 and the 1-3 gapped paths write into it, so
        /// it holds the loads of whichever path assigned last for a case.
        /// </summary>
        private TrussSingleBranchLoadsNZS m_branch1K1Loads;

        /// <summary>
        /// Branch 2 loads when it is gapped against branch 1. m_branch2K2Loads holds branch 2 when
        /// it is gapped against branch 3.
        /// </summary>
        private TrussSingleBranchLoadsNZS m_branch2K1Loads;

        /// <summary>
        /// Branch 3 loads when it is gapped against branch 1. The K2 set holds its pairing with
        /// branch 2, and the X set holds the X joint case.
        /// </summary>
        private TrussSingleBranchLoadsNZS m_branch3K1Loads;

        private TrussSingleBranchLoadsNZS m_branch2K2Loads;

        private TrussSingleBranchLoadsNZS m_branch3K2Loads;

        private TrussSingleBranchLoadsNZS m_branch3XLoads;

		/// <summary>
		/// One combined load set per overlapped pair. It stores both branch axials and the chord
		/// end actions of the first branch's result.
		/// </summary>
		private KOverlappedJointLoadsNZS m_kOverlappedLoads12;

		private KOverlappedJointLoadsNZS m_kOverlappedLoads13;

		private KOverlappedJointLoadsNZS m_kOverlappedLoads23;

		/// <summary>
		/// Set to a warning code when any load case fails the equilibrium check, otherwise null.
		/// Report reads it.
		/// </summary>
		private int? m_warningEquilibrium;

		private List<string> m_equilibriumNotes;

		/// <summary>
		/// Each gapped pair gets two designers, one per branch, so each branch is checked with its
		/// own loads. The two share the pair's overlap and beta ratio.
		/// </summary>
		private TubularKGappedJointDesign m_designerK1Branches_1_2;

		private TubularKGappedJointDesign m_designerK1Branches_2_1;

		private TubularKGappedJointDesign m_designerK1Branches_1_3;

		private TubularKGappedJointDesign m_designerK1Branches_3_1;

		private TubularKGappedJointDesign m_designerK2Branches_2_3;

		private TubularKGappedJointDesign m_designerK2Branches_3_2;

		/// <summary>
		/// An overlapped pair needs only one designer. It yields separate ratios for the overlapped
		/// and the overlapping member.
		/// </summary>
		private TubularKOverlappedJointDesign m_designerKov1Branches_1_2;

		private TubularKOverlappedJointDesign m_designerKov2Branches_1_3;

		private TubularKOverlappedJointDesign m_designerKov3Branches_2_3;

		private TubularYTXJointDesign m_designerXBranch3;

		/// <summary>
		/// Stays 0 when no K-joint parameters are supplied. Every overlap calculation uses it, so
		/// it must be set before CalculateBranchJointLoads runs.
		/// </summary>
		private double m_userEccentricity;

		/// <summary>
		/// Each flag becomes true once any load case assigns to its load set, and nothing resets
		/// it. A true flag means the matching designer field was created in InitializeDesigners.
		/// </summary>
		private bool m_branch1K1loadValid;

		private bool m_branch2K1loadValid;

		private bool m_branch3K1loadValid;

		private bool m_branch2K2loadValid;

		private bool m_branch3K2loadValid;

		private bool m_branch3XloadValid;

		private bool m_kOverlappedLoadValid12;

		private bool m_kOverlappedLoadValid13;

		private bool m_kOverlappedLoadValid23;

		/// <summary>
		/// Filled by ReportInteraction just before the total weld interaction reports read them.
		/// Before that first call they are null.
		/// </summary>
		private SimpleFunctionDelegate m_weldInteractionRatio1;

		private SimpleFunctionDelegate m_weldInteractionRatio2;

		private SimpleFunctionDelegate m_weldInteractionRatio3;

		/// <summary>
		/// One entry per load case: the case description and the classifier's results. It is
		/// reported by ReportConnectionResultList.
		/// </summary>
		private List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();

        #endregion

		#region Constructors

		public ThreeBranchJointDesign(
			ConnectionDesigner designer,
			DesignCodeNZS designCode,
			TrussDesignLoadsNZS loads,
			TubularMemberDesignInfo chord,
			TubularMemberDesignInfo branch1,
			TubularMemberDesignInfo branch2,
			TubularMemberDesignInfo branch3,
			BranchOrientation branch1Orientation,
			BranchOrientation branch2Orientation,
			BranchOrientation branch3Orientation,
			TubularWeldDesignInfo weld,
			KJointData KJointAdditionalParameters,
			TrussBranchPlacementOrder order,
			string branch1Number,
			string branch2Number,
			string branch3Number
		)
		{
			m_designer = designer;
			m_designCode = designCode;
			m_loads = loads;
			m_branch1 = branch1;
			m_branch2 = branch2;
			m_branch3 = branch3;
			m_chord = chord;
			m_branch1Orientation = branch1Orientation;
			m_branch2Orientation = branch2Orientation;
			m_branch3Orientation = branch3Orientation;
			m_weld = weld;
			m_order = order;
			m_branch1Number = branch1Number;
			m_branch2Number = branch2Number;
			m_branch3Number = branch3Number;

			// Every load set is created on the shared cursor before CalculateBranchJointLoads
			// runs, because that method assigns into them case by case.
			m_branch1K1Loads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
			m_branch2K1Loads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
			m_branch3K1Loads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
			m_branch2K2Loads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
			m_branch3K2Loads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
            m_branch3XLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
			m_kOverlappedLoads12 = new KOverlappedJointLoadsNZS(m_designer.LoadsCursor);
			m_kOverlappedLoads13 = new KOverlappedJointLoadsNZS(m_designer.LoadsCursor);
			m_kOverlappedLoads23 = new KOverlappedJointLoadsNZS(m_designer.LoadsCursor);

			if (KJointAdditionalParameters != null)
			{
				m_userEccentricity = KJointAdditionalParameters.UserEccentricity;
			}

			// Must run before InitializeDesigners, which reads the validity flags and load sets
			// that this call fills.
			CalculateBranchJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);

			InitializeDesigners();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Maps the positional branches to the physical members by orientation. A Right branch 3
		/// takes the branch 1 role, and a Left branch 1 fills the branch 2 role. Branch 3 is always
		/// the member passed as branch2.
		/// </summary>
		private TubularMemberDesignInfo GetBranch1()
		{
			if (m_branch3Orientation == BranchOrientation.Right)
			{
				return m_branch3;
			}
		    else
		    {
                return m_branch1;
            }
		}

        private TubularMemberDesignInfo GetBranch2()
        {
            if (m_branch1Orientation == BranchOrientation.Left)
            {
                return m_branch1;
            }
            else
            {
                return m_branch3;
            }
        }

        private TubularMemberDesignInfo GetBranch3()
        {
            return m_branch2;
        }

        /// <summary>
        /// Reads m_loads at call time using that branch's orientation, so CalculateBranchJointLoads
        /// calls these getters inside ExecuteMethodAt, once for each load case.
        /// </summary>
        private double GetBranch1Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }

        private double GetBranch1InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch1Orientation);
        }

        private double GetBranch2Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }

        private double GetBranch2InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch2Orientation);
        }

        private double GetBranch3Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch3Orientation);
        }

        private double GetBranch3InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch3Orientation);
        }

		private double GetChordMomentOnTheLowestCompressionSide()
		{
			bool isChordLeftAlmostZero = MathEx.IsLessThan(Math.Abs(m_loads.ChordLeftAxial), DesignCodeNZS.ToleranceForForces());
			bool isChordRightAxialLessThanChordLeftAxial = MathEx.IsGreaterThan(m_loads.ChordRightAxial, m_loads.ChordLeftAxial);
			bool isChordRightAlmostZero = MathEx.IsLessThan(Math.Abs(m_loads.ChordRightAxial), DesignCodeNZS.ToleranceForForces());
			bool isChordLeftAxialLessThanChordRightAxial = MathEx.IsGreaterThan(m_loads.ChordLeftAxial, m_loads.ChordRightAxial);

			if (isChordLeftAlmostZero || isChordRightAxialLessThanChordLeftAxial)
			{
				return m_loads.ChordRightMoment;
			}
			else if (isChordRightAlmostZero || isChordLeftAxialLessThanChordRightAxial)
			{
				return m_loads.ChordLeftMoment;
			}
			{
				return 0;
			}
		}

		private double GetChordMomentOnTheConnectionLocation(double leftMoment, double rightMoment, BranchOrientation orientation)
		{
			ConnectionFaceLocation faceLocation = LoadCalcs.FaceLocation(orientation);
			double myConnectionLocationChordMoment = LoadCalcs.ChordMomentAtTheConnectionLocation(leftMoment, rightMoment, faceLocation);

			return myConnectionLocationChordMoment;
		}

		/// <summary>
		/// Overlap between two adjacent branches, from their depths and slope angles, the user
		/// eccentricity and the chord depth. The sign of the result selects gapped or overlapped
		/// below.
		/// </summary>
		private double GetCalculatedOverlap12()
		{
			return m_designCode.KOverlappedCalculatedOverlap(
				GetBranch1().SectionDepth, GetBranch1().SlopeAngle,
				GetBranch2().SectionDepth, GetBranch2().SlopeAngle,
				m_userEccentricity,
				m_chord.SectionDepth);
		}

		private double GetCalculatedOverlap23()
		{
			return m_designCode.KOverlappedCalculatedOverlap(
				GetBranch2().SectionDepth, GetBranch2().SlopeAngle,
				GetBranch3().SectionDepth, GetBranch3().SlopeAngle,
				m_userEccentricity,
				m_chord.SectionDepth);
		}

		private double GetCalculatedOverlap13()
		{
			return m_designCode.KOverlappedCalculatedOverlap(
				GetBranch1().SectionDepth, GetBranch1().SlopeAngle,
				GetBranch3().SectionDepth, GetBranch3().SlopeAngle,
				m_userEccentricity,
				m_chord.SectionDepth);
		}

		/// <summary>
		/// An overlap below the length tolerance is treated as gapped. A negative overlap, which
		/// means a gap, is always Gapped. Any value at or above the tolerance is Overlapped.
		/// </summary>
		private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(double overlap)
		{
			if (MathEx.IsLessThan(overlap, DesignCodeNZS.ToleranceForLengths()))
			{
				return AdjacentBranchConfiguration.Gapped;
			}

			return AdjacentBranchConfiguration.Overlapped;
		}

		private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
		{
			return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap12());
		}

		private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration23()
		{
			return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap23());
		}

		private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration13()
		{
			return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap13());
		}

		/// <summary>
		/// Linear scan of the result's braces. It returns null when the requested branch is absent,
		/// and the callers skip that branch's assignment in that case.
		/// </summary>
		private BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
		{
			foreach (var branch in connectionResults.BracesResults)
			{
				if (branch.BranchNumber == branchNumber)
				{
					return branch;
				}
			}

			return null;
		}

		/// <summary>
		/// Keeps compression (negative) and drops tension to zero. For example, -120 gives -120 and
		/// 80 gives 0. The callers take Math.Min of the left and right values, so left -50 and
		/// right -120 give -120, the larger compression.
		/// </summary>
		private double GetLargerChordCompressionForce(double chordAxial)
		{
			return Math.Min(chordAxial, 0.0);
		}

		/// <summary>
		/// Perpendicular component of the branch axial, taken as a magnitude. For example, an axial
		/// of -100 at a 30 degree slope gives |-100 × 0.5| = 50.
		/// </summary>
		private double GetChordShearForceInGap(double branchAxial, double slopeAngle)
		{
			return Math.Abs(branchAxial * slopeAngle.SinDeg());
		}

		private void CalculateBranchJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList, out int? warningEquilibrium, out List<string> equilibriumNotes)
		{
			// Starts true so that an empty loads cursor reports no equilibrium warning. Any load
			// case out of equilibrium clears it, and the notes of every case are kept.
			bool warningChecked = true;
			List<string> notes = new List<string>();

			// Each load case is classified on its own. The flags and load sets build up across
			// cases, so a pair becomes active if any single case needs it.
			for (int index = 0; index < m_designer.LoadsCursor.Count; index++)
			{
				m_designer.ExecuteMethodAt(delegate
				{
					// When branch 1's orientation asks for inverted components, the slope of the
					// member passed as branch3 is used, so the angle follows the same swap as the
					// axial and moment passed to the classifier below.
					double k1BranchTheta = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch3.SlopeAngle : m_branch1.SlopeAngle;
					double k1BranchThetaDave = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch3Orientation) ? m_branch1.SlopeAngle : m_branch3.SlopeAngle;
					// Used as the slope for branch 3 in the gap shear. A 90 degree slope makes the
					// sine 1, so the shear equals |axial|.
					double k2BranchTheta = 90.0;

					ClassifierThreeBranchesLoads classifier = new ClassifierThreeBranchesLoads(k1BranchTheta, k1BranchThetaDave);

					// The chord shear difference, the chord moment difference and the vertical
					// joint load change sign together when InvertJointLoad holds for the three
					// orientations. The horizontal joint load is never inverted.
					IConnectionResult[] connectionResults = classifier.CalculateClassification(
						m_loads.ChordLeftAxial,
						m_loads.ChordRightAxial,
						(LoadCalcs.InvertJointLoad(new BranchOrientation[] { m_branch1Orientation, m_branch2Orientation, m_branch3Orientation }) ? -1.0 : 1.0) * (m_loads.ChordLeftShear - m_loads.ChordRightShear),
						(LoadCalcs.InvertJointLoad(new BranchOrientation[] { m_branch1Orientation, m_branch2Orientation, m_branch3Orientation }) ? -1.0 : 1.0) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment),
						LoadCalcs.InvertJointLoad(new BranchOrientation[] { m_branch1Orientation, m_branch2Orientation, m_branch3Orientation }) ? -m_loads.JointLoadVert : m_loads.JointLoadVert,
						m_loads.JointLoadHorz,
						LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1Axial(), GetBranch3Axial()),
						LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1InPlaneMoment(), GetBranch3InPlaneMoment()),
						LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation, GetBranch3Axial(), GetBranch1Axial()),
						LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation, GetBranch3InPlaneMoment(), GetBranch1InPlaneMoment()),
						GetBranch2Axial(),
						GetBranch2InPlaneMoment(),
						out bool caseChecked,
						out List<string> caseNotes
					);
					warningChecked = warningChecked && caseChecked;
					// Except uses set semantics, so duplicates are dropped both against the notes
					// already kept and within this case. For example, notes {A} and case notes {A,
					// B, B} add B once.
					notes.AddRange(caseNotes.Except(notes));

					connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, connectionResults));

					foreach (IConnectionResult connectionResult in connectionResults)
					{
						BranchResults? branch1Result = GetBranchResults(connectionResult, BranchNumber.Branch1);
						BranchResults? branch2Result = GetBranchResults(connectionResult, BranchNumber.Branch2);
						BranchResults? branch3Result = GetBranchResults(connectionResult, BranchNumber.Branch3);

						switch (connectionResult.ConnectionType)
						{
							case ConnectionType.K:
								// A K result may hold any two or all three branches. Each pair is
								// checked on its own, and the gap or overlap for a pair comes from
								// geometry only, not from the loads.
								if (HasBraces1And2(connectionResult))
								{
									if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
									{
										if (branch1Result != null)
										{
											// Gapped K loads per branch: the larger chord
											// compression of the two ends, the shear in the gap,
											// and the chord moment at this branch's connection
											// face, found from the chord end moments and the face
											// for the orientation.
											m_branch1K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
												Math.Min(GetLargerChordCompressionForce(branch1Result.Value.ChordLeftAxial), GetLargerChordCompressionForce(branch1Result.Value.ChordRigthAxial)),
												GetChordShearForceInGap(branch1Result.Value.Axial, k1BranchTheta),
												GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
												branch1Result.Value.Axial,
												m_loads.LoadType);
											m_branch1K1loadValid = true;
										}

										if (branch2Result != null)
										{
											m_branch2K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
												Math.Min(GetLargerChordCompressionForce(branch2Result.Value.ChordLeftAxial), GetLargerChordCompressionForce(branch2Result.Value.ChordRigthAxial)),
												GetChordShearForceInGap(branch2Result.Value.Axial, k1BranchThetaDave),
												GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
												branch2Result.Value.Axial,
												m_loads.LoadType);
											m_branch2K1loadValid = true;
										}
									}
									else
									{
										if (branch1Result != null && branch2Result != null)
										{
											// Overlapped pairs store a single record with both
											// axials. The chord axials come from the first
											// branch's result only.
											m_kOverlappedLoads12.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
												branch1Result.Value.ChordLeftAxial, branch1Result.Value.ChordRigthAxial,
												m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
												branch1Result.Value.Axial, branch2Result.Value.Axial,
												m_loads.LoadType);
										}
										// Set even if either result was missing, so the overlapped
										// designer is built whenever this path is reached.
										m_kOverlappedLoadValid12 = true;
									}
								}

								if (HasBraces1And3(connectionResult))
								{
									if (GetCalculatedAdjacentConfiuration13() == AdjacentBranchConfiguration.Gapped)
									{
										if (branch1Result != null)
										{
											m_branch1K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
												Math.Min(GetLargerChordCompressionForce(branch1Result.Value.ChordLeftAxial), GetLargerChordCompressionForce(branch1Result.Value.ChordRigthAxial)),
												GetChordShearForceInGap(branch1Result.Value.Axial, k1BranchTheta),
												GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
												branch1Result.Value.Axial,
												m_loads.LoadType);
											m_branch1K1loadValid = true;
										}

										if (branch3Result != null)
										{
											m_branch3K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
												Math.Min(GetLargerChordCompressionForce(branch3Result.Value.ChordLeftAxial), GetLargerChordCompressionForce(branch3Result.Value.ChordRigthAxial)),
												GetChordShearForceInGap(branch3Result.Value.Axial, k2BranchTheta),
												GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
												branch3Result.Value.Axial,
												m_loads.LoadType);
											m_branch3K1loadValid = true;
										}
									}
									else
									{
										if (branch1Result != null && branch3Result != null)
										{
											m_kOverlappedLoads13.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
												branch1Result.Value.ChordLeftAxial, branch1Result.Value.ChordRigthAxial,
												m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
												branch1Result.Value.Axial, branch3Result.Value.Axial,
												m_loads.LoadType);
										}
										m_kOverlappedLoadValid13 = true;
									}
								}

								if (HasBraces2And3(connectionResult))
								{
									if (GetCalculatedAdjacentConfiuration23() == AdjacentBranchConfiguration.Gapped)
									{
										if (branch2Result != null)
										{
											m_branch2K2Loads.Assign(
												m_designer.LoadsCursor.CurrentID, m_loads.Description,
												Math.Min(GetLargerChordCompressionForce(branch2Result.Value.ChordLeftAxial), GetLargerChordCompressionForce(branch2Result.Value.ChordRigthAxial)),
												GetChordShearForceInGap(branch2Result.Value.Axial, k1BranchThetaDave),
												GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
												branch2Result.Value.Axial,
												m_loads.LoadType);
											m_branch2K2loadValid = true;
										}

										if (branch3Result != null)
										{
											m_branch3K2Loads.Assign(
												m_designer.LoadsCursor.CurrentID, m_loads.Description,
												Math.Min(GetLargerChordCompressionForce(branch3Result.Value.ChordLeftAxial), GetLargerChordCompressionForce(branch3Result.Value.ChordRigthAxial)),
												GetChordShearForceInGap(branch3Result.Value.Axial, k2BranchTheta),
												GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
												branch3Result.Value.Axial,
												m_loads.LoadType);
											m_branch3K2loadValid = true;
										}
									}
									else
									{
										if (branch2Result != null && branch3Result != null)
										{
											m_kOverlappedLoads23.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
												branch2Result.Value.ChordLeftAxial, branch2Result.Value.ChordRigthAxial,
												m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
												branch2Result.Value.Axial, branch3Result.Value.Axial,
												m_loads.LoadType);
										}
										m_kOverlappedLoadValid23 = true;
									}
								}
								break;

							case ConnectionType.X:
								if (branch3Result != null)
								{
									// The X joint uses the larger signed chord shear of the two
									// ends, not a gap shear. For example, left 10 and right -30
									// give 10.
									m_branch3XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
											Math.Min(GetLargerChordCompressionForce(branch3Result.Value.ChordLeftAxial), GetLargerChordCompressionForce(branch3Result.Value.ChordRigthAxial)),
											Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
											GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
											branch3Result.Value.Axial,
											m_loads.LoadType);
									m_branch3XloadValid = true;
								}
								break;
						}
					}
				}, index);
			}

			// warningChecked is the AND of every case, so a single case out of equilibrium sets
			// the warning.
			if (!warningChecked)
			{
				warningEquilibrium = 58;
			}
			else
			{
				warningEquilibrium = null;
			}

			equilibriumNotes = notes;
		}

		/// <summary>
		/// True when any brace in the result carries this branch number. The pair helpers below
		/// require both numbers to be present.
		/// </summary>
		bool HasBranch(IConnectionResult connectionResult, BranchNumber branchNumber)
		{
			foreach (var branch in connectionResult.BracesResults)
			{
				if (branch.BranchNumber == branchNumber)
				{
					return true;
				}
			}
			return false;

		}

		bool HasBraces1And2(IConnectionResult connectionResult)
		{
			return HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch2);
		}

		bool HasBraces1And3(IConnectionResult connectionResult)
		{
			return HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch3);
		}

		bool HasBraces2And3(IConnectionResult connectionResult)
		{
			return HasBranch(connectionResult, BranchNumber.Branch2) && HasBranch(connectionResult, BranchNumber.Branch3);
		}

		private bool AreBranches12Round()
		{
			return m_branch1.IsRoundSection && m_branch2.IsRoundSection;
		}

		private bool AreBranches12Rectangular()
		{
			return !m_branch1.IsRoundSection && !m_branch2.IsRoundSection;
		}

		private bool AreBranches13Round()
		{
			return m_branch1.IsRoundSection && m_branch3.IsRoundSection;
		}

		private bool AreBranches13Rectangular()
		{
			return !m_branch1.IsRoundSection && !m_branch3.IsRoundSection;
		}

		private bool AreBranches23Round()
		{
			return m_branch2.IsRoundSection && m_branch3.IsRoundSection;
		}

		private bool AreBranches23Rectangular()
		{
			return !m_branch2.IsRoundSection && !m_branch3.IsRoundSection;
		}

		/// <summary>
		/// A round chord accepts only two round branches and throws ArgumentException for any other
		/// mix. A rectangular chord uses widths and depths when both branches are rectangular, and
		/// the round-branch formula with depths when either one is round.
		/// </summary>
		private double GetBetaRatio12()
		{
			if (m_chord.IsRoundSection)
			{
				if (AreBranches12Round())
				{
					return m_designCode.KGapCHSChordToCHSBranchBeta(
						m_branch1.SectionDepth, m_branch2.SectionDepth,
						m_chord.SectionDepth);
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				if (AreBranches12Rectangular())
				{
					return m_designCode.KGapRHSChordToRHSBranchBeta(
						m_branch1.SectionWidth, m_branch2.SectionWidth,
						m_branch1.SectionDepth, m_branch2.SectionDepth,
						m_chord.SectionWidth);
				}
				else
				{
					return m_designCode.KGapRHSChordToCHSBranchBeta(
						m_branch1.SectionDepth, m_branch2.SectionDepth,
						m_chord.SectionWidth);
				}
			}
		}

		private double GetBetaRatio13()
		{
			if (m_chord.IsRoundSection)
			{
				if (AreBranches13Round())
				{
					return m_designCode.KGapCHSChordToCHSBranchBeta(
						m_branch1.SectionDepth, m_branch3.SectionDepth,
						m_chord.SectionDepth);
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				if (AreBranches13Rectangular())
				{
					return m_designCode.KGapRHSChordToRHSBranchBeta(
						m_branch1.SectionWidth, m_branch3.SectionWidth,
						m_branch1.SectionDepth, m_branch3.SectionDepth,
						m_chord.SectionWidth);
				}
				else
				{
					return m_designCode.KGapRHSChordToCHSBranchBeta(
						m_branch1.SectionDepth, m_branch3.SectionDepth,
						m_chord.SectionWidth);
				}
			}
		}

		private double GetBetaRatio23()
		{
			if (m_chord.IsRoundSection)
			{
				if (AreBranches23Round())
				{
					return m_designCode.KGapCHSChordToCHSBranchBeta(
						m_branch2.SectionDepth, m_branch3.SectionDepth,
						m_chord.SectionDepth);
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				if (AreBranches23Rectangular())
				{
					return m_designCode.KGapRHSChordToRHSBranchBeta(
						m_branch2.SectionWidth, m_branch3.SectionWidth,
						m_branch2.SectionDepth, m_branch3.SectionDepth,
						m_chord.SectionWidth);
				}
				else
				{
					return m_designCode.KGapRHSChordToCHSBranchBeta(
						m_branch2.SectionDepth, m_branch3.SectionDepth,
						m_chord.SectionWidth);
				}
			}
		}

		/// <summary>
		/// Prints the classification of every load case collected in the constructor, before any
		/// warnings or sub-designer reports.
		/// </summary>
		private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
			ClassificationReport report = new ClassificationReport(m_designer);
			report.Report(connectionResultList);
        }

		/// <summary>
		/// Writes a heading, a fixed not-in-equilibrium message, each stored note and a blank line.
		/// </summary>
		private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
			m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
			m_designer.ReportText(LanguageReport.JointNotInEquilibrium);

			foreach (string note in notes)
			{
				m_designer.ReportText(note);
			}

			m_designer.ReportText(string.Empty);
		}

        private void ReportMomentsPresentInJointWarning()
        {
			m_designer.ReportTitle(LanguageReport.Warning, ETitleType.SubTitle);
			m_designer.ReportText(LanguageReport.MomentsPresentInJointAreNotSupported);
			m_designer.ReportText(string.Empty);
		}

		/// <summary>
		/// The weld ratio delegates are stored in fields before each total weld report, because
		/// those report methods read the fields rather than taking parameters. The ReportEnd call
		/// in finally closes the paragraph even if a ratio throws.
		/// </summary>
		private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch2TrussRatio, SimpleFunctionDelegate branch3TrussRatio, SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio, SimpleFunctionDelegate branch3WeldRatio)
        {

			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
			try
			{
				ReportBranch1Interaction(branch1TrussRatio);
				m_weldInteractionRatio1 = branch1WeldRatio;
				ReportBranch1TotalWeldInteraction();

				ReportBranch2Interaction(branch2TrussRatio);
				m_weldInteractionRatio2 = branch2WeldRatio;
				ReportBranch2TotalWeldInteraction();

				ReportBranch3Interaction(branch3TrussRatio);
				m_weldInteractionRatio3 = branch3WeldRatio;
				ReportBranch3TotalWeldInteraction();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Reports a ratio against the 1.0 limit from GetInteractionMaxValue. The equation key and
		/// reference numbers are passed through to the designer's report as they are.
		/// </summary>
		private RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
		{
			int equationKey = 381;
			int equationKeyRef = 70;
			return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, equationKey, equationKeyRef);
		}

		private RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
		{
			int equationKey = 382;
			int equationKeyRef = 71;
			return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, equationKey, equationKeyRef);
		}

		private RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
		{
			int equationKey = 383;
			int equationKeyRef = 72;
			return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, equationKey, equationKeyRef);
		}

		/// <summary>
		/// Only one contribution survives. Each later active check replaces the earlier one, so an
		/// overlapped 1-3 ratio takes precedence over overlapped 1-2, which takes precedence over
		/// either gapped pair.
		/// </summary>
		private double GetBranch1InteractionRatio()
		{
			double partialForceRatio1 = 0.0;

			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				// Branch 1 is the first member of both the 1-2 and the 1-3 overlapped designers,
				// so its ratio is taken from GetOverlappedForceRatio.
				partialForceRatio1 = m_designerK1Branches_1_2.GetForceRatio();
			}

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				partialForceRatio1 = m_designerK1Branches_1_3.GetForceRatio();
			}

			if (m_kOverlappedLoadValid12)
			{
				partialForceRatio1 = m_designerKov1Branches_1_2.GetOverlappedForceRatio();
			}

			if (m_kOverlappedLoadValid13)
			{
				partialForceRatio1 = m_designerKov2Branches_1_3.GetOverlappedForceRatio();
			}

			return m_designCode.TrussModePartialRatio(0.0, 0.0, partialForceRatio1);
		}

		/// <summary>
		/// Sums the contribution from branch 2's pairing with branch 1 and its pairing with branch
		/// 3. Within each pairing, an overlapped ratio replaces a gapped one.
		/// </summary>
		private double GetBranch2InteractionRatio()
		{
			double partialForceRatio12 = 0.0;
			double partialForceRatio23 = 0.0;
			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				partialForceRatio12 = m_designerK1Branches_2_1.GetForceRatio();
			}

			if (m_kOverlappedLoadValid12)
			{
				// In the 1-2 overlapped pair, branch 2 takes the overlapping-member ratio. In the
				// 2-3 pair below, it takes the overlapped-member ratio.
				partialForceRatio12 = m_designerKov1Branches_1_2.GetOverlappingForceRatio();
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				partialForceRatio23 = m_designerK2Branches_2_3.GetForceRatio();
			}

			if (m_kOverlappedLoadValid23)
			{
				partialForceRatio23 = m_designerKov3Branches_2_3.GetOverlappedForceRatio();
			}

			return m_designCode.TrussModePartialRatio(0.0, 0.0, partialForceRatio12 + partialForceRatio23);
		}

		/// <summary>
		/// Same scheme as branch 2 for its pairings with branches 1 and 2. The X joint ratio goes
		/// into the second argument of TrussModePartialRatio, separate from the K sum.
		/// </summary>
		private double GetBranch3InteractionRatio()
		{

			double partialForceRatio13 = 0.0;
			double partialForceRatio23 = 0.0;
			double partialForceRatio3x = 0.0;

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				partialForceRatio13 = m_designerK1Branches_3_1.GetForceRatio();
			}

			if (m_kOverlappedLoadValid13)
			{
				partialForceRatio13 = m_designerKov2Branches_1_3.GetOverlappingForceRatio();
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				partialForceRatio23 = m_designerK2Branches_3_2.GetForceRatio();
			}

			if (m_kOverlappedLoadValid23)
			{
				partialForceRatio23 = m_designerKov3Branches_2_3.GetOverlappingForceRatio();
			}

			if (m_branch3XloadValid)
			{
				partialForceRatio3x = m_designerXBranch3.GetForceRatio();
			}

			return m_designCode.TrussModePartialRatio(0.0, partialForceRatio3x, partialForceRatio13 + partialForceRatio23);
		}

		private double? GetInteractionMaxValue()
		{
			return 1.0;
		}

		/// <summary>
		/// Unlike the force ratios, every active contribution is added. An overlapped pair adds the
		/// larger of its two weld ratios. For example, 0.4 and 0.6 add 0.6.
		/// </summary>
		private double GetTotalWeldRatioBranch1()
		{
			double totalRatio = 0.0;

			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				totalRatio += m_designerK1Branches_1_2.GetWeldForceRatio();
			}

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				totalRatio += m_designerK1Branches_1_3.GetWeldForceRatio();
			}

			if (m_kOverlappedLoadValid12)
			{
				totalRatio += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
			}

			if (m_kOverlappedLoadValid13)
			{
				totalRatio += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
			}

			return totalRatio;
		}

		private double GetTotalWeldRatioBranch2()
		{
			double totalRatio = 0.0;

			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				totalRatio += m_designerK1Branches_2_1.GetWeldForceRatio();
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				totalRatio += m_designerK2Branches_2_3.GetWeldForceRatio();
			}

			if (m_kOverlappedLoadValid12)
			{
				totalRatio += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
			}

			if (m_kOverlappedLoadValid23)
			{
				totalRatio += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
			}

			return totalRatio;
		}

		private double GetTotalWeldRatioBranch3()
		{
			double totalRatio = 0.0;

			if (m_branch3XloadValid)
			{
				totalRatio += m_designerXBranch3.GetWeldForceRatio();
			}

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				totalRatio += m_designerK1Branches_3_1.GetWeldForceRatio();
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				totalRatio += m_designerK2Branches_3_2.GetWeldForceRatio();
			}

			if (m_kOverlappedLoadValid13)
			{
				totalRatio += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
			}

			if (m_kOverlappedLoadValid23)
			{
				totalRatio += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
			}

			return totalRatio;
		}

		private RCapacity ReportBranch1TotalWeldInteraction()
		{
			int equationKey = 388;
			int equationKeyRef = 73;
			return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, equationKey, equationKeyRef);
		}

		private RCapacity ReportBranch2TotalWeldInteraction()
		{
			int equationKey = 389;
			int equationKeyRef = 74;
			return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, equationKey, equationKeyRef);
		}

		private RCapacity ReportBranch3TotalWeldInteraction()
		{
			int equationKey = 390;
			int equationKeyRef = 75;
			return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio3, equationKey, equationKeyRef);
		}

		/// <summary>
		/// Builds only the designers whose flags are set. Every other designer field stays null,
		/// which is why all later access is guarded by the same conditions.
		/// </summary>
		private void InitializeDesigners()
		{
			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				// Both designers of a pair get the same overlap and beta. Each gets its own
				// branch's loads and remapped member.
				m_designerK1Branches_1_2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, GetCalculatedOverlap12(), GetBetaRatio12(), 53, m_branch1Number);
				m_designerK1Branches_2_1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2K1Loads, m_chord, GetBranch2(), m_weld, GetCalculatedOverlap12(), GetBetaRatio12(), 54, m_branch2Number);
			}

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				m_designerK1Branches_1_3 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, GetCalculatedOverlap13(), GetBetaRatio13(), 56, m_branch1Number);
				m_designerK1Branches_3_1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch3K1Loads, m_chord, GetBranch3(), m_weld, GetCalculatedOverlap13(), GetBetaRatio13(), 58, m_branch3Number);
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				m_designerK2Branches_2_3 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2K2Loads, m_chord, GetBranch2(), m_weld, GetCalculatedOverlap23(), GetBetaRatio23(), 60, m_branch2Number);
				m_designerK2Branches_3_2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch3K2Loads, m_chord, GetBranch3(), m_weld, GetCalculatedOverlap23(), GetBetaRatio23(), 61, m_branch3Number);
			}

			if (m_kOverlappedLoadValid12)
			{
				m_designerKov1Branches_1_2 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads12, m_chord, GetBranch1(), GetBranch2(), m_weld, GetCalculatedOverlap12(), 66, m_branch1Number, m_branch2Number);
			}

			if (m_kOverlappedLoadValid13)
			{
				// With OverlappedOrder, branch 3 goes into the first member slot and branch 1 into
				// the second. The number labels keep the order 1, 3 either way.
				m_designerKov2Branches_1_3 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads13, m_chord, m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch3() : GetBranch1(), m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch1() : GetBranch3(), m_weld, GetCalculatedOverlap13(), 67, m_branch1Number, m_branch3Number);
			}

			if (m_kOverlappedLoadValid23)
			{
				m_designerKov3Branches_2_3 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads23, m_chord, m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch3() : GetBranch2(), m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch2() : GetBranch3(), m_weld, GetCalculatedOverlap23(), 68, m_branch2Number, m_branch3Number);
			}

			if (m_branch3XloadValid)
			{
				// Branch 3 alone is designed as a Y, T or X joint with the X-case loads.
				m_designerXBranch3 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch3XLoads, true, false, m_chord, GetBranch3(), m_weld, 51, m_branch3Number);
			}
		}

		/// <summary>
		/// Reads from the first existing designer, in a fixed priority order. SetWeldSize keeps
		/// them all equal, so any of them gives the same value. With no designer, it falls back to
		/// the minimum fillet weld for the chord thickness.
		/// </summary>
		private double GetWeldSize()
		{
			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				return m_designerK1Branches_1_2.WeldSize;
			}
			else if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				return m_designerK1Branches_1_3.WeldSize;
			}
			else if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				return m_designerK2Branches_2_3.WeldSize;
			}
			else if (m_kOverlappedLoadValid12)
			{
				return m_designerKov1Branches_1_2.WeldSize;
			}
			else if (m_kOverlappedLoadValid13)
			{
				return m_designerKov2Branches_1_3.WeldSize;
			}
			else if (m_kOverlappedLoadValid23)
			{
				return m_designerKov3Branches_2_3.WeldSize;
			}
			else if (m_branch3XloadValid)
			{
				return m_designerXBranch3.WeldSize;
			}
			else
			{
				return m_designCode.MinimumFilletWeldSize(m_chord.Thickness);
			}
		}

		/// <summary>
		/// Writes to every existing designer, including both halves of each gapped pair, so that
		/// all checks use one weld size.
		/// </summary>
		private void SetWeldSize(double value)
		{
			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				m_designerK1Branches_1_2.WeldSize = value;
				m_designerK1Branches_2_1.WeldSize = value;
			}

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				m_designerK1Branches_1_3.WeldSize = value;
				m_designerK1Branches_3_1.WeldSize = value;
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				m_designerK2Branches_2_3.WeldSize = value;
				m_designerK2Branches_3_2.WeldSize = value;
			}

			if (m_kOverlappedLoadValid12)
			{
				m_designerKov1Branches_1_2.WeldSize = value;
			}

			if (m_kOverlappedLoadValid13)
			{
				m_designerKov2Branches_1_3.WeldSize = value;
			}

			if (m_kOverlappedLoadValid23)
			{
				m_designerKov3Branches_2_3.WeldSize = value;
			}

			if (m_branch3XloadValid)
			{
				m_designerXBranch3.WeldSize = value;
			}
		}

		#endregion

		#region Warnings methods

		/// <summary>
		/// Stops at the first load case where any branch orientation has moments. The captured
		/// local holds the last value evaluated, and that value is returned.
		/// </summary>
		private bool MomentsPresentInJoint()
		{
			bool hasMoments = false;

			m_designer.ExecuteUntilTrueMethod(delegate
			{
				bool branch1HasMoments = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
				bool branch2HasMoments = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
				bool branch3HasMoments = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);

				hasMoments = branch1HasMoments | branch2HasMoments | branch3HasMoments;
				return hasMoments;
			});

			return hasMoments;
		}

		/// <summary>
		/// Returns the warning code only when moments are present, otherwise null.
		/// </summary>
		private int? CheckMomentsPresentInThreeBranchJoint()
        {
			if (MomentsPresentInJoint())
            {
				return 59;
			}

			return null;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Order of output: classification, warnings, each active sub-designer's report, the
		/// interaction ratios, the global maximum ratio, then the nomenclature and references.
		/// </summary>
		public void Report()
		{
			//Report the classification and equilibrium messages
			ReportConnectionResultList(m_connectionResultList);
			if (m_warningEquilibrium != null)
            {
				m_designer.AddWarningAsNote(m_warningEquilibrium);
				ReportLoadsEquilibriumWarning(m_equilibriumNotes);
			}

			if (MomentsPresentInJoint())
            {
				// MomentsPresentInJoint is evaluated again inside
				// CheckMomentsPresentInThreeBranchJoint, so it scans the load cases a second time.
				m_designer.AddWarning(this, CheckMomentsPresentInThreeBranchJoint(), WarningTypes.Design);
				ReportMomentsPresentInJointWarning();
			}

			//Report 2D joints
			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				m_designerK1Branches_1_2.Report();
				m_designerK1Branches_2_1.Report();
			}

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				m_designerK1Branches_1_3.Report();
				m_designerK1Branches_3_1.Report();
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				m_designerK2Branches_2_3.Report();
				m_designerK2Branches_3_2.Report();
			}

			if (m_kOverlappedLoadValid12)
			{
				m_designerKov1Branches_1_2.Report();
			}

			if (m_kOverlappedLoadValid13)
			{
				m_designerKov2Branches_1_3.Report();
			}

			if (m_kOverlappedLoadValid23)
			{
				m_designerKov3Branches_2_3.Report();
			}

			if (m_branch3XloadValid)
			{
				m_designerXBranch3.Report();
			}

			//Report ratios
			ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3);
			m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

			//Report references
			EquationNomenclature references = new EquationNomenclature();
			m_designer.ReportEquationNomenclature(references);
			m_designer.ReportOtherReferences(LanguageReport.OtherReferences, references);
		}

		/// <summary>
		/// Forwards to each existing sub-designer under the same guards used in Report, so the
		/// procedures cover every active check exactly once.
		/// </summary>
		public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
		{
			if (m_branch1K1loadValid && m_branch2K1loadValid)
			{
				m_designerK1Branches_1_2.FillCapacitiesForWeldsOptimization(procedures);
				m_designerK1Branches_2_1.FillCapacitiesForWeldsOptimization(procedures);
			}

			if (m_branch1K1loadValid && m_branch3K1loadValid)
			{
				m_designerK1Branches_1_3.FillCapacitiesForWeldsOptimization(procedures);
				m_designerK1Branches_3_1.FillCapacitiesForWeldsOptimization(procedures);
			}

			if (m_branch2K2loadValid && m_branch3K2loadValid)
			{
				m_designerK2Branches_2_3.FillCapacitiesForWeldsOptimization(procedures);
				m_designerK2Branches_3_2.FillCapacitiesForWeldsOptimization(procedures);
			}

			if (m_kOverlappedLoadValid12)
			{
				m_designerKov1Branches_1_2.FillCapacitiesForWeldsOptimization(procedures);
			}

			if (m_kOverlappedLoadValid13)
			{
				m_designerKov2Branches_1_3.FillCapacitiesForWeldsOptimization(procedures);
			}

			if (m_kOverlappedLoadValid23)
			{
				m_designerKov3Branches_2_3.FillCapacitiesForWeldsOptimization(procedures);
			}

			if (m_branch3XloadValid)
			{
				m_designerXBranch3.FillCapacitiesForWeldsOptimization(procedures);
			}
		}

		public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
		{
			// Must run before the capacities are added, because it sets the weld ratio fields that
			// the three ReportBranchNTotalWeldInteraction procedures read.
			ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3);

			procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
			procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
			procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The getter reads one representative designer, and the setter writes to all of them.
		/// </summary>
		public double WeldSize
		{
			get { return GetWeldSize(); }
			set { SetWeldSize(value); }
		}

		#endregion
	}
}
