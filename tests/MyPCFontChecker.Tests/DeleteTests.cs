/*
 * Drives deleting fonts from the additional list, and pressing title bars and dragging the size
 * grip on the font list forms. It uses the same files as CheckTests and sets up the registry's
 * font entries before deleting. The handlers answer the delete question, act on each list and
 * close it.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MyPCFontChecker.Tests
{
    public class DeleteTests
    {
        public DeleteTests()
        {
            Ui.InstallFonts(CheckTests.Fonts);
        }

        [Fact]
        public void DeleteRemovesTheCheckedFontsOnlyAfterOk()
        {
            // Windows always has this key; Mono's registry gets it here.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts"))
            {
                key.SetValue("Extra One (TrueType)", "extra1.ttf");
                // The value names EXTRA2.OTF in capitals while the file is extra2.otf; the final
                // registry check expects this entry removed as well.
                key.SetValue("Extra Two (OpenType)", "EXTRA2.OTF");
                key.SetValue("Arial (TrueType)", "arial.ttf");
            }
            string[] cancelled = null, deleted = null;
            int iRowsLeft = -1;
            Ui.CheckFonts(f =>
            {
                if (Ui.OpenRows(f, "■ 추가설치폰트"))
                    return true;
                if (f is AddFontInfoForm)
                {
                    ListView lv = Ui.Get<ListView>(f, "lvAddFontInfo");
                    foreach (ListViewItem item in lv.Items)
                        item.Checked = item.SubItems[3].Text.StartsWith("extra");
                    // The first delete is answered Cancel because cancelled is still null, so the
                    // 3 rows and the files stay.
                    Ui.Click(Ui.Get<PictureBox>(f, "pbtnFontDelete"));
                    cancelled = Ui.Rows(lv);
                    Assert.True(File.Exists(Path.Combine(Ui.FontsFolder, "extra1.ttf")));
                    // Now cancelled is set, so the question is answered OK and the two checked
                    // fonts are deleted.
                    Ui.Click(Ui.Get<PictureBox>(f, "pbtnFontDelete"));
                    deleted = Ui.Rows(lv);
                    using (SQLiteConnection conn = new SQLiteConnection(Ui.Get<string>(f, "sSQLiteConn")))
                    {
                        conn.Open();
                        // No table rows for extra files may remain after the delete.
                        iRowsLeft = System.Convert.ToInt32(new SQLiteCommand("SELECT COUNT(*) FROM TB_FONT_DATA WHERE F_FONT_FILE_NAME LIKE 'extra%'", conn).ExecuteScalar());
                    }
                    f.Close();
                    return true;
                }
                if (f is MessageDeleteForm)
                {
                    Ui.Answer(f, cancelled == null ? DialogResult.Cancel : DialogResult.OK);
                    return true;
                }
                return false;
            });
            // 3 rows: YGO230 and the two extras, with 한컴 checked by default.
            Assert.Equal(3, cancelled.Length);
            Assert.Equal(new[] { "|00001|윤고딕230|YGO230.TTF|Yoon Design|Windows\\Fonts" }, deleted);
            Assert.Equal(0, iRowsLeft);
            // Only the two extra files are gone; readme.txt and the other fonts remain.
            Assert.Equal(new[] { "arial.ttf", "HANBatang.ttf", "HMKMMAG.TTF", "malgun.ttf", "ARIALN.TTF", "readme.txt", "YGO230.TTF" }.OrderBy(n => n), Directory.GetFiles(Ui.FontsFolder).Select(Path.GetFileName).OrderBy(n => n));
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts"))
                Assert.Equal(new[] { "Arial (TrueType)" }, key.GetValueNames().Where(n => n.StartsWith("Extra") || n.StartsWith("Arial")));
            // The two questions, the notice and the question on closing: no error from unloading a font.
            Assert.Equal(4, Ui.Messages.Count);
            // The notice follows the two questions and counts the 2 deleted fonts.
            Assert.Equal("2 개 폰트를 삭제하였습니다.", Ui.Messages[2]);
        }

        [Fact]
        public void DeleteWithNothingCheckedAsksForAChoice()
        {
            Ui.CheckFonts(f =>
            {
                if (Ui.OpenRows(f, "■ 추가설치폰트"))
                    return true;
                if (!(f is AddFontInfoForm))
                    return false;
                Ui.Click(Ui.Get<PictureBox>(f, "pbtnFontDelete"));
                // Nothing was checked, so all 3 rows stay and only a message asks for a choice.
                Assert.Equal(3, Ui.Get<ListView>(f, "lvAddFontInfo").Items.Count);
                f.Close();
                return true;
            });
            Assert.Contains("삭제하실 폰트를 선택해주세요.", Ui.Messages);
            // All 9 files, readme.txt included, are still in the fonts folder.
            Assert.Equal(CheckTests.Fonts.Length, Directory.GetFiles(Ui.FontsFolder).Length);
        }

        [Fact]
        public void TitleBarsTakeAPressAndTheCornerGripSizesTheLists()
        {
            List<Size> sizes = new List<Size>();
            Ui.CheckFonts(f =>
            {
                if (f is CheckResultForm)
                    Press(Application.OpenForms.OfType<MainForm>().Single(), "lbTitleBar", "pbTitleLogo", "lbTitleText");
                if (Ui.OpenRows(f, "■ 전체", "■ 추가설치폰트"))
                    return true;
                if (f is NormalFontInfoForm)
                    Press(f, "lbTitleBar", "pbTitleLogo", "lbTitleText");
                else if (f is AddFontInfoForm)
                    Press(f, "lbTitle", "pbLogoImg", "lbTitleText");
                else
                    return false;
                // The pointer goes to 700 x 600 from the window's corner, with the grip held.
                Point p = f.PointToScreen(new Point(700, 600));
                // xdotool moves the real pointer, as the resize handler's result depends on where
                // the pointer is on screen.
                Process.Start(new ProcessStartInfo("xdotool", "mousemove " + p.X + " " + p.Y) { UseShellExecute = false }).WaitForExit();
                // With the left button held on the grip, the form grows to the pointer's offset
                // from its corner: 700 x 600.
                Ui.Raise(Ui.Get<Control>(f, "pbResize"), "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                sizes.Add(f.Size);
                f.Close();
                return true;
            });
            // Both lists, the whole list and the additional one, reach 700 x 600.
            Assert.Equal(new[] { new Size(700, 600), new Size(700, 600) }, sizes);
        }

        static void Press(Form f, params string[] titleParts)
        {
            foreach (string name in titleParts)
                Ui.Raise(Ui.Get<Control>(f, name), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }
    }
}
