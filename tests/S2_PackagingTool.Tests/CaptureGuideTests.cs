using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using S2_EnvPrepTool;
using UglyToad.PdfPig;
using Xunit;

namespace S2_PackagingTool.Tests
{
    [Collection("Windows")]
    public class CaptureGuideTests
    {
        /// <summary>
        /// Makes two captures in IMG and links the folder name that PDFBuilder builds, the
        /// current folder's path followed by \IMG, to it (see README).
        /// </summary>
        private static string MakeCaptures()
        {
            string dir = Ui.NewWorkingFolder();
            Directory.CreateDirectory(Path.Combine(dir, "IMG"));
            foreach (var capture in new[] { Tuple.Create("a.png", Color.SteelBlue), Tuple.Create("b.png", Color.Orange) })
                using (var bitmap = new Bitmap(320, 200))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap)) graphics.Clear(capture.Item2);
                    bitmap.Save(Path.Combine(dir, "IMG", capture.Item1), ImageFormat.Png);
                }
            using (Process link = Process.Start("ln", "-s \"" + dir + "/IMG\" \"" + dir + "\\IMG\""))
                link.WaitForExit();
            return dir;
        }

        private static void Click(Form main, string button)
        {
            Ui.Find<Button>(main, button).PerformClick();
        }

        [Fact]
        public void TwoCapturesWithNotesBuildATwoPagePdf()
        {
            string dir = MakeCaptures();
            int boxes = 0;
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                TextBox notes = Ui.Find<TextBox>(main, "notes_tb");
                Click(main, "load_captures_button");
                Assert.Equal("Capture 1 / 2", Ui.Find<Label>(main, "capture_label").Text);
                Assert.NotNull(Ui.Find<PictureBox>(main, "capture_pb").Image);
                notes.Text = "Run the installer";
                Click(main, "next_button");
                Assert.Equal("Capture 2 / 2", Ui.Find<Label>(main, "capture_label").Text);
                Assert.False(Ui.Find<Button>(main, "next_button").Enabled);
                notes.Text = "Press Finish";
                Click(main, "last_button");
                Assert.Equal("Run the installer", notes.Text);
                Assert.False(Ui.Find<Button>(main, "last_button").Enabled);
                Click(main, "next_button");
                Assert.Equal("Press Finish", notes.Text);
                boxes = Ui.ClosingMessageBoxes(() => Click(main, "done_editing_button"));
            });
            Assert.Equal(1, boxes);
            using (PdfDocument pdf = PdfDocument.Open(Path.Combine(dir, "LANNEVAN-Capture.pdf")))
            {
                Assert.Equal(2, pdf.NumberOfPages);
                string[] pages = pdf.GetPages().Select(p => p.Text.Replace(" ", "")).ToArray();
                Assert.Contains("Step:1Runtheinstaller", pages[0]);
                Assert.Contains("Step:2PressFinish", pages[1]);
                Assert.Equal(2, pdf.GetPages().Sum(p => p.GetImages().Count()));
            }
        }

        [Fact]
        public void ResetThenWordBoxBuildsADocxWithAStepAndPictureEachCapture()
        {
            string dir = MakeCaptures();
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                Click(main, "load_captures_button");
                Ui.Find<TextBox>(main, "notes_tb").Text = "left over";
                Click(main, "reset_button");
                Assert.Null(Ui.Find<PictureBox>(main, "capture_pb").Image);
                Assert.Equal("", Ui.Find<TextBox>(main, "notes_tb").Text);

                Click(main, "load_captures_button");
                Assert.Equal("Capture 1 / 2", Ui.Find<Label>(main, "capture_label").Text);
                Ui.Find<CheckBox>(main, "word_cb").Checked = true;
                Click(main, "done_editing_button");
            });
            Assert.False(File.Exists(Path.Combine(dir, "LANNEVAN-Capture.pdf")));
            using (WordprocessingDocument docx = WordprocessingDocument.Open(Path.Combine(dir, "LANNEVAN-Capture.docx"), false))
            {
                var body = docx.MainDocumentPart.Document.Body;
                Assert.Equal(new[] { "Step: 1", "Step: 2" }, body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText).Where(t => t != "").ToArray());
                Assert.Equal(2, body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Drawing>().Count());
                Assert.Equal(2, body.Descendants<DocumentFormat.OpenXml.Wordprocessing.SectionProperties>().Count());
                Assert.Equal(2, docx.MainDocumentPart.ImageParts.Count());
            }
        }
    }
}
