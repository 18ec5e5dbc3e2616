namespace DataAnalytics
{
    /// <summary>
    /// A usage event. It is only built here; nothing sends it.
    /// </summary>
    public class TelemetryEvent
    {
        public string Category { get; private set; }

        public string Action { get; private set; }

        public int Value { get; private set; }

        public static TelemetryEvent Create(string category, string action, int value)
        {
            return new TelemetryEvent { Category = category, Action = action, Value = value };
        }
    }
}
