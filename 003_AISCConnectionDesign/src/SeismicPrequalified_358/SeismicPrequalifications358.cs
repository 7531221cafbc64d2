/*
 * Drives the seismic prequalification report for a connection through abstract and virtual hooks
 * that subclasses fill in. Report first asks CheckPrequalificationAvailable, and if that fails
 * only a note is written. Otherwise a titled paragraph holds a beam paragraph, a support paragraph
 * and whatever the connector hook writes. ReportPermisibleValues runs under the same gate. It
 * gathers Requirement rows from the connector, beam and support hooks, in that order, into one
 * table and follows the table with the protected zone note. Each ReportBegin here is closed in a
 * finally block, so nested paragraphs stay balanced when a hook throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AISCConnectionDesign.AISC341.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.SeismicPrequalified;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.SeismicPrequalified_358
{
	public abstract class SeismicPrequalifications358 : TSeismicPrequalifications
	{
		private readonly TDesignCodeAISCSeismic m_designCodeAISC;

		private readonly DesignParametersAISC m_designParameters;

		public string Description => m_designCodeAISC.SeismicPrequalificationDescription;

		protected abstract double GetProtectedZone();

		protected abstract bool CheckPrequalificationAvailable();

		protected abstract void ReportGeometryBeamSide();

		protected abstract void ReportGeometrySupportSide();

		protected abstract void ReportGeometryConnectorSide();

		protected Requirement GetBoltASTMDesignationStatusRequirement(Bolt Bolt)
		{
			// The grade text comes from GetGradeAndThreadConditionDescription, while the
			// permissible text and pass flag come from GetBoltGradeChecked. A subclass must
			// override GetBoltGradeChecked because the base version throws.
			GetBoltGradeChecked(Bolt, out var Permissible, out var IsChecked);
			return new Requirement(LanguageReport.BoltASTMDesignation, GetGradeAndThreadConditionDescription(Bolt.Grade, Bolt.Threads), Permissible, IsChecked);
		}

		private string GetGradeAndThreadConditionDescription(BoltGrade Grade, BoltThreads Threads)
		{
			// With threads NotExcluded only the grade description is shown. Any other thread state
			// appends its description after a space.
			if (Threads == BoltThreads.NotExcluded)
			{
				return LanguageReport.Description(Grade);
			}
			return LanguageReport.Description(Grade) + ' ' + LanguageReport.Description(Threads);
		}

		protected virtual void GetBoltGradeChecked(Bolt Bolt, out string Permissible, out bool IsChecked)
		{
			throw new Exception();
		}

		private IDataTable GetPermisibleValuesDataTable()
		{
			List<Requirement> list = new List<Requirement>();
			CollectPermissibleConnectorSideRequirements(list);
			CollectPermissibleBeamSideRequirements(list);
			CollectPermissibleSupportSideRequirements(list);
			return new PermisibleValuesDataTable(list);
		}

		private void ReportProtectedZone()
		{
			// The distance is converted to display units with FromDataType before formatting, and
			// the empty note that follows adds a blank line.
			ReportNote($"{LanguageReport.ProtectedZone} = {GetProtectedZone().FromDataType(DataType.Distance).ToSmartString(true)}");
			ReportNote(string.Empty);
		}

		protected string GetCurrentMaterialAndGrade(Material Material)
		{
			return $"Fy:{Material.Fy.FromDataType(DataType.Stress).ToSmartString()}, Fu:{Material.Fu.FromDataType(DataType.Stress).ToSmartString()}";
		}

		protected Requirement GetGrooveWeldStatusRequirement(WeldTypeDraw WeldType)
		{
			// Only FullPenetration passes. Every other weld type is shown with the fillet-weld
			// text, while the permissible text still asks for full penetration.
			bool isFullPenetration = new ArrayList(new WeldTypeDraw[1]
			{
				WeldTypeDraw.FullPenetration
			}).Contains(WeldType);
			if (isFullPenetration)
			{
				return new Requirement(LanguageReport.WeldType, LanguageReport.IsFullPenetrationWeld, LanguageReport.RequieresFullPenetrationWeld, isFullPenetration);
			}
			return new Requirement(LanguageReport.WeldType, LanguageReport.IsFilletWeld, LanguageReport.RequieresFullPenetrationWeld, isFullPenetration);
		}

		protected virtual string GetReportPrecalificationTitle()
		{
			return $"{LanguageReport.SeismicPrequalification} ({m_designCodeAISC.SeismicPrequalificationDescription})";
		}

		/// <summary>
		/// These Collect hooks have empty defaults, so a subclass adds rows only for the sides it
		/// overrides.
		/// </summary>
		protected virtual void CollectPermissibleBeamSideRequirements(List<Requirement> RequirementList)
		{
		}

		protected virtual void CollectPermissibleSupportSideRequirements(List<Requirement> RequirementList)
		{
		}

		protected virtual void CollectPermissibleConnectorSideRequirements(List<Requirement> RequirementList)
		{
		}

		protected virtual void ReportNonSeismicPrecalificationMessage()
		{
			ReportNote(LanguageReport.NonSeismicPrecalification);
			ReportNote(string.Empty);
		}

		public SeismicPrequalifications358(ConnectionDesigner Designer, TDesignCodeAISCSeismic DesignCode, DesignParametersAISC DesignParameters)
			: base(Designer)
		{
			m_designCodeAISC = DesignCode;
			m_designParameters = DesignParameters;
		}

		public override void Report()
		{
			if (!CheckPrequalificationAvailable())
			{
				ReportNonSeismicPrecalificationMessage();
				return;
			}
			ReportBegin(EParagraphType.GeometryCheck, GetReportPrecalificationTitle());
			try
			{
				ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
				try
				{
					ReportGeometryBeamSide();
				}
				finally
				{
					ReportEnd();
				}
				ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
				try
				{
					ReportGeometrySupportSide();
				}
				finally
				{
					ReportEnd();
				}
				// The connector hook is called without a surrounding paragraph, so it opens its
				// own if it needs one.
				ReportGeometryConnectorSide();
			}
			finally
			{
				ReportEnd();
			}
		}

		public override void ReportPermisibleValues()
		{
			if (CheckPrequalificationAvailable())
			{
				ReportDataTableTypified(LanguageReport.PermissibleValues, GetPermisibleValuesDataTable(), EDataTableType.PermissiveValues);
				ReportProtectedZone();
			}
		}
	}
}
