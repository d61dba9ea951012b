// Stand-in for the global mouse and keyboard hook library Gma.UserActivityMonitor, which no registry
// serves and whose global hooks need Windows. It has only the events the plug-in subscribes and
// raises them for the mouse and key messages that reach this program's own windows, watched through
// an Application message filter that is added with the first handler and removed with the last.
using System;
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public static class HookManager
    {
        const int WM_KEYDOWN = 0x0100, WM_SYSKEYDOWN = 0x0104, WM_MOUSEMOVE = 0x0200,
            WM_LBUTTONDOWN = 0x0201, WM_RBUTTONDOWN = 0x0204, WM_MBUTTONDOWN = 0x0207;

        static MouseEventHandler _MouseMove, _MouseDown;
        static KeyEventHandler _KeyDown;
        static readonly InputFilter _Filter = new InputFilter();
        static bool _FilterAdded;

        public static event MouseEventHandler MouseMove
        {
            add { _MouseMove += value; UpdateFilter(); }
            remove { _MouseMove -= value; UpdateFilter(); }
        }
        public static event MouseEventHandler MouseDown
        {
            add { _MouseDown += value; UpdateFilter(); }
            remove { _MouseDown -= value; UpdateFilter(); }
        }
        public static event KeyEventHandler KeyDown
        {
            add { _KeyDown += value; UpdateFilter(); }
            remove { _KeyDown -= value; UpdateFilter(); }
        }

        static void UpdateFilter()
        {
            bool wanted = _MouseMove != null || _MouseDown != null || _KeyDown != null;
            if (wanted && !_FilterAdded) Application.AddMessageFilter(_Filter);
            if (!wanted && _FilterAdded) Application.RemoveMessageFilter(_Filter);
            _FilterAdded = wanted;
        }

        class InputFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                switch (m.Msg)
                {
                    case WM_MOUSEMOVE:
                        _MouseMove?.Invoke(null, MouseArgs(MouseButtons.None, m.LParam));
                        break;
                    case WM_LBUTTONDOWN:
                        _MouseDown?.Invoke(null, MouseArgs(MouseButtons.Left, m.LParam));
                        break;
                    case WM_RBUTTONDOWN:
                        _MouseDown?.Invoke(null, MouseArgs(MouseButtons.Right, m.LParam));
                        break;
                    case WM_MBUTTONDOWN:
                        _MouseDown?.Invoke(null, MouseArgs(MouseButtons.Middle, m.LParam));
                        break;
                    case WM_KEYDOWN:
                    case WM_SYSKEYDOWN:
                        _KeyDown?.Invoke(null, new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF)));
                        break;
                }
                // The messages are only watched, never taken from the window they are meant for.
                return false;
            }

            static MouseEventArgs MouseArgs(MouseButtons button, IntPtr lParam)
            {
                long position = lParam.ToInt64();
                return new MouseEventArgs(button, 1, (short)(position & 0xFFFF), (short)((position >> 16) & 0xFFFF), 0);
            }
        }
    }
}
