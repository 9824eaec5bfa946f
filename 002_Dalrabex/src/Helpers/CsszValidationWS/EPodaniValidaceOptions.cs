namespace Dalrabex.Helpers.CsszValidationWS
{
    /// <summary>
    /// Nastavení volání validační služby ČSSZ ePodání.
    /// </summary>
    public class EPodaniValidaceOptions
    {
        public string Url { get; set; }
        public int TimeoutSeconds { get; set; }
        public int MaxRetries { get; set; }
        public int RetryDelayMs { get; set; }
        public bool IsTestEnvironment { get; set; }
    }
}
