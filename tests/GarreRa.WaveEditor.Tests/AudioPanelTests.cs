/*
 * Tests AudioPanel inside a real, shown form. Each test writes synthetic WAV files into its own
 * temporary folder and loads them. It then checks the peak file written next to the WAV and the
 * pixels painted into the WaveDisplay picture. It also checks the cursor time text and the
 * playback channel's position, which is read from a private field. xUnit builds a new instance per
 * test, so the constructor shows the form, pumps messages and calls Initialize before every test.
 * Test parallelization is turned off for the whole assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using Pluto;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarreRa.WaveEditor.Tests
{
    public class AudioPanelTests : IDisposable
    {
        /// <summary>
        /// Frames per second; at 8000 one millisecond is 8 frames, and a 10 ms peak slice is 80
        /// frames.
        /// </summary>
        const int Rate = 8000;
        /// <summary>
        /// LoudColumns matches this colour exactly, so it must equal the colour AudioPanel paints
        /// the waveform in.
        /// </summary>
        static readonly Color WaveColor = Color.FromArgb(120, 200, 160);

        /// <summary>
        /// A new GUID per instance keeps each test's files apart; Dispose deletes the folder
        /// recursively.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "AudioPanelTests" + Guid.NewGuid().ToString("N"));
        readonly Form form = new Form { ClientSize = new Size(1000, 500) };
        readonly AudioPanel panel = new AudioPanel { Dock = DockStyle.Fill };

        /// <summary>
        /// Initialize runs only after the form is shown and messages are pumped, the same order
        /// Program uses.
        /// </summary>
        public AudioPanelTests()
        {
            Directory.CreateDirectory(folder);
            form.Controls.Add(panel);
            form.Show();
            // Lets the show and layout messages run so the docked panel and its picture have their
            // final sizes.
            Pump(50);
            panel.Initialize();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes a 16-bit stereo WAV that is silent but for a square wave of the given amplitude
        /// from loudFromMS to loudToMS.
        /// </summary>
        string WriteWave(string name, int lengthMS, int loudFromMS, int loudToMS, short amplitude)
        {
            string path = Path.Combine(folder, name);
            using (var writer = new WaveFileWriter(path, new WaveFormat(Rate, 16, 2)))
            {
                for (int frame = 0; frame < lengthMS * Rate / 1000; frame++)
                {
                    // Integer division: frame 40040 gives 5005 ms, the first loud frame in the
                    // peak-file test.
                    int ms = frame * 1000 / Rate;
                    // The sign alternates on every frame, so any 10 ms slice touching the loud
                    // span has a max of +amplitude and a min of -amplitude.
                    short sample = ms >= loudFromMS && ms < loudToMS ? (short)(frame % 2 == 0 ? amplitude : -amplitude) : (short)0;
                    byte[] bytes = BitConverter.GetBytes(sample);
                    // The same sample goes to the left and the right channel, 4 bytes per frame.
                    writer.Write(bytes, 0, 2);
                    writer.Write(bytes, 0, 2);
                }
            }
            return path;
        }

        /// <summary>
        /// Runs the message loop for about ms milliseconds so paints and timer ticks are handled;
        /// it checks every 10 ms, so the wait can run slightly over.
        /// </summary>
        static void Pump(int ms)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Searches all nested children by Name and takes the first match; it throws if there is no
        /// match or the control has another type.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)panel.Controls.Find(name, true)[0];

        Bitmap Picture()
        {
            var picture = Find<PictureBox>("WaveDisplay");
            var bmp = new Bitmap(picture.Width, picture.Height);
            // DrawToBitmap renders what the control paints, so labels, cursor and beat lines drawn
            // on it are captured too.
            picture.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            return bmp;
        }

        /// <summary>
        /// Columns where the waveform is drawn well away from the centre line.
        /// </summary>
        static List<int> LoudColumns(Bitmap bmp)
        {
            // The tests treat (Height - 100) / 2 as the wave's centre row; the row checked is 10
            // px below it, for example row 160 in a 400 px picture.
            int y = (bmp.Height - 100) / 2 + 10;
            var columns = new List<int>();
            for (int x = 0; x < bmp.Width; x++)
                if (bmp.GetPixel(x, y).ToArgb() == WaveColor.ToArgb())
                    columns.Add(x);
            return columns;
        }

        static bool IsWhite(Bitmap bmp, int x, int y) => bmp.GetPixel(x, y).ToArgb() == Color.White.ToArgb();

        uint ChannelPosition()
        {
            // Reads AudioPanel's private channel field; this throws if the field is renamed or
            // still null.
            var channel = (FMOD.Channel)typeof(AudioPanel).GetField("channel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
            uint position = 0;
            // Milliseconds since the last setPosition or setPaused while running, capped at the
            // sound's length.
            channel.getPosition(ref position, FMOD.TIMEUNIT.MS);
            return position;
        }

        [Fact]
        public void LoadWaveWritesPeakFileWithTenMillisecondSlices()
        {
            // Slice 500 is loud only in its second half.
            string wave = WriteWave("loud.wav", 10000, 5005, 6000, 20000);
            // LoadWave is expected to create wave + ".peak" beside the WAV.
            panel.LoadWave(wave);

            using (var reader = new BinaryReader(File.OpenRead(wave + ".peak")))
            {
                // Header: a fixed magic number, the value 2, the slice count (about 1000 for 10 s
                // at 10 ms) and then a value that equals the largest amplitude written.
                Assert.Equal(0x7890ABCDu, reader.ReadUInt32());
                Assert.Equal(2u, reader.ReadUInt32());
                uint count = reader.ReadUInt32();
                Assert.InRange(count, 999u, 1001u);
                Assert.Equal(20000, reader.ReadInt32());
                var loud = new List<int>();
                for (int i = 0; i < count; i++)
                {
                    // Each slice is stored as two Int16 values, max first and then min.
                    short max = reader.ReadInt16(), min = reader.ReadInt16();
                    if (max != 0 || min != 0)
                    {
                        Assert.Equal(20000, max);
                        Assert.Equal(-20000, min);
                        loud.Add(i);
                    }
                }
                Assert.Equal(Enumerable.Range(500, 100), loud);
            }
            // At the default zoom each slice is one pixel column, so loud slices 500–599 become
            // columns 500–599.
            Assert.Equal(Enumerable.Range(500, 100), LoudColumns(Picture()));

            // A peak below the picture's usable height still fills it.
            panel.LoadWave(WriteWave("quiet.wav", 2000, 500, 1000, 100));
            // 2 s with loudness at 500–1000 ms gives slices 50–99; amplitude 100 still reaches the
            // test row, so drawing scales to the file's own peak.
            Assert.Equal(Enumerable.Range(50, 50), LoudColumns(Picture()));

            // A picture 130 px high leaves no usable height.
            var picture = Find<PictureBox>("WaveDisplay");
            // Changes only the client height by the difference, so the docked picture ends up
            // exactly 130 px high.
            form.ClientSize = new Size(1000, form.ClientSize.Height - picture.Height + 130);
            Assert.Equal(130, picture.Height);
            // Painting must not throw when (Height - 100) leaves only 30 px.
            Picture();
        }

        [Fact]
        public void LoadWaveUsesExistingPeakFile()
        {
            // The WAV itself is silent, so any loud columns can only come from the handwritten
            // peak file.
            string wave = WriteWave("silent.wav", 5000, 0, 0, 0);
            using (var writer = new BinaryWriter(File.Create(wave + ".peak")))
            {
                writer.Write(0x7890ABCD);
                writer.Write(2u);
                writer.Write(500u);
                writer.Write(1000);
                for (int i = 0; i < 500; i++)
                {
                    writer.Write((short)(i >= 200 && i < 250 ? 1000 : 0));
                    writer.Write((short)(i >= 200 && i < 250 ? -1000 : 0));
                }
            }
            byte[] peaks = File.ReadAllBytes(wave + ".peak");

            panel.LoadWave(wave);

            Assert.Equal(Enumerable.Range(200, 50), LoudColumns(Picture()));
            // The bytes are unchanged, so LoadWave read the existing peak file and did not rewrite
            // it.
            Assert.Equal(peaks, File.ReadAllBytes(wave + ".peak"));
        }

        [Fact]
        public void LabelsAndBeatLinesAreDrawnAtTheirTimesAndFollowXZoom()
        {
            panel.LoadWave(WriteWave("loud.wav", 10000, 5000, 6000, 20000));
            // At the default zoom the value 300 is drawn at column 300. After zooming it is drawn
            // at 675 = 300 × 2.25.
            panel.PlaybackLines = new List<int> { 300 };
            panel.SetLablePoints(new LablePoint { LableTime = TimeSpan.FromMilliseconds(2000), Pronunciation = "a" }, null, null);
            var bmp = Picture();
            // Labels are checked at 70 % of (Height - 100). The 2000 ms label lands at x 200, or
            // 10 ms per pixel.
            int labelY = (bmp.Height - 100) * 7 / 10;
            Assert.True(IsWhite(bmp, 200, labelY));
            Assert.True(IsWhite(bmp, 300, 5));
            Assert.False(IsWhite(bmp, 450, labelY));

            // The panel's label reports an X scale of 2.25 for this value, so x 200 moves to 450.
            Find<TrackBar>("XTrackBar").Value = 15;

            bmp = Picture();
            Assert.False(IsWhite(bmp, 200, labelY));
            Assert.True(IsWhite(bmp, 450, labelY));
            Assert.True(IsWhite(bmp, 675, 5));
            Assert.Equal("X: 2.25" + Environment.NewLine + "Y: 1.00", Find<Label>("label1").Text);
        }

        [Fact]
        public void ClickAndSelectPositionMoveTheCursor()
        {
            panel.LoadWave(WriteWave("loud.wav", 10000, 5000, 6000, 20000));
            var picture = Find<PictureBox>("WaveDisplay");
            // OnMouseUp is protected, so it is called through reflection; a left click at x 250
            // becomes 2.50 s at 10 ms per pixel.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(picture, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 250, 40, 0) });
            Assert.Equal("0:00:02.50", panel.CurrentPlaybackTime());
            Assert.True(IsWhite(Picture(), 250, 5));

            panel.SelectPosition(5000);
            Assert.Equal("0:00:05.00", panel.CurrentPlaybackTime());
            // After SelectPosition(5000) the cursor is drawn at column 100, not 500.
            Assert.True(IsWhite(Picture(), 100, 5));

            // 20000 ms is past the 10 s file, so the cursor stays at 5 s.
            panel.SelectPosition(20000);
            Assert.Equal("0:00:05.00", panel.CurrentPlaybackTime());
        }

        [Fact]
        public void PlayPlaysFromTheCursorAndPausesOnTheSecondCall()
        {
            // Play before any LoadWave must return without throwing.
            panel.Play();
            Pump(100);

            panel.LoadWave(WriteWave("loud.wav", 10000, 5000, 6000, 20000));
            panel.SelectPosition(3000);
            panel.Play();
            // Playback starts at the cursor. The ranges leave room for timer and message-loop
            // jitter.
            Assert.InRange(ChannelPosition(), 3000u, 3100u);
            Pump(400);
            Assert.InRange(ChannelPosition(), 3300u, 4000u);

            // A second Play pauses, so the position stays fixed for the next 300 ms.
            panel.Play();
            uint paused = ChannelPosition();
            Pump(300);
            Assert.Equal(paused, ChannelPosition());
        }

        [Fact]
        public void PlayStopsOneSecondBeforeTheEndAndIgnoresACursorInTheLastSecond()
        {
            panel.LoadWave(WriteWave("loud.wav", 10000, 5000, 6000, 20000));
            // 9500 ms lies within the last second of a 10 s file, so Play is ignored and the
            // channel stays at 0.
            panel.SelectPosition(9500);
            panel.Play();
            Pump(200);
            Assert.Equal(0u, ChannelPosition());

            panel.SelectPosition(8800);
            panel.Play();
            Pump(600);
            uint stopped = ChannelPosition();
            // From 8800 ms playback stops near 9000 ms, one second before the end; the upper bound
            // allows for slow polling.
            Assert.InRange(stopped, 9010u, 9200u);
            Pump(200);
            Assert.Equal(stopped, ChannelPosition());
        }

        [Fact]
        public void KeyPressOnATrackBarReachesTheHost()
        {
            char pressed = '\0';
            panel.KeyPress += (sender, e) => pressed = e.KeyChar;
            // A KeyPress raised on the Volume track bar must reach handlers on the panel;
            // Program's space-bar Play relies on this.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<TrackBar>("Volume"), new object[] { new KeyPressEventArgs(' ') });
            Assert.Equal(' ', pressed);
        }

        [Fact]
        public void UnloadThenLoadShowsTheNewFile()
        {
            panel.LoadWave(WriteWave("first.wav", 10000, 5000, 6000, 20000));
            Picture();
            // After UnloadWave, only the second file's loud slices (100–199) may remain; none of
            // the first file's columns 500–599 may show.
            panel.UnloadWave();
            panel.LoadWave(WriteWave("second.wav", 5000, 1000, 2000, 20000));
            Assert.Equal(Enumerable.Range(100, 100), LoudColumns(Picture()));
        }
    }
}
