namespace Metrics
{
    /// <summary>
    /// Indexes of the Windows system metrics that are read.
    /// </summary>
    internal enum SystemMetric
    {
        SM_CXFRAME = 32,
        SM_CYFRAME = 33,
        SM_CXPADDEDBORDER = 92
    }
}
