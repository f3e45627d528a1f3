using System;

namespace GARLADOR
{
    /// <summary>
    /// Gives back the memory of objects no longer used, as the screens ask after large loads
    /// (search results, images).
    /// </summary>
    public static class MemoryManagement
    {
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
