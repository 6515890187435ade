// Stand-in for FMOD: the native sound engine and its C# wrapper can't be had here, so this
// small replacement holds only what AudioPanel calls. WAV decoding is handed to NAudio.
using System;
using System.IO;
using NAudio.Wave;

namespace FMOD
{
    public class System
    {
        public RESULT getVersion(ref uint version)
        {
            version = 0x43603;
            return RESULT.OK;
        }

        public RESULT init(int maxchannels, INITFLAGS flags, IntPtr extradriverdata)
        {
            return RESULT.OK;
        }

        /// <summary>
        /// Opens a WAV file. The mode is taken as given: sample and stream decode alike here.
        /// </summary>
        public RESULT createSound(string name, MODE mode, ref Sound sound)
        {
            if (!File.Exists(name)) return RESULT.ERR_FILE_NOTFOUND;
            try
            {
                sound = new Sound(new WaveFileReader(name));
                return RESULT.OK;
            }
            catch (Exception)
            {
                return RESULT.ERR_FORMAT;
            }
        }

        public RESULT playSound(CHANNELINDEX channelid, Sound sound, bool paused, ref Channel channel)
        {
            channel = new Channel(sound, paused);
            return RESULT.OK;
        }

        public RESULT close()
        {
            return RESULT.OK;
        }

        public RESULT release()
        {
            return RESULT.OK;
        }
    }
}
