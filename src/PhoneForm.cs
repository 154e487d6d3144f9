/*
 * Turns call and registration events into lines of a list box that fills the window. Channel
 * handlers format through AddLine, which adds the "Ch N: " prefix, while registration lines are
 * keyed by user id instead.
 */
using System.Windows.Forms;

namespace CSharpSIPPhone
{
    // Main window: each event that MyGTAPIEnv forwards is one line of log.
    public class PhoneForm : Form
    {
        /// <summary>
        /// Public so that tests can read Items directly.
        /// </summary>
        public ListBox log = new ListBox { Dock = DockStyle.Fill };

        public PhoneForm()
        {
            Text = "CSharpSIPPhone";
            Controls.Add(log);
        }

        void AddLine(int ch, string s)
        {
            log.Items.Add("Ch " + ch + ": " + s);
        }

        public void On_RecvConnected(int ch) { AddLine(ch, "connected"); }

        public void On_RecvOfferedEx(int ch, string sCaller, string sCallee, string sDestAddr,
            string sViaAddr, string sFromIP, ushort nFromPort, string sOrgSIPTxt, string sReserved1,
            string sReserved2, string sReserved3)
        {
            // Logs only the caller, the callee and the source IP and port; the other arguments are
            // dropped.
            AddLine(ch, "call from " + sCaller + " to " + sCallee + " (" + sFromIP + ":" + nFromPort + ")");
        }

        public void On_RecvDialing(int ch, string sCaller, string sCallee)
        {
            AddLine(ch, "dialing " + sCallee + " as " + sCaller);
        }

        public void On_RecvRinging(int ch) { AddLine(ch, "ringing"); }

        public void On_RecvIdle(int ch, int code, string desc)
        {
            AddLine(ch, "idle, " + code + " " + desc);
        }

        public void On_RecvRegStatus(int user_id, int status, int regtime)
        {
            // Bypasses AddLine, so the line has no channel prefix.
            log.Items.Add("User " + user_id + ": registration status " + status + ", " + regtime + " s");
        }

        public void On_RecvHolding(int ch, int hold_on)
        {
            // Any nonzero hold_on logs "on hold"; only 0 logs "resumed".
            AddLine(ch, hold_on != 0 ? "on hold" : "resumed");
        }
    }
}
