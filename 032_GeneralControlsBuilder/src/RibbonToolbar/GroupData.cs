/*
 * A ribbon group: an id and header fixed at construction, an ordered list of ribbon items, and an
 * optional launch-dialog linker paired with its hint.
 */
using System.Collections.Generic;
#nullable enable
namespace General.ControlsBuilder.RibbonToolbar {

    public class GroupData{
            public int Id { get; private set; }

            public string Header{ get; private set; }

            /// <summary>
            /// Kept in insertion order; duplicates are accepted.
            /// </summary>
            readonly List <RibbonBaseItem> m_items = new List <RibbonBaseItem>();

            public GroupData(int Id, string Header){
                this.Id = Id;
                this.Header = Header;
            }

            public void AddItem(RibbonBaseItem item){
                m_items.Add(item);
            }

            /// <summary>
            /// Tests only the linker; the hint can still be null.
            /// </summary>
            public bool HasLaunchDialogAssigned => m_launchDialogLinker != null;

            private IMethodLinker? m_launchDialogLinker;
            private string? m_launchDialogHint;

            /// <summary>
            /// A second call replaces the earlier linker and hint.
            /// </summary>
            public void AddLaunchDialogLinker(IMethodLinker method, string hint){
                m_launchDialogLinker = method;
                m_launchDialogHint = hint;
            }

            public IMethodLinker? LaunchDialogLinker => m_launchDialogLinker;

            public string? LaunchDialogHint => m_launchDialogHint;

            /// <summary>
            /// Builds a new array on each read, so changing the result leaves the group unchanged;
            /// use AddItem to add items.
            /// </summary>
            public RibbonBaseItem[] ItemList { get { return m_items.ToArray(); } }
    }
}
