/*
 * Defines the load categories and the per-joint load set a truss connection reads: left and right
 * chord axial, shear and moment, plus axial, in-plane and out-of-plane moments for six branches, a
 * description, a report data table and the load's category.
 */
using ConnectionDesignFramework.Reports;
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Loads
{
	/// <summary>
	/// COM-visible with explicit values 0 to 30, so a rename keeps stored numbers, while
	/// renumbering changes what existing values mean.
	/// </summary>
	[ComVisible(true), Guid("C89677F9-DE81-4D39-B34A-454FF77DFF6F")]
	public enum DesignLoadType
	{
		Design = 0,
		Seismic = 1,
		Service = 2,
		Fatigue = 3,
		Construction = 4,
		Compression = 5,
		CalculatedLoads = 6,
		ManualLoads = 7,
		PreviousCalculatedLoads = 8,
		Amplified = 9,
		StabilityRequired = 10,
		StrengthRequired = 11,
		DC = 12,
		LL = 13,
		LLPlusI = 14,
		ShearConnectionStrength = 15,
		ShearConnectionFinalStrength = 16,
		SlipCritical = 17,
		Critical = 18,
		Ultimate = 19,
		Other = 20,
		AsdSeismic = 21,
		Static = 22,
		LRFD = 23,
		ASD = 24,
		DL = 25,
		Asymmetric = 26,
		ServiceabilityConsiderSlipResistance = 27,
		Undefined = 28,
		Axial = 29,
		Force = 30
	}

	public interface ITrussDesignLoads
	{
		double ChordRightAxial
		{
			get;
		}

		double ChordRightShear
		{
			get;
		}

		double ChordLeftAxial
		{
			get;
		}

		double ChordLeftShear
		{
			get;
		}

		double ChordRightMoment
		{
			get;
		}

		double ChordLeftMoment
		{
			get;
		}

		/// <summary>
		/// Branches 1 to 6 each expose the same three values, so every implementer must supply all
		/// eighteen even for a joint with fewer branches.
		/// </summary>
		double Branch1Axial
		{
			get;
		}

		double Branch2Axial
		{
			get;
		}

		double Branch3Axial
		{
			get;
		}

		double Branch4Axial
		{
			get;
		}

		double Branch5Axial
		{
			get;
		}

		double Branch6Axial
		{
			get;
		}

		double Branch1InPlaneMoment
		{
			get;
		}

		double Branch2InPlaneMoment
		{
			get;
		}

		double Branch3InPlaneMoment
		{
			get;
		}

		double Branch4InPlaneMoment
		{
			get;
		}

		double Branch5InPlaneMoment
		{
			get;
		}

		double Branch6InPlaneMoment
		{
			get;
		}

		double Branch1OutOfPlaneMoment
		{
			get;
		}

		double Branch2OutOfPlaneMoment
		{
			get;
		}

		double Branch3OutOfPlaneMoment
		{
			get;
		}

		double Branch4OutOfPlaneMoment
		{
			get;
		}

		double Branch5OutOfPlaneMoment
		{
			get;
		}

		double Branch6OutOfPlaneMoment
		{
			get;
		}

		string Description
		{
			get;
		}

		IDataTable DataTable
		{
			get;
		}

		DesignLoadType LoadType
		{
			get;
		}
	}
}
