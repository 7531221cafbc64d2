/*
 * Shows a sequence of message items in the libMessages list and lets the user copy them as plain
 * text. Assigning Messages runs a change callback that rebinds the list and scrolls to its last
 * entry. A class-level binding for the Copy command calls CopyToClipboard. That method turns each
 * item the list currently holds into a type label, its main text and bulleted details, and puts
 * the result on the system clipboard.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using General.ControlsBuilder.MessageLog;
using General.ControlsBuilder.Resources;

namespace General.DesktopControls.MessageLog
{
    /// <summary>
    /// Description for MessageLog.
    /// </summary>
    public partial class MessageLog : UserControl
    {
        #region private functions

        /// <summary>
        /// Assigning null unbinds the list, and the method returns before touching Items.
        /// </summary>
        private void UpdateCollection(IEnumerable<IMessageItem> messageCollection)
        {
            this.libMessages.ItemsSource = messageCollection;
            if (messageCollection == null)
                return;

            // Scrolls the last item into view after rebinding; an empty list skips this, since
            // Items[Count - 1] would be out of range.
            if (this.libMessages.Items.Count > 0)
                this.libMessages.ScrollIntoView(this.libMessages.Items[this.libMessages.Items.Count - 1]);
        }

        #endregion

        #region dependecy properties

        /// <summary>
        /// The callback runs only when a different sequence object is assigned, so items added to
        /// the same object cause no scroll.
        /// </summary>
        public static readonly DependencyProperty MessagesProperty =
                DependencyProperty.Register("Messages", typeof(IEnumerable<IMessageItem>), typeof(MessageLog),
                        new FrameworkPropertyMetadata(MessageCollectionHasChanged));

        public IEnumerable<IMessageItem> Messages
        {
            get { return (IEnumerable<IMessageItem>)GetValue(MessagesProperty); }
            set { SetValue(MessagesProperty, value); }
        }

        /// <summary>
        /// Ignores objects that aren't a MessageLog, and forwards null for any new value that is
        /// null or not a sequence of message items.
        /// </summary>
        private static void MessageCollectionHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tList = d as MessageLog;
            if (tList == null)
                return;

            var tCollection = e.NewValue == null ? null : e.NewValue as IEnumerable<IMessageItem>;
            tList.UpdateCollection(tCollection);
        }

        #endregion

        #region contextmenu
        /// <summary>
        /// Reads and writes the inner list's context menu, not the control's own.
        /// </summary>
        public ContextMenu MessageLogContextMenu
        {
            get { return this.libMessages.ContextMenu; }
            set { this.libMessages.ContextMenu = value; }
        }
        #endregion

        static MessageLog()
        {
            // Registered once per type in the static constructor, so every instance handles Copy
            // without per-instance bindings.
            CommandManager.RegisterClassCommandBinding(typeof(MessageLog), new CommandBinding(
                ApplicationCommands.Copy, OnExecuteClipboardCopy, OnCanExecuteClipboardCopy));
        }

        private static void OnCanExecuteClipboardCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy is always offered, even with no items; an empty log copies an empty string.
            e.CanExecute = true;
            e.Handled = true;
        }

        private static void OnExecuteClipboardCopy(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            var messageLog = sender as MessageLog;
            messageLog.CopyToClipboard();
        }

        #region clipboard copy

        /// <summary>
        /// Unknown types yield null, which StringBuilder.Append ignores, leaving an empty label
        /// line.
        /// </summary>
        private string GetMessageTypeAsString(MessageType MsgType)
        {
            switch (MsgType)
            {
                case MessageType.Info:
                    return LanguageStrings.LABEL_INFO;
                case MessageType.Warning:
                    return LanguageStrings.LABEL_WARNING;
                case MessageType.Error:
                    return LanguageStrings.LABEL_ERROR;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Sammelt den messageText und die messageDetails aus der Message Log und übergibt den zusammengesetzten String
        /// </summary>
        public string CollectMessageClipboardText(string text, string[] details)
        {
            var sb = new StringBuilder();

            sb.Append(text);
            sb.Append(Environment.NewLine);

            // With null details, only the text and one line break are produced.
            if (details != null)
                foreach (string detail in details)
                {
                    sb.Append("·");
                    sb.Append(detail);
                    sb.Append(Environment.NewLine);
                }
            return sb.ToString();
        }

        /// <summary>
        /// Returns a <see cref="String"/> for which all messages and information will be added
        /// </summary>
        /// <returns>A <see cref="String"/> which contains all information of each message.</returns>
        private string CollectClipboardText()
        {
            var sb = new StringBuilder();

            // Example: an Info item "A" with details ["x"] followed by an Error item "B" with none
            // gives the info label, "A", "·x", an empty line, the error label, "B", each line
            // ending in a line break.
            if (this.libMessages.Items != null)
                foreach (IMessageItem item in this.libMessages.Items)
                {
                    // add NewLine except for first line 
                    if (sb.Length > 0)
                        sb.Append(Environment.NewLine);

                    sb.Append(GetMessageTypeAsString(item.MessageType));
                    sb.Append(Environment.NewLine);
                    sb.Append(CollectMessageClipboardText(item.MainText, item.Details));
                }
            return sb.ToString();
        }

        /// <summary>
        /// Puts the clipboard text into the Microsoft Windows Clipboard
        /// </summary>
        private void CopyToClipboard()
        {
            try
            {
                // The false argument turns off automatic conversion of the text into other
                // clipboard formats.
                Clipboard.SetDataObject(new DataObject(DataFormats.Text, CollectClipboardText().ToString(), false));
           }
            catch (SecurityException)
            {
                // On SecurityException, the same text is copied through a detached TextBox, fully
                // selected, instead of direct clipboard access.
                var tempBox = new TextBox { Text = CollectClipboardText().ToString() };
                tempBox.SelectAll();
                tempBox.Copy();
            }
        }

        #endregion

        /// <summary> Creates an new instance of the MessageLog object </summary>
        public MessageLog()
        {
            InitializeComponent();
        }

        /// <summary> Selects all items in the MessageLog object </summary>
        public void SelectAll()
        {
            this.libMessages.SelectAll();
        }
    }
}
