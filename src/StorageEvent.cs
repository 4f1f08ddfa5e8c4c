/*
 * Describes a storage event by its type, severity and format arguments. It builds the event's
 * localized message from an embedded resource table keyed by the name of the event type.
 */
using System.Globalization;
using System.Resources;

namespace IAStorCommon
{
    public enum EventSeverity
    {
        None,
        Information,
        Warning,
        Error
    }

    public enum EventType
    {
        VolumeDegraded = 1,
        VolumeFailed
    }

    public class StorageEvent
    {
        /// <summary>
        /// One lookup is shared by every event, reading resources from this type's own assembly.
        /// </summary>
        private static readonly ResourceManager Messages = new ResourceManager("IAStorIcon.Messages", typeof(StorageEvent).Assembly);
        private readonly object[] args;

        public StorageEvent(EventType type, EventSeverity severity, params object[] args)
        {
            Type = type;
            Severity = severity;
            this.args = args;
        }

        public EventType Type { get; }

        public EventSeverity Severity { get; }

        public string GetMessage(CultureInfo culture)
        {
            // The key is the enum name, so VolumeFailed looks up "VolumeFailed", while an
            // undefined value such as 9 looks up "9". The pattern that is found is filled from
            // args with the culture's formatting.
            return string.Format(culture, Messages.GetString(Type.ToString(), culture), args);
        }
    }
}
