/*
 * Event arguments with settable dialog-style fields, so a raiser and its handlers can exchange a
 * title, filter, filename and cancel flag.
 */
using System;

namespace ChiefEngineer.WinUI.ViewModels
{
    public class FileEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string Filter { get; set; }
        public int FilterIndex { get; set; }
        public bool Cancel { get; set; }
        public string Filename { get; set; }
    }
}
