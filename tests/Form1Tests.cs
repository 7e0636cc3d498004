/*
 * Drives the lesson player form through its WM_HOTKEY handler, its buttons and its settings,
 * checking which lesson file plays, the playback position, the shortcut panel and what carries
 * over to the next start. Each test opens a shown form and closes it. The settings object is
 * shared, so values one form writes are seen by the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TrainingSW2015.Tests;

public class Form1Tests
{
    // Form1 as the program builds it; the subclass only hands WndProc a WM_HOTKEY message.
    private class HotKeyForm : Form1
    {
        public void HotKey(int id)
        {
            // 0x312 is WM_HOTKEY; the id travels in WParam and LParam stays zero.
            Message m = Message.Create(Handle, 0x312, (IntPtr)id, IntPtr.Zero);
            WndProc(ref m);
        }
    }

    private static readonly string IndexFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Support", "Control", "MasterIndex.txt");

    static Form1Tests()
    {
        // Exceptions thrown in event handlers then reach the test instead of the thread-exception
        // dialog; this must run before any form is created on the thread, which a static
        // constructor ensures.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    private static HotKeyForm Open()
    {
        HotKeyForm form = new HotKeyForm();
        form.Show();
        return form;
    }

    [Fact]
    public void HotKeysPlayMoveAndStepWithinTheLessons()
    {
        // Removing the saved index keeps the start independent of earlier runs; a missing file is
        // not an error.
        File.Delete(IndexFile);
        HotKeyForm form = Open();
        form.HotKey(300);
        // With no lesson loaded, stepping back leaves the player empty.
        Assert.Equal("", form.MoviePlayer.URL);
        form.HotKey(100);
        Assert.EndsWith("01 Sketching.wmv", form.MoviePlayer.URL);
        form.HotKey(500);
        form.HotKey(500);
        form.HotKey(400);
        // Two 500 presses then one 400 leave 5 seconds, so 500 moves forward and 400 back by 5
        // each.
        Assert.Equal(5.0, form.MoviePlayer.Ctlcontrols.currentPosition);
        form.HotKey(400);
        form.HotKey(400);
        // From 5, two steps back end at 0, not -5: the position does not go below zero.
        Assert.Equal(0.0, form.MoviePlayer.Ctlcontrols.currentPosition);
        form.HotKey(200);
        form.HotKey(200);
        form.HotKey(200);
        // Three 200 presses from the first lesson are expected to land on the third.
        Assert.EndsWith("03 Assemblies.wmv", form.MoviePlayer.URL);
        form.HotKey(300);
        Assert.EndsWith("02 Extrudes.wmv", form.MoviePlayer.URL);
        form.Close();
    }

    [Fact]
    public void ClosingKeepsTheLessonAndSizeForTheNextStart()
    {
        File.Delete(IndexFile);
        HotKeyForm form = Open();
        form.NextButton.PerformClick();
        form.Size = new Size(640, 480);
        form.Close();
        // The index is stored zero-based: one Next from the start saves 1, and Play in the next
        // form loads the second lesson.
        Assert.Equal("1", File.ReadAllText(IndexFile).Trim());
        Assert.Equal(new Size(640, 480), My.MySettingsProperty.Settings.Form_Size);
        HotKeyForm next = Open();
        next.PlayButton.PerformClick();
        Assert.EndsWith("02 Extrudes.wmv", next.MoviePlayer.URL);
        Assert.Equal(new Size(640, 480), next.Size);
        next.Close();
    }

    [Fact]
    public void ShortcutKeysButtonShowsAndHidesThePanel()
    {
        HotKeyForm form = Open();
        form.ShortCutKeyButton.PerformClick();
        Assert.True(form.ShortCutKeyPanel.Visible);
        form.ShortCutKeyButton.PerformClick();
        Assert.False(form.ShortCutKeyPanel.Visible);
        form.Close();
    }

    [Fact]
    public void MovingTheWindowKeepsItsPlace()
    {
        HotKeyForm form = Open();
        form.Location = new Point(123, 45);
        // The setting follows the move at once, before Close.
        Assert.Equal(new Point(123, 45), My.MySettingsProperty.Settings.Form_Location);
        form.Close();
    }
}
