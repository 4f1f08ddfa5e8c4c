/*
 * Writes a failed-volume error event for volume D under the German culture.
 */
using System.Globalization;
using IAStorCommon;
using IAStorIcon;
CultureInfo.CurrentCulture = new CultureInfo("de-DE");
new StorageEvent(EventType.VolumeFailed, EventSeverity.Error, "D").WriteEventLogEntry();
