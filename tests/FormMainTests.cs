/*
 * Drives FormMain through PerformClick on its named controls and checks which panel shows and what
 * the list boxes hold. Helpers on Pdf build sample files and folders. xUnit makes a new class
 * instance per test, so each test gets its own shown form and disposes it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelriVel.PDF.Tools.Common;
using Xunit;

namespace SelriVel.PDF.Tools.Tests
{
    public class FormMainTests : IDisposable
    {
        private readonly FormMain m_objForm = new FormMain();

        public FormMainTests()
        {
            // PerformClick raises Click only on a button that can be selected, which requires the
            // form to be shown.
            m_objForm.Show();
        }

        public void Dispose()
        {
            m_objForm.Dispose();
        }

        private T Find<T>(string p_strName) where T : Control
        {
            return Pdf.Find<T>(m_objForm, p_strName);
        }

        private PasswordFilesUserControl PasswordStep()
        {
            // Null while the password step is not in the form's controls; SingleOrDefault throws
            // if two copies were ever added.
            return m_objForm.Controls.OfType<PasswordFilesUserControl>().SingleOrDefault();
        }

        [Fact]
        public void NextWithNothingChosenAlertsAndStaysOnStep1()
        {
            // The destination is filled so that the only failing check is the empty file list.
            Find<TextBox>("txtDestination").Text = Pdf.NewFolder();

            Assert.Equal(MessageClass.APPTITLE, Pdf.CloseBox(() => Find<Button>("btnNext").PerformClick()));

            Assert.True(Find<Panel>("pnl_step1").Visible);
            Assert.False(Find<Panel>("pnl_step2").Visible);
        }

        [Fact]
        public void FileThatCouldNotBeWrittenIsListedSo()
        {
            string strFolder = Pdf.NewFolder();
            string strPlain = Pdf.Make(strFolder, "plain.pdf", Pdf.Watermark);
            Find<ListBox>("lstPDFFiles").Items.Add(strPlain);
            // This subfolder is never created, so no copy can exist and the result must read
            // "could not be written".
            Find<TextBox>("txtDestination").Text = Path.Combine(strFolder, "missing");

            Find<Button>("btnNext").PerformClick();

            Assert.True(Find<Panel>("pnl_step2").Visible);
            Assert.Equal(strPlain + "  ->  could not be written", Find<ListBox>("lstResult").Items[0]);
        }

        [Fact]
        public void ProtectedFilesGoThroughThePasswordStepToTheResult()
        {
            string strFolder = Pdf.NewFolder();
            string strPlain = Pdf.Make(strFolder, "plain.pdf", Pdf.Watermark);
            string strRight = Pdf.Make(strFolder, "right.pdf", Pdf.Watermark, 1, "owner");
            string strWrong = Pdf.Make(strFolder, "wrong.pdf", Pdf.Watermark, 1, "owner");
            ListBox lstFiles = Find<ListBox>("lstPDFFiles");
            lstFiles.Items.AddRange(new object[] { strPlain, strRight, strWrong });
            Find<TextBox>("txtDestination").Text = strFolder;

            Find<Button>("btnNext").PerformClick();
            Assert.False(Find<Panel>("pnl_step1").Visible);
            // Previous from the password step must remove the control, show step 1 again and leave
            // all three chosen files in place.
            Pdf.Find<Button>(PasswordStep(), "btn_Prvious").PerformClick();
            Assert.Null(PasswordStep());
            Assert.True(Find<Panel>("pnl_step1").Visible);
            Assert.Equal(3, lstFiles.Items.Count);

            // The second Next builds a new password control; its grid has one row per flagged
            // file, in list order: right, then wrong.
            Find<Button>("btnNext").PerformClick();
            DataGridView objGrid = PasswordStep().dataGridViewPasswrd;
            Assert.Equal(2, objGrid.RowCount);
            objGrid.Rows[0].Cells[1].Value = "owner";
            objGrid.Rows[1].Cells[1].Value = "bad";
            Pdf.Find<Button>(PasswordStep(), "btnNext").PerformClick();

            Assert.Null(PasswordStep());
            Assert.True(Find<Panel>("pnl_step2").Visible);
            // The unprotected file, written through processPdf, follows the same "(removed)"
            // naming as the protected one.
            string strPlainOut = strFolder + "\\(removed)plain.pdf";
            string strRightOut = strFolder + "\\(removed)right.pdf";
            Assert.Equal(new object[] { strPlain + "  ->  " + strPlainOut, strRight + "  ->  " + strRightOut, strWrong + "  ->  could not be opened" },
                Find<ListBox>("lstResult").Items.Cast<object>().ToArray());
            // Neither output keeps "/Artifact" in its page text, and the file with the wrong
            // password produces no output at all.
            Assert.DoesNotContain("/Artifact", Pdf.PageText(strPlainOut, 1));
            Assert.DoesNotContain("/Artifact", Pdf.PageText(strRightOut, 1));
            Assert.False(File.Exists(strFolder + "\\(removed)wrong.pdf"));
        }
    }
}
