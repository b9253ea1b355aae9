namespace ScreenDumper.My
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        #region Default instance
        private static bool addedHandler;
        private static MySettings defaultInstance = (MySettings) SettingsBase.Synchronized(new MySettings());
        private static object addedHandlerLockObject = new object();

        public MySettings()
        {
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            MyProject.Application.Shutdown += new ShutdownEventHandler(AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
        #endregion

        [DebuggerNonUserCode, DefaultSettingValue("True"), UserScopedSetting]
        public bool EnableLog
        {
            get
            {
                return Conversions.ToBoolean(this["EnableLog"]);
            }
            [DebuggerNonUserCode]
            set
            {
                this["EnableLog"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("True"), DebuggerNonUserCode]
        public bool AutomaticFileName
        {
            get
            {
                return Conversions.ToBoolean(this["AutomaticFileName"]);
            }
            [DebuggerNonUserCode]
            set
            {
                this["AutomaticFileName"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool DisableNotifications
        {
            get
            {
                return Conversions.ToBoolean(this["DisableNotifications"]);
            }
            [DebuggerNonUserCode]
            set
            {
                this["DisableNotifications"] = value;
            }
        }
    }
}
