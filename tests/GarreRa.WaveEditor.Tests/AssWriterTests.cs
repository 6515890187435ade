/*
 * Checks the two dialogue writers against exact text. Times are milliseconds: 123456 ms is
 * 0:02:03.456 and 3723456 ms is 1:02:03.456, and both are shown with the thousandths cut off, not
 * rounded (.45). The line starts with "Marked=0" from WriteDialogue and with a bare layer "0" when
 * WriteDialogueLine gets true.
 */
using System.IO;
using System.Text;
using Subtitles;
using Xunit;

namespace GarreRa.WaveEditor.Tests
{
    public class AssWriterTests
    {
        [Fact]
        public void WritesSsaAndAssDialogueLinesWithHoursMinutesSecondsAndHundredths()
        {
            var output = new MemoryStream();
            var writer = new StreamWriter(output, new UTF8Encoding(false));
            // The writer is passed by ref, and the test flushes it afterwards.
            AssWriter.WriteDialogue(ref writer, 123456, 3723456, "Hello");
            AssWriter.WriteDialogueLine(ref writer, 5, 61000, "World", true);
            writer.Flush();
            string[] lines = Encoding.UTF8.GetString(output.ToArray()).Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[]
            {
                "Dialogue: Marked=0,0:02:03.45,1:02:03.45,Default,,0000,0000,0000,,Hello",
                "Dialogue: 0,0:00:00.00,0:01:01.00,Default,,0000,0000,0000,,World",
            }, lines);
        }
    }
}
