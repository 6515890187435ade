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
        /// example, 123456 is written as "2:03:45.60": 123456/60000 = 2, 3456/1000 = 3, 456/10 =
        /// 45, and 123456 % 10 = 6 followed by a literal 0. Negative times give negative parts.
        /// </summary>
        public static void WriteDialogueLine(ref System.IO.StreamWriter writer, int startTime, int endTime, string text, bool isAss) {
            // WriteDialogue always passes false, so its lines come out in the SSA form with the
            // "Marked=" prefix.
            writer.WriteLine("Dialogue: {9}0,{0:0}:{1:00}:{2:00}.{3:0}0,{4:0}:{5:00}:{6:00}.{7:0}0,Default,,0000,0000,0000,,{8}", startTime / 60000,(startTime % 60000) / 1000,(startTime % 1000) / 10,startTime % 10, endTime / 60000,(endTime % 60000) / 1000,(endTime % 1000) / 10, endTime % 10, text,isAss ? "" : "Marked=");
        }
    }
}
