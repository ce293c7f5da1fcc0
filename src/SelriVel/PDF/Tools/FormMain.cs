/*
 * A two-step wizard: step 1 collects PDF files and a destination folder, and step 2 lists, for
 * each file, the path its copy was written to or why it failed. btnNext_Click builds a ValueObject
 * from the chosen files and destination, along with the files for which
 * TextWatermark.CheckPassword returns true. If any file is flagged that way, a
 * PasswordFilesUserControl replaces step 1. Its Next event stores the passwords and runs
 * showResult, and its Previous event brings step 1 back. showResult passes the unflagged files to
 * PDFOperation.processPdf in one call. It then opens each flagged file with its password and calls
 * RemoveWatermark on the output path.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using SelriVel.PDF.Tools.Common;
using PrinoVex.Gadgets;
using PrinoVex.Migration.WatermarkRemoval;

namespace SelriVel.PDF.Tools
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Rebuilt on each Next from step 1, so m_PswdFiles and m_hashPassword always describe the
        /// current file list that the password control and showResult both read.
        /// </summary>
        private ValueObject m_objValue;
        /// <summary>
        /// Set only when at least one file is flagged; either of its events removes it from
        /// Controls again.
        /// </summary>
        private PasswordFilesUserControl m_objPasswordControl;

        public FormMain()
        {
            InitializeComponent();
            this.Text = MessageClass.APPTITLE;
            lblDemo.Text = MessageClass.DemoMessage;
            // Util.IsFullVersion returns false, so the demo notice is shown.
            lblDemo.Visible = !Util.IsFullVersion();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                ExceptionLogger.ConfigureLogFile();
                // The splash is painted once and stays up for a moment before this window shows.
                using (Splash objSplash = new Splash())
                {
                    objSplash.Show();
                    // DoEvents lets the splash paint before Sleep blocks the UI thread for 1.5
                    // seconds; leaving the using block disposes the splash, which closes it.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1500);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("FormMain", "FormMain_Load", ex);
            }
        }

        private void btnBrowsePDF_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog objDialog = new OpenFileDialog())
                {
                    objDialog.Multiselect = true;
                    objDialog.Filter = "PDF Files (*.pdf)|*.pdf";
                    if (objDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // A new pick replaces the earlier list instead of adding to it; cancelling
                        // the dialog leaves the list as it was.
                        lstPDFFiles.Items.Clear();
                        lstPDFFiles.Items.AddRange(objDialog.FileNames);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("FormMain", "btnBrowsePDF_Click", ex);
            }
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog objDialog = new FolderBrowserDialog())
                {
                    if (objDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        txtDestination.Text = objDialog.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("FormMain", "btnBrowseFolder_Click", ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty list is checked first, so when both fields are missing, only the
                // INITIAL_ACTION alert shows and the form stays on step 1.
                if (lstPDFFiles.Items.Count == 0)
                {
                    Util.ShowAlert(MessageClass.APPTITLE, MessageClass.INITIAL_ACTION, Choice.OK);
                    return;
                }
                // Whitespace counts as empty. The folder's existence is not checked here; a
                // missing folder later shows up per file as "could not be written".
                if (txtDestination.Text.Trim().Length == 0)
                {
                    Util.ShowAlert(MessageClass.APPTITLE, "Browse for the destination folder.", Choice.OK);
                    return;
                }

                TextWatermark objWatermark = new TextWatermark();
                m_objValue = new ValueObject();
                // Copies the list box items, keeping their order, which is also the order of the
                // result lines.
                m_objValue.m_PDFList = new ArrayList(lstPDFFiles.Items);
                m_objValue.f_strDestionation = txtDestination.Text;
                m_objValue.m_PswdFiles = new ArrayList();
                foreach (string strFile in m_objValue.m_PDFList)
                {
                    if (objWatermark.CheckPassword(strFile))
                    {
                        m_objValue.m_PswdFiles.Add(strFile);
                    }
                }

                // With files plain, right and wrong where the last two need a password, two are
                // flagged and the password step opens with two rows.
                if (m_objValue.m_PswdFiles.Count > 0)
                {
                    // Step 1A of 2 takes the place of step 1 until Next or Previous is clicked.
                    m_objPasswordControl = new PasswordFilesUserControl(m_objValue);
                    m_objPasswordControl.onNextClick += new PasswordFilesUserControl.btn_NextClick(PasswordControl_onNextClick);
                    m_objPasswordControl.onPreviousClick += new PasswordFilesUserControl.btn_PreviousClick(PasswordControl_onPreviousClick);
                    // Step 1 is hidden so the added control takes its place in the window.
                    pnl_step1.Visible = false;
                    this.Controls.Add(m_objPasswordControl);
                }
                else
                {
                    showResult();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("FormMain", "btnNext_Click", ex);
            }
        }

        private void PasswordControl_onNextClick(Hashtable p_pswdTable)
        {
            // Keyed by file path; showResult looks each flagged file up by that same key.
            m_objValue.m_hashPassword = p_pswdTable;
            this.Controls.Remove(m_objPasswordControl);
            showResult();
        }

        private void PasswordControl_onPreviousClick()
        {
            // The control is discarded, and the next Next from step 1 builds both it and
            // m_objValue again.
            this.Controls.Remove(m_objPasswordControl);
            pnl_step1.Visible = true;
        }

        /// <summary>
        /// Step 2 of 2: writes every chosen file and lists where each one went.
        /// </summary>
        private void showResult()
        {
            try
            {
                // Remove drops one occurrence per flagged path, leaving only files that need no
                // password for processPdf.
                ArrayList arrPlainFiles = new ArrayList(m_objValue.m_PDFList);
                foreach (string strFile in m_objValue.m_PswdFiles)
                {
                    arrPlainFiles.Remove(strFile);
                }
                PDFOperation objOperation = new PDFOperation();
                objOperation.processPdf(arrPlainFiles, m_objValue.f_strDestionation);

                TextWatermark objWatermark = new TextWatermark();
                lstResult.Items.Clear();
                foreach (string strFile in m_objValue.m_PDFList)
                {
                    // Computed for every file, flagged or not; for example, folder\right.pdf maps
                    // to folder\(removed)right.pdf.
                    string strPath = objOperation.getPathToSave(strFile);
                    string strResult = strPath;
                    if (m_objValue.m_PswdFiles.Contains(strFile))
                    {
                        // A flagged file with no entry in the table gets a null password from the
                        // Hashtable indexer.
                        if (objWatermark.OpenPDFReader(strFile, (string)m_objValue.m_hashPassword[strFile]))
                        {
                            objWatermark.RemoveWatermark(strPath);
                        }
                        else
                        {
                            // This no longer equals strPath, so the existence check below is
                            // skipped for this file.
                            strResult = "could not be opened";
                        }
                    }
                    // RemoveWatermark gives false for a file without watermarks too, so the folder
                    // tells whether the copy was written.
                    if (strResult == strPath && !File.Exists(strPath))
                    {
                        // Example: a destination folder that does not exist leaves no copy, so the
                        // line reads "could not be written".
                        strResult = "could not be written";
                    }
                    lstResult.Items.Add(strFile + "  ->  " + strResult);
                }
                // Reached only if the loop finishes; an exception is logged and leaves the current
                // step on screen.
                pnl_step1.Visible = false;
                pnl_step2.Visible = true;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("FormMain", "showResult", ex);
            }
        }

        /// <summary>
        /// The file list and destination stay filled; the old result lines remain until showResult
        /// clears them.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            pnl_step2.Visible = false;
            pnl_step1.Visible = true;
        }
    }
}
