/*
 * Base class for connection designers. Calculation helpers forward unchanged to the
 * CapacitySolicitationCalculator, while results, checks, warnings and status go to an optional
 * IDesignResultsCollector. Without a collector, these reporting calls do nothing and GetWarnings
 * returns null, but calculations still run. The virtual Report and Add methods are empty hooks,
 * IsReporting returns false and CreateGraphicsRenderer returns null, so a reporting subclass
 * overrides them. Within this class the hooks are reached only through ReportCapacity, which calls
 * ReportCriticalCapacity, and ReportCheck, which calls ProcessDoubleCheck or ProcessIntegerCheck.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using System.Collections.Generic;
namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Esta clase encapsula las funciones de los diseñadores de conexiones.
	/// </summary>
	public class ConnectionDesigner
	{
		/// <summary>
		/// Optional; each method that uses it checks it for null first.
		/// </summary>
		private readonly IDesignResultsCollector mCollector;
		/// <summary>
		/// Dereferenced without a null check by every forwarding method and by ReportCapacity, so a
		/// null calculator makes those calls throw NullReferenceException.
		/// </summary>
		private readonly CapacitySolicitationCalculator mCalculator;

		protected string[] GetWarnings(WarningTypes Type, object Owner)
		{
			if (mCollector == null)
				return null;
			else
				return mCollector.WarningMessages(Type, Owner);
		}
		
		public ConnectionDesigner(IDesignResultsCollector Collector, CapacitySolicitationCalculator Calculator)
		{
			mCollector = Collector;
			mCalculator = Calculator;
		}

		public double GetCapacityAt(CapacityValueDelegate capacityFunction, int loadIndex)
		{
			return mCalculator.GetCapacityAt(capacityFunction, loadIndex);
		}
		
		public double MaximumValue(SimpleFunctionDelegate capacityFunction, out int loadIndex)
		{
			return mCalculator.MaximumValue(capacityFunction, out loadIndex);
		}
		
		public double MinimumValue(SimpleFunctionDelegate capacityFunction, out int loadIndex)
		{
			return mCalculator.MinimumValue(capacityFunction, out loadIndex);
		}
		
		/// <summary>
		/// Picks the calculator's MinimumValue overload that takes a GeneralCapacityDelegate, so
		/// the whole RGeneralCapacity comes back rather than a number.
		/// </summary>
		public RGeneralCapacity MinimumCapacity(GeneralCapacityDelegate capacityFunction, out int loadIndex)
		{
			return mCalculator.MinimumValue(capacityFunction, out loadIndex);
		}
		
		public void ExecuteMethodAt(SimpleMethodDelegate method, int loadIndex)
		{
			mCalculator.ExecuteMethodAt(method, loadIndex);
		}
		
		public void ExecuteMethod(SimpleMethodDelegate method)
		{
			mCalculator.ExecuteMethod(method);
		}
		
		public bool ExecuteUntilTrueMethod(GetBooleanDelegate method)
		{
			return mCalculator.ExecuteUntilTrueMethod(method);
		}
		
		public ILoadsCursor LoadsCursor
		{
			get { return mCalculator.LoadsCursor; }
		}
		
		/// <summary>
		/// Receives the collector's record of the critical capacity from ReportCapacity; empty
		/// here.
		/// </summary>
		public virtual void ReportCriticalCapacity(ICapacity Capacity)
		{
		}

		/// <summary>
		/// Called by ReportCheck with each check the collector returns; empty here, like
		/// ProcessDoubleCheck.
		/// </summary>
		public virtual void ProcessIntegerCheck(IntegerCheck Check)
		{
		}
		
		public virtual void ProcessDoubleCheck(DoubleCheck Check)
		{
		}
		
		/// <summary>
		/// Gets the capacities from the calculator and lets DesignCalculator.Critical pick one,
		/// returning null if either step yields null. With a collector, each non-null capacity's
		/// ratio is checked against its critical load ID before the critical one is recorded. The
		/// collector's record of it then goes to ReportCriticalCapacity. The picked capacity is
		/// returned whether or not a collector is present.
		/// </summary>
		public RCapacity ReportCapacity(CapacityValueDelegate CapacityFunction,
		                                SimpleFunctionDelegate SolicitationFunction,
		                                int Name,
		                                int Location,
		                                DesignLogDelegate designLog
		                                )
		{
			RCapacity[] tmpCapacities = mCalculator.CalculateCapacities(CapacityFunction,
			                                                            SolicitationFunction,
			                                                            Name,
			                                                            Location,
			                                                            designLog);
			
			if (tmpCapacities == null)
				return null;
			
			RCapacity tmpCapacity = DesignCalculator.Critical(tmpCapacities);
			
			if (tmpCapacity == null)
				return null;
			
			if (mCollector != null)
			{
				// Null entries are skipped here, though Critical received the array as it came
				// from the calculator.
				foreach (RCapacity tmpCap in tmpCapacities)
				{
					if (tmpCap != null)
						mCollector.CheckRatio(tmpCap.CriticLoadID, tmpCap.Ratio);
				}
				
				ReportCriticalCapacity(mCollector.AddCriticalCapacity(tmpCapacity));
			}
			
			return tmpCapacity;
		}
		
		/// <summary>
		/// Same report with no design log delegate.
		/// </summary>
		public RCapacity ReportCapacity(CapacityValueDelegate CapacityFunction,
		                                SimpleFunctionDelegate SolicitationFunction,
		                                int Name,
		                                int Location)
		{
			return ReportCapacity(CapacityFunction, SolicitationFunction, Name, Location, null);
		}
		
		/// <summary>
		/// A null result from AddCheck skips ProcessDoubleCheck; values default to the Length data
		/// type.
		/// </summary>
		public void ReportCheck(string Description, DoubleCheckDelegate DoubleCheck, General.Core.DataType DataType = General.Core.DataType.Length)
		{
			if (mCollector == null)
				return;
			
			DoubleCheck tmpCheck = mCollector.AddCheck(Description, DoubleCheck, DataType);
			
			if (tmpCheck != null)
				ProcessDoubleCheck(tmpCheck);
		}
		
		/// <summary>
		/// Integer counterpart; by default the value has no integer data type.
		/// </summary>
		public void ReportCheck(string Description, IntegerCheckDelegate IntegerCheck, IntDataType DataType = IntDataType.None)
		{
			if (mCollector == null)
				return;
			
			IntegerCheck tmpCheck = mCollector.AddCheck(Description, IntegerCheck, DataType);
			
			if (tmpCheck != null)
				ProcessIntegerCheck(tmpCheck);
		}
		
		/// <summary>
		/// A null warning is dropped before the collector is consulted, so a nullable check result
		/// can be passed straight in.
		/// </summary>
		public void AddWarning(object Owner, int? Warning, WarningTypes WarningType)
		{
			if (!Warning.HasValue)
				return;
			if (mCollector == null)
				return;
			mCollector.AddWarning(Owner, Warning.Value, WarningType);
		}

		/// <summary>
		/// A warning of kind Geometry; a null warning adds nothing.
		/// </summary>
		public void AddWarning(object Owner, int? Warning)
		{
			AddWarning(Owner, Warning, WarningTypes.Geometry);
		}
		
		/// <summary>
		/// The calculator reduces the warning function over the load cases to one nullable ID. A
		/// null result adds nothing. A critical warning depends on the loads, so without a type it is a
		/// design warning.
		/// </summary>
		public void AddCritialWarning(object owner, WarningFunctionDelegate warningFunction, WarningTypes warningType = WarningTypes.Design)
		{
			AddWarning(owner, mCalculator.CriticalWarning(warningFunction), warningType);
		}
		
		/// <summary>
		/// A value reported without a data type is a force (the end-plate T-stub and compression resistances).
		/// </summary>
		public virtual void ReportIntermediateResult(string description, double value, RDesignLog designLog, General.Core.DataType dataType = General.Core.DataType.Force)
		{
		}
		
		public virtual void ReportIntermediateResult(string Description, RGeneralCapacity IntermediateResult, General.Core.DataType DataType)
		{
		}
		
		public virtual void ReportIntermediateResult(string Description, SimpleFunctionDelegate IntermediateResult, General.Core.DataType DataType)
		{
		}
		
		public virtual void ReportWarnings(object Owner, WarningTypes WarningType)
		{
		}
		
		public virtual void AddNote(string Note)
		{
		}
		
		public virtual void AddWarningAsNote(int? warning)
		{
		}
		
		public virtual void ReportNotes(string Title)
		{
		}
		
		public virtual void ReportOtherReferences(string Title, INomenclature Nomenclature)
		{
		}
		
		public virtual void ReportBegin(EParagraphType Paragraph, string Name)
		{
		}

		public virtual void ReportEnd()
		{
		}
		
		public virtual void ReportDataTable(string Name, IDataTable Data)
		{
		}
		
		public virtual void ReportDataTable(string Name, IEnumerable<IDataTable> Data)
		{
		}
		
		public virtual void ReportDataTableTypified(string Name,
		                                            IDataTable Data,
		                                            EDataTableType TableType)
		{
		}
		
		public virtual void ReportRatio(string Title)
		{
		}
		
		public virtual void ReportTitle(string Title)
		{
		}
		
		public virtual void ReportTitle(string Title, ETitleType TitleType)
		{
		}
		
		public virtual void ReportText(string Text)
		{
		}
		
		public virtual void ReportBitmap(string Bitmaps)
		{
		}
		
		public virtual void ReportEquations(string Title, IDesignLog DesignLog)
		{
		}
		
		public virtual void ReportEquationNomenclature(INomenclature Nomenclature)
		{
		}
		
		public virtual void PushCriticalCapacity()
		{
		}
		
		public virtual void PopCriticalCapacity()
		{
		}
		
		/// <summary>
		/// Passed to the collector as is, and ignored without one.
		/// </summary>
		public void ForceStatus(StatusType Status)
		{
			if (mCollector == null)
				return;
			
			mCollector.ForceStatus(Status);
		}
		
		/// <summary>
		/// Returns false in the base; a reporting subclass overrides it together with the hooks.
		/// </summary>
		public virtual bool IsReporting()
		{
			return false;
		}

        /// <summary>
        /// Without an override, callers get no renderer.
        /// </summary>
        public virtual DxfDrawing.IDxfGraphicsRenderer CreateGraphicsRenderer()
        {
            return null;
        }
    }
}
