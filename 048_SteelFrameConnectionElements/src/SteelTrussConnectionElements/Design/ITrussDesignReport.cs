/*
 * Report contract: an int Location, a title string, and void steps for geometry, applicability,
 * capacities, warnings and notes.
 */
namespace SteelTrussConnectionElements.Design
{
	public interface ITrussDesignReport
	{
		int Location
		{
			get;
		}

		void ReportGeometry();

		void ReportApplicability();

		string ConnectionTitle();

		void ReportCapacities();

		void CollectWarnings();

		void CollectNotes();
	}
}
