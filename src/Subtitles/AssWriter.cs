namespace Subtitles {
    public class AssWriter {
        /// <summary>
        /// Writes one SSA-style dialogue line. The writer is passed by ref but never reassigned
        /// here.
        /// </summary>
        public static void WriteDialogue(ref System.IO.StreamWriter writer, int startTime, int endTime, string text) {
            WriteDialogueLine(ref writer, startTime, endTime, text, false);
        }
        /// <summary>
        /// startTime and endTime are split by integer division, so each part truncates. For
        /// example, 123456 is written as "0:02:03.45": 123456/3600000 = 0, 123456/60000 = 2,
        /// 3456/1000 = 3 and 456/10 = 45. Negative times give negative parts.
        /// </summary>
        public static void WriteDialogueLine(ref System.IO.StreamWriter writer, int startTime, int endTime, string text, bool isAss) {
            // WriteDialogue always passes false, so its lines come out in the SSA form with the
            // "Marked=" prefix.
            writer.WriteLine("Dialogue: {9}0,{0:0}:{1:00}:{2:00}.{3:00},{4:0}:{5:00}:{6:00}.{7:00},Default,,0000,0000,0000,,{8}", startTime / 3600000,(startTime % 3600000) / 60000,(startTime % 60000) / 1000,(startTime % 1000) / 10, endTime / 3600000,(endTime % 3600000) / 60000,(endTime % 60000) / 1000,(endTime % 1000) / 10, text,isAss ? "" : "Marked=");
        }
    }
}
