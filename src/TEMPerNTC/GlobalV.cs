/*
 * Holds state shared across the TEMPerNTC windows. It declares a delegate type for setting mail
 * counts on a label from another thread, static e-mail sending flags, and a helper that sends a
 * string to another process's window.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TEMPerNTC
{
    //跨线程更新邮件计数
    public delegate void ChangeText(Label lbltext, int sent, int failed);

    public static class GlobalV
    {
        //邮件发送方式
        public static class EmailFlag
        {
            public static bool EmailAlarmSentFlag = false;
            public static bool EmailIntervalSendFlag = false;
        }
    }

    /// <summary>
    /// Passes a text to the window of another process with WM_COPYDATA; dwData carries the message code.
    /// </summary>
    public static class ProcessMessage
    {
        private const int WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);

        public static void SendMsg(IntPtr hWnd, string msg, int code)
        {
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = (IntPtr)code;
            // Byte count of the ANSI text that LPStr marshalling passes, plus one for its closing
            // null; e.g. "abc" gives 4.
            cds.cbData = System.Text.Encoding.Default.GetBytes(msg).Length + 1;
            cds.lpData = msg;
            // SendMessage waits until the target window has handled the message.
            SendMessage(hWnd, WM_COPYDATA, 0, ref cds);
        }
    }
}
