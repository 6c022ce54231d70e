/*
 * Tests that drive the real MainForm on a UI thread through Ui.Run, answer the modal forms it
 * opens, and assert on its controls, on the dialog texts gathered in Ui.Messages and on files in
 * the startup folder. The tests share those files (the database, DataFile and log.txt), so a test
 * that moves one aside puts it back in a finally block. One test runs the program as two real
 * processes and counts start lines in the log instead of reading controls.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyPCFontChecker.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The check-data file: closing with OK is expected to remove it, and the missing-database
        /// test deletes it before starting.
        /// </summary>
        static string DataFile = Path.Combine(Application.StartupPath, "FSIData.db");

        [Fact]
        public void StartShowsTheDatabaseVersionAndThreeCheckedPrograms()
        {
            Ui.Run(() =>
            {
                MainForm mF = Ui.Start();
                Assert.Equal("Database Ver. 2017.05.18", Ui.Get<Label>(mF, "lbDatabaseVer").Text);
                MyCheckedListBox clb = Ui.Get<MyCheckedListBox>(mF, "clbSWType");
                // Order matters here: the OS, MS Office and HWP texts must be rows 0, 1 and 2,
                // which the toggle test relies on.
                Assert.Equal(new[] { mF.sOSText, mF.sMSOfficeText, mF.sHWPText }, clb.Items.Cast<string>());
                Assert.Equal(3, clb.CheckedItems.Count);
                mF.Close();
            });
        }

        [Fact]
        public void StartWithoutTheDatabaseShowsTheErrorAndCloses()
        {
            string database = Path.Combine(Application.StartupPath, "MPCFC.quabevio");
            // Renaming rather than deleting lets the finally block restore the database for later
            // tests.
            File.Move(database, database + ".kept");
            File.Delete(DataFile);
            try
            {
                Ui.Run(() =>
                {
                    MainForm mF = Ui.Start();
                    // No dialog handler is passed, so Run answers the error notice OK and records
                    // its text; WaitFor keeps pumping messages until the form disposes itself.
                    Ui.WaitFor(() => mF.IsDisposed);
                });
                Assert.Contains(Ui.Messages, m => m.Contains("MPCFC.quabevio 파일을 확인하세요."));
            }
            finally
            {
                File.Move(database + ".kept", database);
            }
        }

        [Fact]
        public void ASecondCopySaysItRunsAlreadyAndExits()
        {
            // Started as the README starts it: the mono runtime under the program's own name.
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(Application.StartupPath, "내 PC 폰트 점검기"), "\"내 PC 폰트 점검기.exe\"") { UseShellExecute = false, WorkingDirectory = Application.StartupPath };
            // A baseline count of start lines, so the wait below sees the first copy's own start
            // and not an earlier run's.
            int iStarts = Starts();
            Process first = Process.Start(start);
            try
            {
                Ui.WaitFor(() => Starts() > iStarts);
                Process second = Process.Start(start);
                // Presses where the notice (a MessageYForm in the middle of the screen) has its OK,
                // until the second copy is gone.
                System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
                // On a 1920x1080 screen this gives "mousemove 960 625 click 1", 85 pixels below
                // the centre.
                string click = "mousemove " + screen.Width / 2 + " " + (screen.Height / 2 + 85) + " click 1";
                // At most 40 rounds of a 500 ms wait plus one click, roughly 20 seconds before the
                // asserts decide.
                for (int i = 0; i < 40 && !second.WaitForExit(500); i++)
                    Process.Start(new ProcessStartInfo("xdotool", click) { UseShellExecute = false }).WaitForExit();
                Assert.True(second.HasExited);
                Assert.Equal(0, second.ExitCode);
                Assert.False(first.HasExited);
                // Exactly one new start line: the second copy must exit without logging a start of
                // its own.
                Assert.Equal(iStarts + 1, Starts());
            }
            finally
            {
                first.Kill();
            }
        }

        static int Starts()
        {
            string log = Path.Combine(Application.StartupPath, "log.txt");
            // A missing log counts as zero starts.
            return File.Exists(log) ? File.ReadAllLines(log).Count(l => l.StartsWith("시스템 시작")) : 0;
        }

        [Fact]
        public void WindowsOsStaysCheckedWhileTheOtherProgramsToggle()
        {
            Ui.Run(() =>
            {
                MainForm mF = Ui.Start();
                MyCheckedListBox clb = Ui.Get<MyCheckedListBox>(mF, "clbSWType");
                clb.SetItemChecked(0, false);
                // The uncheck of row 0 is undone, and its notice is the only message expected.
                Assert.True(clb.GetItemChecked(0));
                Assert.Equal(new[] { "Windows OS 점검은\n필수항목입니다." }, Ui.Messages);
                clb.SetItemChecked(1, false);
                clb.SetItemChecked(2, false);
                Assert.Equal(new[] { mF.sOSText }, clb.CheckedItems.Cast<string>());
                clb.SetItemChecked(2, true);
                Assert.True(clb.GetItemChecked(2));
                // Unchecking and rechecking the other rows adds no message beyond the first.
                Assert.Single(Ui.Messages);
                mF.Close();
            });
        }

        [Fact]
        public void HelpOpensAndCloses()
        {
            HelpForm seen = null;
            Ui.Run(() =>
            {
                MainForm mF = Ui.Start();
                Ui.Get<Button>(mF, "btnTitleHelp").PerformClick();
                mF.Close();
            }, f =>
            {
                // Returning false for any other form leaves it to Run, which answers it OK.
                if (!(f is HelpForm))
                    return false;
                seen = (HelpForm)f;
                Ui.Get<Button>(f, "btnTitleClose").PerformClick();
                return true;
            });
            Assert.NotNull(seen);
            // The help form only has to be hidden by its close button, not disposed.
            Assert.False(seen.Visible);
        }

        [Fact]
        public void MinimizeButtonMinimizes()
        {
            Ui.Run(() =>
            {
                MainForm mF = Ui.Start();
                Ui.Get<Button>(mF, "btnTitleUnder").PerformClick();
                Ui.WaitFor(() => mF.WindowState == FormWindowState.Minimized);
                mF.Close();
            });
        }

        [Fact]
        public void CloseAsksFirstAndOnOkRemovesTheCheckData()
        {
            Ui.Run(() =>
            {
                MainForm mF = Ui.Start();
                // The inserted row means there is check data to remove when the close is
                // confirmed.
                mF.SQLiteQueryNormal("Insert into TB_FONT_DATA(F_FONT_FILE_NAME) values ('a.ttf')");
                Ui.Get<Button>(mF, "btnTitleClose").PerformClick();
                Assert.False(mF.IsDisposed);
                Assert.True(File.Exists(DataFile));

                Ui.Get<Button>(mF, "btnTitleClose").PerformClick();
                Assert.True(mF.IsDisposed);
                Assert.False(File.Exists(DataFile));
            }, f =>
            {
                Assert.IsType<MessageCloseForm>(f);
                // The first close prompt, met while Messages is empty, is cancelled, which keeps
                // the form and the file; the second is answered OK. Answer records both, hence the
                // count of two.
                Ui.Answer(f, Ui.Messages.Count == 0 ? DialogResult.Cancel : DialogResult.OK);
                return true;
            });
            Assert.Equal(2, Ui.Messages.Count);
        }
    }
}
