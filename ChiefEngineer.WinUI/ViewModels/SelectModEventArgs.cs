/*
 * Event data that passes a SelectModViewModel to the handler.
 */
using System;

namespace ChiefEngineer.WinUI.ViewModels
{
    public class SelectModEventArgs : EventArgs
    {
        public SelectModViewModel ViewModel { get; set; }
    
    }
}
