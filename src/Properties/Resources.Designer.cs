using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;


namespace Gag.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Gag.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap Gag
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("Gag", resourceCulture);
            }
        }

        internal static Bitmap play
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("play", resourceCulture);
            }
        }

        internal static Bitmap play_icon
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("play_icon", resourceCulture);
            }
        }

        internal static Bitmap play_icon1
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("play_icon1", resourceCulture);
            }
        }

        internal static Bitmap play1
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("play1", resourceCulture);
            }
        }

        internal static Bitmap play2
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("play2", resourceCulture);
            }
        }

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;
    }
}
