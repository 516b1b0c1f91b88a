using valvivo.objects;

namespace App
{
    /// <summary>The user's settings.</summary>
    internal sealed class SharedHolder47
    {
        internal static UserSettings Get() => Config.User;
        internal static UserSettings GetValue() => Config.User;
        internal static UserSettings Call() => Config.User;
        internal static UserSettings Current() => Config.User;
        internal static UserSettings Invoke() => Config.User;
        internal static UserSettings Run() => Config.User;
        internal static UserSettings c2f9f171c25f7628a98ae74ba0adac64f() => Config.User;
    }
}
