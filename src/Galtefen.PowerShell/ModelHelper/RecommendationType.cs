/*
 * Two choices, performance-first or cost-first; PerformanceOptimized is the default value, 0.
 */
namespace Galtefen.PowerShell.ModelHelper
{
    public enum RecommendationType
    {
        PerformanceOptimized,
        CostOptimized
    }
}
