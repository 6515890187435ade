using System;


namespace Pluto
{
    /// <summary>
    /// A phoneme label drawn on the waveform: its time, the time before it and its pronunciation.
    /// </summary>
    public class LablePoint
    {
        public TimeSpan LableTime;
        public TimeSpan BeforeTime;
        public string Pronunciation;
    }
}
