using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;

namespace TrainingSW2015;

public partial class Form1
{
    internal AxWindowsMediaPlayer MoviePlayer;

    internal FlowLayoutPanel ButtonRowPanel;

    internal Button BackButton;

    internal Button PlayButton;

    internal Button NextButton;

    internal Button ShortCutKeyButton;

    internal Panel PurchaseButtonPanel;

    internal Panel RegisterButtonPanel;

    internal Panel ShortCutKeyPanel;

    internal Label ShortCutKeyLabel;

    internal ComboBox MasterListComboBox;

    internal ComboBox MasterIndexComboBox;

    private void InitializeComponent()
    {
        MoviePlayer = new AxWindowsMediaPlayer();
        ButtonRowPanel = new FlowLayoutPanel();
        BackButton = new Button();
        PlayButton = new Button();
        NextButton = new Button();
        ShortCutKeyButton = new Button();
        PurchaseButtonPanel = new Panel();
        RegisterButtonPanel = new Panel();
        ShortCutKeyPanel = new Panel();
        ShortCutKeyLabel = new Label();
        MasterListComboBox = new ComboBox();
        MasterIndexComboBox = new ComboBox();
        ButtonRowPanel.SuspendLayout();
        ShortCutKeyPanel.SuspendLayout();
        SuspendLayout();
        MoviePlayer.Dock = DockStyle.Fill;
        MoviePlayer.Name = "MoviePlayer";
        MoviePlayer.TextAlign = ContentAlignment.MiddleCenter;
        ButtonRowPanel.Controls.Add(BackButton);
        ButtonRowPanel.Controls.Add(PlayButton);
        ButtonRowPanel.Controls.Add(NextButton);
        ButtonRowPanel.Controls.Add(ShortCutKeyButton);
        ButtonRowPanel.Controls.Add(PurchaseButtonPanel);
        ButtonRowPanel.Controls.Add(RegisterButtonPanel);
        ButtonRowPanel.Dock = DockStyle.Bottom;
        ButtonRowPanel.Height = 35;
        ButtonRowPanel.Name = "ButtonRowPanel";
        BackButton.Name = "BackButton";
        BackButton.Text = "Back";
        BackButton.Click += BackButton_Click;
        PlayButton.Name = "PlayButton";
        PlayButton.Text = "Play";
        PlayButton.Click += PlayButton_Click;
        NextButton.Name = "NextButton";
        NextButton.Text = "Next";
        NextButton.Click += NextButton_Click;
        ShortCutKeyButton.Name = "ShortCutKeyButton";
        ShortCutKeyButton.Size = new Size(100, 23);
        ShortCutKeyButton.Text = "Shortcut Keys";
        ShortCutKeyButton.Click += ShortCutKeyButton_Click;
        PurchaseButtonPanel.Name = "PurchaseButtonPanel";
        RegisterButtonPanel.Name = "RegisterButtonPanel";
        ShortCutKeyPanel.BorderStyle = BorderStyle.FixedSingle;
        ShortCutKeyPanel.Controls.Add(ShortCutKeyLabel);
        ShortCutKeyPanel.Name = "ShortCutKeyPanel";
        ShortCutKeyPanel.Size = new Size(260, 100);
        ShortCutKeyPanel.Visible = false;
        ShortCutKeyLabel.Dock = DockStyle.Fill;
        ShortCutKeyLabel.Name = "ShortCutKeyLabel";
        ShortCutKeyLabel.Text = "Ctrl+Shift+P\tPlay\r\nCtrl+Shift+N\tNext lesson\r\nCtrl+Shift+B\tBack one lesson\r\nCtrl+Shift+Left\t5 seconds back\r\nCtrl+Shift+Right\t5 seconds forward";
        MasterListComboBox.Name = "MasterListComboBox";
        MasterListComboBox.Visible = false;
        MasterIndexComboBox.Name = "MasterIndexComboBox";
        MasterIndexComboBox.Visible = false;
        base.ClientSize = new Size(800, 600);
        base.Controls.Add(ShortCutKeyPanel);
        base.Controls.Add(MoviePlayer);
        base.Controls.Add(ButtonRowPanel);
        base.Controls.Add(MasterListComboBox);
        base.Controls.Add(MasterIndexComboBox);
        base.Location = My.MySettingsProperty.Settings.Form_Location;
        base.Name = "Form1";
        base.StartPosition = FormStartPosition.Manual;
        Text = "Lesson Player";
        ButtonRowPanel.ResumeLayout(false);
        ShortCutKeyPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
