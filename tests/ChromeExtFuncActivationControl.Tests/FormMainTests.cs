/*
 * xUnit tests that show the main form and check its bottom-right start position, its button
 * tooltips, its minimise and close buttons, and that showing it and pumping messages for a second
 * writes the indeterminate taskbar state to standard output exactly once. Pump lets queued window
 * messages run so that state changes which land after a call returns are in place before the
 * asserts.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ChromeExtFuncActivationControl.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Processes pending window messages until the condition holds or the time limit passes; it
        /// returns either way, so callers assert afterwards.
        /// </summary>
        static void Pump(double seconds, Func<bool> until)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void StartOpensInBottomRightWithTooltips()
        {
            using (var form = new FormMain())
            {
                // Mono later clamps the autoscaled width to MaximumSize, so the place is read as Load leaves it.
                var bounds = Rectangle.Empty;
                form.Load += (sender, e) => bounds = form.Bounds;
                form.Show();
                var area = Screen.GetWorkingArea(form);
                // The form's right and bottom edges must sit on the working area's edges; for
                // example, a 1920-wide area and a 300-wide form give Left 1620.
                Assert.Equal(area.Right - bounds.Width, bounds.Left);
                Assert.Equal(area.Bottom - bounds.Height, bounds.Top);
                // TT is a private instance field, so it is read by reflection; if the field is
                // renamed, GetField returns null and this line throws.
                var tips = (ToolTip)typeof(FormMain).GetField("TT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("最小化", tips.GetToolTip(form.BtnMinimum));
                Assert.Equal("閉じる", tips.GetToolTip(form.BtnClose));
            }
        }

        [Fact]
        public void MinimiseButtonMinimisesWindow()
        {
            using (var form = new FormMain())
            {
                form.Show();
                form.BtnMinimum.PerformClick();
                // Minimising may land after PerformClick returns, so messages are pumped for up to
                // two seconds before checking.
                Pump(2, () => form.WindowState == FormWindowState.Minimized);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
            }
        }

        [Fact]
        public void CloseButtonClosesWindow()
        {
            var form = new FormMain();
            form.Show();
            form.BtnClose.PerformClick();
            // No using block here because closing a shown non-modal form disposes it, which is
            // what the assertion checks.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void TimerSetsTaskbarProgressIndeterminateOnce()
        {
            var output = new StringWriter();
            var original = Console.Out;
            // TaskbarManager writes its state to the console, so output is captured here; the
            // finally block restores it even when the test fails.
            Console.SetOut(output);
            try
            {
                using (var form = new FormMain())
                {
                    form.Show();
                    // The condition is always false, so this pumps for the full second, giving
                    // repeated reports time to appear.
                    Pump(1, () => false);
                }
            }
            finally
            {
                Console.SetOut(original);
            }
            // Single fails on zero matches or on several, so both a missing report and a repeated
            // one fail.
            Assert.Single(Regex.Matches(output.ToString(), "Taskbar progress state: Indeterminate"));
        }
    }
}
