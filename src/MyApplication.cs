/*
 * Starts the app through the Visual Basic application framework. Main runs the single
 * MyApplication instance, which creates MainForm as its main form and saves the settings on exit.
 */
namespace ScreenDumper.My
{
    using System;
    using Microsoft.VisualBasic.ApplicationServices;

    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication()
        {
            SaveMySettingsOnExit = true;
            // Each log entry reaches the file at once, which lets the grab test read it back while
            // the app is still running.
            Log.DefaultFileLogWriter.AutoFlush = true;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new global::ScreenDumper.MainForm();
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }
    }

    internal static class MyProject
    {
        internal static readonly MyApplication Application = new MyApplication();
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
