using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PrilaRen.Tests
{
    // Reaches a window's controls and event handlers the way its designer code joins them.
    static class Window
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(this Form f, string method, params object[] args) => f.GetType().GetMethod(method, Members).Invoke(f, args);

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

        // Drops the rows on the list, before its row at (at its end when past the last), the way
        // a drag from their own list ends there.
        public static void Drop(DragAndDropListView target, int at, params ListViewItem[] rows)
        {
            Type dragRows = typeof(DragAndDropListView).GetNestedType("DragRows", BindingFlags.NonPublic);
            object dragged = Activator.CreateInstance(dragRows, true);
            dragRows.GetField("Source").SetValue(dragged, rows[0].ListView);
            dragRows.GetField("Items").SetValue(dragged, rows);
            var below = target.PointToScreen(at < target.Items.Count ? target.GetItemRect(at).Location + new System.Drawing.Size(2, 1) : new System.Drawing.Point(2, target.Height - 2));
            var drop = new DragEventArgs(new DataObject(dragged), 0, below.X, below.Y, DragDropEffects.Move, DragDropEffects.Move);
            typeof(DragAndDropListView).GetMethod("OnDragDrop", Members).Invoke(target, new object[] { drop });
        }

        public static T Get<T>(this Form f, string field) => (T)f.GetType().GetField(field, Members).GetValue(f);

        // A fresh start with no saved login, shown (threads report to it through Invoke), logged
        // on as user with the password user, on the tab the Home tab's label leads to.
        public static MainForm OpenTab(string user, string homeLabel)
        {
            Db.Scalar("DELETE FROM usrInfo");
            var f = new MainForm();
            f.Show();
            f.LogOn(user, user);
            f.Handle(homeLabel);
            return f;
        }

        public static void LogOn(this MainForm f, string user, string password)
        {
            f.Get<TextBox>("txtUserName").Text = user;
            f.Get<TextBox>("txtPassword").Text = password;
            f.Handle("btn_login_Click");
        }

        public static void Handle(this Form f, string handler) => f.Call(handler, f, EventArgs.Empty);
    }
}
