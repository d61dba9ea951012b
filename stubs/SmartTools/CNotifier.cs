// Stand-in for the SmartTools host's library: writes messages and the progress of an activity into
// a plug-in's status label.
using System.Windows.Forms;

namespace SmartTools
{
    public class CNotifier
    {
        readonly Label _StatusLabel;
        readonly string _DefaultStatus;
        string _ActivityText;
        int _Steps, _Step;

        public CNotifier(Label p_StatusLabel, string p_DefaultStatus)
        {
            _StatusLabel = p_StatusLabel;
            _DefaultStatus = p_DefaultStatus;
            _StatusLabel.Text = p_DefaultStatus;
        }

        public void AddMessage(string p_Text)
        {
            _StatusLabel.Text = p_Text;
        }

        public void ActivityStart(string p_Text, int p_Steps)
        {
            _ActivityText = p_Text;
            _Steps = p_Steps;
            _Step = 0;
            ShowActivity();
        }

        public void ActivityDo() { ActivityDo(null, true); }
        public void ActivityDo(string p_Text) { ActivityDo(p_Text, true); }
        public void ActivityDo(bool p_PerformStep) { ActivityDo(null, p_PerformStep); }
        public void ActivityDo(string p_Text, bool p_PerformStep)
        {
            if (p_Text != null) _ActivityText = p_Text;
            if (p_PerformStep && _Step < _Steps) _Step++;
            ShowActivity();
        }

        public void ActivityEnd()
        {
            _StatusLabel.Text = _DefaultStatus;
        }

        void ShowActivity()
        {
            _StatusLabel.Text = _ActivityText + " (" + _Step + "/" + _Steps + ")";
        }
    }
}
