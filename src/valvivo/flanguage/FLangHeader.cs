namespace valvivo.flanguage {
    using System.Globalization;
    using System.Resources;

    /// <summary>The header part of the FLang resource class. No resource texts ship with the program.</summary>
    public partial class FLang {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal FLang() { }

        public static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new App.TextResourceManager("valvivo.flanguage.FLang"));

        public static CultureInfo Culture {
            get => resourceCulture;
            set => resourceCulture = value;
        }
    }
}
