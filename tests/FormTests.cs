/*
 * Drives the Windows Forms screens from end to end. The Ui helpers find open forms, reach named
 * child controls, and read message-box text by reflection. Ui.During runs a timer callback while a
 * modal dialog blocks the test thread. Each test triggers a modal step through Ui.During, works
 * the dialog from inside the tick, records what it sees, closes it, and asserts on those values
 * afterwards. Per-test temp folders are deleted in finally blocks, and tests that change the
 * current directory restore it there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SimpleGraphV2;
using Xunit;

namespace Tests
{
    // モーダルな画面をタイマーから操作する（Mono のメッセージボックスも Application.OpenForms のフォーム）
    internal static class Ui
    {
        internal static T Find<T>() where T : Form
        {
            // Returns null while no form of that type is open, which the tick callbacks read as
            // "the dialog has not appeared yet".
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        internal static T Control<T>(Control parent, string name) where T : Control
        {
            // Searches the whole control tree; an unknown name throws IndexOutOfRangeException
            // from the empty result array.
            return (T)parent.Controls.Find(name, true)[0];
        }

        internal static Form MessageBox()
        {
            // Matched by the type name string because no message box type is referenced directly;
            // returns null when none is open.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
        }

        // メッセージボックスの文字列フィールドをつないだもの
        internal static string Text(Form box)
        {
            // Joins every non-public instance string field with "|", so callers can search for the
            // message with Contains without knowing which field holds it; a null field joins as
            // empty.
            return string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
        }

        // action（モーダル）の間、tick をタイマーで呼ぶ。tick が true を返すと止まる。長引けば開いた画面を閉じる
        internal static void During(Action action, Func<bool> tick)
        {
            Timer t = new Timer();
            // With 50 ms ticks, the 400-tick limit below lets a dialog stay open about 20 seconds
            // before it is forced shut.
            t.Interval = 50;
            int n = 0;
            // Ticks are raised on the UI thread from the modal dialog's message loop, so tick can
            // read and change controls directly.
            t.Tick += (s, e) =>
            {
                // Past the limit, every modal form is closed so that action returns and the test
                // ends on its asserts instead of hanging.
                if (++n > 400)
                {
                    t.Stop();
                    // ToList takes a snapshot first, because closing a form removes it from
                    // OpenForms while the loop would still be walking it.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
                }
                else if (tick()) t.Stop();
            };
            // The timer has to start before action, since action blocks in ShowDialog until its
            // dialog closes.
            t.Start();
            // The finally block stops and disposes the timer even when action throws, so no tick
            // can fire into a later test.
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
        }

        internal static void Click(Control c)
        {
            // Calls the protected OnClick through reflection to raise Click on controls such as
            // PictureBox, which have no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        internal static string TempDir()
        {
            // A GUID in "N" format gives each test its own empty folder under the system temp
            // path.
            string dir = Path.Combine(Path.GetTempPath(), "sg2_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    public class FormTests
    {
        /// <summary>
        /// Opens MainForm on a data file and checks that the graph dialog gets the title and one
        /// data row. It then checks that a bar count changed in the dialog becomes the starting
        /// value the next time the dialog opens.
        /// </summary>
        [Fact]
        public void MainForm_HandsDataAndCountsToGraphList_AndKeepsTheChosenCounts()
        {
            string dir = Ui.TempDir();
            string fn = Path.Combine(dir, "data.csv");
            // The file uses \n line ends only; MainForm rejoins TextBox.Lines with \r\n, so the
            // dialog still receives \r\n separators.
            File.WriteAllText(fn, "見出し\nタイトル,月別売上\n単位,万円,A,B\na,売上,1,2\n", Encoding.UTF8);
            try
            {
                using (MainForm mf = new MainForm(fn))
                {
                    mf.Show();
                    Button btn = Ui.Control<Button>(mf, "GraphButton");
                    string title = null, bar = null;
                    int rows = -1;
                    // PerformClick blocks in ShowDialog, so the dialog is read and closed from the
                    // tick; returning false while it is not yet open keeps the polling going.
                    Ui.During(btn.PerformClick, () =>
                    {
                        GraphIchiran gi = Ui.Find<GraphIchiran>();
                        if (gi == null) return false;
                        title = gi.usertitle;
                        rows = gi.datagyo;
                        ComboBox cb = Ui.Control<ComboBox>(gi, "BarComboBox");
                        bar = cb.Text;
                        // The value 8 is the choice MainForm should carry forward through the
                        // dialog's Tag.
                        cb.Text = "8";
                        gi.Close();
                        return true;
                    });
                    Assert.Equal("月別売上", title);
                    // Only the "a," line counts as a data row; the heading, title and unit lines
                    // above it do not.
                    Assert.Equal(1, rows);
                    Assert.Equal("4", bar);

                    // The second opening only reads the bar count, expecting the 8 chosen the
                    // first time rather than the starting 4.
                    Ui.During(btn.PerformClick, () =>
                    {
                        GraphIchiran gi = Ui.Find<GraphIchiran>();
                        if (gi == null) return false;
                        bar = Ui.Control<ComboBox>(gi, "BarComboBox").Text;
                        gi.Close();
                        return true;
                    });
                    Assert.Equal("8", bar);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Sends four wrong key pairs through the Seihin dialog. Expects three refusal messages,
        /// the dialog closing on the fourth press, and MainForm's button disabled afterwards.
        /// </summary>
        [Fact]
        public void Seihin_RefusesEachTry_ClosesWithNGOnFourthPress_AndMainFormDisablesItsButton()
        {
            using (MainForm mf = new MainForm(null))
            {
                mf.Show();
                Button btn = Ui.Control<Button>(mf, "SeihinButton");
                // The second pair has a 3-character first entry, which draws the digit-count
                // message instead of the wrong-input one.
                string[,] tries = { { "12345678", "abcdefgh" }, { "123", "abcdefgh" }, { "12345678", "abcdefgh" }, { "12345678", "abcdefgh" } };
                List<string> messages = new List<string>();
                int pressed = 0;
                // Each tick does one of two things: it records and closes an open message box, or,
                // when the dialog is idle, it types the next pair and queues one press.
                Ui.During(btn.PerformClick, () =>
                {
                    Form box = Ui.MessageBox();
                    if (box != null)
                    {
                        messages.Add(Ui.Text(box));
                        box.Close();
                        return false;
                    }
                    Seihin sh = Ui.Find<Seihin>();
                    // pressed > messages.Count means the last press's message box has not been
                    // seen yet, so no second press is queued; after four presses nothing more is
                    // typed.
                    if (sh == null || pressed > messages.Count || pressed == 4) return false;
                    Ui.Control<TextBox>(sh, "Check1TextBox").Text = tries[pressed, 0];
                    Ui.Control<TextBox>(sh, "Check2TextBox").Text = tries[pressed, 1];
                    pressed++;
                    // メッセージボックスの間もタイマーが回るよう、押下はメッセージループから
                    Button kirikae = Ui.Control<Button>(sh, "KirikaeButton");
                    // The press runs later from the message loop, so a later tick can find the
                    // dialog open before its message box shows; the guard above covers that gap.
                    sh.BeginInvoke((Action)kirikae.PerformClick);
                    return false;
                });
                Assert.Equal(4, pressed);
                // Four presses but three messages: the fourth press ends the dialog without one.
                Assert.Equal(3, messages.Count);
                Assert.Contains("入力がが誤ってます。", messages[0]);
                Assert.Contains("入力した桁数が誤ってます。", messages[1]);
                Assert.Contains("入力がが誤ってます。", messages[2]);
                // By now the dialog has closed and MainForm's using block has disposed it, so no
                // Seihin form remains open.
                Assert.Null(Ui.Find<Seihin>());
                Assert.False(btn.Enabled);
            }
        }

        /// <summary>
        /// Opens WriteForm with a "type,size,folder,name" string. Checks that the type buttons
        /// rewrite the extension and that a missing folder is refused with a message and an empty
        /// Tag. Checks that a successful write puts the chosen settings in Tag.
        /// </summary>
        [Fact]
        public void WriteForm_TagFollowsTheChoice_MissingFolderIsRefused_TypeChangesExtension()
        {
            string dir = Ui.TempDir();
            try
            {
                // The name ends in .jpg while the type is png; the last assert shows the written
                // name follows the checked type.
                using (WriteForm wf = new WriteForm("png,small," + dir + ",graph.jpg", new PictureBox()))
                {
                    wf.Show();
                    TextBox name = Ui.Control<TextBox>(wf, "OutputFilenameTextBox");
                    TextBox folder = Ui.Control<TextBox>(wf, "OutputFoldernameTextBox");
                    Button write = Ui.Control<Button>(wf, "WriteButton");

                    Ui.Control<RadioButton>(wf, "GifFileRadioButton").Checked = true;
                    Assert.Equal("graph.gif", name.Text);
                    // PNG stays checked for the rest of the test, so the later graph.jpg is
                    // expected to come back as graph.png.
                    Ui.Control<RadioButton>(wf, "PngFileRadioButton").Checked = true;

                    // This subfolder is never created, so the write shows a message box, which is
                    // read from the timer.
                    folder.Text = Path.Combine(dir, "nai");
                    string msg = null;
                    Ui.During(write.PerformClick, () =>
                    {
                        Form box = Ui.MessageBox();
                        if (box == null) return false;
                        msg = Ui.Text(box);
                        box.Close();
                        return true;
                    });
                    Assert.Contains("フォルダーが存在しません", msg);
                    Assert.Equal("", wf.Tag);

                    folder.Text = dir;
                    name.Text = "graph.jpg";
                    // No dialog is expected this time, so the click runs directly without
                    // Ui.During.
                    write.PerformClick();
                    // Tag joins type, size, folder and name with commas, in the same layout the
                    // constructor took.
                    Assert.Equal("png,small," + dir + ",graph.png", wf.Tag);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Calls BaseForm.WriteGraph with an empty setting string, with three file types at three
        /// sizes, and with the clipboard type. Checks which files exist, their real formats and
        /// their pixel sizes.
        /// </summary>
        [Fact]
        public void WriteGraph_WritesEachTypeAtItsSize_AndEmptyTagWritesNothing()
        {
            string dir = Ui.TempDir();
            try
            {
                using (BaseForm bf = new BaseForm())
                using (Bitmap bmp = new Bitmap(400, 400))
                {
                    // An empty string is the Tag that WriteForm leaves after a refused write, and
                    // it must produce no file.
                    bf.WriteGraph("", bmp);
                    Assert.Empty(Directory.GetFiles(dir));

                    bf.WriteGraph("jpg,large," + dir + ",a.jpg", bmp);
                    // This folder ends with a backslash, and b.gif is still expected directly in
                    // dir.
                    bf.WriteGraph("gif,middle," + dir + "\\,b.gif", bmp);
                    bf.WriteGraph("png,small," + dir + ",c.png", bmp);
                    string[] names = { "a.jpg", "b.gif", "c.png" };
                    ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Gif, ImageFormat.Png };
                    // The sizes large, middle and small give 400, 300 and 200 pixels square from
                    // the 400-pixel source.
                    int[] sides = { 400, 300, 200 };
                    for (int i = 0; i < 3; i++)
                    {
                        // The bytes are read into memory first, so the Image holds no lock on the
                        // file and the folder can be deleted in finally.
                        using (Image im = Image.FromStream(new MemoryStream(File.ReadAllBytes(Path.Combine(dir, names[i])))))
                        {
                            // Comparing RawFormat GUIDs checks the actual encoding, not just the
                            // file extension.
                            Assert.Equal(formats[i].Guid, im.RawFormat.Guid);
                            Assert.Equal(new Size(sides[i], sides[i]), im.Size);
                        }
                    }

                    // Mono の Clipboard.GetImage は画像を返さないので、画像があることだけを見る
                    Clipboard.SetText("x");
                    // Putting text on the clipboard first means ContainsImage can only pass if
                    // this call stored an image. The clipboard type adds no file even though a
                    // folder and name are given.
                    bf.WriteGraph("clipboard,small," + dir + ",d.jpg", bmp);
                    Assert.Equal(3, Directory.GetFiles(dir).Length);
                    Assert.True(Clipboard.ContainsImage());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Clicks a listed graph and, inside the WriteForm it opens, picks PNG and small, inverts
        /// the colours and writes. Then checks the written file and that the dialog showed a
        /// separate copy of the graph. Finally checks that the next dialog opens with the same
        /// choices.
        /// </summary>
        [Fact]
        public void GraphClick_ExportsACopyOfTheGraph_AndTheNextDialogStartsFromTheLastChoice()
        {
            string dir = Ui.TempDir();
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                // WriteForm is given no folder here, and the PNG is afterwards looked for in this
                // directory.
                Directory.SetCurrentDirectory(dir);
                // A count of 4 for bar graphs only, with one data row of values 1 and 2.
                using (GraphIchiran gi = new GraphIchiran("4,0,0,0,0,0,0,0,0", GraphIchiranTests.Head + "A,B\r\na,売上,1,2"))
                {
                    gi.Show();
                    PictureBox pb = Ui.Control<Panel>(gi, "PicturePanel").Controls.OfType<PictureBox>().First();
                    PictureBox copy = null;
                    Ui.During(() => Ui.Click(pb), () =>
                    {
                        WriteForm wf = Ui.Find<WriteForm>();
                        if (wf == null) return false;
                        copy = Ui.Control<Panel>(wf, "PicturePanel").Controls.OfType<PictureBox>().First();
                        Ui.Control<RadioButton>(wf, "PngFileRadioButton").Checked = true;
                        Ui.Control<RadioButton>(wf, "Size_SmallRadioButton").Checked = true;
                        Ui.Control<Button>(wf, "ReverseButton").PerformClick();
                        Ui.Control<Button>(wf, "WriteButton").PerformClick();
                        return true;
                    });
                    Assert.NotSame(pb, copy);
                    // The copy is shown at the full 400 by 400 bitmap size, while the list shows
                    // graphs at 200 by 200.
                    Assert.Equal(new Size(400, 400), copy.Size);
                    // The original PictureBox stays in the list panel, so the dialog's picture is
                    // a new control rather than the moved original.
                    Assert.Contains(pb, Ui.Control<Panel>(gi, "PicturePanel").Controls.OfType<PictureBox>());

                    // Single throws if the write produced no PNG or more than one.
                    string file = Directory.GetFiles(dir, "*.png").Single();
                    using (Bitmap im = new Bitmap(new MemoryStream(File.ReadAllBytes(file))))
                    {
                        Assert.Equal(new Size(200, 200), im.Size);
                        // 反転したので白い背景は黒
                        Assert.Equal(Color.Black.ToArgb(), im.GetPixel(2, 2).ToArgb());
                    }

                    // The second click only reads the radio buttons and closes the dialog,
                    // expecting the PNG and small choices made the first time.
                    bool png = false, small = false;
                    Ui.During(() => Ui.Click(pb), () =>
                    {
                        WriteForm wf = Ui.Find<WriteForm>();
                        if (wf == null) return false;
                        png = Ui.Control<RadioButton>(wf, "PngFileRadioButton").Checked;
                        small = Ui.Control<RadioButton>(wf, "Size_SmallRadioButton").Checked;
                        wf.Close();
                        return true;
                    });
                    Assert.True(png && small);
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(dir, true);
            }
        }
    }
}
