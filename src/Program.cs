/*
 * Starts the application by installing handlers for exceptions on the UI thread and elsewhere,
 * then showing the Login dialog. The main window Main2 runs only if the login dialog returns OK.
 * Both exception handlers show a formatted error box built by GetExceptionMsg.
 */
namespace WELTELIO.ChinaUnicomInventory.UI
{
    using System;
    using System.Diagnostics;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Sends UI-thread exceptions to the ThreadException handler instead of the default
            // dialog; it must be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login form = new Login();
            form.ShowDialog();
            // If the login is cancelled or closed, Main returns and the application exits without
            // opening the main window.
            if (form.DialogResult == DialogResult.OK)
            {
                Application.Run(new Main2());
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string exceptionMsg = GetExceptionMsg(e.Exception, e.ToString());
            MessageBox.Show(exceptionMsg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; the as-cast then yields null, and
            // GetExceptionMsg falls back to the event args text.
            string exceptionMsg = GetExceptionMsg(e.ExceptionObject as Exception, e.ToString());
            MessageBox.Show(exceptionMsg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Builds a framed text block with the local time, then the exception's type name, message
        /// and stack trace; when ex is null it includes backStr instead.
        /// </summary>
        public static string GetExceptionMsg(Exception ex, string backStr)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("****************************异常文本****************************");
            stringBuilder.AppendLine("【出现时间】：" + DateTime.Now.ToString());
            if (ex != null)
            {
                stringBuilder.AppendLine("【异常类型】：" + ex.GetType().Name);
                stringBuilder.AppendLine("【异常信息】：" + ex.Message);
                stringBuilder.AppendLine("【堆栈调用】：" + ex.StackTrace);
            }
            else
            {
                stringBuilder.AppendLine("【未处理异常】：" + backStr);
            }
            stringBuilder.AppendLine("***************************************************************");
            return stringBuilder.ToString();
        }
    }
}
