namespace TransactionsController.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static Bitmap Home_Server_icon
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Home_Server_icon", resourceCulture);
            }
        }

        internal static Bitmap Pic002
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic002", resourceCulture);
            }
        }

        internal static Bitmap Pic003
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic003", resourceCulture);
            }
        }

        internal static Bitmap Pic004
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic004", resourceCulture);
            }
        }

        internal static Bitmap Pic005
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic005", resourceCulture);
            }
        }

        internal static Bitmap Pic006
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic006", resourceCulture);
            }
        }

        internal static Bitmap Pic007
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic007", resourceCulture);
            }
        }

        internal static Bitmap Pic008
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic008", resourceCulture);
            }
        }

        internal static Bitmap Pic009
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic009", resourceCulture);
            }
        }

        internal static Bitmap Pic010
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic010", resourceCulture);
            }
        }

        internal static Bitmap Pic011
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic011", resourceCulture);
            }
        }

        internal static Bitmap Pic012
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic012", resourceCulture);
            }
        }

        internal static Bitmap Pic013
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic013", resourceCulture);
            }
        }

        internal static Bitmap Pic014
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic014", resourceCulture);
            }
        }

        internal static Bitmap Pic015
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic015", resourceCulture);
            }
        }

        internal static Bitmap Pic016
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic016", resourceCulture);
            }
        }

        internal static Bitmap Pic017
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic017", resourceCulture);
            }
        }

        internal static Bitmap Pic018
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic018", resourceCulture);
            }
        }

        internal static Bitmap Pic019
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic019", resourceCulture);
            }
        }

        internal static Bitmap Pic020
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic020", resourceCulture);
            }
        }

        internal static Bitmap Pic021
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic021", resourceCulture);
            }
        }

        internal static Bitmap Pic022
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic022", resourceCulture);
            }
        }

        internal static Bitmap Pic023
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic023", resourceCulture);
            }
        }

        internal static Bitmap Pic024
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic024", resourceCulture);
            }
        }

        internal static Bitmap Pic025
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic025", resourceCulture);
            }
        }

        internal static Bitmap Pic026
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic026", resourceCulture);
            }
        }

        internal static Bitmap Pic027
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic027", resourceCulture);
            }
        }

        internal static Bitmap Pic028
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic028", resourceCulture);
            }
        }

        internal static Bitmap Pic029
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic029", resourceCulture);
            }
        }

        internal static Bitmap Pic030
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic030", resourceCulture);
            }
        }

        internal static Bitmap Pic031
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic031", resourceCulture);
            }
        }

        internal static Bitmap Pic032
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic032", resourceCulture);
            }
        }

        internal static Bitmap Pic033
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Pic033", resourceCulture);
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

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("TransactionsController.Properties.Resources", typeof(TransactionsController.Properties.Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }
}
