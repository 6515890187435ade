/*
 * Plain mutable holder pairing a start and end TimeSpan with a text label.
 */
using System;


namespace ScheduleData
{
    public class TimeRangeEntry
    {
        public TimeSpan StartTime;
        public TimeSpan EndTime;
        public string Label;
    }
}
