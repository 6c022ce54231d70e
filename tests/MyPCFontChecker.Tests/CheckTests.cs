/*
 * Drives the font check through MainForm's controls over a fixed set of files, then checks the
 * result counts, the two font lists, their sorting and their CSV files. xUnit makes a new instance
 * for each test, so the constructor passes Fonts to Ui.InstallFonts before every test. Each test
 * acts through handler lambdas: a handler picks out the form it expects, acts on it, closes it and
 * returns true, and returns false for any other form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyPCFontChecker.Tests
{
    public class CheckTests
    {
        /// <summary>
        /// Two fonts of Windows OS, one of Microsoft Office, two of 한컴 (one of them also under
        /// LICENSE), one under LICENSE alone, two unknown ones and a file that is no font.
        /// </summary>
        public static readonly string[] Fonts = { "arial.ttf", "malgun.ttf", "ARIALN.TTF", "HANBatang.ttf", "HMKMMAG.TTF", "YGO230.TTF", "extra1.ttf", "extra2.otf", "readme.txt" };
        /// <summary>
        /// Index of the clbSWType row whose fonts appear as "■ 한컴 오피스 / 한글"; with it unchecked,
        /// those fonts count as additional.
        /// </summary>
        const int HWP = 2;

        public CheckTests()
        {
            Ui.InstallFonts(Fonts);
        }

        [Fact]
        public void CheckSortsTheFontsAndTheResultCountsThemForTheChosenPrograms()
        {
            // The handler overwrites rows at each result form, so after the loop it holds the
            // second check's rows.
            string[] rows = null;
            Ui.Run(() =>
            {
                MainForm mF = Ui.Start();
                MyCheckedListBox clb = Ui.Get<MyCheckedListBox>(mF, "clbSWType");
                PictureBox start = Ui.Get<PictureBox>(mF, "pbtnFontCheckStart");
                // With 한컴 unchecked, the first pass expects 3 fonts under the programs and 5
                // additional, 8 in all.
                clb.SetItemChecked(HWP, false);
                foreach (bool second in new[] { false, true })
                {
                    Ui.Click(start);
                    // While a check runs, the program list, the start button and the title close
                    // button are all disabled.
                    Assert.False(clb.Enabled || start.Enabled || Ui.Get<Button>(mF, "btnTitleClose").Enabled);
                    CheckStatusForm csF = Ui.Get<CheckStatusForm>(mF, "csF");
                    Assert.True(csF.Visible);
                    Ui.WaitFor(() => csF.pbtnResultOK.Visible);
                    Assert.Equal(csF.sCompleteText, csF.lbStatus.Text);
                    Ui.Click(csF.pbtnResultOK);
                    // After OK the three controls are enabled again, so the same button can start
                    // the second pass.
                    Assert.True(clb.Enabled && start.Enabled && Ui.Get<Button>(mF, "btnTitleClose").Enabled);
                    if (!second)
                    {
                        // 전체 is 2 + 1 = 3, and the 8 fonts less these 3 leave 5 additional.
                        Assert.Equal(new[] { "■ 전체|3", "■ Windows OS|2", "■ Microsoft Office|1", "■ 추가설치폰트|5" }, rows);
                        clb.SetItemChecked(HWP, true);
                    }
                }
                // The second check, with every program, starts from empty rows.
                Assert.Equal(new[] { "■ 전체|5", "■ Windows OS|2", "■ Microsoft Office|1", "■ 한컴 오피스 / 한글|2", "■ 추가설치폰트|3" }, rows);
                mF.Close();
            }, f =>
            {
                // The handler takes only the result form, keeps its rows and closes it.
                if (!(f is CheckResultForm))
                    return false;
                rows = Ui.Rows(Ui.Get<ListView>(f, "lvResult"));
                f.Close();
                return true;
            });
        }

        [Fact]
        public void ACheckThatCannotReadAFontFileEndsWithAnErrorAndEnablesTheControlsAgain()
        {
            // A link to no file stands for a font file that cannot be read.
            System.Diagnostics.Process.Start("ln", "-s /no/such/font.ttf " + Path.Combine(Ui.FontsFolder, "unreadable.ttf")).WaitForExit();
            Ui.Run(() =>
            {
                MainForm mF = Ui.Start();
                PictureBox start = Ui.Get<PictureBox>(mF, "pbtnFontCheckStart");
                Ui.Click(start);
                Ui.WaitFor(() => Ui.Messages.Contains("시스템 오류."));
                // After the error, the controls are enabled again and the status form is hidden,
                // so no OK click is needed.
                Assert.True(start.Enabled && Ui.Get<MyCheckedListBox>(mF, "clbSWType").Enabled && Ui.Get<Button>(mF, "btnTitleClose").Enabled);
                Assert.False(Ui.Get<CheckStatusForm>(mF, "csF").Visible);
                mF.Close();
            });
        }

        [Fact]
        public void DefaultFontListShowsTheFontsOfTheRowAndSortsByAColumn()
        {
            string[] program = null, all = null, down = null, up = null, headers = new string[2];
            Ui.CheckFonts(f =>
            {
                // The first NormalFontInfoForm seen belongs to "■ Windows OS" and the second to "■
                // 전체", which is why program == null tells them apart.
                if (Ui.OpenRows(f, "■ Windows OS", "■ 전체"))
                    return true;
                if (!(f is NormalFontInfoForm))
                    return false;
                ListView lv = Ui.Get<ListView>(f, "lvNormalFontInfo");
                if (program == null)
                {
                    program = Ui.Rows(lv);
                    Assert.Equal("■ Windows OS - 2 개", Ui.Get<Label>(f, "lbInstallSW").Text);
                }
                else
                {
                    all = Ui.Rows(lv);
                    // Column 3 holds file names; one click sorts them descending with ▼ in the
                    // header, a second click reverses the order and shows ▲.
                    Ui.Raise(lv, "OnColumnClick", new ColumnClickEventArgs(3));
                    down = lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray();
                    headers[0] = lv.Columns[3].Text;
                    Ui.Raise(lv, "OnColumnClick", new ColumnClickEventArgs(3));
                    up = lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray();
                    headers[1] = lv.Columns[3].Text;
                }
                f.Close();
                return true;
            });
            // The numbers must run 00001, 00002 down the rows, while the font order is compared
            // only after sorting.
            Assert.Equal(new[] { "|00001|", "|00002|" }, program.Select(r => r.Substring(0, 7)));
            // Substring(6) turns "|00001|Arial|..." into "|Arial|...", dropping the number.
            Assert.Equal(new[] { "|Arial|arial.ttf|The Monotype Corporation|Windows OS|/Windows\\Fonts", "|맑은 고딕|malgun.ttf|Microsoft Corporation Sandoll Communications|Windows OS|/Windows\\Fonts" }, program.Select(r => r.Substring(6)).OrderBy(r => r));
            // 5 is 2 + 1 + 2 for the three programs checked by default.
            Assert.Equal(5, all.Length);
            Assert.Contains("|Arial Narrow|ARIALN.TTF|The Monotype Corporation|Microsoft Office|/Windows\\Fonts", all.Select(r => r.Substring(6)));
            Assert.Contains("|휴먼매직체|HMKMMAG.TTF|Hancom Inc.|한컴 오피스 / 한글|/Windows\\Fonts", all.Select(r => r.Substring(6)));
            Assert.Equal(new[] { "malgun.ttf", "HMKMMAG.TTF", "HANBatang.ttf", "ARIALN.TTF", "arial.ttf" }, down);
            Assert.Equal(down.Reverse(), up);
            Assert.Equal(new[] { "파일명 ▼", "파일명 ▲" }, headers);
        }

        [Fact]
        public void DefaultFontListSavesAsCsvReplacingAnOldFile()
        {
            string[] lines = SaveList("■ Windows OS", "pbtnSaveResult");
            Assert.Equal("기본설치폰트 점검 결과,Windows OS", lines[0]);
            Assert.StartsWith(",,,,점검일자,", lines[1]);
            Assert.Equal("No.,폰트명,파일명,제작업체,프로그램명,발견장소", lines[2]);
            Assert.Equal(new[] { "1,", "2," }, lines.Skip(3).Select(l => l.Substring(0, 2)));
            Assert.Contains("Arial,arial.ttf,The Monotype Corporation,Windows OS,/Windows\\Fonts", lines.Select(l => l.Substring(2)));
            Assert.Equal(5, lines.Length);
        }

        [Fact]
        public void AdditionalFontListShowsLicenceFontsFirstInRedAndChecksAllOrNone()
        {
            string[] rows = null;
            bool[] red = null, allChecked = null, noneChecked = null;
            string header = null;
            Ui.CheckFonts(f =>
            {
                if (Ui.OpenRows(f, "■ 추가설치폰트"))
                    return true;
                if (!(f is AddFontInfoForm))
                    return false;
                ListView lv = Ui.Get<ListView>(f, "lvAddFontInfo");
                rows = Ui.Rows(lv);
                red = lv.Items.Cast<ListViewItem>().Select(i => i.ForeColor == System.Drawing.Color.Red).ToArray();
                Ui.Click(Ui.Get<PictureBox>(f, "pbtnFontAllCheck"));
                allChecked = lv.Items.Cast<ListViewItem>().Select(i => i.Checked).ToArray();
                Ui.Click(Ui.Get<PictureBox>(f, "pbtnFontReCheck"));
                noneChecked = lv.Items.Cast<ListViewItem>().Select(i => i.Checked).ToArray();
                Ui.Raise(lv, "OnColumnClick", new ColumnClickEventArgs(2));
                header = lv.Columns[2].Text;
                f.Close();
                return true;
            }, HWP);
            // The LICENSE font YGO230 comes first, and the handler passed HWP, so the 한컴 fonts
            // join this list.
            Assert.Equal("|00001|윤고딕230|YGO230.TTF|Yoon Design|Windows\\Fonts", rows[0]);
            Assert.Equal(new[] { true, false, false, false, false }, red);
            // The other four rows are compared as a set, so their order is not fixed.
            Assert.Equal(new[] { "|함초롬바탕|HANBatang.ttf|Hancom Inc.|Windows\\Fonts", "|휴먼매직체|HMKMMAG.TTF|Hancom Inc.|Windows\\Fonts", "|DejaVu Sans|extra1.ttf|-|Windows\\Fonts", "|DejaVu Sans|extra2.otf|-|Windows\\Fonts" }.OrderBy(r => r), rows.Skip(1).Select(r => r.Substring(6)).OrderBy(r => r));
            Assert.All(allChecked, Assert.True);
            Assert.All(noneChecked, Assert.False);
            // One click on column 2, 폰트명, sorts it descending.
            Assert.Equal("폰트명 ▼", header);
        }

        [Fact]
        public void AdditionalFontListSavesAsCsvReplacingAnOldFile()
        {
            // Adds a file with a comma in its name to the set the constructor installed.
            Ui.InstallFonts(Fonts.Concat(new[] { "extra,3.ttf" }).ToArray());
            string[] lines = SaveList("■ 추가설치폰트", "pbtnSaveResult");
            Assert.Equal("추가설치폰트 점검 결과", lines[0]);
            Assert.StartsWith(",,,점검일자,", lines[1]);
            Assert.Equal("No.,폰트명,파일명,제작업체,발견장소", lines[2]);
            Assert.Equal("1,윤고딕230,YGO230.TTF,Yoon Design,Windows\\Fonts", lines[3]);
            // A comma in a field is quoted, so that the field stays one column.
            Assert.Equal(new[] { "2,DejaVu Sans,\"extra,3.ttf\",-,Windows\\Fonts", "3,DejaVu Sans,extra1.ttf,-,Windows\\Fonts", "4,DejaVu Sans,extra2.otf,-,Windows\\Fonts" }, lines.Skip(4).OrderBy(l => l.Substring(2), System.StringComparer.Ordinal).Select((l, i) => (i + 2) + l.Substring(1)));
            // 3 header lines and 4 fonts: YGO230 and the three extras, with the 한컴 fonts absent
            // because HWP is not passed here.
            Assert.Equal(7, lines.Length);
        }

        /// <summary>Saves the list of a result row over an old file, and reads what it holds.</summary>
        static string[] SaveList(string row, string saveButton)
        {
            // The file holds 7 old lines first, so a list shorter than 7 lines shows whether the
            // save replaced it.
            string path = Path.Combine(Path.GetTempPath(), "fonts.csv");
            File.WriteAllText(path, "old\nold\nold\nold\nold\nold\nold\n");
            Ui.CheckFonts(f =>
            {
                if (Ui.OpenRows(f, row))
                    return true;
                if (f is NormalFontInfoForm || f is AddFontInfoForm)
                {
                    // The save button opens a file dialog, which the last branch handles.
                    Ui.Click(Ui.Get<PictureBox>(f, saveButton));
                    f.Close();
                    return true;
                }
                // Any form but the lists goes to Ui.SaveAs with the path, whose answer the handler
                // returns.
                return Ui.SaveAs(f, path);
            });
            Assert.Contains("저장이 완료되었습니다.", Ui.Messages);
            // The file is read with Encoding.Default, as the save is expected to write it.
            return File.ReadAllLines(path, System.Text.Encoding.Default);
        }
    }
}
