/*
 * Holds the tree's node image states and its fixed layout sizes. It also defines the contract each
 * inline value editor meets: create and remove its control, prepare, commit or cancel an edit, and
 * report errors and invalidated data. Editors also raise events for focus, arrow-key navigation,
 * selection and data changes, with a cancellable event before a change.
 */
using General.ControlsBuilder.Navigation;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.ComponentModel.Design;

namespace General.DesktopControls.PropertyTree
{
	internal enum NodeImageType
	{
		/// <summary>
		/// none = 0, so an unset node image state reads as none.
		/// </summary>
		none = 0,
		collapsed = 1,
		expanded = 2,
		leaf = 3
	}

	/// <summary>
	/// Constant layout sizes shared inside the assembly; their units are not stated here.
	/// </summary>
	internal static class GeometryConstants
	{
		public const double MAX_DIVISION_VALUE = 1.0;
		public const double DIVISION_SIZE = 15.0;
		public const double IMAGE_SIZE = 8.0;
	}

	public interface IDataEditorHandler
	{
		/// <summary>
		/// This is the element the editor created; it is only meaningful between CreateControl and
		/// RemoveControl.
		/// </summary>
		UIElement Control { get; }

		void CreateControl();
		void RemoveControl();
		Boolean CanParentTakeKeyNavigation();
		Boolean HasError();
		void PrepareForEdition();
		void CommitEdition();
		void CancelEdition();
		void InvalidateData();

		event EventHandler<NavigationArrowEventArgs> NavigationArrowKey;
		event EventHandler<PropertyDataEditor.SelectedElementEventArgs> SelectedElements;
		event EventHandler<System.EventArgs> ControlGotFocus;
		event EventHandler<System.EventArgs> ControlLostFocus;
		/// <summary>
		/// CancelEventArgs lets any subscriber set Cancel to true to ask that the change be
		/// refused.
		/// </summary>
		event EventHandler<System.ComponentModel.CancelEventArgs> BeforeDataChange;
		event EventHandler<ControlArray.ValueChangedEventArgs> DataChanged;
	}
}
