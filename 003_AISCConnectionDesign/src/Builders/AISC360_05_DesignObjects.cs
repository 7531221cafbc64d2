/*
 * Builds, for one chosen AISC edition (05, 10 or 16) and method (LRFD or ASD), a matching
 * non-seismic and seismic design code, an optional optimizer and a connection designer, then
 * exposes them through read-only properties. The constructor picks a pair of factory methods by
 * enum value. Each factory builds edition-specific specification changes, passes them to a shared
 * builder, and then assigns the factor object. The shared builders also set static nomenclature
 * callbacks, so the order in which design codes are built decides which instance those callbacks
 * read.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCSpecifications.AISC360;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using AISCSpecifications.AISC341;
using AISCSpecifications.AISC360._2005;
using AISCSpecifications.AISC341._2005;
using AISCSpecifications.AISC360._2010;
using AISCSpecifications.AISC341._2010;
using AISCSpecifications.AISC360._2016;
using AISCSpecifications.AISC341._2016;
using AISCSpecifications;
using WeldGroupList = CSAConnectionDesign.WeldGroupList;

namespace AISCConnectionDesign.Builders
{
	internal class AISC360_05_DesignObjects
	{
		/// <summary>
		/// Set only in the constructor; stays null if the enum value matches no case in the switch.
		/// </summary>
		private readonly TDesignCodeAISC m_designCode;
		private readonly TDesignCodeAISCSeismic m_designCodeSeismic;
		/// <summary>
		/// Null unless the configuration enables optimization, so callers of Optimizer must check
		/// for null.
		/// </summary>
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly ConnectionDesigner m_designer;
		/// <summary>
		/// Assigned only in the constructor; read there to get the results collector.
		/// </summary>
		private DesignConfiguration m_configuration;

		/// <summary>
		/// Builds the non-seismic code around a new specification and weld group list, then points
		/// two static nomenclature callbacks at it. Factors is not set here; each caller assigns it
		/// afterwards.
		/// </summary>
		private TDesignCodeAISC CreateDesignCode(ISpecificationChanges specificationChanges)
		{
			// Each design code gets its own new list, so the seismic and non-seismic codes do not
			// share one instance.
			WeldGroupList weldGroups = new WeldGroupList();
			SpecificationAISC specificationAISC = new SpecificationAISC(specificationChanges);

			TDesignCodeAISC designCode = new TDesignCodeAISC(weldGroups, specificationAISC);
			// The lambda captures the local and reads Factors only when invoked, so the Factors
			// assigned after this method returns is the one it sees. The assignment is static, so
			// a later design code replaces it.
			EquationNomenclatureAISC360.OnGetMultipleValueIndex = () => { return designCode.Factors.NomenclatureIndex; };
			EquationNomenclatureHSSMitredKnee.OnGetMultipleValueIndex = () => { return designCode.Factors.NomenclatureIndex; };
			return designCode;
		}

		private TDesignCodeAISC CreateDesignCodeLRFD_05()
		{
			SpecificationChanges_05 changes = new SpecificationChanges_05();
			TDesignCodeAISC design = CreateDesignCode(changes);
			// Must follow CreateDesignCode, which leaves Factors for the caller to assign.
			design.Factors = new AISCFactorsLRFD2005();
			return design;
		}

		private TDesignCodeAISC CreateDesignCodeASD_05()
		{
			SpecificationChanges_05 changes = new SpecificationChanges_05();
			TDesignCodeAISC design = CreateDesignCode(changes);
			design.Factors = new AISCFactorsASD2005();
			return design;
		}

		private TDesignCodeAISC CreateDesignCodeLRFD_10()
		{
			SpecificationChanges_10 changes = new SpecificationChanges_10();
			TDesignCodeAISC design = CreateDesignCode(changes);
			design.Factors = new AISCFactorsLRFD2010();
			return design;
		}

		private TDesignCodeAISC CreateDesignCodeASD_10()
		{
			SpecificationChanges_10 changes = new SpecificationChanges_10();
			TDesignCodeAISC design = CreateDesignCode(changes);
			design.Factors = new AISCFactorsASD2010();
			return design;
		}

		private TDesignCodeAISC CreateDesignCodeLRFD_16()
		{
			SpecificationChanges_16 changes = new SpecificationChanges_16();
			TDesignCodeAISC design = CreateDesignCode(changes);
			design.Factors = new AISCFactorsLRFD2016();
			return design;
		}

		private TDesignCodeAISC CreateDesignCodeASD_16()
		{
			SpecificationChanges_16 changes = new SpecificationChanges_16();
			TDesignCodeAISC design = CreateDesignCode(changes);
			design.Factors = new AISCFactorsASD2016();
			return design;
		}

		/// <summary>
		/// Builds both the base and the seismic specification from the same edition changes, so
		/// their rules come from one edition.
		/// </summary>
		private TDesignCodeAISCSeismic CreateDesignCodeSeismic(ISpecificationChanges specificationChanges, ISeismicSpecificationChanges seismicSpecificationChanges)
		{
			WeldGroupList weldGroups = new WeldGroupList();
			SpecificationAISC specificationAISC = new SpecificationAISC(specificationChanges);
			SpecificationAISCSeismic specificationAISCSeismic = new SpecificationAISCSeismic(specificationChanges, seismicSpecificationChanges);

			TDesignCodeAISCSeismic designCodeSeismic = new TDesignCodeAISCSeismic(weldGroups, specificationAISC, specificationAISCSeismic);
			// Replaces the AISC360 callback set by CreateDesignCode but leaves the HSS mitred-knee
			// callback alone. Because the constructor builds the seismic code second, the AISC360
			// callback ends up reading the seismic code's Factors, while the mitred-knee callback
			// still reads the non-seismic code's Factors.
			EquationNomenclatureAISC360.OnGetMultipleValueIndex = () => { return designCodeSeismic.Factors.NomenclatureIndex; };
			return designCodeSeismic;
		}

		private TDesignCodeAISCSeismic CreateDesignCodeSeismicLRFD_05()
		{
			SpecificationChanges_05 changes = new SpecificationChanges_05();
			SeismicSpecificationChanges_05 seismicChanges = new SeismicSpecificationChanges_05();
			TDesignCodeAISCSeismic design = CreateDesignCodeSeismic(changes, seismicChanges);
			// The same seismic factor types serve all three editions; only the specification
			// changes differ by edition. These seismic factories assign SeismicFactors only, while
			// the callback above reads Factors.
			design.SeismicFactors = new AISCSeismicFactorsLRFD();
			return design;
		}

		private TDesignCodeAISCSeismic CreateDesignCodeSeismicASD_05()
		{
			SpecificationChanges_05 changes = new SpecificationChanges_05();
			SeismicSpecificationChanges_05 seismicChanges = new SeismicSpecificationChanges_05();
			TDesignCodeAISCSeismic design = CreateDesignCodeSeismic(changes, seismicChanges);
			design.SeismicFactors = new AISCSeismicFactorsASD();
			return design;
		}

		private TDesignCodeAISCSeismic CreateDesignCodeSeismicLRFD_10()
		{
			SpecificationChanges_10 changes = new SpecificationChanges_10();
			SeismicSpecificationChanges_10 seismicChanges = new SeismicSpecificationChanges_10();
			TDesignCodeAISCSeismic design = CreateDesignCodeSeismic(changes, seismicChanges);
			design.SeismicFactors = new AISCSeismicFactorsLRFD();
			return design;
		}

		private TDesignCodeAISCSeismic CreateDesignCodeSeismicASD_10()
		{
			SpecificationChanges_10 changes = new SpecificationChanges_10();
			SeismicSpecificationChanges_10 seismicChanges = new SeismicSpecificationChanges_10();
			TDesignCodeAISCSeismic design = CreateDesignCodeSeismic(changes, seismicChanges);
			design.SeismicFactors = new AISCSeismicFactorsASD();
			return design;
		}

		private TDesignCodeAISCSeismic CreateDesignCodeSeismicLRFD_16()
		{
			SpecificationChanges_16 changes = new SpecificationChanges_16();
			SeismicSpecificationChanges_16 seismicChanges = new SeismicSpecificationChanges_16();
			TDesignCodeAISCSeismic design = CreateDesignCodeSeismic(changes, seismicChanges);
			design.SeismicFactors = new AISCSeismicFactorsLRFD();
			return design;
		}

		private TDesignCodeAISCSeismic CreateDesignCodeSeismicASD_16()
		{
			SpecificationChanges_16 changes = new SpecificationChanges_16();
			SeismicSpecificationChanges_16 seismicChanges = new SeismicSpecificationChanges_16();
			TDesignCodeAISCSeismic design = CreateDesignCodeSeismic(changes, seismicChanges);
			design.SeismicFactors = new AISCSeismicFactorsASD();
			return design;
		}

		/// <summary>
		/// A null reporter gives a plain designer; any other value gives the reporting subclass
		/// that also receives the callback.
		/// </summary>
		private ConnectionDesigner GetDesigner(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, IDesignReporterCallback reporter)
		{
			return reporter == null ?
				   new ConnectionDesigner(collector, calculator) :
				   new ConnectionDesignerReporter(collector, calculator, reporter);
		}

		private SteelFrameConnectionOptimizer CreateOptimizer()
		{
			// Reads the static UserMaxRatio once, at construction, so later changes to it do not
			// reach this optimizer.
			return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
		}

		public AISC360_05_DesignObjects(DesignConfiguration configuration, AISCDesignCode designCode, LoadsCursor loadsCursor)
		{
			m_configuration = configuration;
			// Each case must set both fields from the same edition and method. A value with no
			// case leaves both fields null, and the constructor still goes on without error.
			switch (designCode)
			{
				case AISCDesignCode.AISC_05_LRFD:
				// Order matters: building the seismic code second makes it the target of the
				// static AISC360 callback.
				m_designCode = CreateDesignCodeLRFD_05();
				m_designCodeSeismic = CreateDesignCodeSeismicLRFD_05();
				break;
				case AISCDesignCode.AISC_05_ASD:
				m_designCode = CreateDesignCodeASD_05();
				m_designCodeSeismic = CreateDesignCodeSeismicASD_05();
				break;
				case AISCDesignCode.AISC_10_LRFD:
				m_designCode = CreateDesignCodeLRFD_10();
				m_designCodeSeismic = CreateDesignCodeSeismicLRFD_10();
				break;
				case AISCDesignCode.AISC_10_ASD:
				m_designCode = CreateDesignCodeASD_10();
				m_designCodeSeismic = CreateDesignCodeSeismicASD_10();
				break;
				case AISCDesignCode.AISC_16_LRFD:
				m_designCode = CreateDesignCodeLRFD_16();
				m_designCodeSeismic = CreateDesignCodeSeismicLRFD_16();
				break;
				case AISCDesignCode.AISC_16_ASD:
				m_designCode = CreateDesignCodeASD_16();
				m_designCodeSeismic = CreateDesignCodeSeismicASD_16();
				break;
			}
			if (configuration.Optimization)
			{
				m_optimizer = CreateOptimizer();
			}
			// Runs whether or not optimization is on. A new calculator is built over the given
			// loads cursor for each instance.
			m_designer = GetDesigner(m_configuration.ResultsCollector, new CapacitySolicitationCalculator(loadsCursor), configuration.DesignReporter);
		}

		public TDesignCodeAISC DesignCode
		{
			get { return m_designCode; }
		}

		public TDesignCodeAISCSeismic DesignCodeSeismic
		{
			get { return m_designCodeSeismic; }
		}

		public SteelFrameConnectionOptimizer Optimizer
		{
			get { return m_optimizer; }
		}

		public ConnectionDesigner Designer
		{
			get { return m_designer; }
		}
	}
}
