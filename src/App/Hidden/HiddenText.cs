using System.Globalization;
using System.Resources;

namespace App {
    /// <summary>
    /// The program's hidden strings. Their texts are not in the sources; each number reads as a
    /// placeholder made from the number alone.
    /// </summary>
    internal static class ResourceKeys {
        internal static string Get(int key) => "R" + key;
        internal static string GetString(int key) => Get(key);
        internal static string GetKey(int key) => Get(key);
        internal static string Lookup(int key) => Get(key);
        internal static string c7d6f1a7e754f5907eb720ebc88376ecc(int key) => Get(key);
    }

    internal static class Lang {
        internal static int n4 => 4;
        internal static int n17 => 17;
        internal static int n18 => 18;
        internal static int n32 => 32;
        internal static int n59 => 59;
        internal static string _(int key) => "L" + key;
    }

    internal static class ConstantsText {
        internal static string DefaultProfileName => "D0";
    }

    internal static class ResourceSource {
        private static readonly ResourceManager manager = new TextResourceManager("App.Resources");
        internal static ResourceManager GetResourceManager() => manager;
        internal static ResourceManager GetManager() => manager;
    }

    internal static class SupportModule38 {
        internal static string GetString(ResourceManager manager, string key, CultureInfo culture) => manager.GetString(key, culture);
    }

    /// <summary>
    /// The program ships no resource texts: a key that no resource holds reads as the key itself.
    /// </summary>
    internal sealed class TextResourceManager : ResourceManager {
        /// <summary>Whether the assembly holds the base name's resources; without them every lookup reads as its key.</summary>
        private readonly bool holdsResources;

        internal TextResourceManager(string baseName) : base(baseName, typeof(TextResourceManager).Assembly) {
            holdsResources = System.Array.IndexOf(typeof(TextResourceManager).Assembly.GetManifestResourceNames(), baseName + ".resources") >= 0;
        }

        public override string GetString(string name, CultureInfo culture) {
            // The base would throw MissingManifestResourceException for each lookup (a null name still goes to it and throws as before).
            if (!holdsResources && name != null)
                return name;
            try {
                return base.GetString(name, culture) ?? name;
            } catch (MissingManifestResourceException) {
                return name;
            }
        }
    }
}

/// <summary>Hidden strings by the same numbers as ResourceKeys: a number reads as the same placeholder.</summary>
internal static class CharLookup {
    internal static string Get(int key) => App.ResourceKeys.Get(key);
    internal static string GetString(int key) => Get(key);
}
