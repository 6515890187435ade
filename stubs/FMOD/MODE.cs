// Stand-in for FMOD: the native sound engine and its C# wrapper can't be had here, so this
// small replacement holds only what AudioPanel calls. WAV decoding is handed to NAudio.
using System;

namespace FMOD
{
    [Flags]
    public enum MODE
    {
        HARDWARE = 0x1,
        ACCURATETIME = 0x2,
        CREATESTREAM = 0x4,
    }
}
