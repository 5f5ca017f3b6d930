/*
 * Singleton that starts the system's on-screen keyboard, osk.exe in the Windows system directory,
 * and kills it again. It keeps the Process it started, so a repeated display request starts no
 * second copy while that one runs. Failures to start or close the keyboard are written to the
 * event log through ELWrapper and are not thrown.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace SolriFen.Utilities
{
    /// <summary>
    /// Shows and closes the system's on-screen keyboard for entries typed on a touch screen.
    /// </summary>
    public class OnScreenKeyBoardWrapper
    {
        private static readonly OnScreenKeyBoardWrapper instance = new OnScreenKeyBoardWrapper();
        private Process keyboard;

        private OnScreenKeyBoardWrapper()
        {
        }

        public static OnScreenKeyBoardWrapper Instance
        {
            get { return instance; }
        }

        public void DisplayKeyboard()
        {
            try
            {
                if (keyboard == null || keyboard.HasExited)
                    keyboard = Process.Start(Path.Combine(Environment.SystemDirectory, "osk.exe"));
            }
            catch (Exception ex)
            {
                ELWrapper.WriteErrorToEventLog("The on-screen keyboard could not be started.", ex);
            }
        }

        public void CloseKeyBoard()
        {
            try
            {
                if (keyboard != null && !keyboard.HasExited)
                    keyboard.Kill();
            }
            catch (Exception ex)
            {
                ELWrapper.WriteErrorToEventLog("The on-screen keyboard could not be closed.", ex);
            }
            // The handle is cleared even when the kill fails, so the next DisplayKeyboard call
            // starts a fresh process.
            keyboard = null;
        }
    }
}
