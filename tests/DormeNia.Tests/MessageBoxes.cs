using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DormeNia.Tests
{
    /// <summary>
    /// Runs code that may show Windows Forms message boxes, closes each box as soon as it shows
    /// and gives back the texts of the boxes that were shown.
    /// </summary>
    public static class MessageBoxes
    {
        public static List<string> ShownBy(Action action)
        {
            var shown = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        shown.Add(TextOf(form));
                        form.Close();
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return shown;
        }

        /// <summary>
        /// The message of a box: the longest text among the form's fields, its caption aside.
        /// </summary>
        private static string TextOf(Form form)
        {
            var texts = new List<string> { "" };
            for (var type = form.GetType(); type != typeof(Form); type = type.BaseType)
            {
                texts.AddRange(type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Where(field => field.FieldType == typeof(string))
                    .Select(field => (string)field.GetValue(form) ?? "")
                    .Where(text => text != form.Text));
            }
            return texts.OrderByDescending(text => text.Length).First();
        }
    }
}
