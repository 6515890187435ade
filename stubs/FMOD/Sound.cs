// Stand-in for FMOD: the native sound engine and its C# wrapper can't be had here, so this
// small replacement holds only what AudioPanel calls. WAV decoding is handed to NAudio.
using System;
using System.Runtime.InteropServices;
using NAudio.Wave;

namespace FMOD
{
    public class Sound
    {
        private readonly WaveFileReader reader;

        internal Sound(WaveFileReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// Moves the decoding position to the given PCM sample (frame).
        /// </summary>
        public RESULT seekData(uint pcm)
        {
            reader.Position = (long)pcm * reader.WaveFormat.BlockAlign;
            return RESULT.OK;
        }

        public RESULT getLength(ref uint length, TIMEUNIT lengthtype)
        {
            if (lengthtype == TIMEUNIT.MS)
                length = (uint)(reader.Length * 1000 / reader.WaveFormat.AverageBytesPerSecond);
            else
                length = (uint)reader.Length;
            return RESULT.OK;
        }

        /// <summary>
        /// Copies the next decoded PCM bytes into data; read is less than length at the end.
        /// </summary>
        public RESULT readData(IntPtr data, uint length, ref uint read)
        {
            byte[] bytes = new byte[length];
            int count = reader.Read(bytes, 0, (int)length);
            Marshal.Copy(bytes, 0, data, count);
            read = (uint)count;
            return RESULT.OK;
        }

        public RESULT release()
        {
            reader.Dispose();
            return RESULT.OK;
        }
    }
}
