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

        /// <summary>A control or component the form's designer holds in a private field.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>One tick of a timer, as its interval would raise it.</summary>
        public static void RaiseTick(Timer timer)
        {
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
        }
    }
}
