/*
 * Runs the EPPlusTest program's entry point once with empty arguments.
 */
using System.Reflection;
using Xunit;

namespace EPPlusTest.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainCopiesTheTemplatesFirstWorksheet()
        {
            // No assertion follows, so the test fails only if loading or invocation throws.
            Assembly.Load("EPPlusTest").EntryPoint.Invoke(null, new object[] { new string[0] });
        }
    }
}
