using System;
using System.Reflection;

namespace General.DesktopControls.TabSelector
{
	/// <summary>
	/// Selector entry: either a leaf that runs an action method on its owner, or a group whose
	/// child items the collector builds on first use.
	/// </summary>
	public class SelectorItem : ISelectorItem
	{
		private readonly object mOwner;
		private readonly MethodInfo mAction;
		private readonly CollectorItemsDelegate mCollector;
		private ISelectorItem[] mContent;

		public SelectorItem(Int32 ID, object Icon, string Caption, string Hint, string Command, CollectorItemsDelegate Collector)
		{
			this.ID = ID;
			this.Icon = Icon;
			this.Caption = Caption;
			this.Hint = Hint;
			this.Command = Command;
			mCollector = Collector;
		}

		public SelectorItem(Int32 ID, object Owner, object Icon, string Caption, string Hint, string Command, MethodInfo Action)
			: this(ID, Icon, Caption, Hint, Command, null)
		{
			mOwner = Owner;
			mAction = Action;
		}

		public object Icon { get; private set; }
		public string Caption { get; private set; }
		public string Hint { get; private set; }
		public string Command { get; private set; }
		public Int32 ID { get; private set; }

		public ISelectorItem[] Content
		{
			get
			{
				if (mContent == null && mCollector != null)
					mCollector(out mContent);
				return mContent;
			}
		}

		/// <summary>
		/// Invokes the action on the owner with no arguments, and lets the exception the action
		/// itself threw reach the caller.
		/// </summary>
		public void ExecuteAction()
		{
			try
			{
				if (HasAction())
					mAction.Invoke(mOwner, null);
			}
			catch (TargetInvocationException TIE)
			{
				if (TIE.InnerException == null)
					throw;
				throw TIE.InnerException;
			}
		}

		public Boolean HasAction()
		{
			return mAction != null && mOwner != null;
		}

		public Boolean HasContent()
		{
			return mCollector != null;
		}
	}
}
