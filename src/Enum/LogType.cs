namespace Models.Enum
{
    /// <summary>
    /// Members take values 0 to 4 by order; reordering changes them.
    /// </summary>
    public enum LogType
    {
        LoggingDebug, 
        LoggingCritical, 
        LoggingInformational,
        LoggingFound,
        LoggingSetup
    }
}
