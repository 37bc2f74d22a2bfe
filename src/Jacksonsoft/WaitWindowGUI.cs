using System;
using System.Threading;
using System.Windows.Forms;

namespace Jacksonsoft
{
    /// <summary>
    /// The modal window of WaitWindow.Show. The progress members may be set from the worker's
    /// thread: they only store the values, and a timer on the UI thread shows them and closes the
    /// window when the worker has finished.
    /// </summary>
    public partial class WaitWindowGUI : Form
    {
        #region Fields
        private readonly WaitWindowEventHandler _Worker;
        private volatile bool _Worker_Done;
        private volatile int _Min;
        private volatile int _Max = 100;
        private volatile int _Counter;
        private volatile string _Message;
        private volatile string _Delay_Dilivery_Message = string.Empty;
        #endregion

        public WaitWindowGUI(WaitWindowEventHandler worker, string message)
        {
            InitializeComponent();
            _Worker = worker;
            _Message = message ?? string.Empty;
            Arguments = new WaitWindowEventArgs(this);
            Show_Progress();
        }

        #region Properties
        public int Min { get { return _Min; } set { _Min = value; } }
        public int Max { get { return _Max; } set { _Max = value; } }
        public int Counter { get { return _Counter; } set { _Counter = value; } }
        public string Message { get { return _Message; } set { _Message = value ?? string.Empty; } }
        public string Delay_Dilivery_Message { get { return _Delay_Dilivery_Message; } set { _Delay_Dilivery_Message = value ?? string.Empty; } }

        internal WaitWindowEventArgs Arguments { get; private set; }
        internal bool Cancelled { get; private set; }
        internal Exception Worker_Error { get; private set; }
        #endregion

        #region Worker
        private void WaitWindowGUI_Shown(object sender, EventArgs e)
        {
            // Started once the window is up, so it is there to be closed when the worker ends.
            Thread thread = new Thread(Run_Worker);
            thread.IsBackground = true;
            thread.Start();
            timer1.Start();
        }

        private void Run_Worker()
        {
            try
            {
                _Worker(this, Arguments);
            }
            catch (Exception ex)
            {
                Worker_Error = ex;
            }
            finally
            {
                _Worker_Done = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Show_Progress();
            if (_Worker_Done)
            {
                timer1.Stop();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void Show_Progress()
        {
            lblMessage.Text = _Message;
            lblDelay.Text = _Delay_Dilivery_Message;
            int min = _Min, max = Math.Max(_Min, _Max);
            progressBar1.Minimum = 0;
            progressBar1.Maximum = max;
            progressBar1.Minimum = min;
            progressBar1.Value = Math.Min(max, Math.Max(min, _Counter));
        }
        #endregion

        #region Cancel
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing before the worker has finished, by Cancel or the window's close box, cancels.
        /// </summary>
        private void WaitWindowGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            if (!_Worker_Done)
            {
                Cancelled = true;
                DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }
}
