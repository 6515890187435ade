// Stand-in for FMOD: the native sound engine and its C# wrapper can't be had here, so this
// small replacement holds only what AudioPanel calls. WAV decoding is handed to NAudio.
namespace FMOD
{
    public class Error
    {
        public static string String(RESULT result)
        {
            switch (result)
            {
                case RESULT.OK: return "No errors.";
                case RESULT.ERR_FILE_NOTFOUND: return "File not found.";
                case RESULT.ERR_FORMAT: return "Unsupported file or audio format.";
                default: return "Unknown error.";
            }
        }
    }
}
