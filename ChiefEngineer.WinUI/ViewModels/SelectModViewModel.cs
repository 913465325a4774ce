/*
 * Holds the mods offered for choice and the selected one as plain auto-properties.
 */
using System.Collections.Generic;
using ChiefEngineer.Core;

namespace ChiefEngineer.WinUI.ViewModels
{
    public class SelectModViewModel : ViewModelBase
    {
        public Mod SelectedMod { get; set; }
        public IEnumerable<Mod> Mods { get; set; }
    }
}
