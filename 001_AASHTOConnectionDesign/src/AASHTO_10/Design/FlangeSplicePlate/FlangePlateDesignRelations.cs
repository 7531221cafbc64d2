/*
 * Computes the stresses and forces used to check a bolted flange splice: combined
 * axial-plus-bending stress on the plate net section and on the gross section used for block
 * shear, the horizontal force for block shear, and the resultant shear on the most loaded bolt.
 * The shared input is the class's four design-force sets (top or bottom flange, positive or
 * negative flexure). Each worker picks one set from the flange location and flexure sign, then
 * picks a horizontal force by plate position and shares out the moment. Many parameterless
 * wrappers fix the arguments to the left top or left bottom flange. ReferencesStorage.Enabled acts
 * as a shared switch: when it is on, the bolt-shear and bearing methods append formatted equation
 * lines, and the flange-plate stress getters turn it off around their work.
 */
using System;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
	internal partial class FlangePlateDesign
	{
		#region methods

		/// <summary>
		/// Returns the combined stress on a plate's net section. The value comes from the net area
		/// A, the net section modulus S and one horizontal force and moment taken from the chosen
		/// force set. Outer and Inner plates each take half of the set's moment, and the Flange
		/// position takes a third. For example, a moment of 300 gives M = 150 for Outer or Inner
		/// and M = 100 for Flange. A plate position outside these three leaves H at zero and M at
		/// the full moment.
		/// </summary>
		private double GetCombinedYieldingStressOfNetSection(FlangeLocation flangeSpliceLoc,
			PlateLocation plateLocation, bool PositiveFlexure)
		{
			double H = 0;
			double M = 0;

			var t = PlateGrossArea(flangeSpliceLoc, plateLocation);
			var A = PlateNetArea(flangeSpliceLoc, plateLocation);
			var S = PlateNetPlateSectionMod(flangeSpliceLoc, plateLocation);
			if (PositiveFlexure)
			{
				// Left and right top flanges both read the top force set; every other flange
				// location falls through to the bottom set.
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					M = TopDesignForcesPosFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						M = M / 3;
						H = TopDesignForcesPosFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
				else
				{
					M = BottomDesignForcesPosFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						M = M / 3;
						H = BottomDesignForcesPosFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
			}
			else
			{
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					M = TopDesignForcesNegFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						M = M / 3;
						H = TopDesignForcesNegFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
				else
				{
					M = BottomDesignForcesNegFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						M = M / 3;
						H = BottomDesignForcesNegFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
			}

			// Absolute values are taken so that negative flexure, with negative moment or force,
			// still yields a stress magnitude. Arguments go to EqCombinedStress.Calc in the order
			// force, area, moment, section modulus.
			return EqCombinedStress.Calc(Math.Abs(H), A, Math.Abs(M), S);
		}

		/// <summary>
		/// These getters read the plate net area at the left flange of the named side, for the
		/// inner or the outer plate.
		/// </summary>
		private double GetNetSectionInnerTopPlate()
		{
			return PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
		}

		private double GetNetSectionOuterTopPlate()
		{
			return PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
		}

		private double GetNetSectionInnerBottomPlate()
		{
			return PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
		}

		private double GetNetSectionOuterBottomPlate()
		{
			return PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
		}

		/// <summary>
		/// These wrappers fix the side, the plate position and the flexure sign for the net-section
		/// combined stress.
		/// </summary>
		private double GetCombinedYieldingStressOfNetSectionInnerTopPlatePositiveFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner, true);
		}

		private double GetCombinedYieldingStressOfNetSectionInnerTopPlateNegativeFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner, false);
		}

		private double GetCombinedYieldingStressOfNetSectionOuterTopPlatePositiveFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer, true);
		}

		private double GetCombinedYieldingStressOfNetSectionOuterTopPlateNegativeFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer, false);
		}

		/// <summary>
		/// Returns the factored flange bending stress of LeftBeam at the given flange and flexure
		/// sign. Recording is switched off during the call so FactoredFlangeBendingStresses adds no
		/// equation lines. The caller's previous setting is then put back.
		/// </summary>
		private double GetYieldingStressOfNetSectionFlangePlate(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
		{
			var enabled = ReferencesStorage.Enabled;
			ReferencesStorage.Enabled = false;

			// This line must sit between the save and the restore of Enabled; moving it outside
			// would let its equation lines into the recorded output.
			var fb = FactoredFlangeBendingStresses(LeftBeam, flangeSpliceLoc, PositiveFlexure);

			ReferencesStorage.Enabled = enabled;

			return fb;
		}

		/// <summary>
		/// These wrappers fix the side and the flexure sign. Each also saves Enabled, suspends
		/// recording around the call and restores the saved value afterwards, so the caller sees no
		/// change to the switch.
		/// </summary>
		private double GetYieldingStressOfNetSectionTopFlangePlatePositiveFlexure()
		{
			var enabled = ReferencesStorage.Enabled;
			ReferencesStorage.Enabled = false;

			var fb = GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftTopFlange, true);

			ReferencesStorage.Enabled = enabled;

			return fb;
		}

		private double GetYieldingStressOfNetSectionTopFlangePlateNegativeFlexure()
		{
			var enabled = ReferencesStorage.Enabled;
			ReferencesStorage.Enabled = false;

			var fb = GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftTopFlange, false);

			ReferencesStorage.Enabled = enabled;

			return fb;
		}

		private double GetYieldingStressOfNetSectionBottomFlangePlatePositiveFlexure()
		{
			var enabled = ReferencesStorage.Enabled;
			ReferencesStorage.Enabled = false;

			var fb = GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftBottomFlange, true);

			ReferencesStorage.Enabled = enabled;

			return fb;
		}

		private double GetYieldingStressOfNetSectionBottomFlangePlateNegativeFlexure()
		{
			var enabled = ReferencesStorage.Enabled;
			ReferencesStorage.Enabled = false;

			var fb = GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftBottomFlange, false);

			ReferencesStorage.Enabled = enabled;

			return fb;
		}

		private double GetCombinedYieldingStressOfNetSectionInnerBottomPlatePositiveFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, true);
		}

		private double GetCombinedYieldingStressOfNetSectionInnerBottomPlateNegativeFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, false);
		}

		private double GetCombinedYieldingStressOfNetSectionOuterBottomPlatePositiveFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, true);
		}

		private double GetCombinedYieldingStressOfNetSectionOuterBottomPlateNegativeFlexure()
		{
			return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, false);
		}

		/// <summary>
		/// Returns the combined stress on the gross section used for the block shear check. It uses
		/// the gross area t and the gross section modulus S in place of the net values. The moment
		/// is shared differently from the net-section method. Outer and Inner take half of it, but
		/// the Flange position keeps the full moment. For example, a moment of 300 gives M = 150
		/// for Outer or Inner and M = 300 for Flange.
		/// </summary>
		private double GetCombinedBlockShearStress(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation,
			bool PositiveFlexure)
		{
			double H = 0;
			double M = 0;

			var t = PlateGrossArea(flangeSpliceLoc, plateLocation);
			var S = PlateGrosPlateSectionMod(flangeSpliceLoc, plateLocation);
			if (PositiveFlexure)
			{
				// Force-set selection matches the net-section method: top flanges (left or right)
				// read the top set and all other locations read the bottom set.
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					M = TopDesignForcesPosFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = TopDesignForcesPosFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
				else
				{
					M = BottomDesignForcesPosFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
			}
			else
			{
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					M = TopDesignForcesNegFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = TopDesignForcesNegFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
				else
				{
					M = BottomDesignForcesNegFlexure.Moment;
					if (plateLocation == PlateLocation.Outer)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
						M = M / 2;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
						M = M / 2;
					}
				}
			}

			// The gross area and gross section modulus are passed with magnitude-only force and
			// moment, so the result does not depend on the flexure sign.
			return EqCombinedStress.Calc(Math.Abs(H), t, Math.Abs(M), S);
		}

		/// <summary>
		/// These wrappers cover all six combinations of top or bottom with inner, outer or flange
		/// plate, each for positive and negative flexure.
		/// </summary>
		private double GetCombinedBlockShearStressTopInnerPlatePos()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Inner, true);
		}

		private double GetCombinedBlockShearStressTopInnerPlateNeg()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Inner, false);
		}

		private double GetCombinedBlockShearStressTopOuterPlatePos()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Outer, true);
		}

		private double GetCombinedBlockShearStressTopOuterPlateNeg()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Outer, false);
		}

		private double GetCombinedBlockShearStressTopFlangePlatePos()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Flange, true);
		}

		private double GetCombinedBlockShearStressTopFlangePlateNeg()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Flange, false);
		}

		private double GetCombinedBlockShearStressBottomInnerPlatePos()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, true);
		}

		private double GetCombinedBlockShearStressBottomInnerPlateNeg()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, false);
		}

		private double GetCombinedBlockShearStressBottomOuterPlatePos()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, true);
		}

		private double GetCombinedBlockShearStressBottomOuterPlateNeg()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, false);
		}

		private double GetCombinedBlockShearStressBottomFlangePlatePos()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, true);
		}

		private double GetCombinedBlockShearStressBottomFlangePlateNeg()
		{
			return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, false);
		}

		/// <summary>
		/// Returns only the magnitude of the horizontal force for the chosen plate, with no moment
		/// term. It uses the same set and plate selection as the stress methods. A plate position
		/// other than Outer, Flange or Inner returns 0.
		/// </summary>
		private double GetTensileForceForBlockShearCheck(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation,
			bool PositiveFlexure)
		{
			double H = 0;

			if (PositiveFlexure)
			{
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					if (plateLocation == PlateLocation.Outer)
					{
						H = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = TopDesignForcesPosFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
					}
				}
				else
				{
					if (plateLocation == PlateLocation.Outer)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
					}
				}
			}
			else
			{
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					if (plateLocation == PlateLocation.Outer)
					{
						H = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = TopDesignForcesNegFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
					}
				}
				else
				{
					if (plateLocation == PlateLocation.Outer)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
					}
					else if (plateLocation == PlateLocation.Flange)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForce;
					}
					else if (plateLocation == PlateLocation.Inner)
					{
						H = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
					}
				}
			}

			// The absolute value makes negative-flexure forces usable as a tensile demand.
			return Math.Abs(H);
		}

		/// <summary>
		/// These wrappers fix the side, the plate position and the flexure sign for the block shear
		/// tensile force.
		/// </summary>
		private double GetTensileForceForBlockShearCheckTopInnerPlatePos()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Inner, true);
		}

		private double GetTensileForceForBlockShearCheckTopInnerPlateNeg()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Inner, false);
		}

		private double GetTensileForceForBlockShearCheckTopOuterPlatePos()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Outer, true);
		}

		private double GetTensileForceForBlockShearCheckTopOuterPlateNeg()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Outer, false);
		}

		private double GetTensileForceForBlockShearCheckTopFlangePlatePos()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Flange, true);
		}

		private double GetTensileForceForBlockShearCheckTopFlangePlateNeg()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Flange, false);
		}

		private double GetTensileForceForBlockShearCheckBottomInnerPlatePos()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, true);
		}

		private double GetTensileForceForBlockShearCheckBottomInnerPlateNeg()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, false);
		}

		private double GetTensileForceForBlockShearCheckBottomOuterPlatePos()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, true);
		}

		private double GetTensileForceForBlockShearCheckBottomOuterPlateNeg()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, false);
		}

		private double GetTensileForceForBlockShearCheckBottomFlangePlatePos()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, true);
		}

		private double GetTensileForceForBlockShearCheckBottomFlangePlateNeg()
		{
			return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, false);
		}

		/// <summary>
		/// Computes the resultant shear on the most loaded bolt by treating the bolt group as
		/// elastic under an eccentric moment. The inputs are the set's moment M and its total
		/// HorizontalForce P; no per-plate split is used here. The moment gives two components at
		/// the extreme bolt, Pmx = |M·x/Ip| and Pmy = |M·y/Ip|, and the axial force is spread
		/// evenly, Pv = |P/n|. For example, M = 1200, x = 3, y = 6, Ip = 360, P = 240 and 4 columns
		/// × 6 rows give Pmx = 10, Pmy = 20 and Pv = 10. Then Pr = √(20² + 20²) ≈ 28.28.
		/// </summary>
		private double GetMaxBoltShear(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
		{
			double M = 0;
			double P = 0;

			// Ip is the polar moment of inertia of this flange's bolt group; it divides both
			// moment components.
			var Ip = PolarMomentOfInertia(flangeSpliceLoc);
			var Pmx = 0.0;
			var Pmy = 0.0;
			var Pv = 0.0;

			if (PositiveFlexure)
			{
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					M = TopDesignForcesPosFlexure.Moment;
					P = TopDesignForcesPosFlexure.HorizontalForce;
				}
				else
				{
					M = BottomDesignForcesPosFlexure.Moment;
					P = BottomDesignForcesPosFlexure.HorizontalForce;
				}
			}
			else
			{
				if (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
				    flangeSpliceLoc == FlangeLocation.RightTopFlange)
				{
					M = TopDesignForcesNegFlexure.Moment;
					P = TopDesignForcesNegFlexure.HorizontalForce;
				}
				else
				{
					M = BottomDesignForcesNegFlexure.Moment;
					P = BottomDesignForcesNegFlexure.HorizontalForce;
				}
			}

			// x is the transverse distance to the extreme bolt column and y is the longitudinal
			// distance to the extreme bolt row.
			Pmx = Math.Abs(M * TransverseDistToExtreemBoltColumn(flangeSpliceLoc) / Ip);
			Pmy = Math.Abs(M * LongitudinalDistToExtreemBoltRow(flangeSpliceLoc) / Ip);
			// The bolt count comes from the top or the bottom layout, split the same way as the
			// force sets.
			var boltCols = flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
			           flangeSpliceLoc == FlangeLocation.RightTopFlange
				? TopBoltsCols
				: BottomBoltsCols;
			var boltRows = flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
			           flangeSpliceLoc == FlangeLocation.RightTopFlange
				? TopBoltsRows
				: BottomBoltsRows;
			// In double arithmetic, zero columns or rows make this division give infinity, or NaN
			// when P is also zero.
			Pv = Math.Abs(P / (boltCols * boltRows));

			// Pv is added to Pmx before squaring because the formula treats the two as acting
			// along the same axis; Pmy is combined at right angles.
			var Pr = Math.Sqrt((Pv + Pmx) * (Pv + Pmx) + Pmy * Pmy);

			// When recording is on, each value is converted with FromDataType for display. Four
			// equation lines are then appended in the same order as the computation, with each
			// result wrapped in the shared marker pair.
			if (ReferencesStorage.Enabled)
			{
				var M1 = M.FromDataType(DataType.MXZMoment);
				var P1 = P.FromDataType(DataType.Axial);
				var I1 = Ip.FromDataType(DataType.Inertia);
				var dist1 = TransverseDistToExtreemBoltColumn(flangeSpliceLoc).FromDataType(DataType.Length);
				var dist2 = LongitudinalDistToExtreemBoltRow(flangeSpliceLoc).FromDataType(DataType.Length);
				var Pmx1 = Pmx.FromDataType(DataType.Axial);
				var Pmy1 = Pmy.FromDataType(DataType.Axial);
				var Pv1 = Pv.FromDataType(DataType.Axial);
				var boltCount = boltCols * boltRows;
				var Pr1 = Pr.FromDataType(DataType.Axial);
				ReferencesStorage.AddEquation(
					$"Longitudinal component, Pmx, in extreem bolt = {M1.ToSmartString()}*{dist1.ToSmartString()}/{I1.ToSmartString()} = {"~*B~"}{Pmx1.ToSmartString()}{"~*B~"}");
				ReferencesStorage.AddEquation(
					$"Transverse component, Pmy, in extreem bolt = {M1.ToSmartString()}*{dist2.ToSmartString()}/{I1.ToSmartString()} = {"~*B~"}{Pmy1.ToSmartString()}{"~*B~"}");
				ReferencesStorage.AddEquation(
					$"bolt shear due to axial force, Pv = {P1.ToSmartString()}/{boltCount} = {"~*B~"}{Pv1.ToSmartString()}{"~*B~"}");
				ReferencesStorage.AddEquation(
					$"Maximum resultant bolt shear, Pr = {"~*B~"}{Pr1.ToSmartString()}{"~*B~"}\n");
			}

			return Pr;
		}

		/// <summary>
		/// These wrappers fix the side and the flexure sign for the maximum bolt shear.
		/// </summary>
		private double GetMaxBoltShearTopPos()
		{
			return GetMaxBoltShear(FlangeLocation.LeftTopFlange, true);
		}

		private double GetMaxBoltShearTopNeg()
		{
			return GetMaxBoltShear(FlangeLocation.LeftTopFlange, false);
		}

		private double GetMaxBoltShearBottomPos()
		{
			return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, true);
		}

		private double GetMaxBoltShearBottomNeg()
		{
			return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, false);
		}


		private void DemandForCalculateServiceDesignForcesLRFD8()
		{
			if (LeftBeam.Parameters.ConsiderSlipResistance)
			{
				if (m_loads.CombinationType == DesignLoadType.ShearConnectionStrength ||
				    m_loads.CombinationType == DesignLoadType.ShearConnectionFinalStrength)
				{
					if (LeftBeam.Parameters.SlipLimitState.Equals(SlipResistanceLimitState.Serviceability))
					{
						var pfsTop = ServiceDesignForcesLRFD8.PfyTop;
					}
				}
			}
		}


		/// <summary>
		/// These are direct reads of the strength force set, with no computation and no recording.
		/// </summary>
		private double GetPfyTop()
		{
			return StrengthDesignForcesLRFD8.PfyTop;
		}

		private double GetPfyBot()
		{
			return StrengthDesignForcesLRFD8.PfyBot;
		}

		private double GetTInnerTop()
		{
			return StrengthDesignForcesLRFD8.TInnerTop;
		}

		private double GetTInnerBot()
		{
			return StrengthDesignForcesLRFD8.TInnerBot;
		}

		private double GetTOuterTop()
		{
			return StrengthDesignForcesLRFD8.TOuterTop;
		}

		private double GetTOuterBot()
		{
			return StrengthDesignForcesLRFD8.TOuterBot;
		}

		/// <summary>
		/// Returns the larger of the inner and outer top plate forces from the strength set. For
		/// example, TInnerTop = 50 and TOuterTop = 80 give 80. When the two are equal, the outer
		/// value is returned, which is the same number.
		/// </summary>
		private double GetMaxPfyDoubleShearTop()
		{
			var DoubleShearPlane = StrengthDesignForcesLRFD8.DoubleShearPlanTop;
			var Pfy = StrengthDesignForcesLRFD8.TInnerTop > StrengthDesignForcesLRFD8.TOuterTop
				? StrengthDesignForcesLRFD8.TInnerTop
				: StrengthDesignForcesLRFD8.TOuterTop;
			return Pfy;
		}

		/// <summary>
		/// This is the bottom-flange counterpart, comparing TInnerBot with TOuterBot.
		/// </summary>
		private double GetMaxPfyDoubleShearBot()
		{
			var DoubleShearPlane = StrengthDesignForcesLRFD8.DoubleShearPlanBot;
			var Pfy = StrengthDesignForcesLRFD8.TInnerBot > StrengthDesignForcesLRFD8.TOuterBot
				? StrengthDesignForcesLRFD8.TInnerBot
				: StrengthDesignForcesLRFD8.TOuterBot;
			return Pfy;
		}

		/// <summary>
		/// Merges the nullable positive- and negative-flexure bolt resistances for the top flange.
		/// When both exist, the smaller governs: 120 and 95 give 95. When only one exists, it is
		/// returned. When neither exists, 0 is returned.
		/// </summary>
		private double GetTopBoltFactoredResistance()
		{
			double? posResistance = GetTopFactoredBoltShearResistancePos();
			double? negResistance = GetTopFactoredBoltShearResistanceNeg();

			if (posResistance != null && negResistance != null)
			{
				return Math.Min(posResistance.Value, negResistance.Value);
			}

			if (posResistance != null)
			{
				return posResistance.Value;
			}

			if (negResistance != null)
			{
				return negResistance.Value;
			}

			return 0;
		}

		/// <summary>
		/// This follows the same merge rule as the top version, using the bottom-flange
		/// resistances.
		/// </summary>
		private double GetBottomBoltFactoredResistance()
		{
			double? posResistance = GetBottomFactoredBoltShearResistancePos();
			double? negResistance = GetBottomFactoredBoltShearResistanceNeg();

			if (posResistance != null && negResistance != null)
			{
				return Math.Min(posResistance.Value, negResistance.Value);
			}

			if (posResistance != null)
			{
				return posResistance.Value;
			}

			if (negResistance != null)
			{
				return negResistance.Value;
			}

			return 0;
		}

		/// <summary>
		/// Returns the bearing force on a splice plate as half of the resultant bolt shear: Pr =
		/// 28.28 gives 14.14. If recording is on, GetMaxBoltShear first appends its own four lines,
		/// and this method then appends the halving line after them.
		/// </summary>
		private double GetMaxBoltSBearingForceOnSplicePlateTopPos()
		{
			var Pr = GetMaxBoltShear(FlangeLocation.LeftTopFlange, true);
			var P = Pr / 2;

			if (ReferencesStorage.Enabled)
			{
				var p1 = Pr.FromDataType(DataType.Axial);
				var p2 = P.FromDataType(DataType.Axial);
				ReferencesStorage.AddEquation(
					$"Maximum resultant bolt shear, Pr = {p1.ToSmartString()}/2 = {"~*B~"}{p2.ToSmartString()}{"~*B~"}");
			}
			return P;
		}

		private double GetMaxBoltSBearingForceOnSplicePlateTopNeg()
		{
			var Pr = GetMaxBoltShear(FlangeLocation.LeftTopFlange, false);
			var P = Pr / 2;
			if (ReferencesStorage.Enabled)
			{
				var p1 = Pr.FromDataType(DataType.Axial);
				var p2 = P.FromDataType(DataType.Axial);
				ReferencesStorage.AddEquation(
					$"Maximum resultant bolt shear, Pr = {p1.ToSmartString()}/2 = {"~*B~"}{p2.ToSmartString()}{"~*B~"}");
			}
			return P;
		}

		/// <summary>
		/// The flange-plate bearing force is the full resultant bolt shear with no halving and no
		/// extra recorded line.
		/// </summary>
		private double GetMaxBoltSBearingForceOnFlangePlateTopPos()
		{
			return GetMaxBoltShear(FlangeLocation.LeftTopFlange, true);
		}

		private double GetMaxBoltSBearingForceOnFlangePlateTopNeg()
		{
			return GetMaxBoltShear(FlangeLocation.LeftTopFlange, false);
		}

		/// <summary>
		/// These are the bottom-flange splice-plate counterparts, following the same halving and
		/// recording order as the top versions.
		/// </summary>
		private double GetMaxBoltSBearingForceOnSplicePlateBottomPos()
		{
			var Pr = GetMaxBoltShear(FlangeLocation.LeftBottomFlange, true);
			var P = Pr / 2;
			if (ReferencesStorage.Enabled)
			{
				var p1 = Pr.FromDataType(DataType.Axial);
				var p2 = P.FromDataType(DataType.Axial);
				ReferencesStorage.AddEquation(
					$"Maximum resultant bolt shear, Pr = {p1.ToSmartString()}/2 = {"~*B~"}{p2.ToSmartString()}{"~*B~"}");
			}
			return P;
		}

		private double GetMaxBoltSBearingForceOnSplicePlateBottomNeg()
		{
			var Pr = GetMaxBoltShear(FlangeLocation.LeftBottomFlange, false);
			var P = Pr / 2;
			if (ReferencesStorage.Enabled)
			{
				var p1 = Pr.FromDataType(DataType.Axial);
				var p2 = P.FromDataType(DataType.Axial);
				ReferencesStorage.AddEquation(
					$"Maximum resultant bolt shear, Pr = {p1.ToSmartString()}/2 = {"~*B~"}{p2.ToSmartString()}{"~*B~"}");
			}
			return P;
		}
		#endregion
	}
}
