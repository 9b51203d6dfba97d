/*
 * Exposes the assembly's embedded resources as static byte-array properties, all served by one
 * lazily created ResourceManager. The first read of any property builds that manager over the
 * resource set named "titkosírás.Properties.Resources" in this assembly. It is stored in a static
 * field, and every later read reuses it. Each property passes its own name and the shared Culture
 * value to GetObject and casts the result to byte[]. Setting Culture before a read therefore
 * changes which localized resource set is searched for all of them; otherwise the properties can
 * be read independently and in any order.
 */
namespace titkosírás.Properties {
    
    
    /// <summary>
    ///   Erősen típusos erőforrás-osztály, amellyel többek között karakterláncok retúrértékét keresheti meg.
    /// </summary>
    // Ezt az osztályt az osztály ResGen vagy a Visual Studio automatikusan hozta létre.
    // A módosításhoz szerkessze a .ResX fájlt, majd futtassa a honosításhoz az ResGen parancsot
    // (/str), vagy hozza létre újra a Visual Studio-projektet.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Shared cache for the manager. It stays null until the ResourceManager getter first runs,
        /// and this class only ever assigns it when it is null, so all properties use the same
        /// instance once it exists.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture used for every lookup. It stays null unless Culture is set, and a null culture
        /// makes ResourceManager use the calling thread's CurrentUICulture on each call.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is internal and empty. All members are static, so callers reach
        /// resources through the type rather than an instance, and the attribute silences the
        /// analyzer warning about uncalled code.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja az ezen osztály által használt, gyorsítótárazott ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Lazy creation: nothing is loaded until this getter or any resource property is first
            // read.
            get {
                // Compares references directly to detect the first call. No lock is taken, so two
                // threads reading first at the same moment may each build a manager, and the later
                // assignment is the one kept.
                if ((object.ReferenceEquals(resourceMan, null))) {
                    // The base name must match the manifest resource name generated from the
                    // .resx, namespace included. A mismatch surfaces as
                    // MissingManifestResourceException when a property is read.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("titkosírás.Properties.Resources", typeof(Resources).Assembly);
                    // Storing the new instance in the shared field turns every later call into a
                    // plain field read.
                    resourceMan = temp;
                }
                // Returns the cached instance on every call, including the call that just created
                // it.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja az aktuális szál CurrentUICulture tulajdonságát minden olyan erőforrás-keresés
        ///   elvégzéséhez, amely ezt az erősen típusos erőforrásosztályt használja.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns whatever was last assigned, which is null by default. The getter does
                // not resolve or report the thread's culture.
                return resourceCulture;
            }
            set {
                // The field is static, so an assignment here changes lookups for every property
                // from then on, across all threads. Assigning null restores the per-thread
                // CurrentUICulture behaviour.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every property below follows the same pattern and does no caching of its own. Each read
        /// calls GetObject again, using the property name as the key.
        /// </summary>
        internal static byte[] _0 {
            get {
                // GetObject searches the requested culture's resource set, then its parent
                // cultures, ending at the neutral resources embedded in the assembly. A key found
                // in none of them yields null.
                object obj = ResourceManager.GetObject("_0", resourceCulture);
                // The cast passes null through unchanged, so a missing entry reads as null. An
                // entry stored as some other type throws InvalidCastException here.
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _1 {
            get {
                object obj = ResourceManager.GetObject("_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Properties appear in ordinal string order of their keys, which is why _10 through _19
        /// come right after _1. Each key is the exact property name, so renaming a .resx entry
        /// means changing the matching string literal too.
        /// </summary>
        internal static byte[] _10 {
            get {
                object obj = ResourceManager.GetObject("_10", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _11 {
            get {
                object obj = ResourceManager.GetObject("_11", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _12 {
            get {
                object obj = ResourceManager.GetObject("_12", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _13 {
            get {
                object obj = ResourceManager.GetObject("_13", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _14 {
            get {
                object obj = ResourceManager.GetObject("_14", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _15 {
            get {
                object obj = ResourceManager.GetObject("_15", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _16 {
            get {
                object obj = ResourceManager.GetObject("_16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _17 {
            get {
                object obj = ResourceManager.GetObject("_17", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _18 {
            get {
                object obj = ResourceManager.GetObject("_18", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _19 {
            get {
                object obj = ResourceManager.GetObject("_19", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// _2 resumes the digit sequence after _19. Taken together, the numbered keys run from _0
        /// to _43 with no gaps, giving 44 separate lookups.
        /// </summary>
        internal static byte[] _2 {
            get {
                object obj = ResourceManager.GetObject("_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _20 {
            get {
                object obj = ResourceManager.GetObject("_20", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _21 {
            get {
                object obj = ResourceManager.GetObject("_21", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _22 {
            get {
                object obj = ResourceManager.GetObject("_22", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _23 {
            get {
                object obj = ResourceManager.GetObject("_23", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _24 {
            get {
                object obj = ResourceManager.GetObject("_24", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _25 {
            get {
                object obj = ResourceManager.GetObject("_25", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _26 {
            get {
                object obj = ResourceManager.GetObject("_26", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _27 {
            get {
                object obj = ResourceManager.GetObject("_27", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _28 {
            get {
                object obj = ResourceManager.GetObject("_28", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _29 {
            get {
                object obj = ResourceManager.GetObject("_29", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _3 {
            get {
                object obj = ResourceManager.GetObject("_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _30 {
            get {
                object obj = ResourceManager.GetObject("_30", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _31 {
            get {
                object obj = ResourceManager.GetObject("_31", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _32 {
            get {
                object obj = ResourceManager.GetObject("_32", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _33 {
            get {
                object obj = ResourceManager.GetObject("_33", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _34 {
            get {
                object obj = ResourceManager.GetObject("_34", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _35 {
            get {
                object obj = ResourceManager.GetObject("_35", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _36 {
            get {
                object obj = ResourceManager.GetObject("_36", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _37 {
            get {
                object obj = ResourceManager.GetObject("_37", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _38 {
            get {
                object obj = ResourceManager.GetObject("_38", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _39 {
            get {
                object obj = ResourceManager.GetObject("_39", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _4 {
            get {
                object obj = ResourceManager.GetObject("_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _40 {
            get {
                object obj = ResourceManager.GetObject("_40", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _41 {
            get {
                object obj = ResourceManager.GetObject("_41", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _42 {
            get {
                object obj = ResourceManager.GetObject("_42", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _43 {
            get {
                object obj = ResourceManager.GetObject("_43", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// _5 through _9 close the numbered series. The class offers no indexed accessor, so code
        /// that selects one of these by number has to map the number to the property itself.
        /// </summary>
        internal static byte[] _5 {
            get {
                object obj = ResourceManager.GetObject("_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _6 {
            get {
                object obj = ResourceManager.GetObject("_6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _7 {
            get {
                object obj = ResourceManager.GetObject("_7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _8 {
            get {
                object obj = ResourceManager.GetObject("_8", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] _9 {
            get {
                object obj = ResourceManager.GetObject("_9", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// g0 to g8 form a second series of nine entries, read the same way and with the same
        /// culture.
        /// </summary>
        internal static byte[] g0 {
            get {
                object obj = ResourceManager.GetObject("g0", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g1 {
            get {
                object obj = ResourceManager.GetObject("g1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g2 {
            get {
                object obj = ResourceManager.GetObject("g2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g3 {
            get {
                object obj = ResourceManager.GetObject("g3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g4 {
            get {
                object obj = ResourceManager.GetObject("g4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g5 {
            get {
                object obj = ResourceManager.GetObject("g5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g6 {
            get {
                object obj = ResourceManager.GetObject("g6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g7 {
            get {
                object obj = ResourceManager.GetObject("g7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] g8 {
            get {
                object obj = ResourceManager.GetObject("g8", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// This key has no prefix and is looked up under its own name. Like every other entry it
        /// comes back as raw bytes, so any parsing is left to the caller.
        /// </summary>
        internal static byte[] kzdat {
            get {
                object obj = ResourceManager.GetObject("kzdat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// ResourceManager matches keys case-sensitively by default, so this lowercase key must
        /// match the .resx entry exactly.
        /// </summary>
        internal static byte[] sugo {
            get {
                object obj = ResourceManager.GetObject("sugo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// v0 to v3 are the last series, with four entries. They share the manager and culture with
        /// everything above, so changing Culture between two reads can make them come from
        /// different resource sets.
        /// </summary>
        internal static byte[] v0 {
            get {
                object obj = ResourceManager.GetObject("v0", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] v1 {
            get {
                object obj = ResourceManager.GetObject("v1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] v2 {
            get {
                object obj = ResourceManager.GetObject("v2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Reading this property as the very first access to the class still creates the shared
        /// manager, exactly as any other property would.
        /// </summary>
        internal static byte[] v3 {
            get {
                object obj = ResourceManager.GetObject("v3", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
