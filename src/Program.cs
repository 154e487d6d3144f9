/*
 * Links a new PhoneForm into a MyGTAPIEnv and runs its message loop until the form closes.
 */
using System;
using System.Windows.Forms;

namespace CSharpSIPPhone
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            MyGTAPIEnv env = new MyGTAPIEnv();
            env.mainForm = new PhoneForm();
            Application.Run(env.mainForm);
        }
    }
}
