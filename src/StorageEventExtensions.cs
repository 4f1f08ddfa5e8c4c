/*
 * Extension method that writes a StorageEvent to the Windows event log under a fixed source. It
 * skips null events and events of None severity, maps severity to a log entry type, and builds the
 * message text before writing.
 */
using System;
using System.Globalization;
using System.Diagnostics;
using IAStorCommon;
using L10N;

namespace IAStorIcon
{
    public static class StorageEventExtensions
    {
        private const string VrocEventSource = @"VROC_UI";

        public static void WriteEventLogEntry(this StorageEvent @event)
        {
            if (@event == null)
            {
                return;
            }

            EventLogEntryType eventLogEntryType;
            // Unlisted severity values fall back to Information rather than skipping the entry.
            switch (@event.Severity)
            {
                case EventSeverity.None:
                    return;
                case EventSeverity.Information:
                    eventLogEntryType = EventLogEntryType.Information;
                    break;
                case EventSeverity.Warning:
                    eventLogEntryType = EventLogEntryType.Warning;
                    break;
                case EventSeverity.Error:
                    eventLogEntryType = EventLogEntryType.Error;
                    break;
                default:
                    eventLogEntryType = EventLogEntryType.Information;
                    break;
            }

            string message = string.Empty;

            try
            {
                // Under a non-English culture the localized text comes first, then a newline, then
                // the English text; under an English culture only the English text is written.
                if (!CultureSupport.IsEnglishCulture(CultureInfo.CurrentCulture))
                {
                    message = @event.GetMessage(CultureInfo.CurrentCulture) + "\n";
                }
                message += @event.GetMessage(CultureSupport.EnglishCulture);
            }
            catch (Exception)
            {
                // A failure while building either message ends the method without writing a log
                // entry.
                return;
            }

            // Writes under the VROC_UI event source; the event ID is the numeric
            // value of the event type, so changing that enum's values changes the IDs written.
            EventLog.WriteEntry(VrocEventSource, message, eventLogEntryType, (int)@event.Type);
        }
    }
}
