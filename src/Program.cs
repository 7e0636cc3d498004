/*
 * Runs the lesson player window, then saves its settings once it closes.
 */
using System;
using System.Windows.Forms;

namespace TrainingSW2015;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.Run(new Form1());
        My.MySettingsProperty.Settings.Save();
    }
}
