using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarreRa.WaveEditor.Example
{
    /// <summary>
    /// Shows an AudioPanel on the WAV file named on the command line; the space bar toggles Play.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var form = new Form { ClientSize = new Size(1000, 500), Text = args[0] };
            var audioPanel = new AudioPanel { Dock = DockStyle.Fill };
            audioPanel.KeyPress += (sender, e) => { if (e.KeyChar == ' ') audioPanel.Play(); };
            form.Controls.Add(audioPanel);
            // LoadWave calls Invoke, so it waits until the form and its handles exist.
            form.Shown += (sender, e) =>
            {
                audioPanel.Initialize();
                audioPanel.LoadWave(args[0]);
            };
            Application.Run(form);
        }
    }
}
