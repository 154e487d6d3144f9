// Stand-in for the SIP library: it holds no SIP stack, so events arrive only
// when something calls these callbacks as the library would.
namespace GTAPIASM
{
    public class GTAPIEnv
    {
        public virtual void On_RecvConnected(int ch) { }
        public virtual void On_RecvOfferedEx(int ch, string sCaller, string sCallee, string sDestAddr,
            string sViaAddr, string sFromIP, ushort nFromPort, string sOrgSIPTxt, string sReserved1,
            string sReserved2, string sReserved3) { }
        public virtual void On_RecvDialing(int ch, string sCaller, string sCallee) { }
        public virtual void On_RecvRinging(int ch) { }
        public virtual void On_RecvIdle(int ch, int code, string desc) { }
        public virtual void On_RecvRegStatus(int user_id, int status, int regtime) { }
        public virtual void On_RecvHolding(int ch, int hold_on) { }
    }
}
