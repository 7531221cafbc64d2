/*
 * Exposes a fixed set of localized strings as read-only static properties. Each property fetches
 * one entry by name from a shared ResourceManager, using the shared resourceCulture setting.
 * Nothing is stored between reads, so every access does a fresh lookup, and the text returned
 * depends on the culture in effect at that moment and on which entries exist for it. The getters
 * are static, so ResourceManager and resourceCulture must be static members of ENStrings too, and
 * a change to resourceCulture affects every caller at once. Each lookup key is the property's own
 * name written as a string literal, and the properties are listed in ascending order of their
 * hexadecimal suffix.
 */
namespace ENConnectionDesign.LanguageStrings {
    public partial class ENStrings {

        /// <summary>
        /// There is no setter, so the text returned can change only through the resource entry or
        /// through resourceCulture. No ENStrings instance is needed: callers read
        /// ENStrings.REPORT_SCR_00000267 directly.
        /// </summary>
        public static string REPORT_SCR_00000267 {
            get {
                // GetString(name, culture) walks the culture fallback chain. For example, if
                // resourceCulture is fr-CA, the manager looks for this entry in fr-CA resources,
                // then in fr, then in the neutral resources, and returns the first match. A
                // culture-specific entry therefore needs to exist only where its text differs from
                // its parent culture's.
                return ResourceManager.GetString("REPORT_SCR_00000267", resourceCulture);
            }
        }

        /// <summary>
        /// The literal key and the property name are independent. Renaming the property leaves the
        /// lookup unchanged, while editing only the literal makes the getter look for a different
        /// entry. Both must match the entry name in the resource file exactly.
        /// </summary>
        public static string REPORT_SCR_00000268 {
            get {
                // If no culture in the fallback chain, including the neutral resources, has an
                // entry with this exact name, GetString returns null rather than throwing. This
                // property then hands null to its caller.
                return ResourceManager.GetString("REPORT_SCR_00000268", resourceCulture);
            }
        }

        /// <summary>
        /// When resourceCulture is null, GetString uses the CurrentUICulture of the reading thread
        /// at the moment of the read. Two threads with different UI cultures can therefore get
        /// different text from this same property.
        /// </summary>
        public static string REPORT_SCR_00000269 {
            get {
                // A non-null resourceCulture overrides the thread's UI culture for this lookup
                // only. The call does not change the thread's own CurrentUICulture.
                return ResourceManager.GetString("REPORT_SCR_00000269", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000026A {
            get {
                // If an entry with this name exists but holds a non-string object, GetString
                // throws InvalidOperationException instead of returning it. Every entry read
                // through these properties must therefore be a string resource.
                return ResourceManager.GetString("REPORT_SCR_0000026A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000026B {
            get {
                // If the manager cannot find any usable resource set, not even the neutral one,
                // GetString throws MissingManifestResourceException rather than returning null.
                // That exception passes straight out of this getter to whoever reads the property.
                return ResourceManager.GetString("REPORT_SCR_0000026B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000026C {
            get {
                // Because the value is read again on each access, assigning a new resourceCulture
                // between two reads makes the second read return the new culture's text. A copy
                // the caller already holds in a variable keeps the old text.
                return ResourceManager.GetString("REPORT_SCR_0000026C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000026D {
            get {
                // ResourceManager keeps the resource sets it has already loaded, so later reads
                // for the same culture do not reload them. Each access still performs a name
                // lookup, so reading this property inside a loop repeats that work on every pass.
                return ResourceManager.GetString("REPORT_SCR_0000026D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000026E {
            get {
                // The key must match exactly, including letter case, unless IgnoreCase is enabled
                // on the manager. With the default setting, an entry whose name differs only in
                // case is not found, and null comes back.
                return ResourceManager.GetString("REPORT_SCR_0000026E", resourceCulture);
            }
        }

        /// <summary>
        /// The suffixes run in hexadecimal order, so after 26E comes 26F and then 270. Following
        /// that order is how to locate a key in this list or insert a new one in the right place.
        /// </summary>
        public static string REPORT_SCR_0000026F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000026F", resourceCulture);
            }
        }

        /// <summary>
        /// Every key here is a non-null literal, so the ArgumentNullException that GetString raises
        /// for a null name cannot occur in any of these getters.
        /// </summary>
        public static string REPORT_SCR_00000270 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000270", resourceCulture);
            }
        }

        /// <summary>
        /// A ResourceManager is bound to a single resource base name. Every property here therefore
        /// reads from the same family of resource files, and a string stored under a different base
        /// name cannot be reached just by adding a property here.
        /// </summary>
        public static string REPORT_SCR_00000271 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000271", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000272 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000272", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000273 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000273", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000274 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000274", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000275 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000275", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000276 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000276", resourceCulture);
            }
        }

        /// <summary>
        /// If resourceCulture is set to CultureInfo.InvariantCulture, GetString consults only the
        /// neutral resources. Every property then returns the neutral text, whatever the thread's
        /// culture.
        /// </summary>
        public static string REPORT_SCR_00000277 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000277", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000278 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000278", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000279 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000279", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000027A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000027B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000027C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000027D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000027E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027E", resourceCulture);
            }
        }

        /// <summary>
        /// Culture-specific resources normally live in satellite assemblies. If the satellite for
        /// the requested culture is not present, the lookup quietly falls back to the parent or
        /// neutral text instead of failing, so an untranslated entry shows up in the neutral
        /// language.
        /// </summary>
        public static string REPORT_SCR_0000027F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027F", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000280 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000280", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000281 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000281", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000282 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000282", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000283 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000283", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000284 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000284", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000285 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000285", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000286 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000286", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000287 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000287", resourceCulture);
            }
        }

        /// <summary>
        /// An entry that exists in the resource file but has no property here can still be read by
        /// calling ResourceManager.GetString with its name. Exposing it as a property takes a new
        /// getter whose literal matches the entry name exactly.
        /// </summary>
        public static string REPORT_SCR_00000288 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000288", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000289 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000289", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000028A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000028B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000028C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000028D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000028E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000028F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028F", resourceCulture);
            }
        }

        /// <summary>
        /// If the entry exists but its value is an empty string, this returns that empty string,
        /// not null. Callers can therefore tell a blank entry apart from an absent one.
        /// </summary>
        public static string REPORT_SCR_00000290 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000290", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000291 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000291", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000292 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000292", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000293 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000293", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000294 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000294", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000295 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000295", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000296 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000296", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000297 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000297", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000298 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000298", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000299 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000299", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000029A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000029B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000029C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000029D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000029E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000029F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029F", resourceCulture);
            }
        }

        /// <summary>
        /// The getter takes no lock. Concurrent reads from several threads each make their own
        /// GetString call on the same shared manager and culture.
        /// </summary>
        public static string REPORT_SCR_000002A0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A4", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002A9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002AA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002AB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002AC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002AD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AD", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002AE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002AF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B1", resourceCulture);
            }
        }

        /// <summary>
        /// No property uses the suffix 2B2: the list goes straight from REPORT_SCR_000002B1 to this
        /// one. The key of the next property can't be found by adding one to the previous suffix.
        /// </summary>
        public static string REPORT_SCR_000002B3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B4", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002B9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002BA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002BB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002BC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002BD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BD", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002BE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002BF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C3", resourceCulture);
            }
        }

        /// <summary>
        /// The suffix jumps here too, going from 2C3 directly to 2C5.
        /// </summary>
        public static string REPORT_SCR_000002C5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002C9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002CA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002CA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002CB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002CB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002CC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002CC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002CD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002CD", resourceCulture);
            }
        }

        /// <summary>
        /// The text is passed back exactly as stored. Nothing here formats, trims or escapes it, so
        /// any line breaks or placeholder markers in the entry reach the caller unchanged.
        /// </summary>
        public static string REPORT_SCR_000002CE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002CE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002CF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002CF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D4", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002D8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002D8", resourceCulture);
            }
        }

        /// <summary>
        /// The order skips 2D9 and moves from REPORT_SCR_000002D8 straight to this property.
        /// </summary>
        public static string REPORT_SCR_000002DA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002DA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002DB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002DB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002DC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002DC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002DD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002DD", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002DE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002DE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002DF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002DF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E4", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002E9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002E9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002EA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002EA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002EB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002EB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002EC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002EC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002ED {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002ED", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002EE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002EE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002EF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002EF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F4", resourceCulture);
            }
        }

        /// <summary>
        /// Another break in the sequence: the previous property ends in 2F4, and this one ends in
        /// 2F6.
        /// </summary>
        public static string REPORT_SCR_000002F6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002F9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002F9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002FA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002FA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002FB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002FB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002FC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002FC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002FD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002FD", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002FE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002FE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000002FF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002FF", resourceCulture);
            }
        }

        /// <summary>
        /// The hexadecimal order rolls over here, from REPORT_SCR_000002FF to REPORT_SCR_00000300.
        /// In the resource file these two entries sit next to each other only if that file is
        /// sorted the same way.
        /// </summary>
        public static string REPORT_SCR_00000300 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000300", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000301 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000301", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000302 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000302", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000303 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000303", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000304 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000304", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000305 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000305", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000306 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000306", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000307 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000307", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000308 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000308", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000309 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000309", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000030A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000030A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000030B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000030B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000030C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000030C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000030D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000030D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000030E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000030E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000030F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000030F", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000310 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000310", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000311 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000311", resourceCulture);
            }
        }

        /// <summary>
        /// Resolution happens at read time, not at startup. A culture or resource set that cannot
        /// be found only shows up, as null or as an exception, when this particular property is
        /// first read under those conditions.
        /// </summary>
        public static string REPORT_SCR_00000312 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000312", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000313 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000313", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000314 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000314", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000315 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000315", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000316 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000316", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000317 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000317", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000318 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000318", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000319 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000319", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000031A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000031A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000031B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000031B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000031C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000031C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000031D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000031D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000031E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000031E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000031F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000031F", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000320 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000320", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000321 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000321", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000322 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000322", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000323 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000323", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000324 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000324", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000325 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000325", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000326 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000326", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000327 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000327", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000328 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000328", resourceCulture);
            }
        }

        /// <summary>
        /// The sequence skips from 328 to 32A here, so this is the first property after that break.
        /// </summary>
        public static string REPORT_SCR_0000032A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000032B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000032C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000032D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000032E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000032F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032F", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000330 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000330", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000331 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000331", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000332 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000332", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000333 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000333", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000334 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000334", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000335 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000335", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000336 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000336", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000337 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000337", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last property and has the highest suffix. A new property added after it
        /// stays in ascending order only if its suffix is above 338, and it needs a matching entry
        /// in the resource file or it will return null.
        /// </summary>
        public static string REPORT_SCR_00000338 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000338", resourceCulture);
            }
        }
    }
}
