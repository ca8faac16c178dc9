using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PrilaRen.Tests
{
    // Reaches the main window's controls and event handlers the way its designer code joins them.
    static class Window
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(this MainForm f, string field) => (T)typeof(MainForm).GetField(field, Members).GetValue(f);

        public static object Call(this MainForm f, string method, params object[] args) => typeof(MainForm).GetMethod(method, Members).Invoke(f, args);

        // Runs the window's messages until the condition holds, as the program's message loop would.
        public static void Until(Func<bool> done)
        {
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        public static void LogOn(this MainForm f, string user, string password)
        {
            f.Get<TextBox>("txtUserName").Text = user;
            f.Get<TextBox>("txtPassword").Text = password;
            f.Handle("btn_login_Click");
        }

        public static void Handle(this MainForm f, string handler) => f.Call(handler, f, EventArgs.Empty);
    }
}
