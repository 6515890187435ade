// Stand-in for FMOD: the native sound engine and its C# wrapper can't be had here, so this
// small replacement holds only what AudioPanel calls. WAV decoding is handed to NAudio.
using System;
using System.Diagnostics;

namespace FMOD
{
    /// <summary>
    /// There is no sound device here, so the channel stands in for one: while unpaused its
    /// position advances with the clock from where setPosition put it, up to the sound's length.
    /// Positions are in milliseconds whatever the unit.
    /// </summary>
    public class Channel
    {
        private readonly uint lengthMS;
        private readonly Stopwatch clock = new Stopwatch();
        private uint startMS;

        internal Channel(Sound sound, bool paused)
        {
            sound.getLength(ref lengthMS, TIMEUNIT.MS);
            if (!paused) clock.Start();
        }

        public RESULT setPosition(uint position, TIMEUNIT postype)
        {
            startMS = Math.Min(position, lengthMS);
            if (clock.IsRunning) clock.Restart(); else clock.Reset();
            return RESULT.OK;
        }

        public RESULT getPosition(ref uint position, TIMEUNIT postype)
        {
            position = (uint)Math.Min(startMS + clock.ElapsedMilliseconds, lengthMS);
            return RESULT.OK;
        }

        public RESULT setPaused(bool paused)
        {
            getPosition(ref startMS, TIMEUNIT.MS);
            clock.Reset();
            if (!paused) clock.Start();
            return RESULT.OK;
        }

        /// <summary>
        /// With no device there is nothing to make louder or softer.
        /// </summary>
        public RESULT setVolume(float volume)
        {
            return RESULT.OK;
        }
    }
}
