using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyPCFontChecker.Tests
{
    /// <summary>
    /// Test helpers: a UI thread for each test, answers to the dialogs it opens, a user's click,
    /// and the fonts in the stand-in for C:\Windows\Fonts.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public const string FontsFolder = "/Windows/Fonts";
        /// <summary>The messages of the dialogs answered during the last Run.</summary>
        public static List<string> Messages = new List<string>();

        /// <summary>
        /// Runs body on a UI thread of its own. Each modal form that opens meanwhile is handed once
        /// to onDialog; the ones it leaves (returns false for) are answered OK.
        /// </summary>
        public static void Run(Action body, Func<Form, bool> onDialog = null)
        {
            Exception error = null;
            Messages = new List<string>();
            Thread thread = new Thread(() =>
            {
                HashSet<Form> handled = new HashSet<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!f.Modal || !f.Visible || !handled.Add(f))
                            continue;
                        // Handled outside the tick, so that the timer goes on ticking in the modal
                        // loops that the handling opens.
                        f.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                if (onDialog == null || !onDialog(f))
                                    Answer(f, DialogResult.OK);
                            }
                            catch (Exception ex)
                            {
                                error = error ?? ex;
                                f.Close();
                            }
                        }));
                    }
                };
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
                timer.Dispose();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    f.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the UI thread hangs");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Answers a message: MessageYForm through its own buttons, MessageBox by its result.</summary>
        public static void Answer(Form f, DialogResult answer)
        {
            MessageYForm msgF = f as MessageYForm;
            if (msgF != null)
            {
                Messages.Add(msgF.lbMsgData.Text);
                if (answer == DialogResult.OK)
                    Click(Get<PictureBox>(msgF, "pbtnOK"));
                else
                    Get<Button>(msgF, "btnMsgClose").PerformClick();
            }
            else
            {
                Messages.Add((f.GetType().GetField("msgbox_text", Any)?.GetValue(f) as string) ?? f.Text);
                f.DialogResult = answer;
            }
        }

        /// <summary>Starts the main window as Program.Main does, through its Load.</summary>
        public static MainForm Start()
        {
            MainForm mF = new MainForm();
            mF.Show();
            return mF;
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Raises the events that a press of the left mouse button raises.</summary>
        public static void Click(Control c)
        {
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(c, "OnClick", EventArgs.Empty);
            Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        public static void Raise(Control c, string method, EventArgs e)
        {
            try
            {
                c.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Checks the fonts with the programs at the rows in uncheck left out, presses OK on the
        /// status and hands the result window to onDialog, as every other modal form after it.
        /// </summary>
        public static void CheckFonts(Func<Form, bool> onDialog, params int[] uncheck)
        {
            Run(() =>
            {
                MainForm mF = Start();
                foreach (int i in uncheck)
                    Get<MyCheckedListBox>(mF, "clbSWType").SetItemChecked(i, false);
                Click(Get<PictureBox>(mF, "pbtnFontCheckStart"));
                CheckStatusForm csF = Get<CheckStatusForm>(mF, "csF");
                WaitFor(() => csF.pbtnResultOK.Visible);
                Click(csF.pbtnResultOK);
                mF.Close();
            }, onDialog);
        }

        /// <summary>
        /// On the result window: opens the lists of the given rows in turn, by a click on each as
        /// a user does, and closes it. False for any other form.
        /// </summary>
        public static bool OpenRows(Form f, params string[] rows)
        {
            if (!(f is CheckResultForm))
                return false;
            ListView lv = Get<ListView>(f, "lvResult");
            foreach (string row in rows)
            {
                System.Drawing.Rectangle b = lv.Items.Cast<ListViewItem>().First(i => i.Text == row).Bounds;
                Raise(lv, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, b.X + 5, b.Y + b.Height / 2, 0));
            }
            f.Close();
            return true;
        }

        /// <summary>Types a file name into Mono's save dialog and saves; false for other forms.</summary>
        public static bool SaveAs(Form f, string path)
        {
            ComboBox name = Find<ComboBox>(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null)
                return false;
            name.Text = path;
            Find<Button>(f).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            return true;
        }

        public static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (T inner in Find<T>(c))
                    yield return inner;
            }
        }

        /// <summary>The texts of a list's rows, their cells joined by '|'.</summary>
        public static string[] Rows(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();
        }

        /// <summary>Fills the fonts folder with copies of one real font under the given names.</summary>
        public static void InstallFonts(params string[] names)
        {
            foreach (string file in Directory.GetFiles(FontsFolder))
                File.Delete(file);
            foreach (string name in names)
                File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(FontsFolder, name));
        }
    }
}
