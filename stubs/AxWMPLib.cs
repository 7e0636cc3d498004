// Stand-in for the Windows Media Player ActiveX control, a renderer that Mono cannot host: a label
// that shows the lesson handed to it in URL. Setting URL puts the position back to 0.
using System.Windows.Forms;

namespace AxWMPLib;

public class AxWindowsMediaPlayer : Label
{
    public WMPControls Ctlcontrols { get; } = new WMPControls();

    public string URL
    {
        get
        {
            return Text;
        }
        set
        {
            Text = value;
            Ctlcontrols.currentPosition = 0.0;
        }
    }
}

public class WMPControls
{
    public double currentPosition { get; set; }

    public void play()
    {
    }
}
