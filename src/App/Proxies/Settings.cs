/*
 * Gives static access to the current user settings, machine and print profile that Config holds.
 * Every method reads Config at the moment of the call, so once Config's value is replaced, callers
 * get the new object. Within each class all methods return the same thing.
 */
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    /// <summary>The user's settings.</summary>
    internal sealed partial class SharedHolder47
    {
        /// <summary>
        /// Any of these seven methods may be used; they differ only in name.
        /// </summary>
        internal static UserSettings Get() => Config.User;
        internal static UserSettings GetValue() => Config.User;
        internal static UserSettings Call() => Config.User;
        internal static UserSettings Current() => Config.User;
        internal static UserSettings Invoke() => Config.User;
        internal static UserSettings Run() => Config.User;
        internal static UserSettings c2f9f171c25f7628a98ae74ba0adac64f() => Config.User;
    }

    /// <summary>The current machine.</summary>
    internal sealed partial class StaticHolder21
    {
        internal static Machine Invoke() => Config.Instance;
        internal static Machine GetMachine() => Config.Instance;
        internal static Machine Call() => Config.Instance;
        internal static Machine Get() => Config.Instance;
        internal static Machine GetModel() => Config.Instance;
    }

    /// <summary>The current print profile.</summary>
    internal sealed partial class SingletonHolder0212
    {
        /// <summary>
        /// Reads Config.PrintProfile on each call, so an editor that saves a different profile into
        /// Config is seen at the next call.
        /// </summary>
        internal static PrintProfile Invoke() => Config.PrintProfile;
        internal static PrintProfile GetProfile() => Config.PrintProfile;
        internal static PrintProfile Call() => Config.PrintProfile;
    }
}
