/*
 * Reaches into forms by reflection and answers their modal windows from WinForms timers. While an
 * action runs, AnswerDialog and CloseMessageBoxes scan Application.OpenForms every 50 ms, so they
 * see every open form in the process. This is why the assembly attribute turns off parallel test
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace talranex.Tests
{
    /// <summary>
    /// フォームの非公開のフィールドとハンドラーを使うための補助
    /// </summary>
    static class UI
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            // A wrong field name gives null from GetField and a NullReferenceException here.
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        // イベントハンドラーを呼ぶ
        public static void Click(object owner, string handler)
        {
            // Handlers get a null sender and null args, and the name match is case-sensitive,
            // hence both button1_Click and Button1_Click appear in the tests.
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, null });
        }

        // action の間に開いたダイアログ T に answer で答える
        public static void AnswerDialog<T>(Action<T> answer, Action action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            // A WinForms timer ticks only while a message loop runs, such as the one inside
            // ShowDialog, so answer must close the dialog or action never returns.
            timer.Tick += (s, e) =>
            {
                foreach (T dialog in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
                {
                    answer(dialog);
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
        }

        // action の間に出たメッセージボックスを閉じ、そのタイトルを返す
        public static List<string> CloseMessageBoxes(Action action)
        {
            var titles = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    titles.Add(box.Text);
                    box.Close();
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
            return titles;
        }
    }
}
