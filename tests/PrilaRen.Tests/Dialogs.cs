using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrilaRen.Tests
{
    // Closes the message boxes that the code under test shows, keeping their captions, so that no
    // test waits on a modal dialog. The timer ticks inside the dialog's own message loop.
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        public readonly List<string> Texts = new List<string>();
        // What to type into the next input box before pressing its OK button (null: cancel it).
        public string Answer;
        // The button to press on the next message box that has one so named (null: close it).
        public string Press;
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    TextBox input = f.Controls.OfType<TextBox>().FirstOrDefault();
                    if (input != null && Answer != null)
                    {
                        input.Text = Answer;
                        Answer = null;
                        f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                        continue;
                    }
                    Button press = f.Controls.OfType<Button>().FirstOrDefault(b => Press != null && b.Text.Replace("&", "") == Press);
                    if (press != null)
                    {
                        Press = null;
                        Shown.Add(f.Text);
                        press.PerformClick();
                        continue;
                    }
                    Shown.Add(f.Text);
                    Texts.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string);
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
