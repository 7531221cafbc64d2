/*
 * Two toolbar item types hold fixed display data (ID, caption or icon, hint, command string) and
 * an IsChecked dependency property. When a property name is given, IsChecked is two-way bound to
 * that property on the owner object, so setting the item's state writes it through to the owner.
 * RootItem either invokes a reflected method on its owner or carries a CheckItemGroup as drop-down
 * content.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Data;

namespace General.DesktopControls.VisualizationToolbar
{
    /// <summary>
    /// A checkable toolbar entry whose checked state can mirror a named property of its owner.
    /// </summary>
    public class CheckItem : DependencyObject
    {
        public static readonly DependencyProperty IsCheckedProperty =
           DependencyProperty.Register("IsChecked", typeof(bool), typeof(CheckItem));

        private readonly int mID;
        private readonly object mOwner;
        private readonly string mHint;
        private readonly string mCaption;
        private readonly string mCommand;


        /// <summary>
        /// A null or empty PropertyCheckName creates no binding, so IsChecked stays at its
        /// registered default of false until set directly.
        /// </summary>
        public CheckItem(int ID, object Owner, string Caption, string Hint,string Command,string PropertyCheckName)
        {
            this.mID = ID;
            this.mOwner = Owner;
            this.mCaption = Caption;
            this.mCommand = Command;
            this.mHint = Hint;
            if (!string.IsNullOrEmpty(PropertyCheckName))
            {
                // The path is resolved against Owner rather than a data context, so the property
                // must exist on the owner object itself.
                Binding b = new Binding(PropertyCheckName);
                b.Source = Owner;
                b.Mode = BindingMode.TwoWay;
                BindingOperations.SetBinding(this, CheckItem.IsCheckedProperty, b);
            }
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public int ID
        {
            get
            {
                return mID;
            }
        }

        public string Hint
        {
            get
            {
                return mHint;
            }
        }

        public string Caption
        {
            get
            {
                return mCaption;
            }
        }

        public object Owner
        {
            get
            {
                return mOwner;
            }
        }
        public string Command
        {
            get
            {
                return mCommand;
            }
        }
    }

    public class RootItem : DependencyObject
    {
        public static readonly DependencyProperty IsCheckedProperty =
           DependencyProperty.Register("IsChecked", typeof(bool), typeof(RootItem));

        private readonly int mID;
        private readonly object mOwner;
        private readonly object mIcon;
        private readonly string mHint;
        private readonly string mCommand;
        private readonly CheckItemGroup mContent;
        private readonly MethodInfo mAction;
        private readonly MethodInfo mSelectedMethod;

        /// <summary>
        /// Action is later invoked on Owner with no arguments, so it must be a parameterless method
        /// declared on the owner's type.
        /// </summary>
        public RootItem(int ID, object Owner, object Icon, string Hint,string Command, string StatePropertyName, MethodInfo Action,MethodInfo SelectedMethod)
        {
            this.mID = ID;
            this.mOwner = Owner;
            this.mIcon = Icon;
            this.mCommand = Command;
            this.mHint = Hint;
            this.mSelectedMethod = SelectedMethod;
            this.mAction = Action;

            if (!string.IsNullOrEmpty(StatePropertyName))
            {
                Binding b = new Binding(StatePropertyName);
                b.Source = Owner;
                b.Mode = BindingMode.TwoWay;
                BindingOperations.SetBinding(this, RootItem.IsCheckedProperty, b);
            }
        }

        /// <summary>
        /// Chains with a null owner, state property and action, so such an item has no IsChecked
        /// binding and HasAction returns false; OrderIndex is stored as the ID.
        /// </summary>
        public RootItem(int OrderIndex,  object Icon, string Hint,string Command, CheckItemGroup Content)
            :this(OrderIndex,null,Icon,Hint,Command,null,null,null)
        {
            this.mContent = Content;
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public int ID
        {
            get
            {
                return mID;
            }
        }

        public object Icon
        {
            get
            {
                return mIcon;
            }
        }

        public string Hint
        {
            get
            {
                return mHint;
            }
        }

        /// <summary>
        /// Both parts are required because a reflected instance method cannot be invoked without a
        /// target.
        /// </summary>
        public bool HasAction()
        {
            return (mAction != null && mOwner != null);
        }
        /// <summary>
        /// Does nothing when HasAction is false, for example on an item built with the content
        /// constructor.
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
                // Rethrows the invoked method's own exception instead of the reflection wrapper,
                // so callers can catch the real error type.
                if (TIE.InnerException == null)
                    throw TIE;
                throw TIE.InnerException;
            }
        }

        public CheckItemGroup Content
        {
            get
            {
                return mContent;
            }
        }
        /// <summary>
        /// True only for items built with the CheckItemGroup constructor, and only when a non-null
        /// group was passed.
        /// </summary>
        public bool HasContent
        {
            get
            {
                return mContent != null;
            }
        }


        public string Command
        {
            get
            {
                return mCommand;
            }
        }

      
    }
}
