using System;

namespace App
{
    public sealed partial class MainForm
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>The one instance the predicates are taken from.</summary>
            internal static readonly DelegateCache SelectionPredicates = new DelegateCache();

            /// <summary>The viewport filter of a mouse press, made once.</summary>
            internal static Func<ViewportBase, bool> cachedToggleFilter;
        }
    }
}
