using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;

namespace ScreenDumper.My.Resources {
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class langdk {
        private static ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal langdk() {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("ScreenDumper.langdk", typeof(langdk).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string lang_baloonstarttext {
            get {
                return ResourceManager.GetString("lang_baloonstarttext", resourceCulture);
            }
        }

        internal static string lang_baloonstarttitle {
            get {
                return ResourceManager.GetString("lang_baloonstarttitle", resourceCulture);
            }
        }

        internal static string lang_copyrightinfo {
            get {
                return ResourceManager.GetString("lang_copyrightinfo", resourceCulture);
            }
        }

        internal static string lang_maininfotxt {
            get {
                return ResourceManager.GetString("lang_maininfotxt", resourceCulture);
            }
        }

        internal static string lang_menu_exit {
            get {
                return ResourceManager.GetString("lang_menu_exit", resourceCulture);
            }
        }

        internal static string lang_menu_grab {
            get {
                return ResourceManager.GetString("lang_menu_grab", resourceCulture);
            }
        }

        internal static string lang_menu_hide {
            get {
                return ResourceManager.GetString("lang_menu_hide", resourceCulture);
            }
        }

        internal static string lang_menu_show {
            get {
                return ResourceManager.GetString("lang_menu_show", resourceCulture);
            }
        }

        internal static string lang_saveastitle {
            get {
                return ResourceManager.GetString("lang_saveastitle", resourceCulture);
            }
        }

        internal static string lang_savefilter {
            get {
                return ResourceManager.GetString("lang_savefilter", resourceCulture);
            }
        }
    }
}
