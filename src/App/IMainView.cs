/*
 * Defines a view contract: a presenter sets labels, enablement, progress and status, and listens
 * for three action events and closing, while inheriting IUiDispatcher.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public delegate void ItemSelectedHandler(ListItem item, bool selected);

    public interface IMainView : IUiDispatcher
    {
        string FirstLabel { get; set; }

        string SecondLabel { get; set; }

        string ThirdLabel { get; set; }

        /// <summary>
        /// Setter-only, so callers can change enablement but cannot read it back here.
        /// </summary>
        bool Enabled { set; }

        int Progress { set; }

        string StatusText { set; }

        event EventHandler FirstAction;

        event EventHandler SecondAction;

        event EventHandler ThirdAction;

        event FormClosingEventHandler ViewClosing;

        void ApplyState(bool state);
    }
}
