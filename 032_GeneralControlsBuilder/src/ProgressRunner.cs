/*
 * Records titles, descriptions and actions in the order added, then Run replays them, sending
 * titles and descriptions to the optional IProgress and setting progress before each action runs.
 * Only actions count toward the total, and both kinds share one step counter. Without an IProgress
 * the actions still run; after the loop, progress is set to 1.0.
 */
using System;
using System.Collections.Generic;

namespace General.ControlsBuilder {
    public class ProgressRunner {
        private readonly IProgress m_progress;
        /// <summary>
        /// Number of actions of both kinds; titles and descriptions are not counted.
        /// </summary>
        private int m_actionsCount;
        private readonly List<object> m_actions = new List<object>();

        public ProgressRunner(IProgress progress) {
            m_progress = progress;
        }

        public void AddTitle(string text) {
            m_actions.Add(new Title(text));
        }

        public void AddDescription(string text) {
            m_actions.Add(text);
        }

        public void AddAction(Action action, string description) {
            m_actions.Add(new ActionStep(action, description));
            m_actionsCount++;
        }

        public void AddAction(Action action) {
            m_actions.Add(action);
            m_actionsCount++;
        }

        public void Run() {
            int step = 0;
            foreach (var action in m_actions) {
                if (action is Title) {
                    if (m_progress != null) {
                        m_progress.Title = ((Title)action).Text;
                    }
                }
                else if (action is string) {
                    if (m_progress != null) {
                        m_progress.Description = (string)action;
                    }
                }
                else if (action is Action) {
                    if (m_progress != null) {
                        // Plain actions divide by count minus one, so with 5 actions they report
                        // 0, 0.25, 0.5, 0.75, 1. With a single action the divisor is held at 1,
                        // giving 0 for step 0.
                        m_progress.Progress = step / (double)Math.Max(1, m_actionsCount - 1);
                    }
                    ((Action)action)();
                    step++;
                }
                else if (action is ActionStep) {
                    if (m_progress != null) {
                        m_progress.Description = ((ActionStep)action).Description;
                        // Unlike plain actions, this divides by the full count, so 4 steps report
                        // 0, 0.25, 0.5 and 0.75, and the final 1.0 comes after the loop.
                        m_progress.Progress = step / (double)(m_actionsCount);
                    }
                    string message = "ActionStep " + ((ActionStep)action).Action.Method.Name;
                    // The action's method name is logged as a nested BEGIN/END pair around the
                    // call; if the action throws, the END line, the remaining entries and the
                    // final 1.0 are skipped.
                    LogProgress.Add(message, true);
                    ((ActionStep)action).Action();
                    LogProgress.Add(message, false);
                    step++;
                }
            }

            if (m_progress != null) {
                m_progress.Progress = 1.0;
            }
        }

        /// <summary>
        /// Wrapper that lets Run tell a title apart from a plain description string.
        /// </summary>
        private class Title {
            public Title(string text) {
                Text = text;
            }

            public string Text { get; private set; }
        }

        private class ActionStep {
            public ActionStep(Action action, string description) {
                Action = action;
                Description = description;
            }

            public string Description { get; private set; }
            public Action Action { get; private set; }
        }
    }
}
