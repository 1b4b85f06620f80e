namespace CommonUtils
{
    /// <summary>
    /// State of the program's error handling that forms consult while they close.
    /// </summary>
    public static class ErrorHandler
    {
        /// <summary>
        /// True while an error closes the forms; a form then leaves its disposal to the handler.
        /// </summary>
        public static bool ФормаЗакрывается;
    }
}
