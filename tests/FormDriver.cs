using System;
using System.Reflection;
using System.Windows.Forms;

namespace ThaiReferSync.Tests
{
    /// <summary>Acts on a modal dialog once it is open, as a user would.</summary>
    static class FormDriver
    {
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        timer.Dispose();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void Click(Form form, string button)
        {
            ((Button)form.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }
    }
}
