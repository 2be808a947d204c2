/*
 * Plain value type holding one ring buffer's statistics; its five public fields stay mutable after
 * construction.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public struct ElleviaDbeRingBufferStatistics
    {
        /// <summary>
        /// The parameter names match the field names, so this-qualification is what tells the two
        /// apart.
        /// </summary>
        public ElleviaDbeRingBufferStatistics(int RingNo, int ArchiveLevel, Int64 AllocatedPages, DateTimeOffset OldestTime, DateTimeOffset NewestTime)
        {
            this.RingNo = RingNo;
            this.ArchiveLevel = ArchiveLevel;
            this.AllocatedPages = AllocatedPages;
            this.OldestTime = OldestTime;
            this.NewestTime = NewestTime;
        }

        public int RingNo;
        public int ArchiveLevel;
        public Int64 AllocatedPages;
        public DateTimeOffset OldestTime;
        public DateTimeOffset NewestTime;
    }
}
