namespace Obsalin
{
    /// <summary>
    /// One line that AddLog records.
    /// </summary>
    public class Log
    {
        public string Message { get; set; }
        public string Type { get; set; }
        public bool IsError { get; set; }
    }
}
