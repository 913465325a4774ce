/*
 * Writes the operating system's version string into log4net output wherever a pattern layout uses
 * this converter.
 */
using System;
using System.IO;
using log4net.Core;
using log4net.Layout.Pattern;

namespace ChiefEngineer.WinUI.Utility
{
    public class OperatingSystemVersionConverter : PatternLayoutConverter
    {
        protected override void Convert(TextWriter writer, LoggingEvent loggingEvent)
        {
            // Writes the platform name and version text as one string, with no trailing newline.
            writer.Write(Environment.OSVersion.VersionString);
        }
    }
}
