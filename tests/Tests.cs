/*
 * Console test runner that calls an env's callbacks directly and compares the form's log, joined
 * with "|", against the expected lines. It prints each mismatch and returns exit code 1 if any
 * check failed, otherwise 0.
 */
using System;
using System.Linq;
using CSharpSIPPhone;

static class Tests
{
    /// <summary>
    /// These tallies are shared across all Check calls, and Main reads them for the summary and the
    /// exit code.
    /// </summary>
    static int passed, failed;

    // Joins an env to a form as Program does, plays the library's part, then checks the log.
    static void Check(string job, Action<MyGTAPIEnv> events, params string[] expected)
    {
        MyGTAPIEnv env = new MyGTAPIEnv();
        env.mainForm = new PhoneForm();
        events(env);
        // Joining both sides with "|" checks order and count in one string test; for example, two
        // lines become "Ch 3: on hold|Ch 3: resumed".
        string got = string.Join("|", env.mainForm.log.Items.Cast<object>());
        if (got == string.Join("|", expected)) passed++;
        else { failed++; Console.WriteLine("FAIL " + job + ": " + got); }
    }

    static int Main()
    {
        Check("outgoing call", e => { e.On_RecvDialing(1, "100", "200"); e.On_RecvRinging(1);
            e.On_RecvConnected(1); e.On_RecvIdle(1, 200, "BYE"); },
            "Ch 1: dialing 200 as 100", "Ch 1: ringing", "Ch 1: connected", "Ch 1: idle, 200 BYE");
        Check("incoming call", e => { e.On_RecvOfferedEx(2, "300", "100", "", "", "h", 5060, "", "", "", "");
            e.On_RecvIdle(2, 487, "x"); },
            "Ch 2: call from 300 to 100 (h:5060)", "Ch 2: idle, 487 x");
        Check("hold and resume", e => { e.On_RecvHolding(3, 1); e.On_RecvHolding(3, 0); },
            "Ch 3: on hold", "Ch 3: resumed");
        Check("registration", e => e.On_RecvRegStatus(7, 200, 3600),
            "User 7: registration status 200, 3600 s");
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed == 0 ? 0 : 1;
    }
}
