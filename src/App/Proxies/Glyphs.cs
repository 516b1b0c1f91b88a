/*
 * Supplies the colours used for drawing. Three holders read the support body, support joint and
 * default part colours from the user's settings, the other holders return fixed named colours, and
 * BitmapFactory gives a colour a new alpha. Within each holder every method returns the same
 * value, so callers may use any of them. Nothing is stored: settings are read at each call, so a
 * changed colour shows at the next call.
 */
using System.Drawing;
using valvivo.objects;

namespace App
{
    /// <summary>The supports' body colour of the user's settings.</summary>
    internal sealed partial class SingletonHolder0154
    {
        /// <summary>
        /// Reads the property at call time rather than keeping it, and a null settings object
        /// throws NullReferenceException; the two holders below work the same way for the joint and
        /// part colours.
        /// </summary>
        internal static Color Resolve(UserSettings settings) => settings.SupportBodyColor;
        internal static Color Create(UserSettings settings) => settings.SupportBodyColor;
        internal static Color From(UserSettings settings) => settings.SupportBodyColor;
    }

    /// <summary>The supports' joint colour of the user's settings.</summary>
    internal sealed partial class InstanceHolder35
    {
        internal static Color Resolve(UserSettings settings) => settings.SupportJointColor;
        internal static Color Create(UserSettings settings) => settings.SupportJointColor;
        internal static Color From(UserSettings settings) => settings.SupportJointColor;
    }

    /// <summary>The parts' colour of the user's settings.</summary>
    internal sealed class JuniperVault
    {
        internal static Color Resolve(UserSettings settings) => settings.DefaultPartColor;
        internal static Color Create(UserSettings settings) => settings.DefaultPartColor;
        internal static Color From(UserSettings settings) => settings.DefaultPartColor;
        internal static Color c4c522e75fdc892784589106140991417(UserSettings settings) => settings.DefaultPartColor;
    }

    internal sealed partial class StaticHolder0093
    {
        /// <summary>
        /// Fixed colours that no user setting can change; each holder returns one colour from all
        /// of its methods.
        /// </summary>
        internal static Color Get() => Color.Black;
        internal static Color GetValue() => Color.Black;
        internal static Color Current() => Color.Black;
        internal static Color c2f9f171c25f7628a98ae74ba0adac64f() => Color.Black;
    }

    internal sealed partial class Holder1292
    {
        internal static Color Get() => Color.Gray;
        internal static Color GetValue() => Color.Gray;
    }

    internal sealed partial class YarrowHolder
    {
        internal static Color Get() => Color.Black;
        internal static Color GetValue() => Color.Black;
    }

    internal sealed partial class FillStyles
    {
        internal static Color Get() => Color.White;
        internal static Color Current() => Color.White;
        internal static Color c2f9f171c25f7628a98ae74ba0adac64f() => Color.White;
    }

    internal sealed partial class StaticHolder1242
    {
        /// <summary>
        /// Red, light gray, orange, royal blue and forest green each come from a holder of their
        /// own, so changing one of them touches just one line.
        /// </summary>
        internal static Color GetValue() => Color.Red;
    }

    internal sealed class DefaultStyles
    {
        internal static Color GetValue() => Color.LightGray;
    }

    internal sealed class InstanceHolder1255
    {
        internal static Color GetValue() => Color.Orange;
    }

    internal sealed class InstanceHolder087
    {
        internal static Color GetValue() => Color.RoyalBlue;
    }

    internal sealed class Sentinel002
    {
        internal static Color c2f9f171c25f7628a98ae74ba0adac64f() => Color.ForestGreen;
    }
}

/// <summary>The glyphs' colour with the given alpha.</summary>
internal static partial class BitmapFactory
{
    /// <summary>
    /// Keeps the red, green and blue of color and replaces only its alpha: Color.Red with alpha 128
    /// gives ARGB (128, 255, 0, 0). An alpha outside 0 to 255 makes Color.FromArgb throw
    /// ArgumentException.
    /// </summary>
    internal static Color Create(Color color, int alpha) => Color.FromArgb(alpha, color);
    internal static Color Adjust(Color color, int alpha) => Color.FromArgb(alpha, color);
    internal static Color c756897c5991cd000e45c79cf9fbade9a(Color color, int alpha) => Color.FromArgb(alpha, color);
}
