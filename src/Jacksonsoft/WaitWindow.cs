// "Please wait" window that runs a worker method (Jacksonsoft.WaitWindow), supplied as source, with
// the progress members (Min, Max, Counter, Delay_Dilivery_Message) this program's worker sets.
using System;

namespace Jacksonsoft
{
    /// <summary>
    /// The worker run by WaitWindow.Show. It runs on a background thread; e.Window takes its
    /// progress and e.Result its answer.
    /// </summary>
    public delegate void WaitWindowEventHandler(object sender, WaitWindowEventArgs e);

    /// <summary>
    /// Runs a worker off the UI thread while a small modal window shows a message and progress.
    /// </summary>
    public static class WaitWindow
    {
        /// <summary>
        /// Result of Show when the user cancels the window.
        /// </summary>
        public const string Abort = "Abort";

        /// <summary>
        /// Shows the wait window with the message and runs workerMethod on a background thread.
        /// The calling thread keeps pumping messages, so the worker may Invoke onto the UI. Returns
        /// the worker's e.Result when it ends, or "Abort" as soon as the user cancels (the worker
        /// is then left to stop by itself). An exception thrown by the worker is thrown again here.
        /// </summary>
        public static object Show(WaitWindowEventHandler workerMethod, string message)
        {
            using (WaitWindowGUI gui = new WaitWindowGUI(workerMethod, message))
            {
                gui.ShowDialog();
                if (gui.Cancelled)
                    return Abort;
                if (gui.Worker_Error != null)
                    throw new InvalidOperationException("The wait window's worker failed: " + gui.Worker_Error.Message, gui.Worker_Error);
                return gui.Arguments.Result;
            }
        }
    }

    public class WaitWindowEventArgs : EventArgs
    {
        public WaitWindowEventArgs(WaitWindowGUI window)
        {
            Window = window;
        }

        /// <summary>
        /// The wait window, for the worker to report progress (Min, Max, Counter, Message,
        /// Delay_Dilivery_Message) from its own thread.
        /// </summary>
        public WaitWindowGUI Window { get; private set; }

        /// <summary>
        /// What WaitWindow.Show returns; empty unless the worker sets it.
        /// </summary>
        public object Result { get; set; } = string.Empty;
    }
}
