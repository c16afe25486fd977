namespace ElleTec
{
    /// <summary>
    /// Process-wide settings that every elletecContext here is built from.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Read each time a context is made, so a new value applies to later calls.
        /// </summary>
        public static string ConnectionString { get; set; } = "server=localhost;user=melvinor;password=YOUR_PASSWORD;database=elletec";

        public static string PDFFolder { get; set; } = "pdf";

    }
}
