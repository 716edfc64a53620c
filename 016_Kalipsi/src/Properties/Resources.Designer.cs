namespace Kalipsi.Properties {
    
    
    /// <summary>
    ///   A resources osztály egy erősen típusos osztály, a lokalizált karakterláncok lekéréséhez stb.
    ///   Ez az osztály automatikusan jön létre a ResGen vagy a Visual Studio által.
    ///   Ha módosítani szeretne valamit, akkor a ResX fájlt szerkessze, majd futtassa újra a ResGen-t, 
    ///   vagy építse újra a projektet a Visual Studio-ban. 
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a gyorsítótárban tárolt ResourceManager példányt, amelyet ez az osztály használ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Kalipsi.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülírja az aktuális szál Culture tulajdonságát az összes
        ///   erőforrás-hozzáférési lekérdezéshez, amely ezt az erősen típusos erőforrás-osztályt használja.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Hasonló lokalizált keresés
        ///    (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap estate {
            get {
                object obj = ResourceManager.GetObject("estate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hasonló lokalizált keresés
        ///    (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap neighbor {
            get {
                object obj = ResourceManager.GetObject("neighbor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hasonló lokalizált keresés
        ///    (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap neighbor_grey {
            get {
                object obj = ResourceManager.GetObject("neighbor_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hasonló lokalizált keresés
        ///    (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap street {
            get {
                object obj = ResourceManager.GetObject("street", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hasonló lokalizált keresés
        ///    (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap street_grey {
            get {
                object obj = ResourceManager.GetObject("street_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hasonló lokalizált keresés
        ///    (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap vegetation {
            get {
                object obj = ResourceManager.GetObject("vegetation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hasonló lokalizált keresés
        ///    (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap vegetation_grey {
            get {
                object obj = ResourceManager.GetObject("vegetation_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
