namespace MDRn21q8Wiy2HTTuoMw;

/// <summary>
/// The flag ReportHtml.GetFooter tests before it writes the footer; nothing in src sets it, so it
/// stays false and the footer is written.
/// </summary>
internal static class bl0hc4qpS7jBnpHvFj0
{
    internal static class LhYcQ7oyQW
    {
        internal static bool K2xbDQGoty;
    }
}
