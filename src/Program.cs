/*
 * Starts the application. Main installs a Windows Forms synchronization context, shows a splash
 * form on its own thread for about three seconds, and runs the single-instance App. App builds
 * MainFormUI with the first launch's arguments. A later launch passes its arguments to the running
 * form on that form's UI thread instead of opening a second window.
 */
using System;
using System.Management;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;

namespace IxvoLio
{

    static class Program
    {
        #region Splash screen and network status
        static Thread splashThread;

        static private void SplashUp()
        {
            // The splash form is created on, and owned by, the splash thread. This thread runs no
            // message loop, so repeated Refresh calls do the repainting.
            splash = new SplashForm();
            splash.Show();
            // 20 passes of 150 ms keep the splash up for about 3 seconds, however long the main
            // form takes to load.
            int count = 20;
            while (count-- > 0)
            {
                splash.Refresh();
                Thread.Sleep(150);
            }
            splash.Close();
            splash = null;
            // The splash thread ends itself here after clearing the shared splash field.
            splashThread.Abort();
        }

        // Change event handler informs of network status.
        static void NetworkAvailabilityChanged(Object sender, NetworkAvailabilityEventArgs e)
        {
            // no action
        }

        #endregion

        #region Entry point

        [STAThread]
        private static void MainOriginal(string[] stlFiles)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFormUI(stlFiles));
            
        }
 
        private static SplashForm splash;

        private static App myApp = null;

        [STAThread]
        private static void Main(string[] args)
        {
            // Mono binds every WindowsFormsSynchronizationContext to the thread that makes the first
            // one: make it here, or it is the splash thread, which ends, and posts to the UI thread
            // (background worker progress, a second launch's files) are lost.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            splashThread = new Thread(SplashUp);
            splashThread.Start();
            NetworkChange.NetworkAvailabilityChanged
                += new NetworkAvailabilityChangedEventHandler(NetworkAvailabilityChanged);

            myApp = new App();

            myApp.Run(args);
        }
        #endregion
            

        class App : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
        {
            public string applicationName = "unknown";

            public App()
                : base()
            {
                // With IsSingleInstance set, a second launch raises StartupNextInstance in the
                // running instance instead of starting another copy.
                this.IsSingleInstance = true;

                this.EnableVisualStyles = true;

                // Closing the main form ends the application even if other forms are still open.
                this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;

                this.StartupNextInstance += new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler(this.SIApp_StartupNextInstance);
            }

            public void InformNetworkStatus(Boolean isAvailable)
            {
                try
                {
                    // If MainForm is not a MainFormUI, the cast fails. That failure, or any error
                    // from the form, is shown in a message box rather than thrown.
                    MainFormUI mForm = (MainFormUI)this.MainForm;
                    mForm.InformNetworkStatus(isAvailable);
                }
                catch(Exception exec)
                {
                    UIComponents.UIMessageBox cMsg = new UIComponents.UIMessageBox();
                    cMsg.ShowMessageModal(exec.Message, "NetWork Status", UIComponents.UIMessageBoxButtons.OK);
                }
            }

            protected override void OnCreateMainForm()
            {
                String[] noStlFiles = null;
                // The form is built with null files, and the real arguments are copied into
                // commandLineStlFiles afterwards, so the form sees them only through that field.
                this.MainForm = new MainFormUI(noStlFiles);

                ((MainFormUI)this.MainForm).commandLineStlFiles = new string[this.CommandLineArgs.Count];
                this.CommandLineArgs.CopyTo(((MainFormUI)this.MainForm).commandLineStlFiles, 0);
            }

            protected void SIApp_StartupNextInstance(object sender, Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
            {
                string[] stlFiles = new string[eventArgs.CommandLine.Count];
                eventArgs.CommandLine.CopyTo(stlFiles, 0);

                object[] procArgs = new object[] { MainForm, stlFiles };
                // Invoke runs ProcessParameters on the thread that owns MainForm and blocks until
                // it returns.
                MainForm.Invoke(new MainFormUI.ProcessParametersDelegate(((MainFormUI)MainForm).ProcessParameters), procArgs);
  
            }
        } // class
    } // program
}
