/*
 * Tests run an action while Console.Out is redirected to a buffer, then check the captured lines:
 * once for the SimpleReflector entry point invoked by reflection, and once for MyLog writing
 * labelled events.
 */
using System;
using System.IO;
using System.Reflection;
using Interface;
using Log;
using Xunit;

namespace SimpleReflector.Tests
{
    // Every test that captures Console.Out stays in this class, since xunit runs classes in
    // parallel.
    public class ConsoleTests
    {
        private static string[] Capture(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally keeps a throwing action from leaving later output
                // redirected.
                Console.SetOut(original);
            }
            // Empty entries are dropped, so a trailing newline adds no line.
            return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Theory]
        [InlineData(new string[0], "application: Initialized1...")]
        [InlineData(new[] { "2" }, "application: Initialized2...")]
        public void MainWritesTheEventAndTheTicks(string[] args, string expected)
        {
            // Main is reached through the assembly's entry point, with args passed as its single
            // parameter.
            string[] lines = Capture(() => Assembly.Load("SimpleReflector").EntryPoint.Invoke(null, new object[] { args }));

            Assert.Equal(2, lines.Length);
            Assert.Equal(expected, lines[0]);
            // The second line only has to parse as a long; its value is not checked.
            Assert.True(long.TryParse(lines[1], out _), lines[1]);
        }

        [Fact]
        public void MyLogWritesEachEventWithItsLabel()
        {
            ILog log = new MyLog();

            string[] lines = Capture(() =>
            {
                log.WriteErrorEvent("disk full");
                log.WriteSecurityEvent("denied");
                log.WriteErrorEvent(null);
            });

            // A null message still yields the label, with nothing after it.
            Assert.Equal(new[] { "error: disk full", "security: denied", "error: " }, lines);
        }
    }
}
