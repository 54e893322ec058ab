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
                bool flag = object.ReferenceEquals(resourceMan, null);
                if (flag)
                {
                    ResourceManager resourceManager = new ResourceManager("Gag.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = resourceManager;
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
                object @object = ResourceManager.GetObject("Gag", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap play
        {
            get
            {
                object @object = ResourceManager.GetObject("play", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap play_icon
        {
            get
            {
                object @object = ResourceManager.GetObject("play_icon", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap play_icon1
        {
            get
            {
                object @object = ResourceManager.GetObject("play_icon1", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap play1
        {
            get
            {
                object @object = ResourceManager.GetObject("play1", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap play2
        {
            get
            {
                object @object = ResourceManager.GetObject("play2", resourceCulture);
                return (Bitmap)@object;
            }
        }

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;
    }
}
