// Stand-in for FMOD: the native sound engine and its C# wrapper can't be had here, so this
// small replacement holds only what AudioPanel calls. WAV decoding is handed to NAudio.
namespace FMOD
{
    public enum INITFLAGS
    {
        NORMAL,
    }
}
