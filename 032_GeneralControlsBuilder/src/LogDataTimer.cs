/*
 * Collects rows of phase title, counter and time in memory and renders them as a tab-separated
 * table with a header row; this class writes nothing anywhere.
 */
using System;
using System.Collections.Generic;

namespace General.ControlsBuilder {
    public class LogDataTimer {
        private struct DataTimer {
            public DataTimer(string Title, int Counter, int Time) : this() {
                this.Title = Title;
                this.Counter = Counter;
                this.Time = Time;
            }

            public string Title { get; private set; }
            public int Counter { get; private set; }
            public int Time { get; private set; }

            public override string ToString() {
                // Fields are joined with tabs in the same order as the header, e.g. Load, 3 and
                // 120 give Load, 3 and 120 separated by tab characters.
                return Title + '\t' + Counter.ToString() + '\t' + Time.ToString();
            }
        }

        private readonly List<DataTimer> mData = new List<DataTimer>();

        private string GetFormattedTitles() {
            return "Phase" + '\t' + "Counter" + '\t' + "Time";
        }

        private DataTimer CreateData(string Title, int Counter, int Time) {
            return new DataTimer(Title, Counter, Time);
        }

        public void Add(string Title, int Counter, int Time) {
            mData.Add(CreateData(Title, Counter, Time));
        }

        /// <summary>
        /// Index must lie between 0 and the current row count, otherwise List.Insert throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int Index, string Title, int Counter, int Timer) {
            mData.Insert(Index, CreateData(Title, Counter, Timer));
        }

        public void Clear() {
            mData.Clear();
        }

        public string ToFormattedString() {
            // With no rows the result is just the header followed by a newline; every row line
            // also ends in a newline.
            string str = GetFormattedTitles() + Environment.NewLine;

            foreach (DataTimer lineData in mData) {
                str += lineData.ToString() + Environment.NewLine;
            }

            return str;
        }
    }
}
