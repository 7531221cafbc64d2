using System;
using AISCConnectionDesign.AISC360.Calculators;
using AISCSpecifications.AISC360;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace AISCConnectionDesign.AISC360.DesignCode
{
	public partial class TDesignCodeAISC : DesignCodeBase
	{

		#region Methods

		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="BoltsEccentricity"></param>
		/// <returns></returns>
		public double GetBoltGroupCFactor(TGenericPlate Plate, double ForceAngle,
			double BoltsEccentricity)
		{

			return GetBoltGroupCFactor(Plate.Bolt, Plate.nrow, Plate.ncol, Plate.SpaH, Plate.SpaV,
				Plate.HoleType, Plate.VertSlot, ForceAngle, BoltsEccentricity);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="DistOutOfPlanex"></param>
		/// <param name="ConnectorNumber"></param>
		/// <returns></returns>
		public double GetBoltsOutOfPlaneC(TGenericPlate Plate, double DistOutOfPlanex, double ConnectorNumber)
		{
			TBoltGroupAISC lAISCBoltGroup = new TBoltGroupAISC(Plate.nrow, Plate.ncol, Plate.SpaH, Plate.SpaV, Plate.HoleType, Plate.VertSlot, Plate.Bolt, this);

			lAISCBoltGroup.Pryingb = Plate.b - Plate.LeH - Plate.tp / 2;
			lAISCBoltGroup.Pryingp = Plate.SpaV;
			lAISCBoltGroup.DistOutOfPlane = DistOutOfPlanex;

			double Result = ConnectorNumber * lAISCBoltGroup.BoltsOutOfPlaneC();

			return Result;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="DistOutOfPlanex"></param>
		/// <returns></returns>
		public double GetBoltsOutOfPlaneC(TGenericPlate Plate, double DistOutOfPlanex)
		{
			return GetBoltsOutOfPlaneC(Plate, DistOutOfPlanex, 1);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="holeType"></param>
		/// <param name="connectorNumber"></param>
		/// <param name="TensionForce"></param>
		/// <param name="forceAngle"></param>
		/// <param name="boltsEccentricity"></param>
		/// <returns></returns>
		public double BoltGroupShearConsideringForceAngle(TGenericPlate Plate, HoleTypes HoleType,
			int ConnectorNumber, double TensionForce, double ForceAngle, double BoltsEccentricity)
		{
			int lBoltNumberTotal = Plate.nrow * Plate.ncol * ConnectorNumber;

			// Available bolt group shear strength, Rn/Î© and Rn*Ï†
			double lAvailableBoltShear = GetAvailableShearPerBolt(Plate, HoleType,
				lBoltNumberTotal, TensionForce, ForceAngle, true);

			// Coefficient C (excentricité) AISC 13éd, p8-43 (tableau 8-3) 
            double lC = GetBoltGroupCFactor(Plate, ForceAngle, BoltsEccentricity);

			// Available bolt group shear strength, Rn/Î© ou Rn*Ï†
			return BoltGroupShear(lAvailableBoltShear, lC, ConnectorNumber);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Rn"></param>
		/// <param name="C"></param>
		/// <param name="connectorNumber"></param>
		/// <returns></returns>
		public double BoltGroupShear(double Rn, double C, int connectorNumber)
		{
			return m_specifications.BoltGroupShear(Rn, C, connectorNumber);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="bolt"></param>
		/// <param name="holeType1"></param>
		/// <param name="holeType2"></param>
		/// <param name="slotDirection"></param>
		/// <param name="nrow"></param>
		/// <param name="ncol"></param>
		/// <param name="spaH"></param>
		/// <param name="spaV"></param>
		/// <param name="holeType"></param>
		/// <param name="connectorNumber"></param>
		/// <param name="TensionForce"></param>
		/// <param name="forceAngle"></param>
		/// <param name="boltsEccentricity"></param>
		/// <returns></returns>
		public double BoltGroupShear(Bolt bolt, HoleTypes holeType1, HoleTypes holeType2, int nrow,
			int ncol, double spaH, double spaV, SlotDirection vertSlot, int ConnectorNumber,
			double TensionForce, double ForceAngle, double BoltsEccentricity,
			Boolean clipAngleConnectorToSupport)
		{
			// Total number of bolts
			int lBoltNumberTotal = nrow * ncol;
			if (clipAngleConnectorToSupport)
			{
				lBoltNumberTotal *= 2;
			}

			double lRn = GetAvailableShearPerBolt(bolt, vertSlot, holeType1, holeType2,
				lBoltNumberTotal, nrow, TensionForce, 90, false);

			// Coefficient C (excentricité) AISC 13éd, p8-43 (tableau 8-3) 
			double lC = GetBoltGroupCFactor(bolt, nrow, ncol, spaH, spaV,
				holeType1, vertSlot, ForceAngle, BoltsEccentricity);
			return BoltGroupShear(lRn, lC, ConnectorNumber);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="HoleType"></param>
		/// <param name="ConnectorNumber"></param>
		/// <param name="TensionForce"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="BoltsEccentricity"></param>
		/// <returns></returns>
		/// 
		public double BoltGroupShear(TGenericPlate Plate, HoleTypes HoleType,
			int ConnectorNumber, double TensionForce, double ForceAngle, double BoltsEccentricity)
		{
			return BoltGroupShear(Plate.Bolt, Plate.HoleType, HoleType, Plate.nrow, Plate.ncol,
									Plate.SpaH, Plate.SpaV, Plate.VertSlot, ConnectorNumber,
									TensionForce, ForceAngle, BoltsEccentricity, false);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="HoleType"></param>
		/// <param name="ConnectorNumber"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="BoltsEccentricity"></param>
		/// <returns></returns>
		public double BoltGroupShear(TGenericPlate Plate, HoleTypes HoleType,
			int ConnectorNumber, double ForceAngle, double BoltsEccentricity)
		{
			return BoltGroupShear(Plate, HoleType, ConnectorNumber, 0, ForceAngle, BoltsEccentricity);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="HoleType"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="BoltsEccentricity"></param>
		/// <returns></returns>
		public double BoltGroupShear(TGenericPlate Plate, HoleTypes HoleType,
			double ForceAngle, double BoltsEccentricity)
		{
			return BoltGroupShear(Plate, HoleType, 1, ForceAngle, BoltsEccentricity);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="bolt"></param>
		/// <param name="holeType1"></param>
		/// <param name="holeType2"></param>
		/// <param name="slotDirection"></param>
		/// <param name="nrow"></param>
		/// <param name="ncol"></param>
		/// <param name="spaH"></param>
		/// <param name="spaV"></param>
		/// <param name="forceAngle"></param>
		/// <param name="boltsEccentricity"></param>
		/// <param name="connectorNumber"></param>
		/// <param name="reductionFactor"></param>
		/// <param name="considerAngleToCalculateShear"></param>
		/// <returns></returns>
		public double BoltGroupShearWithReductionFactor(Bolt bolt, HoleTypes holeType1, HoleTypes holeType2,
			SlotDirection slotDirection, int nrow, int ncol, double spaH, double spaV,
			double ForceAngle, double BoltsEccentricity, double ConnectorNumber, double ReductionFactor,
			bool ConsiderAngleToCalculateShear)
		{
			// L'effort de compression ou de traction, ainsi que le nombre de ligne de boulons (nrow) entre dans le calcul des facteurs
			double TensionForce = 0;

			// Available bolt group shear strength, Rn/Î© and Rn*Ï† per bolt
			double AvailableShear = GetAvailableShearPerBolt(bolt, slotDirection, holeType1, holeType2,
																				nrow * ncol, nrow, TensionForce,
																				ForceAngle, ConsiderAngleToCalculateShear);

			// Coefficient C (excentricité) AISC 13éd, p8-43 (tableau 8-3) 
			double lC = GetBoltGroupCFactor(bolt, nrow, ncol, spaH, spaV,
										 holeType1, slotDirection, ForceAngle, BoltsEccentricity);

			return m_specifications.BoltGroupShearWithReductionFactor(AvailableShear, lC,
								ConnectorNumber, ReductionFactor, ConsiderAngleToCalculateShear);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="HoleType"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="BoltsEccentricity"></param>
		/// <param name="ConnectorNumber"></param>
		/// <param name="ReductionFactor"></param>
		/// <param name="ConsiderAngleToCalculateShear"></param>
		/// <returns></returns>
		public double BoltGroupShearWithReductionFactor(TGenericPlate Plate, HoleTypes HoleType,
			double ForceAngle, double BoltsEccentricity, double ConnectorNumber, double ReductionFactor,
			Boolean ConsiderAngleToCalculateShear)
		{
			return BoltGroupShearWithReductionFactor(Plate.Bolt, Plate.HoleType, HoleType, Plate.VertSlot, Plate.nrow,
										Plate.ncol, Plate.SpaH, Plate.SpaV, ForceAngle, BoltsEccentricity,
										ConnectorNumber, ReductionFactor, ConsiderAngleToCalculateShear);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="BoltNumber"></param>
		/// <param name="SlipResistance"></param>
		/// <returns></returns>
		public double BoltGroupSlipResistance(int BoltNumber, double SlipResistance)
		{
			return m_specifications.BoltGroupSlipResistance(BoltNumber, SlipResistance);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Bolt"></param>
		/// <param name="StrengthLevel"></param>
		/// <param name="tu"></param>
		/// <param name="Hsc"></param>
		/// <param name="BoltRows"></param>
		/// <returns></returns>
		public double GetSlipResistance(Bolt Bolt, StrengthLevel StrengthLevel, double Hsc,
			double tu, int BoltRows)
		{
			return GetSlipResistance(tu, GetBoltTm(Bolt), GetBoltSlipCoefficientMu(Bolt), Hsc, 1, BoltRows, StrengthLevel);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Bolt"></param>
		/// <param name="StrengthLevel"></param>
		/// <param name="Hsc"></param>
		/// <param name="tu"></param>
		/// <returns></returns>
		public double GetSlipResistance(Bolt Bolt, StrengthLevel StrengthLevel, double Hsc, double tu)
		{
			return GetSlipResistance(Bolt, StrengthLevel, Hsc, tu, 1);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Tu"></param>
		/// <param name="Tb"></param>
		/// <param name="Mu"></param>
		/// <param name="Hsc"></param>
		/// <param name="NBolts"></param>
		/// <param name="Nrows"></param>
		/// <param name="StrengthLevel"></param>
		/// <returns></returns>
		public double GetSlipResistance(double Tu, double Tb, double Mu, double Hsc,
			int NBolts, int Nrows, StrengthLevel StrengthLevel)
		{
			return m_specifications.GetSlipResistance(Tu, Tb, Mu, Hsc, NBolts, Nrows,
				GetConvertedStrengthLevel(StrengthLevel));
		}

		/// <summary>
		/// Nominal Bolt shear in the available bolts
		/// </summary>
		/// <param name="Plate"></param>
		/// <param name="HoleType"></param>
		/// <param name="NBolts"></param>
		/// <param name="T"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="considerAngleToCalculateShear"></param>
		/// <returns></returns>
		public double GetAvailableShearPerBolt(TGenericPlate Plate, HoleTypes HoleType, int NBolts,
			double T, double ForceAngle, Boolean ConsiderAngleToCalculateShear)
		{
			return GetAvailableShearPerBolt(Plate, HoleType, T, ForceAngle, NBolts, 1, ConsiderAngleToCalculateShear);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Bolt"></param>
		/// <param name="VertSlot"></param>
		/// <param name="HoleType1"></param>
		/// <param name="HoleType2"></param>
		/// <param name="NBolts"></param>
		/// <param name="BoltRows"></param>
		/// <param name="Tu"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="considerAngleToCalculateShear"></param>
		/// <returns></returns>
		public double GetAvailableShearPerBolt(TGenericPlate Plate, HoleTypes HoleType, double T,
									double ForceAngle, int NBolts, int BoltRows,
									Boolean ConsiderAngleToCalculateShear)
		{
			return GetAvailableShearPerBolt(Plate.Bolt, Plate.VertSlot, Plate.HoleType, HoleType,
											NBolts, BoltRows, T, ForceAngle, ConsiderAngleToCalculateShear);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Bolt"></param>
		/// <param name="VertSlot"></param>
		/// <param name="HoleType1"></param>
		/// <param name="HoleType2"></param>
		/// <param name="NBolts"></param>
		/// <param name="BoltRows"></param>
		/// <param name="Tu"></param>
		/// <param name="ForceAngle"></param>
		/// <param name="ConsiderAngleToCalculateShear"></param>
		/// <returns></returns>
		public double GetAvailableShearPerBolt(Bolt Bolt, SlotDirection VertSlot, HoleTypes HoleType1,
			HoleTypes HoleType2, int NBolts, int BoltRows, double Tu, double ForceAngle,
			bool ConsiderAngleToCalculateShear)
		{
			return GetAvailableShearPerBolt(Bolt.MinimumPretension, Bolt.Grade, Bolt.Threads, Bolt.IsPreStressed,
				Bolt.SlipClass, Bolt.Area, VertSlot, HoleType1, HoleType2, NBolts, BoltRows, Tu,
				ForceAngle, ConsiderAngleToCalculateShear);
		}

        /// <summary>
        /// Tables 7-1, 7-2, and 7-3. provide the nominal shear strengths ofbolts and threaded parts,
        /// Unit: kN
        /// Chapter G pp.16.1-86 Table G3.1, Table J3.2
        /// </summary>
        /// <param name="Bolt"></param>
        /// <param name="VertSlot"></param>
        /// <param name="HoleType1"></param>
        /// <param name="HoleType2"></param>
        /// <param name="NBolts"></param>
        /// <param name="BoltRows"></param>
        /// <param name="Tu"></param>
        /// <param name="ForceAngle"></param>
        /// <param name="ConsiderAngleToCalculateShear"></param>
        /// <returns></returns>
        public double GetAvailableShearPerBolt(double minimumPretension, BoltGrade grade, BoltThreads threads,
			bool isPreStressed, BoltSlipClass slipClass, double area, SlotDirection VertSlot, HoleTypes HoleType1,
			HoleTypes HoleType2, int NBolts, int BoltRows, double Tu, double ForceAngle, bool ConsiderAngleToCalculateShear)
		{
		  return m_specifications.GetAvailableShearPerBolt(
						minimumPretension, GetConvertedBoltGrade(grade),
						GetConvertedBoltThreads(threads), isPreStressed,
						GetConvertedBoltSlipClass(slipClass), area,
						GetConvertedSlotDirection(VertSlot), GetConvertedHoleTypes(HoleType1),
						GetConvertedHoleTypes(HoleType2), NBolts, BoltRows, Tu,
						ForceAngle, ConsiderAngleToCalculateShear);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="HoleType1"></param>
		/// <param name="HoleType2"></param>
		/// <param name="LF"></param>
		/// <param name="VertSlot"></param>
		/// <returns></returns>
		public StrengthLevel GetSlipStrengthLevel(HoleTypes HoleType1, HoleTypes HoleType2,
			Boolean LF, SlotDirection VertSlot)
		{
			return GetConvertedAISCStrengthLevel(m_specifications.GetSlipStrengthLevel(GetConvertedHoleTypes(HoleType1), GetConvertedHoleTypes(HoleType2),
					LF, GetConvertedSlotDirection(VertSlot)));
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="boltDiameter"></param>
		/// <param name="HoleType"></param>
		/// <param name="LF"></param>
		/// <param name="VertSlot"></param>
		/// <returns></returns>
		public double GetAreaReduction(double boltDiameter, HoleTypes HoleType, Boolean LF, SlotDirection VertSlot)
		{
			return m_specifications.GetAreaReduction(boltDiameter, GetConvertedHoleTypes(HoleType), LF, GetConvertedSlotDirection(VertSlot));
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Bolt"></param>
		/// <param name="HoleType"></param>
		/// <param name="LF"></param>
		/// <param name="VertSlot"></param>
		/// <returns></returns>
		public override double GetAreaReduction(Bolt Bolt, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
		{
			return GetAreaReduction(Bolt.Diameter, HoleType, LF, VertSlot);
		}
        /// <summary>
        /// 
        /// </summary>
        /// <param name="An"></param>
        /// <param name="U"></param>
        /// <returns></returns>
        public double GetEffectiveArea(double An, double U)
		{
            return m_specifications.GetEffectiveArea(An, U);
		}

        public double ElementEffectiveArea(double Ag, double An)
        {
            return m_specifications.EffectiveNetArea(Ag, An);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="section"></param>
		/// <param name="material"></param>
		/// <param name="cutLength"></param>
		/// <param name="FlangePlate"></param>
		/// <param name="WebPlate"></param>
		/// <param name="FlangeAxial"></param>
		/// <param name="WebAxial"></param>
		/// <param name="Xr"></param>
		/// <param name="Ar"></param>
		/// <param name="Area"></param>
		/// <param name="Depth"></param>
		/// <param name="InPlaneDepth"></param>
		/// <param name="OutOfPlaneDepth"></param>
		/// <param name="considerStaggeredBoltsBraceFlangeAndWeb"></param>
		/// <param name="HeelWeldLength"></param>
		/// <param name="ToeWeldLength"></param>
		/// <returns></returns>
		public double GetEffectiveArea(RSectionDimentionsInfo MemberSection, Material Material,
			double CutLength, TGenericPlate FlangePlate, TGenericPlate WebPlate, double FlangeAxial,
			double WebAxial, double Xr, double Ar, double Area, double Depth,
			double InPlaneDepth, double OutOfPlaneDepth,
			bool ConsiderStaggeredBoltsBraceFlangeAndWeb,
			double HeelWeldLength, double ToeWeldLength)
		{
			// Net area
			double lNetArea = GetNetArea(MemberSection, Material, CutLength,
									FlangePlate, WebPlate, FlangeAxial, WebAxial,
									Area, Depth, ConsiderStaggeredBoltsBraceFlangeAndWeb,
									BuiltUpIFlangePosition.None);

			//Shear lag factor
			double lShearLagFactor = GetShearLagFactor(MemberSection, FlangePlate, WebPlate,
						Area, lNetArea, CutLength, Xr, Ar, InPlaneDepth, OutOfPlaneDepth, HeelWeldLength, ToeWeldLength);

			return GetEffectiveArea(lNetArea + Ar, lShearLagFactor);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="memberSection"></param>
		/// <param name="webPlateConnectionExists"></param>
		/// <param name="flangePlateConnectionExists"></param>
		/// <param name="braceSectionShape"></param>
		/// <param name="flangeSectionShape"></param>
		/// <param name="braceConnectionType"></param>
		/// <param name="flangeConnectionType"></param>
		/// <param name="webConnectionType"></param>
		/// <param name="flangePlateHoleType"></param>
		/// <param name="webPlateHoleType"></param>
		/// <param name="flangePlateSlotDirection"></param>
		/// <param name="webPlateSlotDirection"></param>
		/// <param name="Material"></param>
		/// <param name="braceDepth"></param>
		/// <param name="braceBfTop"></param>
		/// <param name="braceBfBot"></param>
		/// <param name="braceTw"></param>
		/// <param name="braceTfTop"></param>
		/// <param name="braceTfBot"></param>
		/// <param name="braceWidth"></param>
		/// <param name="braceHeight"></param>
		/// <param name="braceDiameter"></param>
		/// <param name="flangePlateBoltDiameter"></param>
		/// <param name="webPlateBoltDiameter"></param>
		/// <param name="flangeNrow"></param>
		/// <param name="webNrow"></param>
		/// <param name="flangeNcol"></param>
		/// <param name="webNcol"></param>
		/// <param name="webPlateWidth"></param>
		/// <param name="webPlateLength"></param>
		/// <param name="webPlateTfTop"></param>
		/// <param name="webPlateTfBot"></param>
		/// <param name="webPlateLeh"></param>
		/// <param name="flangePlateLength"></param>
		/// <param name="flangePlateLeh"></param>
		/// <param name="FlangeAxial"></param>
		/// <param name="webPlateFastenedLength"></param>
		/// <param name="flangePlateFastenedLength"></param>
		/// <param name="WebAxial"></param>
		/// <param name="Xr"></param>
		/// <param name="Ar"></param>
		/// <param name="area"></param>
		/// <param name="Depth"></param>
		/// <param name="braceInPlaneDepth"></param>
		/// <param name="braceOutOfPlaneDepth"></param>
		/// <param name="considerStaggeredBoltsBraceFlangeAndWeb"></param>
		/// <param name="HeelWeldLength"></param>
		/// <param name="ToeWeldLength"></param>
		/// <param name="cutLength"></param>
		/// <returns></returns>
		public double GetEffectiveArea(RSectionDimentionsInfo memberSection, Boolean webPlateConnectionExists,
			 Boolean flangePlateConnectionExists, SectionShapes braceSectionShape,
			 SectionShapes flangeSectionShape, ConnectionTypes braceConnectionType, ConnectionTypes flangeConnectionType,
			 ConnectionTypes webConnectionType, HoleTypes flangePlateHoleType, HoleTypes webPlateHoleType,
			 SlotDirection flangePlateSlotDirection, SlotDirection webPlateSlotDirection, Material Material,
			 double braceDepth, double braceBfTop, double braceBfBot, double braceTw, double braceTfTop,
			 double braceTfBot, double braceWidth, double braceHeight, double braceDiameter,
			 double flangePlateBoltDiameter, double webPlateBoltDiameter, int flangeNrow, int webNrow,
			 int flangeNcol, int webNcol, double webPlateWidth, double webPlateLength,
			 double webPlateTfTop, double webPlateTfBot, double webPlateLeh, double flangePlateLength,
			 double flangePlateLeh, double FlangeAxial, double webPlateFastenedLength,
			 double flangePlateFastenedLength, double WebAxial, double Xr, double Ar, double area, double Depth,
			 double braceInPlaneDepth, double braceOutOfPlaneDepth, bool ConsiderStaggeredBoltsBraceFlangeAndWeb,
			 double HeelWeldLength, double ToeWeldLength, double cutLength)
		{
			// Net area
			double lNetArea = GetNetArea(memberSection, flangePlateConnectionExists,
									webPlateConnectionExists,
									flangeConnectionType, webConnectionType,
									flangeSectionShape, braceSectionShape, Material,
									flangePlateBoltDiameter, webPlateBoltDiameter, flangePlateHoleType, webPlateHoleType,
									flangePlateSlotDirection, webPlateSlotDirection, flangeNcol, flangeNrow, webNcol,
									webNrow, memberSection.tf, memberSection.tfTop, memberSection.tfBot, memberSection.tw,
									webPlateWidth, webPlateLeh, flangePlateLength, flangePlateLeh, cutLength,
									FlangeAxial, WebAxial, area, Depth, webPlateFastenedLength, flangePlateFastenedLength,
									ConsiderStaggeredBoltsBraceFlangeAndWeb, BuiltUpIFlangePosition.None);

			//Shear lag factor
			double lShearLagFactor = GetShearLagFactor(webPlateConnectionExists, flangePlateConnectionExists,
								braceSectionShape, braceConnectionType, flangePlateFastenedLength, webPlateFastenedLength,
								braceDepth, braceBfTop, braceBfBot, braceTw, braceTfTop, braceTfBot, braceWidth,
								braceHeight, braceDiameter, braceInPlaneDepth, braceOutOfPlaneDepth,
								flangeNrow, webNrow, area, lNetArea, cutLength, Xr, Ar,
								HeelWeldLength, ToeWeldLength);

			return GetEffectiveArea(lNetArea + Ar, lShearLagFactor);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="shape"></param>
		/// <param name="connectionType"></param>
		/// <param name="inPlaneDepth"></param>
		/// <param name="outOfPlaneWidth"></param>
		/// <param name="t"></param>
		/// <param name="Ag"></param>
		/// <param name="Aref"></param>
		/// <param name="Xref"></param>
		/// <param name="cutLength"></param>
		/// <param name="boltDiameter"></param>
		/// <param name="boltSpacing"></param>
		/// <param name="weldedConnectionLength"></param>
		/// <param name="holeType"></param>
		/// <param name="slotDirection"></param>
		/// <param name="nboltsTransversal"></param>
		/// <param name="nboltsLongitudinal"></param>
		/// <returns></returns>
		public double GetEffectiveAreaForBoltedHollowSections(SectionShapes shape, HollowSectionEndConnectionType connectionType,
			double inPlaneDepth, double outOfPlaneWidth, double t, double Ag, double Aref, double Xref, double cutLength,
			double boltDiameter, double longitudinalSpacing, double weldedConnectionLength, HoleTypes holeType,
			SlotDirection slotDirection, int nboltsTransversal, int nboltsLongitudinal)
		{
			double s = (nboltsLongitudinal - 1) * longitudinalSpacing;

			double Anet = GetNetAreaForBoltedHollowSections(connectionType, Ag,
				t, cutLength, boltDiameter, holeType, slotDirection, nboltsTransversal);

			double lShearLagFactor = GetShearLagFactorForBoltedHollowSections(shape, connectionType,
				inPlaneDepth, outOfPlaneWidth, t, weldedConnectionLength, s, Anet, Aref, Xref, cutLength);

			double lNetArea = Anet + Aref;

			return GetEffectiveArea(lNetArea, lShearLagFactor);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="grossArea Ag"></param>
		/// <param name="boltDiameter db"></param>
		/// <param name="ncol Nbh"></param>
		/// <param name="webThickness tp"></param>
		/// <param name="shape"></param>
		/// <param name="holeType"></param>
		/// <param name="slotDirection"></param>
		/// <returns></returns>
		public double GetDirectlyBoltedBraceNetArea(double grossArea, double boltDiameter, int ncol, double webThickness,
			SectionShapes shape, HoleTypes holeType, SlotDirection slotDirection)
		{
			double holesArea = m_specifications.PlateBoltHolesArea(ncol, webThickness,
				GetAreaReduction(boltDiameter, holeType, false, slotDirection), GetNumberOfConnectedBraces(shape));

			return m_specifications.DirectlyBoltedBraceNetArea(grossArea, holesArea);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="SectionType"></param>
		/// <param name="FlangePlate"></param>
		/// <param name="WebPlate"></param>
		/// <param name="Area"></param>
		/// <param name="NetArea"></param>
		/// <param name="CutLength"></param>
		/// <param name="Xr"></param>
		/// <param name="Ar"></param>
		/// <param name="InPlaneDepth"></param>
		/// <param name="OutOfPlaneDepth"></param>
		/// <returns></returns>
		public double GetShearLagFactor(RSectionDimentionsInfo MemberSection, TGenericPlate FlangePlate,
				TGenericPlate WebPlate, double Area, double NetArea, double CutLength, double Xr,	double Ar,
				double InPlaneDepth, double OutOfPlaneDepth, double HeelWeldLength, double ToeWeldLength)
		{
			return GetShearLagFactor(WebPlate != null, FlangePlate != null, MemberSection.Shape,
					(WebPlate != null ? WebPlate.PlateType : ConnectionTypes.notDefined), (FlangePlate != null ? FlangePlate.FastedLength : 0.0f),
					(WebPlate != null ? WebPlate.FastedLength : 0.0f), MemberSection.d,
					(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.bfTop : MemberSection.bf),
					(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.bfBot : MemberSection.bf),
					(MemberSection.Shape == SectionShapes.Builtup || MemberSection.Shape == SectionShapes.I
					|| MemberSection.Shape == SectionShapes.boxed || MemberSection.Shape == SectionShapes.C ? MemberSection.tw : MemberSection.t),
					(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.tfTop : MemberSection.tf),
					(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.tfBot : MemberSection.tf),
					MemberSection.b, MemberSection.a, MemberSection.d, InPlaneDepth, OutOfPlaneDepth, 
					FlangePlate != null ? FlangePlate.nrow : 0, WebPlate != null ? WebPlate.nrow : 0, Area, NetArea, CutLength,	Xr, Ar,
					HeelWeldLength, ToeWeldLength);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="webPlateConnectionExists"></param>
		/// <param name="flangePlateConnectionExists"></param>
		/// <param name="braceSectionShape"></param>
		/// <param name="webConnectionType"></param>
		/// <param name="flangeFastenedLength"></param>
		/// <param name="webFastenedLength"></param>
		/// <param name="braceDepth"></param>
		/// <param name="braceBfTop"></param>
		/// <param name="braceBfBot"></param>
		/// <param name="braceTw"></param>
		/// <param name="braceTfTop"></param>
		/// <param name="braceTfBot"></param>
		/// <param name="braceWidth"></param>
		/// <param name="braceHeight"></param>
		/// <param name="braceDiameter"></param>
		/// <param name="braceInPlaneDepth"></param>
		/// <param name="braceOutOfPlaneDepth"></param>
		/// <param name="flangeNrow"></param>
		/// <param name="webNrow"></param>
		/// <param name="Area"></param>
		/// <param name="NetArea"></param>
		/// <param name="CutLength"></param>
		/// <param name="Xr"></param>
		/// <param name="Ar"></param>
		/// <param name="HeelWeldLength"></param>
		/// <param name="ToeWeldLength"></param>
		/// <returns></returns>
		public double GetShearLagFactor(bool webPlateConnectionExists, bool flangePlateConnectionExists, SectionShapes braceSectionShape, 
			ConnectionTypes webConnectionType, double flangeFastenedLength, 
			double webFastenedLength, double braceDepth, double braceBfTop, double braceBfBot, 
			double braceTw, double braceTfTop, double braceTfBot, double braceWidth, double braceHeight, double braceDiameter, 
			double braceInPlaneDepth, double braceOutOfPlaneDepth, int flangeNrow, int webNrow, 
			double Area, double NetArea, double CutLength, double Xr, double Ar,
			double HeelWeldLength, double ToeWeldLength)
		{
			if (webPlateConnectionExists & flangePlateConnectionExists)
			{
				return m_specifications.ShearLagFactorCaseI();
			}
			switch (braceSectionShape)
			{
				case SectionShapes.Builtup:
				case SectionShapes.I:
					return GetShearLagFactorForIandT(flangePlateConnectionExists, webPlateConnectionExists, braceSectionShape, 
						flangeFastenedLength, webFastenedLength, braceDepth, braceBfTop, braceBfBot, braceTw, braceTfTop, braceTfBot,
						flangeNrow, webNrow, Area, NetArea, Ar, Xr);
				case SectionShapes.L:
				case SectionShapes.T:
					return GetShearLagFactorForLandT2L(webPlateConnectionExists, webFastenedLength, 
						braceSectionShape, webConnectionType, webNrow, braceInPlaneDepth,
						braceOutOfPlaneDepth, braceTw, Ar, Xr, NetArea,
						HeelWeldLength, ToeWeldLength);
				case SectionShapes.C:
				case SectionShapes.boxed:
					return GetShearLagFactorForCandI2C(webPlateConnectionExists,
						webConnectionType, braceDepth, braceTfTop, braceTw, braceBfTop, webFastenedLength,
						NetArea, Xr, Ar, HeelWeldLength, ToeWeldLength);
				case SectionShapes.HSS_RECT:
					return GetShearLagFactorForHSS_RECT(webPlateConnectionExists,
						braceWidth, braceHeight, webFastenedLength, NetArea, Xr, Ar, braceOutOfPlaneDepth, CutLength);
				case SectionShapes.HSS_CIRC:
					return GetShearLagFactorForHSS_CIRC(webPlateConnectionExists, braceDiameter,
						webFastenedLength, NetArea, Xr, Ar, CutLength);
				case SectionShapes.Rectangular:
					return m_specifications.ShearLagFactorCaseI();
				default:
					throw new System.ArgumentException("Invalid section type");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="shape"></param>
		/// <param name="connectionType"></param>
		/// <param name="inPlaneDepth"></param>
		/// <param name="outOfPlaneWidth"></param>
		/// <param name="t"></param>
		/// <param name="weldedConnectionLength"></param>
		/// <param name="boltedConnectionLength"></param>
		/// <param name="Anet"></param>
		/// <param name="Aref"></param>
		/// <param name="Xref"></param>
		/// <param name="cutLength"></param>
		/// <returns></returns>
		public double GetShearLagFactorForBoltedHollowSections(SectionShapes shape, HollowSectionEndConnectionType connectionType,
			double inPlaneDepth, double outOfPlaneWidth, double t, double weldedConnectionLength,
			double boltedConnectionLength, double Anet, double Aref, double Xref, double cutLength)
		{
			double lCasoI = weldedConnectionLength;
			double lX = 0;

			switch (connectionType)
			{
				case HollowSectionEndConnectionType.singleGusset:
				case HollowSectionEndConnectionType.pinnedConnection:
				case HollowSectionEndConnectionType.boltedSplice:
					return m_specifications.ShearLagFactorCaseI();

				case HollowSectionEndConnectionType.crushedAndGusseted:
				case HollowSectionEndConnectionType.crushedAndPinned:
				case HollowSectionEndConnectionType.crushedAndWelded:
					switch (shape)
					{
						case SectionShapes.HSS_RECT:
							lX = m_specifications.ShearLagCaseVIaXbar(outOfPlaneWidth, inPlaneDepth);
							// Cas F
							if (Aref > MathEx.ZERO * GlobalUnitSystem.Area.Inch2)
							{
								lX = (lX * Anet + Xref * Aref) / (Anet + Aref) - cutLength / 2;
							}
							return m_specifications.ShearLagFactorCaseII(lX, lCasoI);
						case SectionShapes.HSS_CIRC:
							if (Aref < MathEx.ZERO * GlobalUnitSystem.Area.Inch2)
							{
								lX = inPlaneDepth / System.Math.PI;
								return m_specifications.ShearLagFactorCaseV(lX, inPlaneDepth, lCasoI);
							}
							lX = (inPlaneDepth / System.Math.PI * Anet + Xref * Aref) / (Anet + Aref) - cutLength / 2;
							return m_specifications.ShearLagFactorCaseII(lX, lCasoI);
						default:
							throw new System.ArgumentException(
								"Invalid section shape for this connection type");
					}
				case HollowSectionEndConnectionType.Flattened:
					lX = t;
					return m_specifications.ShearLagFactorCaseII(lX, boltedConnectionLength);
				default:
					throw new System.ArgumentException("Unknown connection type");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="MemberSection"></param>
		/// <param name="FlangePlate"></param>
		/// <param name="WebPlate"></param>
		/// <param name="Area"></param>
		/// <param name="NetArea"></param>
		/// <param name="Xr"></param>
		/// <param name="Ar"></param>
		/// <returns></returns>
		public double GetShearLagFactorForIandT(RSectionDimentionsInfo MemberSection, TGenericPlate FlangePlate, TGenericPlate WebPlate, double Area, 
			double NetArea, double Xr, double Ar)
		{
			return GetShearLagFactorForIandT(FlangePlate != null, WebPlate != null, MemberSection.Shape, 
			FlangePlate != null ? FlangePlate.FastedLength : Double.MaxValue, 
			WebPlate != null ? WebPlate.FastedLength : Double.MaxValue, MemberSection.d, 
			(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.bfTop : MemberSection.bf), 
			(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.bfBot : MemberSection.bf),
			(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.tw : MemberSection.t), 
			(MemberSection.Shape == SectionShapes.Builtup ? MemberSection.tfTop : MemberSection.tf), 
			(MemberSection.Shape == SectionShapes.Builtup? MemberSection.tfBot : MemberSection.tf), 
			FlangePlate != null ? FlangePlate.nrow : Int32.MinValue, 
			WebPlate != null ? WebPlate.nrow : Int32.MinValue,
			Area, NetArea, Ar, Xr);
		}
        /// <summary>
        /// Table D3.1
        /// </summary>
        /// <returns></returns>
        public double GetShearLagFactorGeneralCase(){
            return m_specifications.ShearLagFactorCaseI();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="flangeConnectionExists"></param>
        /// <param name="webConnectionExists"></param>
        /// <param name="braceSectionShape"></param>
        /// <param name="flangeFastenedLength"></param>
        /// <param name="webFastenedLength"></param>
        /// <param name="braceDepth"></param>
        /// <param name="braceBfTop"></param>
        /// <param name="braceBfBot"></param>
        /// <param name="braceTw"></param>
        /// <param name="braceTfTop"></param>
        /// <param name="braceTfBot"></param>
        /// <param name="flangeNrow"></param>
        /// <param name="webNrow"></param>
        /// <param name="Area"></param>
        /// <param name="NetArea"></param>
        /// <param name="Areinf"></param>
        /// <param name="Xreinf"></param>
        /// <returns></returns>
        public double GetShearLagFactorForIandT(bool flangeConnectionExists, bool webConnectionExists, SectionShapes braceSectionShape,
			double flangeFastenedLength, double webFastenedLength, double braceDepth, double braceBfTop, double braceBfBot,
			double braceTw, double braceTfTop, double braceTfBot, int flangeNrow, int webNrow,
			double Area, double NetArea, double Areinf, double Xreinf)
		{
			double lbarra = 0;
			double l = double.MaxValue;
			double lCaseVIIa = 0;
			var d = braceDepth;

			if (flangeConnectionExists)
			{
				l = flangeFastenedLength;
			}
			if (webConnectionExists)
			{
				l = webFastenedLength;
			}
			if (braceSectionShape == SectionShapes.Builtup)
			{
				d = braceDepth / 2;
			}

			if (flangeConnectionExists)
			{
				if (braceSectionShape == SectionShapes.Builtup)
				{
					lbarra = ((braceBfTop - braceTw) * braceTfTop * braceTfTop / 2 +
						(braceBfBot - braceTw) * braceTfBot * braceTfBot / 2 +
						braceTw * d * d) / (braceBfTop * braceTfTop +
					d * braceTw - braceTfTop * braceTw + (braceBfBot * braceTfBot +
						d * braceTw - braceTfBot * braceTw));
				}
				else
				{
					var AA = braceTfTop * braceBfTop;
					var DD = braceTfTop / 2;
					var AAA = braceTw * (braceDepth - braceTfTop);
					var DDD = braceTfTop + (braceDepth - braceTfTop) / 2;
					var AT = AA + AAA;
					lbarra = (AA * DD + AAA * DDD) / AT;
				}

				if (Areinf > MathEx.ZERO)
				{
					lbarra = ((lbarra + 2 * Xreinf) * NetArea + Xreinf * Areinf) / (NetArea + Areinf);
				}
			}
			if (webConnectionExists)
			{
				if (braceSectionShape == SectionShapes.Builtup)
				{
					lbarra = ((braceDepth - braceTfTop - braceTfBot) * braceTw * braceTw / 4
						+ braceTfTop * braceBfTop * braceBfTop / 4 + braceTfBot * braceBfBot * braceBfBot / 4) / Area;
				}
				else
				{
					lbarra = ((braceDepth - 2 * braceTfTop) * braceTw * braceTw / 4
						+ (braceSectionShape == SectionShapes.T ? 1 : 2) * braceTfTop * braceBfTop * braceBfTop / 4) / Area;
				}

				if (Areinf > MathEx.ZERO)
				{
					lbarra = (lbarra * NetArea + Xreinf * Areinf) / (NetArea + Areinf);
				}
			}
			if (flangeConnectionExists)
			{
				if (flangeNrow >= 3)
				{
					lCaseVIIa = m_specifications.ShearLagFactorCaseVIIa(
						braceSectionShape == SectionShapes.Builtup ? MathEx.Min(braceBfTop, braceBfBot) : braceBfTop,
						braceDepth);
				}
			}
			if (webConnectionExists)
			{
				if (webNrow >= 4)
				{
					lCaseVIIa = m_specifications.ShearLagFactorCaseVIIb();
				}
			}

			return Math.Max(lCaseVIIa, m_specifications.ShearLagFactorCaseII(lbarra, l));
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="MemberSection"></param>
		/// <param name="WebPlate"></param>
		/// <param name="NetArea"></param>
		/// <param name="Xr"></param>
		/// <param name="Ar"></param>
		/// <param name="InPlaneDepth"></param>
		/// <param name="OutOfPlaneDepth"></param>
		/// <param name="HeelWeldLength"></param>
		/// <param name="ToeWeldLength"></param>
		/// <returns></returns>
		public double GetShearLagFactorForLandT2L(RSectionDimentionsInfo MemberSection, TGenericPlate WebPlate,
			double NetArea, double Xr, double Ar, double InPlaneDepth, double OutOfPlaneDepth,
			double HeelWeldLength, double ToeWeldLength)
		{
			return GetShearLagFactorForLandT2L(WebPlate != null, WebPlate != null ? WebPlate.FastedLength : Double.MaxValue, 
			MemberSection.Shape, WebPlate != null ? WebPlate.PlateType : ConnectionTypes.notDefined, 
				WebPlate != null ? WebPlate.nrow : Int32.MinValue, 
			InPlaneDepth, OutOfPlaneDepth, MemberSection.t, Ar, Xr, NetArea, HeelWeldLength, ToeWeldLength);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="webPlateConnectionExists"></param>
		/// <param name="webFastenedLength"></param>
		/// <param name="braceSectionShape"></param>
		/// <param name="webConnectionType"></param>
		/// <param name="webBoltNrow"></param>
		/// <param name="braceInPlaneDepth"></param>
		/// <param name="braceOutOfPlaneDepth"></param>
		/// <param name="braceSectionThickness"></param>
		/// <param name="Areinf"></param>
		/// <param name="Xreinf"></param>
		/// <param name="braceNetArea"></param>
		/// <param name="HeelWeldLength"></param>
		/// <param name="ToeWeldLength"></param>
		/// <returns></returns>
		public double GetShearLagFactorForLandT2L(bool webPlateConnectionExists, double webFastenedLength,
			SectionShapes braceSectionShape, ConnectionTypes webConnectionType,
			int webBoltNrow, double braceInPlaneDepth, double braceOutOfPlaneDepth,
			double braceSectionThickness, double Areinf, double Xreinf, double braceNetArea,
			double HeelWeldLength, double ToeWeldLength)
		{
			double lX = 0;
			if (braceSectionShape == SectionShapes.L && webConnectionType == ConnectionTypes.regular)
			{
				lX = m_specifications.ShearLagFactorCaseVIII(webBoltNrow);
			}

			double lbarra = ((braceInPlaneDepth - braceSectionThickness) * braceSectionThickness * braceSectionThickness
				+ braceSectionThickness * Math.Pow(braceOutOfPlaneDepth, 2)) / (2 *
				(braceInPlaneDepth * braceSectionThickness + braceOutOfPlaneDepth *
				braceSectionThickness - braceSectionThickness * braceSectionThickness));

			if (Areinf > MathEx.ZERO)
			{
				lbarra = ((lbarra + 2 * Xreinf) * braceNetArea + Xreinf * Areinf) / (braceNetArea + Areinf);
			}

			if (webConnectionType == ConnectionTypes.regular)
			{
				return Math.Max(lX, m_specifications.ShearLagFactorCaseII(lbarra, webFastenedLength));
			}
			else
			{
				return Math.Max(lX, m_specifications.ShearLagFactorForLongitudinalWelds(lbarra, webFastenedLength,
					braceInPlaneDepth, HeelWeldLength, ToeWeldLength));
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="MemberSection"></param>
        /// <param name="WebPlate"></param>
        /// <param name="NetArea"></param>
        /// <param name="Xr"></param>
        /// <param name="Ar"></param>
        /// <param name="HeelWeldLength"></param>
        /// <param name="ToeWeldLength"></param>
        /// <returns></returns>
        public double GetShearLagFactorForCandI2C(RSectionDimentionsInfo MemberSection, TGenericPlate WebPlate,
			double NetArea, double Xr, double Ar, double HeelWeldLength, double ToeWeldLength)
		{
			return GetShearLagFactorForCandI2C(WebPlate != null,
				WebPlate != null ? WebPlate.PlateType : ConnectionTypes.notDefined,
				MemberSection.d, MemberSection.tf, MemberSection.tw, MemberSection.bf,
				WebPlate != null ? WebPlate.FastedLength : Double.MaxValue,
				NetArea, Xr, Ar, HeelWeldLength, ToeWeldLength);
		}	
		#endregion

	}
}
