/*
 * Starts the settings application as a single instance: it opens a machine-wide named mutex, quits
 * if another process already owns it or if the language message table is unavailable, then
 * installs exception handlers and runs PropertieForm until it closes. The mutex is held for the
 * whole Application.Run call and disposed in the finally block on every exit path after it was
 * opened.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace LANRERIX
{
    static class Program
    {
        [STAThread]
		static void Main()
		{
            // アプリケーションで一つしかMutexを作成しない
            // Mutexをリリースするまで、再作成しないので多重起動しない
            Mutex mutex;

            // The Global\\ prefix puts the name in the machine-wide namespace, so copies running
            // in other user sessions also see it.
            String mutexName = "Global\\RENVARELTouchPanelConfigurationUtility"; 

            try
            {
                mutex = new Mutex(false, mutexName);
            }
            catch (ApplicationException exLock)
            {
                MessageBox.Show(exLock.Message);
                return;
            }
            catch (UnauthorizedAccessException)
            {
                // Another user's copy holds the mutex, so this one exits quietly.
                return;
            }

            try
            {
                try
                {
                    // A timeout of 0 tests ownership without blocking.
                    if (!mutex.WaitOne(0, false))
                    {
                        // 元のmutexは初期状態で false
                        // 存在しているがlockができていない場合は、先に起動しているので return
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return;
                }
                // 防止資訊檔案不存在或讀取失敗
                if (!GlobalCommon.ResourceStrings.MessageTable.GetInstance().IsAvailable())
                {
                    MessageBox.Show("Language file was not found or load failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Visual styles and the text rendering default must be set before the first window
                // is created, so these calls come ahead of creating PropertieForm.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.ThreadException += new ThreadExceptionEventHandler(PropertieForm.Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(PropertieForm.Application_UnhandledException);
                Application.Run(new PropertieForm());
            }
            finally
            {
                if(mutex != null)
                {
                    mutex.Dispose();
                }
            }
		}
	}
}
