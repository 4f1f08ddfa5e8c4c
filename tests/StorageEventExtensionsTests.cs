/*
 * Checks which event log entries WriteEventLogEntry leaves for each culture, type and severity,
 * reading them back and comparing them as one joined text.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using IAStorCommon;
using Xunit;

namespace IAStorIcon.Tests
{
    public class StorageEventExtensionsTests
    {
        /// <summary>
        /// For de-DE, a case expects the German text followed by the English text. An unknown
        /// severity is expected to be logged as Information, and None or an unknown type is
        /// expected to write nothing.
        /// </summary>
        [Theory]
        [InlineData("de-DE", EventType.VolumeFailed, EventSeverity.Warning, "2 Warning VROC_UI Volume D ist ausgefallen.\nVolume D has failed.")]
        [InlineData("en-GB", EventType.VolumeDegraded, (EventSeverity)9, "1 Information VROC_UI Volume D is degraded.")]
        [InlineData("en-GB", EventType.VolumeDegraded, EventSeverity.None, "")]
        [InlineData("en-GB", (EventType)9, EventSeverity.Error, "")]
        public void WriteEventLogEntryWritesEvent(string culture, EventType type, EventSeverity severity, string expected)
        {
            // Points Mono's local file event log at a new directory, so each case starts with no
            // entries.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:/tmp/" + Guid.NewGuid());
            CultureInfo.CurrentCulture = new CultureInfo(culture);

            new StorageEvent(type, severity, "D").WriteEventLogEntry();

            // If nothing was written, the Application log does not exist, so an empty array stands
            // in and joins to an empty string.
            var entries = EventLog.Exists("Application") ? new EventLog("Application").Entries.Cast<EventLogEntry>() : new EventLogEntry[0];
            Assert.Equal(expected, string.Join("", entries.Select(e => $"{e.InstanceId} {e.EntryType} {e.Source} {e.Message}")));
        }
    }
}
