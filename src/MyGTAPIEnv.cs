/*
 * Receives call and registration events from the GTAPIASM.GTAPIEnv base class and relays them to
 * the phone form. Each override runs the base implementation first, then calls the same-named
 * method on mainForm with the same arguments, unchanged. mainForm must be assigned before any
 * event arrives, because every override dereferences it.
 */
using System.Windows.Forms;

namespace CSharpSIPPhone
{
    public class MyGTAPIEnv : GTAPIASM.GTAPIEnv
    {
        //====================================
        // This should be associated with main form.
        // This event handler message, we just forward its calls to UI events.
        //====================================
        public PhoneForm mainForm;

        override public void On_RecvConnected(int ch)
        {
            // The base runs before the form's handler, so any state the base class keeps for the
            // channel is updated before the UI reacts.
            base.On_RecvConnected(ch);
            mainForm.On_RecvConnected(ch);
        }

        override public void On_RecvOfferedEx(int ch, string sCaller, string sCallee, string sDestAddr, 
            string sViaAddr, string sFromIP, ushort nFromPort, string sOrgSIPTxt, string sReserved1, 
            string sReserved2, string sReserved3)
        {
            base.On_RecvOfferedEx(ch, sCaller, sCallee, sDestAddr, sViaAddr, sFromIP, nFromPort, sOrgSIPTxt, sReserved1, sReserved2, sReserved3);
            // All eleven values, including the three reserved strings, are passed through as
            // received.
            mainForm.On_RecvOfferedEx(ch, sCaller, sCallee, sDestAddr, sViaAddr, sFromIP, nFromPort, sOrgSIPTxt, sReserved1, sReserved2, sReserved3);
        }

        override public void On_RecvDialing(int ch, string sCaller, string sCallee)
        {
            base.On_RecvDialing(ch, sCaller, sCallee);
            mainForm.On_RecvDialing(ch, sCaller, sCallee);
        }
        override public void On_RecvRinging(int ch)
        {
            base.On_RecvRinging(ch);
            mainForm.On_RecvRinging(ch);
        }
        override public void On_RecvIdle(int ch, int code, string desc)
        {
            base.On_RecvIdle(ch, code, desc);
            mainForm.On_RecvIdle(ch, code, desc);
        }

        override public void On_RecvRegStatus(int user_id, int status, int regtime)
        {
            // This is the only override keyed by user_id rather than a channel number ch.
            base.On_RecvRegStatus(user_id, status, regtime);
            mainForm.On_RecvRegStatus(user_id, status, regtime);
        }

        override public void On_RecvHolding(int ch, int hold_on)
        {
            base.On_RecvHolding(ch, hold_on);
            // hold_on stays a raw int here.
            mainForm.On_RecvHolding(ch, hold_on);
        }
    }
}
