using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TEMPerNTC.Tests
{
    /// <summary>
    /// Drives the forms as a user would under Xvfb: closes the message boxes they open, reaches their designer fields
    /// and handlers, and pumps the message loop.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Runs action while a timer closes every message box that opens, on any thread, and cancels any other dialog;
        /// returns the message boxes' texts in order.
        /// </summary>
        public static List<string> Boxes(Action action)
        {
            var texts = new List<string>();
            var closed = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    bool message = box.GetType().Name == "MessageBoxForm";
                    if ((message || box.Modal) && closed.Add(box))
                    {
                        if (message)
                        {
                            texts.Add(Get<string>(box, "msgbox_text"));
                        }
                        box.BeginInvoke(new Action(box.Close));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        static MemberInfo Find(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                MemberInfo member = (MemberInfo)type.GetField(name, Any) ?? type.GetMethod(name, Any);
                if (member != null)
                {
                    return member;
                }
            }
            throw new MissingMemberException(name);
        }

        public static T Get<T>(object o, string field)
        {
            return (T)((FieldInfo)Find(o.GetType(), field)).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            ((FieldInfo)Find(o.GetType(), field)).SetValue(o, value);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return ((MethodInfo)Find(o.GetType(), method)).Invoke(o, args);
        }

        /// <summary>Types each value into the form's text box of the name before it.</summary>
        public static void Type(object form, params string[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                Get<System.Windows.Forms.TextBox>(form, nameValues[i]).Text = nameValues[i + 1];
            }
        }

        /// <summary>Pumps the message loop until the condition holds or ms pass; returns the condition.</summary>
        public static bool Pump(Func<bool> until, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }
    }
}
