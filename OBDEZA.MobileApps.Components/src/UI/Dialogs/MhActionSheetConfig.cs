using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.UI.Dialogs
{
    /// <summary>
    /// An action sheet: a title and buttons, each with the action it runs.
    /// </summary>
    public class MhActionSheetConfig
    {
        public string Title { get; private set; }

        public List<(string Text, Action Action)> Buttons { get; } = new List<(string, Action)>();

        public MhActionSheetConfig SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public MhActionSheetConfig AddButton(string text, Action action = null)
        {
            Buttons.Add((text, action));
            return this;
        }
    }
}
