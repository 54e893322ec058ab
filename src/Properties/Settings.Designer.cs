using System.Configuration;
using System.Resources;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;


namespace Gag.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        public static Settings Default
        {
            get
            {
                return Gag.Properties.Settings.defaultInstance;
            }
        }

        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
    }
}
