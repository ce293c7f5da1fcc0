using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelriVel.PDF.Tools.Tests
{
    /// <summary>
    /// Makes the PDFs the tests need, in a temporary folder of their own.
    /// </summary>
    internal static class Pdf
    {
        internal const string Watermark = "/Artifact <</Subtype /Watermark /Type /Pagination >>BDC\nq\n/Fm0 Do\nQ\nEMC\n";

        internal static string NewFolder()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(strFolder);
            return strFolder;
        }

        /// <summary>
        /// Writes a PDF whose every page holds the given operators and a line of text. With an
        /// owner password the file is encrypted; with p_array each page's /Contents is an array.
        /// </summary>
        internal static string Make(string p_strFolder, string p_strName, string p_strContent, int p_pages = 1, string p_strOwner = null, bool p_array = false)
        {
            string strPath = Path.Combine(p_strFolder, p_strName);
            using (FileStream fs = new FileStream(strPath, FileMode.Create))
            {
                Document objDocument = new Document();
                PdfWriter objWriter = PdfWriter.GetInstance(objDocument, fs);
                if (p_strOwner != null)
                {
                    objWriter.SetEncryption(Encoding.ASCII.GetBytes("user"), Encoding.ASCII.GetBytes(p_strOwner), PdfWriter.AllowPrinting, PdfWriter.STRENGTH128BITS);
                }
                objDocument.Open();
                for (int i = 0; i < p_pages; i++)
                {
                    objDocument.NewPage();
                    objWriter.DirectContent.SetLiteral(p_strContent);
                    objDocument.Add(new Paragraph("Hello"));
                }
                objDocument.Close();
            }
            if (p_array)
            {
                // A stamper's over content turns each page's single stream into an array.
                byte[] arrSource = File.ReadAllBytes(strPath);
                PdfReader objReader = new PdfReader(arrSource);
                using (FileStream fs = new FileStream(strPath, FileMode.Create))
                {
                    PdfStamper objStamper = new PdfStamper(objReader, fs);
                    objStamper.GetOverContent(1).SetLiteral("% over\n");
                    objStamper.Close();
                }
            }
            return strPath;
        }

        internal static string PageText(string p_strFile, int p_page)
        {
            PdfReader objReader = new PdfReader(p_strFile);
            string strText = Encoding.GetEncoding("ISO-8859-1").GetString(objReader.GetPageContent(p_page));
            objReader.Close();
            return strText;
        }

        /// <summary>
        /// Runs p_action and closes the first modal box it opens; returns that box's caption, or
        /// null when none opened.
        /// </summary>
        internal static string CloseBox(Action p_action)
        {
            string strCaption = null;
            using (Timer objTimer = new Timer())
            {
                objTimer.Interval = 100;
                objTimer.Tick += delegate
                {
                    foreach (Form objForm in Application.OpenForms)
                    {
                        if (objForm.Modal)
                        {
                            objTimer.Stop();
                            strCaption = objForm.Text;
                            objForm.Close();
                            return;
                        }
                    }
                };
                objTimer.Start();
                p_action();
            }
            return strCaption;
        }

        internal static T Find<T>(Control p_parent, string p_strName) where T : Control
        {
            return (T)p_parent.Controls.Find(p_strName, true)[0];
        }
    }
}
