using iTextSharp.text;
using iTextSharp.text.pdf;
using S2_EnvPrepTool;
using S2_PackagingTool.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xceed.Words.NET;
using Image = System.Drawing.Image;

namespace S2_PackagingTool
{
    class PDFBuilder
    {
        public bool createPDF = true;
        private Global g = new Global();

        public Image img;
        private TextBox tb;
        public PictureBox pb;
        private Label captureLabel;
        private Button last;
        private Button next;

        public Application_Log log = new Application_Log();

        public int currentImage = 0;

        
        public List<string> pngFiles = new List<string>();
        public List<string> noteList = new List<string>();

        public bool delPdfBuildFiles = false;
        public string fileName = "LANNEVAN-Capture.pdf";
        public string docxFileName = "LANNEVAN-Capture.docx";

        /// <summary>
        /// Reset requires that PDFBuilderSetup has already run, because pb, img, tb and next are
        /// used here without null checks.
        /// </summary>
        public void Reset()
        {
            // Remove any leftover reset document
            if (File.Exists("reset"))
            {
                try { File.Delete("reset"); }
                catch (Exception ex) { g.log.WriteToLog("Failed to delete reset document: " + ex.ToString(), "       "); }
            }
            // Clear Everything
            currentImage = 0;
            // Both the picture box and the field refer to the current capture, so the image is
            // released before the lists are emptied.
            pb.Image.Dispose();
            img.Dispose();
            pb.Image = null;
            img = null;
            pngFiles.Clear();
            noteList.Clear();
            tb.Clear();

            Application.DoEvents();
            // Create a reset document
            Document doc = new Document(PageSize.A4);
            // Windows file names are case-insensitive, so the "Reset" delete below removes this
            // same file once the document is closed.
            PdfWriter.GetInstance(doc, new FileStream("reset", FileMode.Create));
            doc.Open();
            Chunk chunk = new Chunk("Reset", FontFactory.GetFont("dax-black"));
            chunk.SetUnderline(.5f, -1.5f);
            doc.Add(chunk);
            
            // Close Doc
            doc.Close();
            
            // Remove the reset document again
            try { File.Delete("Reset"); }
            catch (Exception ex) { g.log.WriteToLog("Failed to delete reset document: " + ex.ToString(), "       "); }
            // Navigation is re-enabled because NextImage leaves next disabled on the final
            // capture.
            next.Enabled = true;

        }

        /// <summary>
        /// At least one PNG must exist in the IMG folder; with none, pngFiles[currentImage] throws
        /// before any notes are created.
        /// </summary>
        public void PDFBuilderSetup(TextBox tb, PictureBox pb, Label captureLabel, Button last, Button next)
        {
            log.WriteToLog(String.Format("Running PDFBuilderSetup (PDFBuilder) params: {0}, {1}, {2}, {3}, {4}", tb, pb, captureLabel, last.Text, next.Text));
            this.tb = tb;
            this.pb = pb;
            this.captureLabel = captureLabel;
            this.last = last;
            this.next = next;
            GetImages();
            captureLabel.Text = "Capture " + GetImageNum() + " / " + CountImages();
            img = Image.FromFile(pngFiles[currentImage]);
            pb.Image = img;
            log.WriteToLog("Creating note list item for each image. Adding to noteList<string>");
            // One empty note per capture keeps noteList index-aligned with pngFiles, which
            // NextImage, LastImage and CreatePDF rely on.
            for (int i = 0; i < CountImages(); i++)
            {
                noteList.Add("");
            }
            log.WriteToLog("Finished creating list items total images found: " + noteList.Count);
        }

        /// <summary>
        /// Paths are appended without clearing the list, so a second call before Reset duplicates
        /// every capture. The guide's step order is the order they are added, by file name.
        /// </summary>
        public void GetImages()
        {
            // collect all captued images for listing to build the PDF guide
            string[] allfiles = Directory.GetFiles(g.currentDir + @"\IMG", "*.png");
            // Windows lists a folder in name order, other hosts in their own order.
            Array.Sort(allfiles, StringComparer.OrdinalIgnoreCase);
            foreach(string file in allfiles)
            {
                pngFiles.Add(file);
            }
            log.WriteToLog("Get Image: " + string.Join(", ", pngFiles));
        }

        public int CountImages()
        {
            // Count how many images are in the capture folder
            return pngFiles.Count();
        }
        /// <summary>
        /// The index is zero-based and the label is one-based, so currentImage 0 shows "Capture 1 /
        /// n".
        /// </summary>
        public int GetImageNum()
        {
            // return the digit / increase of the image list counter
            log.WriteToLog("Get Image Num: " + (currentImage + 1));
            return currentImage + 1;
        }

        public void NextImage()
        {
            // Save PDF Notes and the Index page the user is currently on
            log.WriteToLog("Going to Next Image");
            // The note is stored before the index moves, otherwise the text would be saved against
            // the wrong capture. On the final capture only the note is saved.
            if (currentImage < CountImages() - 1)
            {
                noteList[currentImage] = tb.Text;
                currentImage++;
                captureLabel.Text = "Capture " + GetImageNum() + " / " + CountImages();
                Image shown = img;
                img = Image.FromFile(pngFiles[currentImage]);
                pb.Image = img;
                shown.Dispose();
                tb.Clear();
                System.Threading.Thread.Sleep(50);
                tb.Text = noteList[currentImage];
                if (last.Enabled == false) { last.Enabled = true; }
            }
            else
            {
                noteList[currentImage] = tb.Text;
            }
            // With 3 captures, moving from index 1 to 2 disables next.
            if (currentImage == CountImages() - 1) { next.Enabled = false; }
        }
        public void LastImage()
        {
            // Save PDF Notes and the Index page the user is currently on
            log.WriteToLog("Going to last image...");
            // for safety 
            if (next.Enabled == false) { next.Enabled = true; }

            if (currentImage > 0)
            {
                noteList[currentImage] = tb.Text;
                currentImage--;
                captureLabel.Text = "Capture " + GetImageNum() + " / " + CountImages();
                Image shown = img;
                img = Image.FromFile(pngFiles[currentImage]);
                pb.Image = img;
                shown.Dispose();
                tb.Clear();

                System.Threading.Thread.Sleep(50);
                tb.Text = noteList[currentImage];
                if (last.Enabled == false) { last.Enabled = true; }

            }
            if (currentImage == 0) { last.Enabled = false; }
        }

        /// <summary>
        /// Notes are only stored on navigation, so the text of the capture still on screen has to
        /// be saved here.
        /// </summary>
        public void DoneEditing()
        {
            // When the done button is hit make sure to save the users last text before starting the Build
            log.WriteToLog("Running DoneEditing (PDFBuild)");
            noteList[currentImage] = tb.Text;
            // The dependency DLL has to be on disk before CreatePDF or CreateDocX runs, because
            // their library types are resolved when those methods are first entered.
            PrepBuild();
            System.Threading.Thread.Sleep(1000); // sleep for a second to give iTextsharp chance to copy before trying to begin build
            if (createPDF) CreatePDF();
            else CreateDocX();
            EndBuild();
        }

        public void CreatePDF()
        {
            log.WriteToLog("Attempting to create PDF - Running CreatePDF (PDFBuild)");

            // Create the PDF instance
            Document doc = new Document(PageSize.A4);
            try
            {
                // Setup Document
                PdfWriter.GetInstance(doc, new FileStream(fileName, FileMode.Create));
                doc.Open();

                // noteIndex walks noteList in the same order as pngFiles, so both lists must have
                // the same length.
                int noteIndex = 0;
                int maxHeight = 0; // Can Calibrate max height of image if something larger encounters issues with PDF build
                int step = 1;

                foreach (string file in pngFiles)
                {
                    // Create the image and then embed into the PDF               
                    iTextSharp.text.Image capture = iTextSharp.text.Image.GetInstance(file);
                    System.Diagnostics.Debug.WriteLine(file);
                    
                    // Paragraph
                    Chunk paragraph = new Chunk("Step: " + step, FontFactory.GetFont("dax-black"));
                    paragraph.SetUnderline(.5f, -1.5f);
                    doc.Add(paragraph);

                    // Page Step Notes(What takes place when this step happens?)
                    doc.Add(new iTextSharp.text.Paragraph(noteList[noteIndex]));
                    
                    // Scale the image and embed to PDF
                    float percentage = ((doc.PageSize.Width - doc.LeftMargin - doc.RightMargin - maxHeight) / capture.Width) * 100;
                    capture.ScalePercent(percentage);                    
                    doc.Add(capture);
                    doc.NewPage();
                    // Increase counter
                    noteIndex++;
                    step++;
                }
                g.customInfoMsg("Your PDF is ready for review. And can be found at the following directory: " + g.currentDir + "\\" + fileName);
                log.WriteToLog("Finished building PDF");


            }
            catch (Exception ex)
            {
                // FileMode.Create fails while another program holds the file open, which is the
                // case this message covers.
                g.customErrorMsg("Failed to create PDF. Please close the existing PDF document if you haven't done so already and try again.");
                log.WriteToLog(ex.ToString());
            }
            finally
            {
                // Always remember to close the document.                
                doc.Close();
            }
        }

        public void CreateDocX()
        {
            log.WriteToLog("Attempting to create DocX File - Running CreateDocX()");
            
            int step = 1;

            using (var doc = DocX.Create(docxFileName, DocumentTypes.Document))
            {
                foreach (string file in pngFiles)
                {                    
                    // Every capture is inserted at a fixed 150 x 150, regardless of its own size.
                    Xceed.Words.NET.Picture i = doc.AddImage(file).CreatePicture(150, 150);
                    Xceed.Words.NET.Paragraph p = doc.InsertParagraph(string.Format("Step: {0}", step));
                    p.AppendPicture(i); 
                    doc.InsertParagraph(noteList[step - 1]);
                    // Each step gets its own section so the next image starts on a new page.
                    doc.InsertSectionPageBreak();
                    step++;
                }
                doc.Save();                
            }
        }


        /// <summary>
        /// A write failure is only logged, and the build still goes ahead.
        /// </summary>
        public void PrepBuild()
        {
            try
            {
                // write dependency dlls to current directory
                if (createPDF) File.WriteAllBytes(g.currentDir + @"\itextsharp.dll", Resources.iTextSharp);
                else File.WriteAllBytes(g.currentDir + @"\Xceed.Words.NET.dll", Resources.Xceed_Words_NET);
            }
            catch (Exception ex) { log.WriteToLog(ex.ToString()); }
        }
        /// <summary>
        /// mouse_pointer.ico is always removed. The DLLs and the XML are removed only when
        /// delPdfBuildFiles is set.
        /// </summary>
        public void EndBuild()
        {
            // Remove the mouse_pointer.ico
            try { File.Delete(g.currentDir + @"\mouse_pointer.ico"); }
            catch (Exception ex) { g.log.WriteToLog("Failed to delete mouse_pointer.ico : " + ex.ToString(), "       "); }

            // If the user wants to delete files after completion go for it
            if (delPdfBuildFiles)
            {
                // remove dependency files from current directory
                try { File.Delete(g.currentDir + @"\itextsharp.dll"); }
                catch (Exception ex) { log.WriteToLog("Failed to delete: " + g.currentDir + @"\itextsharp.dll : " + ex.ToString(), "       "); }
                try { File.Delete(g.currentDir + @"\itextsharp.xml"); }
                catch (Exception ex) { log.WriteToLog("Failed to delete: " + g.currentDir + @"\itextsharp.xml : " + ex.ToString(), "       "); }
                try { File.Delete(g.currentDir + @"\Xceed.Words.NET.dll"); }
                catch (Exception ex) { log.WriteToLog("Failed to delete: " + g.currentDir + @"\Xceed.Words.NET.dll : " + ex.ToString(), "       "); }
            }
        }

    }
}
