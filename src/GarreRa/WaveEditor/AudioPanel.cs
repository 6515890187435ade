/*
 * Shows a loaded sound file as a scrollable, zoomable waveform and plays it through FMOD. LoadWave
 * builds one max/min peak pair per 10 ms slice. It reads them from a sidecar ".peak" file, or
 * computes them from the PCM data and writes that file. It then reopens the sound as a stream on a
 * paused channel. picWave_Paint draws the peaks into a cached bitmap and overlays beat lines, the
 * click cursor, the playback cursor and label markers, with secondBar.Value as the first visible
 * second and xZoom as pixels per slice. Play toggles the channel and a 50 ms timer that polls the
 * position and repaints; Initialize must run before LoadWave, which uses the FMOD system it
 * creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Pluto;
using FMOD;

namespace GarreRa.WaveEditor
{
    /// <summary>
    /// 波形拨放控件类
    /// </summary>
    public class AudioPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Hides the base event; AudioPanel_KeyPress raises it for key presses on trackBarYZoom and
        /// trackBarVolume.
        /// </summary>
        public new event KeyPressEventHandler KeyPress;


        /// <summary>
        /// Every time-to-pixel conversion goes through this: one slice is one entry of
        /// yVolumeMax/yVolumeMin and one pixel column at xZoom 1, giving SlicePerSecond = 100.
        /// </summary>
        const uint MS_PER_SLICE = 10;    // 每根曲线的间隔毫秒数
        /// <summary>
        /// fmodInitialize compares this with the version the FMOD system reports; a lower value
        /// shows a message and exits the application.
        /// </summary>
        const uint REQUIRED_FMOD_VERSION = 0x43603;

        /// <summary>
        /// Slice indices, not milliseconds, at which picWave_Paint draws full-height white lines;
        /// null draws none.
        /// </summary>
        public List<int> PlaybackLines = null;

        #region 成员变量
        /// <summary>
        /// Empty means nothing is loaded: Play returns at once and LoadWave skips UnloadWave.
        /// </summary>
        private string currentWaveFile = "";
        // 数据形式：最高音量+-32768
        private short[] yVolumeMax = null;
        /// <summary>
        /// Parallel to yVolumeMax, holding each slice's lowest sample; both stay null until
        /// LoadWave fills them, and painting stops early while yVolumeMax is null.
        /// </summary>
        private short[] yVolumeMin = null;

        /// <summary>
        /// Taken from the .peak header or from the number of reads done, so AudioLengthMS is always
        /// a multiple of 10 ms.
        /// </summary>
        private uint SliceCount = 0;    // 总曲线数

        private System.Drawing.Pen penWhiteGreen = new Pen(Color.FromArgb(120, 200, 160));
        private System.Drawing.Pen penWhite = new Pen(Color.White);
        private Font smallFont = new Font("Tahoma", 14);
        private Font largeFont = new Font("Microsoft Yahei", 14, FontStyle.Bold);

        /// <summary>
        /// Set by a mouse click or SelectPosition; Play starts from here and it is drawn as a
        /// full-height line.
        /// </summary>
        uint currentClickPositionMS = 0;
        /// <summary>
        /// Last position polled from the channel by the timer, or the click position copied in by
        /// Play.
        /// </summary>
        uint currentPlaybackPositionMS = 0;
        /// <summary>
        /// Largest sample magnitude over all slices, the basis of FittingVolumeScale.
        /// </summary>
        int maxVolume = 0;
        /// <summary>
        /// Divisor applied to every sample when drawing, so a larger value gives a flatter wave;
        /// the cached bitmap is rebuilt when it changes.
        /// </summary>
        float volumeScale;
        /// <summary>
        /// Cube of trackBarYZoom over 1000, from 0.125 to 3.375.
        /// </summary>
        float yZoom = 1;
        /// <summary>
        /// Pixels per slice, the square of trackBarXZoom over 100, from 0.25 to 2.25.
        /// </summary>
        float xZoom = 1;

        bool followCursor = false;
        /// <summary>
        /// True while the playback cursor has run past the right part of the view; each paint then
        /// moves secondBar one second on, and secondBar_ValueChanged skips its own refresh.
        /// </summary>
        bool followingCursor = false;

        /// <summary>
        /// Waveform drawn with the parameters in waveImageState; reused while they match.
        /// </summary>
        Image waveImage = null;
        WaveImageState waveImageState = new WaveImageState();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created by Initialize; LoadWave and Dispose need it.
        /// </summary>
        private FMOD.System system = null;
        /// <summary>
        /// Holds the fully opened sound while peaks are read, then the playback stream that
        /// replaces it.
        /// </summary>
        private FMOD.Sound sound = null;
        /// <summary>
        /// Made by playSound at the end of LoadWave and left paused until Play.
        /// </summary>
        private FMOD.Channel channel = null;
        private LablePoint lableEnd = null;
        /// <summary>
        /// Drawn in blue-violet instead of yellow, and its pronunciation is also shown in the
        /// bottom text row.
        /// </summary>
        private LablePoint lableCurrentPronunciation = null;
        private LablePoint lableCursor = null;

        private System.Windows.Forms.HScrollBar secondBar;
        private System.Windows.Forms.Timer timerPositionUpdate;
        private System.Windows.Forms.ProgressBar progressBarPeakVolume;
        private System.Windows.Forms.PictureBox picWave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar trackBarXZoom;
        private System.Windows.Forms.TrackBar trackBarYZoom;
        private System.Windows.Forms.Label lblWaveXYZoom;
        private System.Windows.Forms.TrackBar trackBarVolume;
        #endregion

        #region 内部类型
        /// <summary>
        /// 生成波形图时所用的参数
        /// </summary>
        private struct WaveImageState
        {
            /// <summary>
            /// Start of the view in ms, always a whole second: secondBar.Value * 1000.
            /// </summary>
            public int SecondOffset;
            /// <summary>
            /// End of the view in ms, derived from the picture width and xZoom.
            /// </summary>
            public int LastSecondMS;
            public float XZoom;
            public float VolumeScale;
        }
        #endregion

        /// <summary>
        /// Only builds the child controls; FMOD is started later by Initialize.
        /// </summary>
        public AudioPanel()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 1000 / 10 = 100.
        /// </summary>
        private uint SlicePerSecond { get { return 1000 / MS_PER_SLICE; } }
        /// <summary>
        /// For example 12345 slices give 123450 ms.
        /// </summary>
        private uint AudioLengthMS { get { return MS_PER_SLICE * SliceCount; } }
        // Divides peak volume by half the usable height so the largest peak fills the space.
        // Example: a peak of 32000 with a 257 px picture gives 32000 * 2 / 127 / 1 = 503.9. A
        // picture 130 px high or less counts as 1 px of usable height, and a silent file as a
        // peak of 1.
        private float FittingVolumeScale { get { return Math.Max(maxVolume, 1) * 2f / Math.Max(picWave.Height - 130, 1) / yZoom; } }
        #region UI控件事件处理

        /// <summary>
        /// Paints nothing until peaks are loaded. The view spans whole seconds from the scroll bar
        /// to the width's worth of slices; cursors and labels convert milliseconds to pixels as ms
        /// * xZoom * 100 / 1000.
        /// </summary>
        private void picWave_Paint(object sender, PaintEventArgs e)
        {
            if (yVolumeMax == null) return;
            int secondOffset = secondBar.Value * 1000;
            // Width in slices divided by slices per second, in ms; e.g. width 450 at xZoom 1 gives
            // 450 * 1000 / 1 / 100 = 4500, so the view covers 4.5 s.
            int lastSecondMS = secondOffset + Convert.ToInt32(picWave.Width * 1000 / xZoom / SlicePerSecond);
            if (followingCursor)
            {
                // Following stops once the cursor is within 3 s of the left edge or the view
                // reaches past the end of the audio; otherwise the view moves on one second per
                // paint.
                if (currentPlaybackPositionMS - secondOffset < 3000 || lastSecondMS > AudioLengthMS)
                    followingCursor = false;    // 播放动画过程中跟随的忽然拖动滚动条的动作，按最上级事件而言，是线程1取消线程2的动作，必须强制停止线程2
                else
                    secondBar.Value++;
            }

            Graphics g=null;
            // The bottom 100 px are kept for text rows; e.g. a 257 px picture gives yOffset 157
            // and a centre line at 78.
            int yOffset = picWave.Height-100;
            int yResolution = yOffset / 2;
            // Index of the first visible slice, e.g. scroll value 3 gives slice 300.
            int offset = Convert.ToInt32(secondBar.Value * SlicePerSecond);
            // The cached bitmap is rebuilt only when the view window, zoom or scale changed, or
            // after UnloadWave. Beat lines, cursors and labels are drawn fresh every time.
            if (waveImage == null
                || waveImageState.SecondOffset != secondOffset
                || waveImageState.LastSecondMS != lastSecondMS
                || waveImageState.XZoom != xZoom
                || waveImageState.VolumeScale != volumeScale)
            {
                if (waveImage != null) waveImage.Dispose();
                Bitmap bmp = new Bitmap(picWave.Width, picWave.Height);
                g = Graphics.FromImage(bmp);
                for (int x = 0; x < picWave.Width;x++)
                {
                    // Column x shows slice offset + x / xZoom, rounded, so at xZoom 0.5 each
                    // column skips one slice; drawing stops at the end of the data.
                    int offset2 = offset + Convert.ToInt32(x / xZoom);
                    if (offset2 >= SliceCount)
                        break;
                    // Samples are added to the centre line, so positive peaks fall below it in
                    // screen coordinates and negative ones rise above it.
                    g.DrawLine(penWhiteGreen, x, yResolution + yVolumeMax[offset2] / volumeScale, x, yResolution + yVolumeMin[offset2] / volumeScale);
                }
                g.DrawLine(penWhite, 0, yResolution, picWave.Width, yResolution);
                g.Dispose();
                // The new bitmap goes to the screen and g switches to the screen, so the overlays
                // below never enter the cache.
                e.Graphics.DrawImageUnscaled(bmp, 0, 0);
                g = e.Graphics;
                waveImage = bmp;
                waveImageState.SecondOffset = secondOffset;
                waveImageState.LastSecondMS = lastSecondMS;
                waveImageState.XZoom = xZoom;
                waveImageState.VolumeScale = volumeScale;
            }
            else
            {
                g = e.Graphics;
                g.DrawImageUnscaled(waveImage, 0, 0);
            }

            #region 拍点线的绘制
            if (PlaybackLines != null)
            {
                // Each visible slice index is looked up in the list; a hit at slice i is drawn at
                // (i - offset) * xZoom pixels.
                for (int i = offset; i < offset + Convert.ToInt32(picWave.Width / xZoom); i++)
                {
                    if (PlaybackLines.Contains(i))
                    {
                        float x = (i - offset) * xZoom;
                        g.DrawLine(penWhite, x, 0, x, yOffset);
                    }
                }
            }
            #endregion
            #region 当前播放时间/指针的绘制
            // Drawn only inside the view; e.g. a click at 2500 ms with the view at 1000 ms and
            // xZoom 1 lands at 1500 * 1 * 100 / 1000 = 150 px.
            if (currentClickPositionMS >= secondOffset && currentClickPositionMS < lastSecondMS)
            {
                float x = (currentClickPositionMS - secondOffset) * xZoom * SlicePerSecond / 1000;
                g.DrawLine(penWhite, x, 0, x, yOffset);
            }
            if (timerPositionUpdate.Enabled)
            {
                // The playback cursor is shorter than the click cursor and is only drawn while the
                // timer runs; in the last second of the view it is hidden and following begins.
                if (currentPlaybackPositionMS >= secondOffset && currentPlaybackPositionMS < lastSecondMS-1000)
                {
                    float x = (currentPlaybackPositionMS - secondOffset) * xZoom * SlicePerSecond / 1000;
                    g.DrawLine(penWhite, x, yOffset / 5, x, yOffset*4/5);
                }
                else
                {
                    // A cursor left of the view scrolls back one second, which repaints through
                    // secondBar_ValueChanged; one past it starts following if audio remains beyond
                    // the view.
                    if (currentPlaybackPositionMS < secondBar.Value*1000)
                        secondBar.Value--;
                    else if(lastSecondMS < AudioLengthMS)
                        followingCursor = true;
                }
            }
            #region 拖动滚动条时显示起止时间
            // Bottom row: view start at the left, playback time at 100 px, current pronunciation
            // at 200 px, view end near the right.
            g.DrawString(MsToStr(Convert.ToUInt32(secondOffset)), smallFont, Brushes.White, 0, picWave.Height - 25);

            // Computed even when the click lies outside the view, so its time label can fall off
            // the picture.
            float clickX = (currentClickPositionMS - secondOffset) * xZoom * SlicePerSecond/1000;
            g.DrawString(MsToStr(currentClickPositionMS), smallFont, Brushes.White, clickX, picWave.Height - 50);

            g.DrawString(MsToStr(Convert.ToUInt32(lastSecondMS)), smallFont, Brushes.White, picWave.Width - 100, picWave.Height - 25);

            g.DrawString(MsToStr(currentPlaybackPositionMS), smallFont, Brushes.White, 100, picWave.Height - 25);

            if (lableCurrentPronunciation != null)
                g.DrawString(lableCurrentPronunciation.Pronunciation, largeFont, Brushes.White, 200, picWave.Height - 25);
            #endregion
            #endregion
            #region 音素标签的绘制
            // Each non-null label can show a LableTime marker with ticks leaning right and a
            // BeforeTime marker with ticks leaning left; TimeSpan.Zero hides a marker, and the
            // bounds checks are strict.
            foreach (LablePoint lp in new LablePoint[] { lableEnd, lableCurrentPronunciation, lableCursor })
            if(lp!=null)
            {
                var currentbrush=(lp==lableCurrentPronunciation)?Brushes.BlueViolet:Brushes.Yellow;
                if (lp.LableTime != TimeSpan.Zero
                    && lp.LableTime.TotalMilliseconds > secondOffset
                    && lp.LableTime.TotalMilliseconds < lastSecondMS)
                {
                    float x = Convert.ToSingle((lp.LableTime.TotalMilliseconds - secondOffset) * xZoom * SlicePerSecond / 1000);
                    g.DrawLine(penWhite, x, (yOffset * 2 / 5), x, yOffset);
                    g.DrawLine(penWhite, x, (yOffset * 2 / 5), x+5, (yOffset * 2 / 5-20));
                    g.DrawLine(penWhite, x, (yOffset * 3 / 5), x+5, (yOffset * 3 / 5+20));
                    g.DrawString(MsToStr(Convert.ToUInt32(lp.LableTime.TotalMilliseconds)),
                        smallFont, Brushes.White, x, picWave.Height - 100);
                    g.DrawString(lp.Pronunciation, largeFont, currentbrush, x, yResolution);
                }

                if (lp.BeforeTime != TimeSpan.Zero
                    && lp.BeforeTime.TotalMilliseconds > secondOffset
                    && lp.BeforeTime.TotalMilliseconds < lastSecondMS)
                {
                    float x = Convert.ToSingle((lp.BeforeTime.TotalMilliseconds - secondOffset) * xZoom * SlicePerSecond / 1000);
                    g.DrawLine(penWhite, x, (yOffset * 2 / 5), x, yOffset);
                    g.DrawLine(penWhite, x, (yOffset * 2 / 5), x-5, (yOffset * 2 / 5 - 20));
                    g.DrawLine(penWhite, x, (yOffset * 3 / 5), x-5, (yOffset * 3 / 5 + 20));
                    // Moves the BeforeTime text 75 px left so it sits before its marker, clamped
                    // at 0.
                    x = x > 75 ? (x - 75) : 0;
                    g.DrawString(MsToStr(Convert.ToUInt32(lp.BeforeTime.TotalMilliseconds)),
                        smallFont, Brushes.White, x,picWave.Height-75);
                }
            }
            #endregion
        }

        private void picWave_MouseUp(object sender, MouseEventArgs e)
        {
            // Inverse of the paint mapping; e.g. x 150 with scroll value 2 and xZoom 1 gives 2000
            // + 150 / 1 / 100 * 1000 = 3500 ms.
            currentClickPositionMS =Convert.ToUInt32
                (secondBar.Value*1000+e.X/xZoom/SlicePerSecond*1000f);
            picWave.Refresh();
        }

        private void picWave_MouseEnter(object sender, EventArgs e)
        {
            followCursor = true;
        }

        private void picWave_MouseLeave(object sender, EventArgs e)
        {
            followCursor = false;
        }

        /// <summary>
        /// Runs every 50 ms while playing and repaints only when the position moved. Within the
        /// last second of AudioLengthMS it pauses and stops, the same limit Play uses to refuse a
        /// start.
        /// </summary>
        private void timerPositionUpdate_Tick(object sender, EventArgs e)
        {
            uint newPos = 0;
            channel.getPosition(ref newPos, TIMEUNIT.MS);
            if (newPos != currentPlaybackPositionMS)
            {
                currentPlaybackPositionMS = newPos;
                picWave.Refresh();
                if (newPos >= AudioLengthMS - 1000)
                {
                    channel.setPaused(true);
                    timerPositionUpdate.Stop();
                }
            }
        }

        private void secondBar_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// While following, the change is made inside picWave_Paint, so refreshing here would
        /// repaint from within the paint handler.
        /// </summary>
        private void secondBar_ValueChanged(object sender, EventArgs e)
        {
            if (!followingCursor) picWave.Refresh();
        }

        private void picWave_Resize(object sender, EventArgs e)
        {
            // Keeps the tallest peak fitting the new height; the changed scale also makes the
            // cached bitmap rebuild.
            if (yZoom > 0)
                volumeScale = FittingVolumeScale;
        }
        private void trackBarYZoom_ValueChanged(object sender, EventArgs e)
        {
            // Trackbar 5 gives 0.125, 10 gives 1 and 15 gives 3.375, so steps are finer at the low
            // end.
            yZoom = trackBarYZoom.Value * trackBarYZoom.Value * trackBarYZoom.Value / 1000f;
            volumeScale = FittingVolumeScale;
            lblWaveXYZoom.Text = string.Format("X: {0:0.00}{1}Y: {2:0.00}", xZoom, Environment.NewLine, yZoom);
            picWave.Refresh();
        }
        private void trackBarXZoom_ValueChanged(object sender, EventArgs e)
        {
            // Trackbar 5 gives 0.25, 10 gives 1 and 15 gives 2.25.
            xZoom = trackBarXZoom.Value * trackBarXZoom.Value / 100f;
            lblWaveXYZoom.Text = string.Format("X: {0:0.00}{1}Y: {2:0.00}", xZoom, Environment.NewLine, yZoom);
            picWave.Refresh();
        }

        private void AudioPanel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null)
                KeyPress(sender, e);
        }

        private void trackBarVolume_ValueChanged(object sender, System.EventArgs e)
        {
            // The trackbar keeps its default 0 to 10 range, so this maps to 0.0 to 1.0; the
            // starting value 4 gives 0.4.
            if (channel != null) channel.setVolume(trackBarVolume.Value / 10.0f);
        }
        #endregion
        #region UI初始化

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // FMOD objects are freed only on explicit disposal: the sound first, then the system
            // is closed and released. Any failure ends the process through ERRCHECK.
            if (disposing && (components != null))
            {
                if (sound != null)
                {
                    RESULT result = sound.release();
                    ERRCHECK(result);
                }
                if (system != null)
                {
                    RESULT result = system.close();
                    ERRCHECK(result);
                    result = system.release();
                    ERRCHECK(result);
                }

                components.Dispose();

            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.secondBar = new System.Windows.Forms.HScrollBar();
            this.timerPositionUpdate = new System.Windows.Forms.Timer(this.components);
            this.progressBarPeakVolume = new System.Windows.Forms.ProgressBar();
            this.picWave = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWaveXYZoom = new System.Windows.Forms.Label();
            this.trackBarYZoom = new System.Windows.Forms.TrackBar();
            this.trackBarXZoom = new System.Windows.Forms.TrackBar();
            this.trackBarVolume = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
            this.SuspendLayout();
            // 
            // secondBar
            // 
            this.secondBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.secondBar.LargeChange = 5;
            this.secondBar.Location = new System.Drawing.Point(0, 257);
            this.secondBar.Maximum = 4;
            this.secondBar.Name = "SecondBar";
            this.secondBar.Size = new System.Drawing.Size(450, 20);
            this.secondBar.TabIndex = 9;
            this.secondBar.ValueChanged += new System.EventHandler(this.secondBar_ValueChanged);
            this.secondBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.secondBar_Scroll);
            // 
            // timerPositionUpdate
            // 
            this.timerPositionUpdate.Interval = 50;
            this.timerPositionUpdate.Tick += new System.EventHandler(this.timerPositionUpdate_Tick);
            // 
            // progressBarPeakVolume
            // 
            this.progressBarPeakVolume.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarPeakVolume.Location = new System.Drawing.Point(0, 277);
            this.progressBarPeakVolume.Maximum = 0;
            this.progressBarPeakVolume.Name = "progressBar1";
            this.progressBarPeakVolume.Size = new System.Drawing.Size(450, 23);
            this.progressBarPeakVolume.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarPeakVolume.TabIndex = 0;
            this.progressBarPeakVolume.Visible = false;
            // 
            // picWave
            // 
            this.picWave.BackColor = System.Drawing.Color.Black;
            this.picWave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picWave.Location = new System.Drawing.Point(0, 0);
            this.picWave.Name = "WaveDisplay";
            this.picWave.Size = new System.Drawing.Size(450, 257);
            this.picWave.TabIndex = 14;
            this.picWave.TabStop = false;
            this.picWave.MouseLeave += new System.EventHandler(this.picWave_MouseLeave);
            this.picWave.Resize += new System.EventHandler(this.picWave_Resize);
            this.picWave.Paint += new System.Windows.Forms.PaintEventHandler(this.picWave_Paint);
            this.picWave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picWave_MouseUp);
            this.picWave.MouseEnter += new System.EventHandler(this.picWave_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picWave);
            this.panel1.Controls.Add(this.secondBar);
            this.panel1.Controls.Add(this.progressBarPeakVolume);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(450, 300);
            this.panel1.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackBarVolume);
            this.groupBox1.Controls.Add(this.lblWaveXYZoom);
            this.groupBox1.Controls.Add(this.trackBarYZoom);
            this.groupBox1.Controls.Add(this.trackBarXZoom);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(450, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 300);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "比例调整 音量";
            // 
            // lblWaveXYZoom
            // 
            this.lblWaveXYZoom.AutoSize = true;
            this.lblWaveXYZoom.Location = new System.Drawing.Point(54, 18);
            this.lblWaveXYZoom.Name = "label1";
            this.lblWaveXYZoom.Size = new System.Drawing.Size(11, 14);
            this.lblWaveXYZoom.TabIndex = 2;
            this.lblWaveXYZoom.Text = " ";
            // 
            // trackBarYZoom
            // 
            this.trackBarYZoom.Dock = System.Windows.Forms.DockStyle.Left;
            this.trackBarYZoom.LargeChange = 1;
            this.trackBarYZoom.Location = new System.Drawing.Point(3, 18);
            this.trackBarYZoom.Maximum = 15;
            this.trackBarYZoom.Minimum = 5;
            this.trackBarYZoom.Name = "YTrackBar";
            this.trackBarYZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarYZoom.Size = new System.Drawing.Size(45, 234);
            this.trackBarYZoom.TabIndex = 0;
            this.trackBarYZoom.TabStop = false;
            this.trackBarYZoom.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarYZoom.Value = 10;
            this.trackBarYZoom.ValueChanged += new System.EventHandler(this.trackBarYZoom_ValueChanged);
            this.trackBarYZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AudioPanel_KeyPress);
            // 
            // trackBarXZoom
            // 
            this.trackBarXZoom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.trackBarXZoom.LargeChange = 1;
            this.trackBarXZoom.Location = new System.Drawing.Point(3, 252);
            this.trackBarXZoom.Maximum = 15;
            this.trackBarXZoom.Minimum = 5;
            this.trackBarXZoom.Name = "XTrackBar";
            this.trackBarXZoom.Size = new System.Drawing.Size(144, 45);
            this.trackBarXZoom.TabIndex = 1;
            this.trackBarXZoom.TabStop = false;
            this.trackBarXZoom.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarXZoom.Value = 10;
            this.trackBarXZoom.ValueChanged += new System.EventHandler(this.trackBarXZoom_ValueChanged);
            // 
            // trackBarVolume
            // 
            this.trackBarVolume.Dock = System.Windows.Forms.DockStyle.Right;
            this.trackBarVolume.LargeChange = 1;
            this.trackBarVolume.Location = new System.Drawing.Point(102, 18);
            this.trackBarVolume.Name = "Volume";
            this.trackBarVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVolume.Size = new System.Drawing.Size(45, 234);
            this.trackBarVolume.TabIndex = 3;
            this.trackBarVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolume.Value = 4;
            this.trackBarVolume.ValueChanged += new System.EventHandler(this.trackBarVolume_ValueChanged);
            this.trackBarVolume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AudioPanel_KeyPress);
            // 
            // AudioPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "AudioPanel";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region FMOD
        /// <summary>
        /// Creates the FMOD system, rejects versions below REQUIRED_FMOD_VERSION and initialises it
        /// with 32 channels.
        /// </summary>
        private void fmodInitialize()
        {
            uint version = 0;
            RESULT result;

            result = FMOD.Factory.System_Create(ref system);
            ERRCHECK(result);

            result = system.getVersion(ref version);
            ERRCHECK(result);

            if (version < REQUIRED_FMOD_VERSION)
            {
                MessageBox.Show("Error!  You are using an old version of FMOD " + version.ToString("X") + ".  This program requires " + REQUIRED_FMOD_VERSION.ToString("X") + ".");
                Application.Exit();
            }

            result = system.init(32, FMOD.INITFLAGS.NORMAL, IntPtr.Zero);
            ERRCHECK(result);
        }

        /// <summary>
        /// Callers never see a failed result: any non-OK value stops the timer, shows the FMOD
        /// error text and ends the process with code -1.
        /// </summary>
        private void ERRCHECK(RESULT result)
        {
            if(result!=RESULT.OK)
            {
                timerPositionUpdate.Stop();
                
                MessageBox.Show("FMOD error! " + result + " - " + FMOD.Error.String(result));
                Environment.Exit(-1);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// 初始化FMOD，需要在使用时调用一次
        /// </summary>
        public void Initialize()
        {
            fmodInitialize();
            // Leaves the scroll bar with no range until setSecondBar runs after a load.
            secondBar.Minimum = secondBar.Maximum = 0;
        }

        /// <summary>
        /// 加载wav文件
        /// </summary>
        /// <param name="waveFile"></param>
        public void LoadWave(string waveFile)
        {
            LoadWave(waveFile, null);
        }
        /// <summary>
        /// 加载wav文件并设置加载完毕的委托函数
        /// </summary>
        /// <param name="waveFile"></param>
        public void LoadWave(string waveFile,Delegate loadCompleteDelegate)
        {
            // Order matters: the old sound is unloaded, peaks are loaded or computed, the scale
            // and scroll range are set, then the sound is reopened as a paused stream. UI updates
            // go through Invoke, which runs them on the control's thread.
            if (currentWaveFile != "")
            { UnloadWave(); }
            secondBar.Value = 0;
            currentWaveFile = waveFile;
            // Opened in full with accurate timing so its exact length and raw PCM can be read;
            // playback later uses a separate stream.
            RESULT result = system.createSound(currentWaveFile, MODE.HARDWARE | MODE.ACCURATETIME, ref sound);
            ERRCHECK(result);
            sound.seekData(0);
            // Layout read here and written below: uint header, uint version, uint slice count, int
            // max volume, then one max short and one min short per slice.
            if (File.Exists(currentWaveFile + ".peak"))
            {
                FileStream fs = new FileStream(currentWaveFile + ".peak",
                    FileMode.Open,FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                try
                {
                    uint head = br.ReadUInt32();
                    uint version = br.ReadUInt32();
                    SliceCount = br.ReadUInt32();
                    maxVolume = br.ReadInt32();
                    yVolumeMax = new short[SliceCount];
                    yVolumeMin = new short[SliceCount];
                    for (int i = 0; i < SliceCount; i++)
                    {
                        yVolumeMax[i] = br.ReadInt16();
                        yVolumeMin[i] = br.ReadInt16();
                    }
                }
                finally
                {
                    br.Close();
                    br = null;
                    fs.Close();
                    fs = null;
                }
            }
            else
            {
                #region 获得波形内存并把数据储存到m_peakVolumes中
                uint lenbyte = 0;
                uint lenpcm = 0;
                sound.getLength(ref lenbyte, TIMEUNIT.PCMBYTES);
                sound.getLength(ref lenpcm, TIMEUNIT.MS);
                // Lengths above this limit end LoadWave here, before any slices are built or the
                // stream is reopened.
                if (lenbyte>4294967290 || lenpcm > 4294967290)
                    return;
                // One slice holds 10 ms of 16-bit stereo PCM; chopSize counts frames per slice.
                // Example: 44.1 kHz stereo gives 176400 bytes per second, so chopSize = 176400 /
                // 100 / 4 = 441 frames and each read asks for 441 * 4 = 1764 bytes.
                uint chopSize = (uint)(lenbyte * 1000UL / lenpcm) / SlicePerSecond / 4;
                // First estimate from the length in ms, e.g. 12345 ms gives 1234 slices; it is
                // replaced by the real count after reading.
                SliceCount = lenpcm / MS_PER_SLICE;
                // The progress bar counts thousands of slices and is advanced every 500 slices
                // below.
                Invoke(new MethodInvoker(showProBVolume));

                uint pos = 0;
                short min, max;
                uint loop;
                #region 分块过程
                // Two shorts per frame because each frame is a left and a right sample.
                short[] buffer = new short[chopSize * 2];
                // Five spare entries leave room for reads that produce a few more slices than the
                // ms-based estimate.
                yVolumeMax = new short[SliceCount + 5];
                yVolumeMin = new short[SliceCount + 5];
                uint readbyte = chopSize * 4;
                IntPtr ptr = Marshal.AllocHGlobal((int)readbyte);
                // Each pass reads one slice; lenbyte is reused as the number of bytes actually
                // read, and a short read ends the loop after that slice is stored.
                do
                {
                    sound.readData(ptr, readbyte, ref lenbyte);
                    // The whole buffer is copied, but only the first lenbyte / 2 samples, left and
                    // right together, are scanned.
                    System.Runtime.InteropServices.Marshal.Copy(ptr, buffer, 0, (int)readbyte / 2);
                    // Starting both at 0 means a silent slice stores 0 and 0, and a slice with no
                    // negative samples keeps min 0.
                    min = 0;
                    max = 0;
                    for (loop = 0; loop < lenbyte / 2; loop++)
                    {
                        if (buffer[loop] > max)
                            max = buffer[loop];
                        if (buffer[loop] < min)
                            min = buffer[loop];
                    }
                    yVolumeMax[pos] = max;
                    yVolumeMin[pos] = min;
                    pos++;
                    if (pos < SliceCount + 5 && pos % 500 == 0)
                        Invoke(new MethodInvoker(() => progressBarPeakVolume.Value = Convert.ToInt32(pos) / 1000));
                } while (lenbyte == readbyte);
                // The real number of slices read, which later becomes the saved count and
                // AudioLengthMS.
                SliceCount = pos;
                Invoke(new MethodInvoker(hideProBVolume));

                Marshal.FreeHGlobal(ptr);
                #endregion
                // Largest magnitude across both arrays; e.g. a top of 12000 and a bottom of -15000
                // give 15000.
                max = 0;
                for (loop = 0; loop < SliceCount; loop++)
                {
                    if (yVolumeMax[loop] > max)
                        max = yVolumeMax[loop];
                    if (-yVolumeMin[loop] > max)
                        max = (short)(-yVolumeMin[loop]);
                }

                maxVolume = max;
                #endregion
                #region 保存波形文件
                // CreateNew is used because this branch only runs when no .peak file exists; the
                // next load reads this file instead of rescanning.
                FileStream fs = new FileStream(currentWaveFile + ".peak", FileMode.CreateNew);
                BinaryWriter bw = new BinaryWriter(fs, Encoding.ASCII);
                bw.Write(0x7890ABCD);
                bw.Write((UInt32)2);
                bw.Write(SliceCount);
                bw.Write(maxVolume);
                for (loop = 0; loop < SliceCount; loop++)
                {
                    bw.Write(yVolumeMax[loop]);
                    bw.Write(yVolumeMin[loop]);
                }
                bw.Close();
                bw = null;
                fs.Close();
                fs = null;
                #endregion
            }
            volumeScale = FittingVolumeScale;

            updateSecondBar();

            this.Invoke(new MethodInvoker(afterLoadWaveFile));
            // Swaps the fully loaded sound for a stream and starts it paused, so the channel
            // exists for Play and the volume trackbar.
            sound.release();
            system.createSound(currentWaveFile, MODE.CREATESTREAM, ref sound);
            system.playSound(CHANNELINDEX.FREE, sound, true, ref channel);
            this.Invoke(new MethodInvoker(setVolume));
            if (loadCompleteDelegate != null)
                loadCompleteDelegate.DynamicInvoke();
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void UnloadWave()
        {
            // Clears peaks and the cached image so painting stops until the next load; the channel
            // field is not reset.
            timerPositionUpdate.Stop();
            sound.release();
            yVolumeMax = null;
            yVolumeMin = null;
            waveImage = null;
            currentWaveFile = "";
            secondBar.Value = 0;
        }
        /// <summary>
        /// 切换播放状态
        /// </summary>
        public void Play()
        {
            // Toggles: a running timer means playing, so it pauses; otherwise it starts from the
            // click position unless that lies in the last second.
            if (currentWaveFile == "") return;
            if (timerPositionUpdate.Enabled)
            {
                channel.setPaused(true);
                timerPositionUpdate.Stop();
            }
            else if(currentClickPositionMS < AudioLengthMS-1000)    
            {   // 当点击的位置不是最后1000ms以内的
                // Resumes from the click position, not from where playback was paused.
                currentPlaybackPositionMS = currentClickPositionMS;
                
                channel.setPosition(currentPlaybackPositionMS, TIMEUNIT.MS);

                channel.setPaused(false);
                timerPositionUpdate.Start();
            }
        }

        /// <summary>
        /// 设置要绘制的标注点
        /// </summary>
        /// <param name="end"></param>
        /// <param name="current"></param>
        /// <param name="cursor"></param>
        public void SetLablePoints(LablePoint end, LablePoint current, LablePoint cursor)
        {
            lableEnd = end;
            lableCurrentPronunciation = current;
            lableCursor = cursor;
            picWave.Refresh();
        }
        /// <summary>
        /// 返回当前播放时间(不检查序列是否超出范围)
        /// </summary>
        /// <returns></returns>
        public string CurrentPlaybackTime()
        {
            // Formats the click position, not the polled playback position, as h:mm:ss.cc; e.g.
            // 3723456 ms gives "1:02:03.45".
            uint ms = currentClickPositionMS;
            return String.Format("{0:0}:{1:00}:{2:00}.{3:00}",
                ms / 3600000, ms % 3600000 / 60000, ms % 60000 / 1000, ms % 1000 / MS_PER_SLICE);
        }

        /// <summary>
        /// 改变当前指针
        /// </summary>
        /// <param name="goToMs"></param>
        public void SelectPosition(int goToMs)
        {
            // Positions within the last 100 ms are ignored; the view starts one second before the
            // target, e.g. 5300 ms sets scroll value 4.
            if (goToMs > AudioLengthMS-100) return;
            currentClickPositionMS = Convert.ToUInt32(goToMs);
            secondBar.Value = Math.Max(goToMs / 1000 - 1, 0);
            picWave.Refresh();
        }
        /// <summary>
        /// 重新绘制波形
        /// </summary>
        public void RefreshSelf()
        {
            picWave.Refresh();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// 把毫秒转换为 mm:ss.ss 格式的字符串表示形式
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        private string MsToStr(uint ms)
        {
            // Minutes are not wrapped at an hour; e.g. 83456 ms gives "01:23.45".
            return String.Format("{0:00}:{1:00}.{2:00}", ms / 60000,
                ms % 60000 / 1000, ms / 10 % 100);
        }
        private void updateSecondBar()
        {
            // Runs only after peaks are loaded; setSecondBar goes through Invoke.
            if (yVolumeMax != null) this.Invoke(new MethodInvoker(setSecondBar));
        }
        private void showProBVolume()
        {
            // In thousands of slices, matching the updates made every 500 slices while reading.
            progressBarPeakVolume.Maximum = Convert.ToInt32(SliceCount) / 1000;
            progressBarPeakVolume.Value = 0;
            progressBarPeakVolume.Visible = true;

        }
        private void hideProBVolume() => progressBarPeakVolume.Visible = false;
        private void afterLoadWaveFile() => picWave.Refresh();
        private void setVolume() => channel.setVolume(trackBarVolume.Value / 10.0f);
        /// <summary>
        /// Length in whole seconds plus 10; e.g. 12345 slices give 123 + 10 = 133.
        /// </summary>
        private void setSecondBar() => secondBar.Maximum = Convert.ToInt32(SliceCount / SlicePerSecond) + 10;
        #endregion
    }
}
