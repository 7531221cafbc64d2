/*
 * Calls every public static method of each Eq type in the equations namespace with logging on, so
 * each equation formats its log entry, and fails with a list of those that hit an unknown symbol.
 * Arguments come from Sample, and methods taking other parameter types are skipped. Failures are
 * gathered so that one run names them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ConnectionDesignFramework.Design;
using General.Core;
using JalsaLia.BS5950_00.Equations;
using Xunit;

namespace JalsaLia.Tests
{
    public class EquationLogTests
    {
        /// <summary>
        /// Every equation writes its symbols to the log by name or by number; a number with no
        /// symbol would throw from Nomenclature.DisplayName as soon as the equation is logged.
        /// </summary>
        [Fact]
        public void EveryEquationLogsWithoutAnUnknownSymbol()
        {
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            var failures = new List<string>();
            try
            {
                // The namespace and the Eq prefix select the equation classes, and the
                // DeclaringType filter drops members inherited from a base.
                foreach (Type type in typeof(EqPryingRatio).Assembly.GetTypes().Where(t => t.Namespace == typeof(EqPryingRatio).Namespace && t.Name.StartsWith("Eq")))
                {
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.DeclaringType == type))
                    {
                        object[] args = method.GetParameters().Select(p => Sample(p.ParameterType)).ToArray();
                        if (args.Contains(null))
                            continue;
                        try
                        {
                            // Only a KeyNotFoundException inside the call counts as a failure; any
                            // other exception the sample values cause is ignored.
                            method.Invoke(null, args);
                        }
                        catch (TargetInvocationException e) when (e.InnerException is KeyNotFoundException)
                        {
                            failures.Add(type.Name + "." + method.Name);
                        }
                        catch (TargetInvocationException)
                        {
                        }
                    }
                }
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
            Assert.Empty(failures);
        }

        private static object Sample(Type type)
        {
            // Every double and int argument is 2 and every bool is true. Any other type returns
            // null, which makes the caller skip that method.
            if (type == typeof(double)) return 2.0;
            if (type == typeof(int)) return 2;
            if (type == typeof(bool)) return true;
            return null;
        }
    }
}
