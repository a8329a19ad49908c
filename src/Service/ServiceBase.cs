namespace WELTELIO.ChinaUnicomInventory.Service
{
    using System;

    public delegate void TS_TaskStatusLableHandler(string text, bool isShow);

    public delegate void TS_ExecuteStatusLableHandler(string text, bool isShow);

    public delegate void TS_ProgressBarHandler(int value, bool isShow);

    public delegate void ExceptionHandler(Exception e);

    /// <summary>
    /// The status and error events that the services raise while they work.
    /// </summary>
    public class ServiceBase
    {
        public event TS_TaskStatusLableHandler TS_TaskStatusLable;

        public event TS_ExecuteStatusLableHandler TS_ExecuteStatusLable;

        public event TS_ProgressBarHandler TS_ProgressBar;

        public event ExceptionHandler Exception;

        /// <summary>
        /// Shows the task text and the progress (0-100).
        /// </summary>
        protected void ShowStatus(string task, string status, int progress)
        {
            TS_TaskStatusLable?.Invoke(task, true);
            TS_ExecuteStatusLable?.Invoke(status, true);
            TS_ProgressBar?.Invoke(progress, true);
        }

        /// <summary>
        /// Hides the status labels and the progress bar.
        /// </summary>
        protected void HideStatus()
        {
            TS_TaskStatusLable?.Invoke(null, false);
            TS_ExecuteStatusLable?.Invoke(null, false);
            TS_ProgressBar?.Invoke(0, false);
        }

        /// <summary>
        /// Hides the status, hands the error to the Exception event and returns false.
        /// </summary>
        protected bool Fail(Exception e)
        {
            HideStatus();
            Exception?.Invoke(e);
            return false;
        }
    }
}
