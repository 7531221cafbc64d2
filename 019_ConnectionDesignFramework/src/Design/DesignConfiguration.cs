/*
 * Bundles the options and callbacks for one design run: whether to optimize, whether to record
 * references, the reporter and the results collector. Dispose releases only the reporter, and only
 * when it is a COM object, then clears the reference so a second Dispose does nothing; the
 * reporter must not be used after its configuration is disposed.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Reports;

namespace ConnectionDesignFramework.Design
{
	public class DesignConfiguration : IDisposable
	{
		public DesignConfiguration (bool Optimization, bool References, 
			IDesignReporterCallback DesignReporter, IDesignResultsCollector ResultsCollector )
		{
			this.Optimization = Optimization;
			this.References = References;
			this.DesignReporter = DesignReporter;
			this.ResultsCollector = ResultsCollector;
		}

		public bool Optimization { get; private set; }
		public bool References { get; private set; }
		public IDesignReporterCallback DesignReporter { get; private set; }
		public IDesignResultsCollector ResultsCollector { get; private set; }
		public void Dispose()
		{
			if (DesignReporter != null)
			{
				if (Marshal.IsComObject(DesignReporter))
					Marshal.ReleaseComObject(DesignReporter);
				DesignReporter = null;
			}
		}
	}
}
