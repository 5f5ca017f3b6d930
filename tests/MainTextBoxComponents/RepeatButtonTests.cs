/*
 * Checks RepeatButton's auto-repeat timing by pressing and releasing it through its protected
 * mouse handlers, pumping messages in between so that its timer ticks run on the test thread.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using SolriFen.MainTextBoxComponents;
using Xunit;

namespace SolriFen.Tests.MainTextBoxComponents
{
    public class RepeatButtonTests
    {
        /// <summary>
        /// Exposes the protected mouse handlers so that a press can be held down without a real
        /// mouse.
        /// </summary>
        private class HeldButton : RepeatButton
        {
            public void Press() => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            public void Release() => OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Runs the message loop for about the given time, in 5 ms sleeps, so timer events get
        /// delivered.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        [Fact]
        public void HeldButtonRepeatsAfterInitialDelayThenEveryRepeatDelayAndStopsWhenReleased()
        {
            using (var strip = new ToolStrip())
            {
                var button = new HeldButton { InitialDelay = 600 };
                strip.Items.Add(button);
                int clicks = 0;
                button.Click += (s, e) => clicks++;

                button.Press();
                Pump(250);
                Assert.Equal(0, clicks);

                // RepeatDelay left at its default: the repeats follow every 50 ms after the first.
                Pump(750);
                // By 1000 ms the button has been held 400 ms past the 600 ms initial delay, which
                // at 50 ms per repeat gives about 9 clicks. The 3 to 12 range absorbs timer
                // jitter.
                Assert.InRange(clicks, 3, 12);

                button.Release();
                int atRelease = clicks;
                Pump(300);
                Assert.Equal(atRelease, clicks);
            }
        }
    }
}
