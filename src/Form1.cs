/*
 * Runs a Windows Forms lesson player that plays a list of lesson videos. On load it restores the
 * saved window size and exits if another process with the same name is running. Otherwise it looks
 * for a marker file beside the executable and, if found, loads the lesson list and the
 * last-watched position from text files and registers global Ctrl+Shift hotkeys. Hotkey messages
 * in WndProc and the on-screen buttons call the same play, next, back and five-second step
 * methods, which share TheMasterIndex and drive MoviePlayer. On closing, the hotkeys are released
 * and the index is written back only when the course folder was found.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xceed.Zip;

namespace TrainingSW2015;

public partial class Form1 : Form
{
    private string CADSoftware;
    private string CourseAbbriviation;
    private string TheAppPathFolder;
    private string CADSoftwareRelease;
    private string BundleName1;
    private string BundleName2;
    private string BundleName3;
    private string BundleName4;
    private string BundleName5;
    private string BundleName6;
    private int MaxNumSingle;
    private string SingleCourseName1;
    private string SingleCourseName2;
    private string SingleCourseName3;
    private string SingleCourseName4;
    private string SingleCourseName5;
    private string SingleCourseName6;
    private string SingleCourseName7;
    private string SingleCourseName8;
    private string SingleCourseName9;
    private string SingleCourseName10;
    private string SingleCourseName11;
    private string SingleCourseName12;
    private string SingleCourseName13;
    private string SingleCourseName14;
    private string SingleCourseName15;
    private string Bundle1;
    private string Bundle2;
    private string Bundle3;
    private string Bundle4;
    private string Bundle5;
    private string Bundle6;
    private string SingleCourseCode1;
    private string SingleCourseCode2;
    private string SingleCourseCode3;
    private string SingleCourseCode4;
    private string SingleCourseCode5;
    private string SingleCourseCode6;
    private string SingleCourseCode7;
    private string SingleCourseCode8;
    private string SingleCourseCode9;
    private string SingleCourseCode10;
    private string SingleCourseCode11;
    private string SingleCourseCode12;
    private string SingleCourseCode13;
    private string SingleCourseCode14;
    private string SingleCourseCode15;
    /// <summary>
    /// Marker file name, built in the constructor as "SW2015" + "1001.ENCRYPTED" =
    /// "SW20151001.ENCRYPTED". Its presence in ThisPath decides whether StartTheCourse treats the
    /// course as installed.
    /// </summary>
    private string CDCheckFile;
    private string ThisPath;
    /// <summary>
    /// Stays empty until StartTheCourse finds the marker file. Form1_FormClosing treats an empty
    /// value as "nothing to save".
    /// </summary>
    private string AppPath;
    private string CommonAppPath;
    /// <summary>
    /// Set to false by StartTheCourse when the marker file is missing.
    /// </summary>
    private bool CourseInstalled;
    private string TheCourseName;
    private string OldCourseName;
    private string PotentialCourseName;
    private double TotalMovieTime;
    /// <summary>
    /// Seconds of the last seek target set by StepLessonBack or StepLessonForward.
    /// </summary>
    private double CurrentMovieTime;
    private int InstantMovieTimeSliderButton;
    private int WatchFromHistoryList;
    private int StaticPlay;
    private int BackButtonClick;
    private int HistoryCount;
    private int DeleteCount;
    /// <summary>
    /// Zero-based position of the current lesson in MasterListComboBox. The play, next and back
    /// methods all read and change it, and it is saved to MasterIndex.txt on closing.
    /// </summary>
    private int TheMasterIndex;
    private string InstallationCode;
    private string AuthorizationCode;
    private string TheRegistrationKey;
    private string TheRegistrationKey1;
    private string TheRegistrationKey2;
    private string TheRegistrationKey3;
    private string TheRegistrationKey4;
    private string TheRegistrationKey5;
    private string TheRegistrationKey6;
    private string TheRegistrationKey7;
    private string TheRegistrationKey8;
    private string TheRegistrationKey9;
    private string TheRegistrationKey10;
    private string TheRegistrationKey11;
    private string TheRegistrationKey12;
    private string TheRegistrationKey13;
    private string TheRegistrationKey14;
    private string TheRegistrationKey15;
    private string TheRegKeyTestCode;
    private string TheProductKey;
    private string SingleCourseCode;
    private string TheDate;
    private string FormLocation;
    private int TrialMode;
    private string CDDrive;
    private string ControlVisibility;
    private int StartTheCourseClicked;
    private string InstallDriveLetter;
    private int LLFlag;
    private string ComputerName;
    private bool Course1_OKStatus;
    private bool Course2_OKStatus;
    private bool Course3_OKStatus;
    private bool Course4_OKStatus;
    private bool Course5_OKStatus;
    private bool Course6_OKStatus;
    private bool Course7_OKStatus;
    private bool Course8_OKStatus;
    private bool Course9_OKStatus;
    private bool Course10_OKStatus;
    private bool Course11_OKStatus;
    private bool Course12_OKStatus;
    private bool Course13_OKStatus;
    private bool Course14_OKStatus;
    private bool Course15_OKStatus;
    private bool WorkOnline;
    private string CADSoftwareAbbreviation;
    private bool SpeedButtonMouseDown;
    private int SpeedButtonMouseOffset;
    private int SpeedBarCursorX;
    private bool VolumeButtonMouseDown;
    private int VolumeButtonMouseOffset;
    private int VolumeBarCursorX;
    private bool MovieSliderButtonMouseDown;
    private int MovieSliderMouseOffset;

    /// <summary>
    /// Backing field for the m_events property.
    /// </summary>
    private ZipEvents _m_events;

    private WebClient _wc;

    /// <summary>
    /// Windows message number (0x0312) that the system posts to this window when a registered
    /// hotkey is pressed.
    /// </summary>
    private const int WM_HOTKEY = 786;

    [DllImport("user32.dll")]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

    [DllImport("user32.dll")]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    /// <summary>
    /// Fields are assigned before InitializeComponent, so designer-created controls are not touched
    /// here. ThisPath is fixed at this point from the executable's folder.
    /// </summary>
    public Form1()
    {
        base.Load += Form1_Load;
        base.LocationChanged += Form1_LocationChanged;
        base.FormClosing += Form1_FormClosing;
        base.ResizeEnd += Form1_ResizeEnd;
        base.Resize += Form1_Resize;
        CADSoftware = "SolidWorks";
        CourseAbbriviation = "SW2015";
        TheAppPathFolder = "TrainingSW2015";
        CADSoftwareRelease = "2015";
        BundleName1 = "SolidWorks 2015: Advanced Bundle";
        BundleName2 = "SolidWorks 2015: Expert Bundle";
        BundleName3 = "SolidWorks 2015: Deluxe Bundle";
        BundleName4 = "SolidWorks 2015: All-In-One Bundle";
        BundleName5 = "";
        BundleName6 = "";
        MaxNumSingle = 5;
        SingleCourseName1 = "SolidWorks 2015: Professional Modeling";
        SingleCourseName2 = "SolidWorks 2015: Advanced Parts and Assemblies";
        SingleCourseName3 = "SolidWorks 2015: Mechanical Drawings";
        SingleCourseName4 = "SolidWorks 2015: Sheet Metal Design";
        SingleCourseName5 = "SolidWorks 2015: FEA Made Simple";
        SingleCourseName6 = "";
        SingleCourseName7 = "";
        SingleCourseName8 = "";
        SingleCourseName9 = "";
        SingleCourseName10 = "";
        SingleCourseName11 = "";
        SingleCourseName12 = "";
        SingleCourseName13 = "";
        SingleCourseName14 = "";
        SingleCourseName15 = "";
        Bundle1 = "BUNDLE_CODE_1_PLACEHOLDER";
        Bundle2 = "BUNDLE_CODE_2_PLACEHOLDER";
        Bundle3 = "BUNDLE_CODE_3_PLACEHOLDER";
        Bundle4 = "BUNDLE_CODE_4_PLACEHOLDER";
        Bundle5 = "BUNDLE_CODE_5_PLACEHOLDER";
        Bundle6 = "BUNDLE_CODE_6_PLACEHOLDER";
        SingleCourseCode1 = "COURSE_CODE_1_PLACEHOLDER";
        SingleCourseCode2 = "COURSE_CODE_2_PLACEHOLDER";
        SingleCourseCode3 = "COURSE_CODE_3_PLACEHOLDER";
        SingleCourseCode4 = "COURSE_CODE_4_PLACEHOLDER";
        SingleCourseCode5 = "COURSE_CODE_5_PLACEHOLDER";
        SingleCourseCode6 = "COURSE_CODE_6_PLACEHOLDER";
        SingleCourseCode7 = "COURSE_CODE_7_PLACEHOLDER";
        SingleCourseCode8 = "COURSE_CODE_8_PLACEHOLDER";
        SingleCourseCode9 = "COURSE_CODE_9_PLACEHOLDER";
        SingleCourseCode10 = "COURSE_CODE_10_PLACEHOLDER";
        SingleCourseCode11 = "COURSE_CODE_11_PLACEHOLDER";
        SingleCourseCode12 = "COURSE_CODE_12_PLACEHOLDER";
        SingleCourseCode13 = "COURSE_CODE_13_PLACEHOLDER";
        SingleCourseCode14 = "COURSE_CODE_14_PLACEHOLDER";
        SingleCourseCode15 = "COURSE_CODE_15_PLACEHOLDER";
        // Gives "SW20151001.ENCRYPTED" from the abbreviation above.
        CDCheckFile = CourseAbbriviation + "1001.ENCRYPTED";
        m_events = new ZipEvents();
        ThisPath = App_Path();
        AppPath = "";
        CommonAppPath = "";
        CourseInstalled = true;
        TheCourseName = "";
        OldCourseName = "";
        PotentialCourseName = "";
        TotalMovieTime = 0.0;
        CurrentMovieTime = 0.0;
        InstantMovieTimeSliderButton = 0;
        WatchFromHistoryList = 0;
        StaticPlay = 0;
        BackButtonClick = 0;
        HistoryCount = 1000;
        DeleteCount = 1;
        TheMasterIndex = 0;
        InstallationCode = "";
        AuthorizationCode = "";
        TheRegistrationKey = "";
        TheRegistrationKey1 = "";
        TheRegistrationKey2 = "";
        TheRegistrationKey3 = "";
        TheRegistrationKey4 = "";
        TheRegistrationKey5 = "";
        TheRegistrationKey6 = "";
        TheRegistrationKey7 = "";
        TheRegistrationKey8 = "";
        TheRegistrationKey9 = "";
        TheRegistrationKey10 = "";
        TheRegistrationKey11 = "";
        TheRegistrationKey12 = "";
        TheRegistrationKey13 = "";
        TheRegistrationKey14 = "";
        TheRegistrationKey15 = "";
        TheRegKeyTestCode = "";
        TheProductKey = "";
        SingleCourseCode = "";
        // Joins the current time string and date string with a hyphen.
        TheDate = DateAndTime.TimeString + "-" + DateAndTime.DateString;
        FormLocation = "";
        TrialMode = 1;
        wc = new WebClient();
        CDDrive = "";
        ControlVisibility = "Hide Controls";
        StartTheCourseClicked = 0;
        InstallDriveLetter = "";
        LLFlag = 0;
        ComputerName = "";
        Course1_OKStatus = false;
        Course2_OKStatus = false;
        Course3_OKStatus = false;
        Course4_OKStatus = false;
        Course5_OKStatus = false;
        Course6_OKStatus = false;
        Course7_OKStatus = false;
        Course8_OKStatus = false;
        Course9_OKStatus = false;
        Course10_OKStatus = false;
        Course11_OKStatus = false;
        Course12_OKStatus = false;
        Course13_OKStatus = false;
        Course14_OKStatus = false;
        Course15_OKStatus = false;
        WorkOnline = true;
        CADSoftwareAbbreviation = "";
        SpeedButtonMouseDown = false;
        SpeedButtonMouseOffset = 0;
        SpeedBarCursorX = 0;
        VolumeButtonMouseDown = false;
        VolumeButtonMouseOffset = 0;
        VolumeBarCursorX = 0;
        MovieSliderButtonMouseDown = false;
        MovieSliderMouseOffset = 0;
        InitializeComponent();
    }

    /// <summary>
    /// Sets PotentialCourseName from a four-digit code using an ordinal, case-sensitive comparison;
    /// for example "0405" gives "SolidWorks 2015: Mechanical Drawings". A code not listed leaves
    /// the previous value unchanged.
    /// </summary>
    private void GetPotentialCourseName(string CourseCodeName)
    {
        if (Operators.CompareString(CourseCodeName, "0328", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: All-In-One Bundle";
        }
        else if (Operators.CompareString(CourseCodeName, "0400", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: Deluxe Bundle";
        }
        else if (Operators.CompareString(CourseCodeName, "0401", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: Expert Bundle";
        }
        else if (Operators.CompareString(CourseCodeName, "0402", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: Advanced Bundle";
        }
        else if (Operators.CompareString(CourseCodeName, "0403", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: Professional Modeling";
        }
        else if (Operators.CompareString(CourseCodeName, "0404", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: Advanced Parts and Assemblies";
        }
        else if (Operators.CompareString(CourseCodeName, "0405", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: Mechanical Drawings";
        }
        else if (Operators.CompareString(CourseCodeName, "0406", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: Sheet Metal Design";
        }
        else if (Operators.CompareString(CourseCodeName, "0407", TextCompare: false) == 0)
        {
            PotentialCourseName = "SolidWorks 2015: FEA Made Simple";
        }
    }

    /// <summary>
    /// The setter is marked Synchronized, so assignments lock on this form instance.
    /// </summary>
    private ZipEvents m_events
    {
        get
        {
            return _m_events;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _m_events = value;
        }
    }

    /// <summary>
    /// Same synchronized-setter pattern as m_events, for the WebClient created in the constructor.
    /// </summary>
    private WebClient wc
    {
        get
        {
            return _wc;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _wc = value;
        }
    }

    /// <summary>
    /// The saved Form_Size is applied before the instance check, so even a second copy briefly
    /// takes the saved size before it exits.
    /// </summary>
    private void Form1_Load(object sender, EventArgs e)
    {
        string message = "Only one instance of the Lesson Player\r\ncan be open.\r\n \r\nClick the course icon in the task bar\r\non the bottom of your monitor\r\nscreen to open the course.";
        PurchaseButtonPanel.Visible = false;
        RegisterButtonPanel.Visible = false;
        ComputerName = Dns.GetHostName();
        Size = new Size(My.MySettingsProperty.Settings.Form_Size.Width, My.MySettingsProperty.Settings.Form_Size.Height);
        // GetProcessesByName counts this process too, so a count above 1 means another copy is
        // already running. In that case StartTheCourse is skipped and no hotkeys are registered.
        if (Process.GetProcessesByName(TheAppPathFolder).Length > 1)
        {
            MessageBox.Show(message, "The course is already open.");
            Application.Exit();
        }
        else
        {
            StartTheCourse();
        }
    }

    private void Form1_LocationChanged(object sender, EventArgs e)
    {
        SaveFormLocation();
    }

    /// <summary>
    /// Releases the same five hotkey ids (100 to 500) that StartTheCourse registers, so the key
    /// combinations are freed for other programs.
    /// </summary>
    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
        My.MySettingsProperty.Settings.Form_Size = new Size(Size.Width, Size.Height);
        UnregisterHotKey(base.Handle, 100);
        UnregisterHotKey(base.Handle, 200);
        UnregisterHotKey(base.Handle, 300);
        UnregisterHotKey(base.Handle, 400);
        UnregisterHotKey(base.Handle, 500);
        // AppPath is empty when the marker file was missing, so no index file is written for a
        // course that was never loaded.
        if (Operators.CompareString(AppPath, "", TextCompare: false) != 0)
        {
            // The combo box is reused as a one-item buffer so SaveComboBox writes just the index
            // number as the file's only line.
            MasterIndexComboBox.Items.Clear();
            MasterIndexComboBox.Items.Add(TheMasterIndex);
            SaveComboBox(MasterIndexComboBox, AppPath + "\\Support\\Control\\MasterIndex.txt");
        }
    }

    /// <summary>
    /// For WM_HOTKEY, WParam carries the id given to RegisterHotKey: 100 play, 200 next, 300 back,
    /// 400 step back five seconds, 500 step forward five seconds. Other ids are ignored.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        if (m.Msg == WM_HOTKEY)
        {
            string hotKeyId = m.WParam.ToString();
            if (Operators.CompareString(hotKeyId, "100", TextCompare: false) != 0)
            {
                if (Operators.CompareString(hotKeyId, "200", TextCompare: false) == 0)
                {
                    NextButtonWasClicked();
                }
                else if (Operators.CompareString(hotKeyId, "300", TextCompare: false) == 0)
                {
                    BackButtonWasClicked();
                }
                else if (Operators.CompareString(hotKeyId, "400", TextCompare: false) == 0)
                {
                    StepLessonBack();
                }
                else if (Operators.CompareString(hotKeyId, "500", TextCompare: false) == 0)
                {
                    StepLessonForward();
                }
            }
            else
            {
                PlayButtonWasClicked();
            }
        }
        // Every message, hotkey or not, is still passed to the base handler so normal window
        // behaviour continues.
        base.WndProc(ref m);
    }

    /// <summary>
    /// Plays the click sound, then toggles the shortcut-key panel between shown and hidden.
    /// </summary>
    private void ShortCutKeyButton_Click(object sender, EventArgs e)
    {
        ButtonClick();
        if (ShortCutKeyPanel.Visible)
        {
            ShortCutKeyPanel.Visible = false;
        }
        else
        {
            ShortCutKeyPanel.Visible = true;
        }
    }

    /// <summary>
    /// BaseDirectory ends with a separator; trimming it lets callers add "\\" without doubling it,
    /// e.g. "C:\\Course\\" becomes "C:\\Course".
    /// </summary>
    private string App_Path()
    {
        return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
    }

    /// <summary>
    /// MasterList.txt holds one lesson path per line, relative to AppPath. MasterIndex.txt holds
    /// the saved lesson position on its first line.
    /// </summary>
    private void StartTheCourse()
    {
        if (File.Exists(ThisPath + "\\" + CDCheckFile))
        {
            AppPath = ThisPath;
            LoadComboBox(MasterListComboBox, AppPath + "\\Support\\Control\\MasterList.txt");
            LoadComboBox(MasterIndexComboBox, AppPath + "\\Support\\Control\\MasterIndex.txt");
            if (MasterIndexComboBox.Items.Count > 0)
            {
                // Conversions.ToInteger throws if the first line is not a number.
                TheMasterIndex = Conversions.ToInteger(MasterIndexComboBox.Items[0]);
            }
            // 6 is Ctrl + Shift.
            RegisterHotKey(base.Handle, 100, 6, (int)Keys.P);
            RegisterHotKey(base.Handle, 200, 6, (int)Keys.N);
            RegisterHotKey(base.Handle, 300, 6, (int)Keys.B);
            RegisterHotKey(base.Handle, 400, 6, (int)Keys.Left);
            RegisterHotKey(base.Handle, 500, 6, (int)Keys.Right);
        }
        else
        {
            CourseInstalled = false;
            MessageBox.Show("The course files were not found in\r\n" + ThisPath, "The course is not installed.");
        }
    }

    /// <summary>
    /// Clears first, so a missing file leaves an empty list rather than old items. Every line,
    /// including blank ones, becomes one item.
    /// </summary>
    private void LoadComboBox(ComboBox TheComboBox, string TheFile)
    {
        TheComboBox.Items.Clear();
        if (File.Exists(TheFile))
        {
            TheComboBox.Items.AddRange(File.ReadAllLines(TheFile));
        }
    }

    /// <summary>
    /// Creates or overwrites the file and writes each item on its own line, so LoadComboBox reads
    /// the same items back.
    /// </summary>
    private void SaveComboBox(ComboBox TheComboBox, string TheFile)
    {
        using StreamWriter streamWriter = new StreamWriter(TheFile);
        foreach (object item in TheComboBox.Items)
        {
            streamWriter.WriteLine(Conversions.ToString(item));
        }
    }

    /// <summary>
    /// The range check ignores a saved index that no longer fits the list, e.g. index 7 with only 5
    /// lessons does nothing. The URL is reassigned only when it differs, so pressing play on the
    /// current lesson resumes it instead of reloading it.
    /// </summary>
    private void PlayButtonWasClicked()
    {
        if (TheMasterIndex >= 0 && TheMasterIndex < MasterListComboBox.Items.Count)
        {
            string lessonFile = AppPath + "\\" + Conversions.ToString(MasterListComboBox.Items[TheMasterIndex]);
            if (Operators.CompareString(MoviePlayer.URL, lessonFile, TextCompare: false) != 0)
            {
                MoviePlayer.URL = lessonFile;
            }
            MoviePlayer.Ctlcontrols.play();
        }
    }

    /// <summary>
    /// Stops at the last lesson: with 5 lessons and index 4, nothing changes. Otherwise it advances
    /// and starts the new lesson.
    /// </summary>
    private void NextButtonWasClicked()
    {
        if (TheMasterIndex < MasterListComboBox.Items.Count - 1)
        {
            TheMasterIndex++;
            PlayButtonWasClicked();
        }
    }

    /// <summary>
    /// Stops at the first lesson; at index 0 nothing changes.
    /// </summary>
    private void BackButtonWasClicked()
    {
        if (TheMasterIndex > 0)
        {
            TheMasterIndex--;
            PlayButtonWasClicked();
        }
    }

    /// <summary>
    /// Seeks five seconds back and clamps at the start, e.g. position 3.2 gives -1.8, which is set
    /// to 0.
    /// </summary>
    private void StepLessonBack()
    {
        CurrentMovieTime = MoviePlayer.Ctlcontrols.currentPosition - 5.0;
        if (CurrentMovieTime < 0.0)
        {
            CurrentMovieTime = 0.0;
        }
        MoviePlayer.Ctlcontrols.currentPosition = CurrentMovieTime;
    }

    /// <summary>
    /// Seeks five seconds forward, e.g. 12.0 becomes 17.0. There is no clamp at the end here.
    /// </summary>
    private void StepLessonForward()
    {
        CurrentMovieTime = MoviePlayer.Ctlcontrols.currentPosition + 5.0;
        MoviePlayer.Ctlcontrols.currentPosition = CurrentMovieTime;
    }

    /// <summary>
    /// Plays the system asterisk sound as click feedback before each button action.
    /// </summary>
    private void ButtonClick()
    {
        SystemSounds.Asterisk.Play();
    }

    private void BackButton_Click(object sender, EventArgs e)
    {
        ButtonClick();
        BackButtonWasClicked();
    }

    private void PlayButton_Click(object sender, EventArgs e)
    {
        ButtonClick();
        PlayButtonWasClicked();
    }

    private void NextButton_Click(object sender, EventArgs e)
    {
        ButtonClick();
        NextButtonWasClicked();
    }

    /// <summary>
    /// Stores the location only in the Normal state, so the coordinates of a minimized or maximized
    /// window are not saved as the restore position.
    /// </summary>
    private void SaveFormLocation()
    {
        if (WindowState == FormWindowState.Normal)
        {
            My.MySettingsProperty.Settings.Form_Location = Location;
        }
    }

    /// <summary>
    /// Keeps the shortcut panel centred in the client area using integer division. For example, a
    /// width of 800 and a panel of 300 give x = 250.
    /// </summary>
    private void Form1_Resize(object sender, EventArgs e)
    {
        ShortCutKeyPanel.Location = new Point((ClientSize.Width - ShortCutKeyPanel.Width) / 2, (ClientSize.Height - ShortCutKeyPanel.Height) / 2);
    }

    /// <summary>
    /// Saves the size after a drag-resize ends. Form1_FormClosing stores it again on exit.
    /// </summary>
    private void Form1_ResizeEnd(object sender, EventArgs e)
    {
        My.MySettingsProperty.Settings.Form_Size = Size;
    }
}
