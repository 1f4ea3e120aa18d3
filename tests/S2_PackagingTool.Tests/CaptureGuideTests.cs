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
        /// current folder's path followed by \IMG, to it (see README). The first by name,
        /// a.png, is SteelBlue; the second, Orange, takes the first name after it that the
        /// file system lists before it, so that a guide in listing order starts with the wrong one.
        /// </summary>
        private static string MakeCaptures()
        {
            string dir = Ui.NewWorkingFolder();
            string folder = Path.Combine(dir, "IMG");
            Directory.CreateDirectory(folder);
            SaveCapture(Path.Combine(folder, "a.png"), Color.SteelBlue);
            for (char name = 'b'; ; name++)
            {
                SaveCapture(Path.Combine(folder, name + ".png"), Color.Orange);
                if (name == 'z' || Path.GetFileName(Directory.GetFiles(folder)[0]) != "a.png") break;
                File.Delete(Path.Combine(folder, name + ".png"));
            }
            using (Process link = Process.Start("ln", "-s \"" + dir + "/IMG\" \"" + dir + "\\IMG\""))
                link.WaitForExit();
            return dir;
        }

        private static void SaveCapture(string file, Color colour)
        {
            using (var bitmap = new Bitmap(320, 200))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap)) graphics.Clear(colour);
                bitmap.Save(file, ImageFormat.Png);
            }
        }

        /// <summary>
        /// True where a capture's first pixel is the SteelBlue of a.png, not the Orange of the
        /// other; the PDF gives its image back a shade off, so blue is told from red.
        /// </summary>
        private static bool FirstCapture(Image capture)
        {
            Color pixel = ((Bitmap)capture).GetPixel(0, 0);
            return pixel.B > pixel.R;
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
                Assert.True(FirstCapture(Ui.Find<PictureBox>(main, "capture_pb").Image));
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
                Assert.True(pdf.GetPage(1).GetImages().Single().TryGetPng(out byte[] first));
                using (var png = Image.FromStream(new MemoryStream(first))) Assert.True(FirstCapture(png));
            }
        }

        [Fact]
        public void ResetThenWordBoxBuildsADocxWithAStepNoteAndPictureEachCapture()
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
                Ui.Find<TextBox>(main, "notes_tb").Text = "Run the installer";
                Ui.Find<CheckBox>(main, "word_cb").Checked = true;
                Click(main, "done_editing_button");
            });
            Assert.False(File.Exists(Path.Combine(dir, "LANNEVAN-Capture.pdf")));
            using (WordprocessingDocument docx = WordprocessingDocument.Open(Path.Combine(dir, "LANNEVAN-Capture.docx"), false))
            {
                var body = docx.MainDocumentPart.Document.Body;
                Assert.Equal(new[] { "Step: 1", "Run the installer", "Step: 2" }, body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText).Where(t => t != "").ToArray());
                Assert.Equal(2, body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Drawing>().Count());
                Assert.Equal(2, body.Descendants<DocumentFormat.OpenXml.Wordprocessing.SectionProperties>().Count());
                Assert.Equal(2, docx.MainDocumentPart.ImageParts.Count());
                string first = body.Descendants<DocumentFormat.OpenXml.Drawing.Blip>().First().Embed;
                using (var png = Image.FromStream(docx.MainDocumentPart.GetPartById(first).GetStream())) Assert.True(FirstCapture(png));
            }
        }
    }
}
