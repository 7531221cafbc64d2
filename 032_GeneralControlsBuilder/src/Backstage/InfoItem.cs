/*
 * Defines two InfoBaseItem subclasses that differ only in the flag passed with Name: InfoItem
 * passes false and adds settable Count and High, while InfoTitleItem passes true.
 */
using System.Windows;

namespace General.ControlsBuilder.Backstage {
    public class InfoItem : InfoBaseItem {
        public InfoItem(string Name) : base(Name, false) {
        }

        public int Count { get; set; }
        public int High { get; set; }
    }
    public class InfoTitleItem : InfoBaseItem {
        public InfoTitleItem(string Name) : base(Name, true) {
        }
    }
}
