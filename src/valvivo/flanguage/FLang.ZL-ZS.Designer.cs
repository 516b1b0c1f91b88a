namespace valvivo.flanguage {
    public partial class FLang {
        
        public static string ZLiftDistance {
            get {
                return ResourceManager.GetString("ZLiftDistance", resourceCulture);
            }
        }
        
        public static string ZLiftSpeed {
            get {
                return ResourceManager.GetString("ZLiftSpeed", resourceCulture);
            }
        }
        
        public static string ZLiftSpeedBottom {
            get {
                return ResourceManager.GetString("ZLiftSpeedBottom", resourceCulture);
            }
        }
        
        public static string ZMinimaColor {
            get {
                return ResourceManager.GetString("ZMinimaColor", resourceCulture);
            }
        }
        
        public static string ZResolution {
            get {
                return ResourceManager.GetString("ZResolution", resourceCulture);
            }
        }
        
        public static string ZRetractSpeed {
            get {
                return ResourceManager.GetString("ZRetractSpeed", resourceCulture);
            }
        }
        
        public static string ZSize {
            get {
                return ResourceManager.GetString("ZSize", resourceCulture);
            }
        }
        
        public static string ZSizeOriginal {
            get {
                return ResourceManager.GetString("ZSizeOriginal", resourceCulture);
            }
        }
    }
}
