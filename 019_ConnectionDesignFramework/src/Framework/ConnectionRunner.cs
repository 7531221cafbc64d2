/*
 * Runs operations on one connection by pairing its class description with the connection's stored
 * data. The class description supplies the joint and parameter types, the reflected rendering
 * methods, the designer factory, the loads accessor and the error texts. Most operations build a
 * fresh Joint, fill it with AssingData and act on it. Geometry adjustment and optimization then
 * copy the joint back with AcquireData. Rendering calls reflected methods whose parameters are
 * matched by type. Design runs an optional optimization pass followed by a reporting pass whose
 * collector becomes a DesignResults.
 */
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Drawing;
using System;
using System.Collections.Generic;
using DxfDrawing;
using General.Core;
using Bentley.Structural.UnitsApi1;
using Bentley.Structural.Units;
using General.DataRepository;
using System.Reflection;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;


namespace ConnectionDesignFramework.Framework
{
	internal class ConnectionRunner
	{
		#region Fields

		private readonly ConnectionClass mConnectionClass;
		private readonly CDFConnection mConnection;
		#endregion

		#region Invocation methods

		/// <summary>
		/// Matches each parameter of the 3D rendering method in this order: any bool gets
		/// DrawMembers; a type the drawer can be passed as gets the drawer; an exact type key in
		/// References gets that object; and an adapter type gets a new adapter built with the
		/// drawer through its single one-argument public constructor. For example, parameters
		/// (IDrawing3DCallback, bool) yield [Drawer, DrawMembers]. Anything else throws
		/// UnknowMethodParameterException.
		/// </summary>
		private object[] GetRender3DParameters(IDrawing3DCallback Drawer, bool DrawMembers, Dictionary<Type, object> References,
											   Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			ParameterInfo[] parameters = mConnectionClass.Rendering3DMethod.GetParameters();
			List<object> list = new List<object>();
			foreach (ParameterInfo param in parameters)
			{
				if (param.ParameterType == typeof(bool))
				{
					list.Add(DrawMembers);
					continue;
				}
				if (param.ParameterType.IsAssignableFrom(Drawer.GetType()))
				{
					list.Add(Drawer);
					continue;
				}

				if (References.TryGetValue(param.ParameterType, out object r))
				{
					list.Add(r);
					continue;
				}

				if (ParameterAdapters.TryGetValue(param.ParameterType, out ParameterAdapter adapter))
				{
					ConstructorInfo[] constructors = adapter.Class.GetConstructors();
					if (constructors.Length != 1 || constructors[0].GetParameters().Length != 1)
						throw new IncorrectOrMissingParameterAdapterConstructor(param.ParameterType, adapter.Class);
					r = constructors[0].Invoke(new object[] { Drawer });
					list.Add(r);
					continue;
				}
				else
					throw new UnknowMethodParameterException(mConnectionClass.ClassName, mConnectionClass.Rendering3DMethod.Name, param);
			}
			return list.ToArray();
		}

		/// <summary>
		/// Uses the same matching as the 3D case, except that any int parameter receives
		/// DiagramIndex in place of the bool flag.
		/// </summary>
		private object[] GetRenderDxfParameters(IDxfDrawer Drawer, int DiagramIndex, Dictionary<Type, object> References,
												Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			List<object> list = new List<object>();
			foreach (ParameterInfo param in mConnectionClass.RenderingDxfMethod.GetParameters())
			{
				if (param.ParameterType == typeof(int))
				{
					list.Add(DiagramIndex);
					continue;
				}

				if (param.ParameterType.IsAssignableFrom(Drawer.GetType()))
				{
					list.Add(Drawer);
					continue;
				}

				if (References.TryGetValue(param.ParameterType, out object r))
				{
					list.Add(r);
					continue;
				}

				if (ParameterAdapters.TryGetValue(param.ParameterType, out ParameterAdapter adapter))
				{
					ConstructorInfo[] constructors = adapter.Class.GetConstructors();
					if (constructors.Length != 1 || constructors[0].GetParameters().Length != 1)
						throw new IncorrectOrMissingParameterAdapterConstructor(param.ParameterType, adapter.Class);
					r = constructors[0].Invoke(new object[] { Drawer });
					list.Add(r);
					continue;
				}
				else
					throw new UnknowMethodParameterException(mConnectionClass.ClassName, mConnectionClass.RenderingDxfMethod.Name, param);
			}
			return list.ToArray();
		}
		#endregion

		#region Auxiliar methods

		/// <summary>
		/// Returns null when the connection reports no error list. Otherwise each entry's error ID
		/// is turned into a message by the class text provider, and an empty list yields an empty
		/// VariableErrors rather than null.
		/// </summary>
		private IVariableErrors GetErrors()
		{
			var errors = mConnection.VariableErrors;
			if (errors == null)
				return null;
			VariableErrors var_errors = new VariableErrors();
			foreach (var error in errors)
				var_errors.Add(error.VariableID, error.VariableName, mConnectionClass.TextProvider.ErrorMessage(error.ErrorID));
			return var_errors;
		}
		#endregion

		#region Constructor

		public ConnectionRunner(ConnectionClass ConnectionClass, CDFConnection Connection)
		{
			mConnectionClass = ConnectionClass;
			mConnection = Connection;
		}

		public Joint CreateJoint()
		{
			Joint joint = Activator.CreateInstance(mConnectionClass.JointType) as Joint;
			mConnection.AssingData(joint, null);
			return joint;
		}

		#endregion

		#region Outputs

		public bool Drawing3DLimits(out double Minx, out double Miny, out double Minz, out double Maxx, out double Maxy, out double Maxz)
		{
			// The outputs are zeroed first, so an invalid connection returns false with every
			// limit at 0.
			Minx = 0;
			Miny = 0;
			Minz = 0;
			Maxx = 0;
			Maxy = 0;
			Maxz = 0;

			if (!mConnection.IsDataValid())
				return false;

			Joint joint = CreateJoint();
			return joint.Drawing3DLimits(out Minx, out Miny, out Minz, out Maxx, out Maxy, out Maxz);
		}

		public void DrawingOffsets(out double Connector, out double[] MemberOffsets)
		{
			Connector = 0;
			MemberOffsets = null;

			if (!mConnection.IsDataValid())
				return;

			Joint joint = CreateJoint();
			joint.DrawingOffsets(out Connector, out MemberOffsets);
		}

		/// <summary>
		/// COM failures from the drawer surface as GraphicsRenderingCallbackException, whether they
		/// are thrown directly or wrapped by reflection in TargetInvocationException. Other
		/// invocation failures are rethrown unchanged. The drawer's COM wrapper is released in
		/// every case, so the caller must not use it afterwards.
		/// </summary>
		public void Render3D(IDrawing3DCallback Drawer, bool DrawMembers, Dictionary<Type, object> References, Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			try
			{
				Joint joint = CreateJoint();
				object[] parameters = GetRender3DParameters(Drawer, DrawMembers, References, ParameterAdapters);
				mConnectionClass.Rendering3DMethod.Invoke(joint, parameters);
			}
			catch (TargetInvocationException e)
			{
				if (e.InnerException is COMException)
					throw new GraphicsRenderingCallbackException(e.InnerException as COMException);
				else
					throw;
			}
			catch (COMException e)
			{
				throw new GraphicsRenderingCallbackException(e);
			}
			finally
			{
				if (Marshal.IsComObject(Drawer))
					Marshal.ReleaseComObject(Drawer);
			}
		}
		public void RenderDxf(IDxfDrawer Drawer, int DiagramIndex, Dictionary<Type, object> References, Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			Joint joint = CreateJoint();
			// The callback is installed before the reflected method runs so that rendering can
			// emit editable variable texts. An invalid variable draws nothing. PreText and
			// PostText are added only when the variable has no prefix or suffix of its own; for
			// example, "t=", "10" and " mm" give "t=10 mm".
			joint.OnDxfVariable = delegate (int Location, int VariableName, string PreText, string PostText)
			{
				EditionVariableData data = mConnection.ObtainEditionVariableData(Location, VariableName);
				if (!data.IsValid)
					return;

				Drawer.TextID(data.Id);
				string str = data.Value;

				if (!data.HasPrefixOrSufix)
					str = PreText + str + PostText;
				Drawer.Text(str);
			};

			object[] parameters = GetRenderDxfParameters(Drawer, DiagramIndex, References, ParameterAdapters);
			mConnectionClass.RenderingDxfMethod.Invoke(joint, parameters);
		}

		public string[] DiagramNamesDxf()
		{
			Joint joint = CreateJoint();
			// The joint is created even when no diagram-name method exists. A result that is not a
			// string array comes back as null.
			if (mConnectionClass.DiagramNamesDxf == null)
				return null;
			return mConnectionClass.DiagramNamesDxf.Invoke(joint, null) as string[];
		}
		#endregion

		#region Model methods

		/// <summary>
		/// Validate the ModelJoints in the collection and throws an exception if they are of different type
		/// </summary>
		/// <param name="ModelJoints"></param>
		public void ValidateModelJointsHaveEqualTypes(IModelJoint[] ModelJoints)
		{
			// The first joint fixes both reference types. Later joints must match the joint type
			// exactly, but their design parameters are compared only when non-null. So a joint
			// with parameters P followed by one with null passes, while null followed by P throws.
			// An empty array does nothing.
			Type modelJoitType = null;
			Type designParametersType = null;
			foreach (var joint in ModelJoints)
			{
				bool firstJoint = modelJoitType == null;
				if (modelJoitType == null)
					modelJoitType = joint.GetType();
				else if (modelJoitType != joint.GetType())
					throw new ModelJointsMustBeOfEqualTypes();

				if (firstJoint)
					designParametersType = joint.DesignParameters?.GetType();
				else if (joint.DesignParameters != null && designParametersType != joint.DesignParameters.GetType())
					throw new ModelJointsMustBeOfEqualTypes();
			}
		}
		/// <summary>
		/// Replaces the connection's loads with those converted from every model joint. One
		/// conversor is used for all of them, chosen from the first joint's type, its design
		/// parameters type and the class loads type. The first joint's ConsiderLoads decides for
		/// all joints; when it is false, the existing loads stay untouched.
		/// </summary>
		public void AssignModelJointLoads(IModelJoint[] ModelJoints, IModelTableConversors Conversors)
		{
			if (ModelJoints == null || ModelJoints.Length == 0)
				throw new ArgumentException("ModelJoints cannot be null or empty");

			ValidateModelJointsHaveEqualTypes(ModelJoints);

			IModelJoint modelJoint = ModelJoints[0];

			if (modelJoint == null)
				throw new ArgumentException("ModelJoints should have non-null elements");

			if (!modelJoint.ConsiderLoads)
				return;

			Type paramType = modelJoint.DesignParameters == null ? null : modelJoint.DesignParameters.GetType();
			ModelJointDataConversorDelegate loadConversor = Conversors.Conversor(modelJoint.GetType(), paramType, mConnectionClass.LoadsType);

			if (loadConversor == null)
				throw new ArgumentException(
					string.Format("{0}\n\nLoad conversor not found.\n\nModelJoint: {1}\nDesignParameters: {2}",
					mConnectionClass.ConnectionType.FullName, modelJoint.GetType().Name, paramType?.Name));

			var loads = mConnectionClass.Loads(mConnection);
			loads.Clear();

			foreach (IModelJoint joint in ModelJoints)
				loadConversor(joint, joint.DesignParameters, loads);
		}
		public void AdjustGeometry()
		{
			// Invalid data leaves the connection unchanged; otherwise the adjusted joint is copied
			// back with no design parameters.
			if (!mConnection.IsDataValid())
				return;

			Joint joint = CreateJoint();
			joint.AdjustGeometry();
			mConnection.AcquireData(joint, null);
		}
		#endregion

		#region Connection class
		public IPropertyDescriptor[] PropertyDescriptor()
		{
			return mConnectionClass.PropertyDescriptor;
		}

		public string ClassName
		{
			get
			{ return mConnectionClass.ClassName; }
		}
		public IConnectionClassData ClassData
		{
			get
			{ return mConnectionClass.Data; }
		}
		#endregion

		#region Errors

		public IVariableErrors Errors()
		{
			return GetErrors();
		}

		/// <summary>
		/// Returns null when the model joint can be assigned; otherwise each returned error ID
		/// becomes a message from the class text provider.
		/// </summary>
		public IErrors ModelJointErrors(ConnectionDesignFramework.Model.IModelJoint ModelJoint)
		{
			int[] ids;
			if (!mConnection.CanAssignModelJoint(ModelJoint, out ids))
			{
				List<string> errors = new List<string>();
				foreach (int id in ids)
					errors.Add(mConnectionClass.TextProvider.ErrorMessage(id));
				return new Errors(errors.ToArray());
			}
			else
				return null;
		}
		#endregion

		/// <summary>
		/// Returns null when there are no loads, or when the designer factory yields no designer in
		/// either pass.
		/// </summary>
		public IDesignResults Design(bool Optimize, bool References, IDesignReporterCallback DesignReporter)
		{
			Joint joint = Activator.CreateInstance(mConnectionClass.JointType) as Joint;
			object DesignParameters =  Activator.CreateInstance(mConnectionClass.DesignParametersType);
			mConnection.AssingData(joint, DesignParameters);

			ISpreadSheetData joint_loads = mConnectionClass.Loads(mConnection);
			if (joint_loads.Count == 0)
				return null;

			try
			{
				if (Optimize)
				{
					// The optimization pass has no reporter or collector. After Optimize and any
					// AfterOptimization notification, AcquireData stores the optimized joint and
					// parameters, and the same objects are then reported in the second pass.
					using (var configuration = new DesignConfiguration(true, false, null, null))
					{
						IDesign designer = mConnectionClass.DesignerBuilder(configuration, joint_loads, joint, DesignParameters);
						if (designer == null)
							return null;

						designer.Optimize();
						(designer as IOptimizationNotification)?.AfterOptimization?.Invoke();
						mConnection.AcquireData(joint, DesignParameters);
					}
				}

				var bridge = new DesignResultsCollector(mConnectionClass.TextProvider);
				// DesignResults is built inside this block, before Dispose releases a COM
				// DesignReporter, so the collector has already been read when the reporter goes
				// away.
				using (var configuration = new DesignConfiguration(false, References, DesignReporter, bridge))
				{
					IDesign designer = mConnectionClass.DesignerBuilder(configuration, joint_loads, joint, DesignParameters);
					if (designer == null)
						return null;

					// Reference recording is on only around Report, and the finally block turns it
					// off again whatever the outcome.
					ReferencesStorage.Enabled = References;
					designer.Report();
					return new DesignResults(bridge, joint.DesignTag);
				}
			}
			catch (DuplicatedCapacityExists e)
			{
				// A duplicate capacity name raised while building DesignResults is rethrown
				// carrying this connection class name.
				throw new DuplicatedCapacityAtConnectionExist(e, mConnectionClass.ClassName);
			}
			finally
			{
				ReferencesStorage.Enabled = false;
			}
		}
	}
}
