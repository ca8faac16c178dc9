using System;
using System.Reflection;

namespace PrilaRen.Tests
{
    // Reaches the main window's controls and event handlers the way its designer code joins them.
    static class Window
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(this MainForm f, string field) => (T)typeof(MainForm).GetField(field, Members).GetValue(f);

        public static object Call(this MainForm f, string method, params object[] args) => typeof(MainForm).GetMethod(method, Members).Invoke(f, args);

        public static void Handle(this MainForm f, string handler) => f.Call(handler, f, EventArgs.Empty);
    }
}
