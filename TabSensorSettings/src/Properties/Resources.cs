/*
 * Exposes the assembly's embedded images as typed Bitmap properties through one shared
 * ResourceManager. The manager is built lazily the first time ResourceManager is read, and every
 * image getter goes through it. Each getter passes the optional culture held in Culture. Setting
 * Culture before reading an image changes which localized resource set the lookup consults.
 * Leaving it null lets the ResourceManager fall back to the current UI culture. Each getter only
 * looks up a string key and casts the result, so adding or renaming an image means keeping the key
 * and the resource file in step.
 */
namespace TabSensorSettings.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        /// <summary>
        /// Cached manager shared by all image getters; it stays null until ResourceManager is first
        /// read, then holds the instance created there.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture passed to every GetObject call below; it starts null and changes only through
        /// the Culture setter, and a change affects all later image reads.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The instance constructor does nothing, since every member of the class is static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Creates the manager only on first access; later reads skip this block and return
                // the cached instance.
                if ((resourceMan == null))
                {
                    // The base name must equal the namespace-qualified name of the embedded
                    // .resources file in this assembly; otherwise the image getters throw
                    // MissingManifestResourceException when they look up a key.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TabSensorSettings.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the lookup culture for all image properties at once; assigning null returns
        /// lookups to the current UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // Returns the stored value unchanged, so null here means no override has been set.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Like every image property here, it looks up the named entry again on each access instead
        /// of caching it in this class, then casts the result to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Arrow_01_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_01_48", resourceCulture);
                // The cast yields null when the key is absent from the resources, and throws
                // InvalidCastException if the entry exists but is not a Bitmap.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_02_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_02_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_03_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_03_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_04_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_04_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_05_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_05_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_06_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_06_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_07_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_07_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_08_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_08_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_09_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_09_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_10_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_10_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_10_481
        {
            get
            {
                // Reads its own key "Arrow_10_481", which is a separate entry from the one behind
                // Arrow_10_48, so the two can hold different images.
                object obj = ResourceManager.GetObject("Arrow_10_481", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_11_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_11_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_12_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_12_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_13_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_13_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_14_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_14_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_15_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_15_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_16_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_16_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_17_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow_17_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Document_40_32
        {
            get
            {
                // The resource key contains a space where the property name has an underscore;
                // renaming the property leaves the key unchanged, and the key string must match
                // the resource file entry exactly.
                object obj = ResourceManager.GetObject("Document 40_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Download_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Download_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon2
        {
            get
            {
                object obj = ResourceManager.GetObject("icon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pencil_Edit_24
        {
            get
            {
                // The key again differs from the property name: it is "Pencil Edit_24", with a
                // space.
                object obj = ResourceManager.GetObject("Pencil Edit_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Quick_upload_24
        {
            get
            {
                // The key "Quick upload_24" has a space that the property name replaces with an
                // underscore.
                object obj = ResourceManager.GetObject("Quick upload_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh_24
        {
            get
            {
                object obj = ResourceManager.GetObject("Refresh_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Refresh_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Security_Login_In_24
        {
            get
            {
                // The key mixes an underscore and a space, "Security_Login In_24"; the property
                // name replaces only the space.
                object obj = ResourceManager.GetObject("Security_Login In_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Security_Login_In_241
        {
            get
            {
                // A separate entry from Security_Login_In_24, distinguished only by the trailing 1
                // in its key.
                object obj = ResourceManager.GetObject("Security_Login In_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Security_Login_In_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Security_Login In_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Setting24
        {
            get
            {
                object obj = ResourceManager.GetObject("Setting24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sheet_File_24
        {
            get
            {
                // The space in the key "Sheet File_24" becomes the underscore in the property
                // name.
                object obj = ResourceManager.GetObject("Sheet File_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Write_blog_32
        {
            get
            {
                // As in the other getters, this returns null rather than throwing when "Write
                // blog_32" is missing from the resources.
                object obj = ResourceManager.GetObject("Write blog_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
