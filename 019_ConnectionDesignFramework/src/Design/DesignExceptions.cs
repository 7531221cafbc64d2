/*
 * Defines the design layer's exceptions. Each one passes a message from the Exceptions string
 * resources to ConnectionDesignFrameworkException, together with the name argument it receives, if
 * any.
 */
using System;
using ConnectionDesignFramework.LanguageStrings;

namespace ConnectionDesignFramework.Design {
    public class DuplicatedCapacityExists : ConnectionDesignFrameworkException {
        public DuplicatedCapacityExists(String CapacityName)
            : base(Exceptions.DuplicatedCapacityExists, CapacityName) { }
    }

    /// <summary>
    /// Wraps the duplicate-capacity exception as its cause and adds the connection name.
    /// </summary>
    public class DuplicatedCapacityAtConnectionExist : ConnectionDesignFrameworkException {
        public DuplicatedCapacityAtConnectionExist(DuplicatedCapacityExists e, String ConnectionName)
            : base(e, Exceptions.DuplicatedCapacityAtConnectionExist, ConnectionName) { }
    }

    public class ReportBeginWithoutReportEnd : ConnectionDesignFrameworkException {
        public ReportBeginWithoutReportEnd(String ParagraphName)
            : base(Exceptions.ReportBeginWithoutReportEnd, ParagraphName) { }
    }

    public class UnexpectedReportElement : ConnectionDesignFrameworkException {
        public UnexpectedReportElement(String ParagraphName)
            : base(Exceptions.UnexpectedReportElement, ParagraphName) { }
    }

    /// <summary>
    /// Thrown by DesignResultsCollector when the critical-capacity stack is pushed past its depth
    /// or popped at its root scope.
    /// </summary>
    public class InvalidCriticalCapacityState : ConnectionDesignFrameworkException {
        public InvalidCriticalCapacityState()
            : base(Exceptions.InvalidCriticalCapacityState) { }
    }
}
