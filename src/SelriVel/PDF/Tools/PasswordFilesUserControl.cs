/*
 * A wizard step that lists the file names from m_objValue.m_PswdFiles in a grid and collects a
 * password for each in the second column. The constructor fills the rows once. The formatting and
 * editing handlers keep the typed text shown as asterisks, and a click anywhere in a row starts
 * editing that row's password cell. Next copies the file-to-password pairs into a shared table and
 * raises onNextClick only when every row has a value. Previous just raises onPreviousClick.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SelriVel.PDF.Tools.Common;
using PrinoVex.Gadgets;
using System.Resources;

namespace SelriVel.PDF.Tools
{
    public partial class PasswordFilesUserControl : UserControl
    {
        /// <summary>
        /// Subscribers receive the control's own table instance, which the next Next press clears
        /// and refills.
        /// </summary>
        public delegate void btn_NextClick(Hashtable p_pswdTable);
        public event btn_NextClick onNextClick;

        public delegate void btn_PreviousClick();
        public event btn_PreviousClick onPreviousClick;

        private ValueObject m_objValue;
        /// <summary>
        /// Keys are the file-name cell text and values are the password cell text; it is filled
        /// only by getPasswords.
        /// </summary>
        Hashtable m_objPasswrdTable;

        public PasswordFilesUserControl(ValueObject p_objValue)
        {
            // Created before the try block, so getPasswords can always clear it even if
            // initialization threw.
            m_objPasswrdTable = new Hashtable();
            try
            {
                InitializeComponent();
                m_objValue = p_objValue;
                // Must follow InitializeComponent and the m_objValue assignment, because it fills
                // the grid from that object.
                showDatagrid();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Passwordusercontrol", "constructor", ex);
            }
        }

        private void showDatagrid()
        {
            try
            {
                for (int count = 0; count < m_objValue.m_PswdFiles.Count; count++)
                {
                    dataGridViewPasswrd.Rows.Add();
                    // The grid starts empty and user-added rows are off, so the row just appended
                    // sits at index count.
                    dataGridViewPasswrd.Rows[count].Cells[0].Value = m_objValue.m_PswdFiles[count].ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Passwordusercontrol", "showDatagrid", ex);
            }
        }

        private void dataGridViewPasswrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only the password column is masked, and only its displayed text: a stored "abc"
                // is drawn as "***" while the cell Value keeps "abc".
                if (e.ColumnIndex > 0 && e.Value != null)
                {
                    e.Value = new string('*', e.Value.ToString().Length);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Passwordusercontrol", "dataGridViewPDFFiles_CellFormatting", ex);
            }
        }

        private void dataGridViewPasswrd_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txt = e.Control as TextBox;
                if (txt != null)
                {
                    // Masks the text while a password cell is being typed in, which complements
                    // the display masking done in CellFormatting.
                    txt.PasswordChar = '*';
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Passwordusercontrol", "dataGridViewPDFFiles_EditingControlShowing", ex);
            }
        }

        private void dataGridViewPasswrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The grid only edits programmatically, so this is how editing starts; a header
                // click has RowIndex -1, and the resulting exception is logged.
                dataGridViewPasswrd.CurrentCell = dataGridViewPasswrd.Rows[e.RowIndex].Cells[1];
                dataGridViewPasswrd.BeginEdit(true);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Passwordusercontrol", "dataGridViewPDFFiles_CellClick", ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewPasswrd.Rows != null)
                {
                    if (getPasswords())
                    {
                        if ((onNextClick != null) && (m_objPasswrdTable != null))
                        {
                            onNextClick.Invoke(m_objPasswrdTable);
                        }
                    }
                    else
                    {
                        // This also appears when the grid has no rows, because getPasswords then
                        // returns false.
                        Util.ShowAlert(MessageClass.COMPANY, MessageClass.APPTITLE, "PDF password not provided.", Choice.OK, IconType.INFORMATION);
                    }
                }                
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Passwordusercontrol", "btnNext_Click", ex);
            }
        }

        private bool getPasswords()
        {
            bool retValue = false;
            // Cleared first so a repeated Next starts from an empty table.
            m_objPasswrdTable.Clear();
            try
            {
                for (int count = 0; count < dataGridViewPasswrd.RowCount; count++)
                {
                    if (dataGridViewPasswrd.Rows[count].Cells[1].Value != null)
                    {
                        string strKey = dataGridViewPasswrd.Rows[count].Cells[0].Value.ToString();
                        string strPassword = dataGridViewPasswrd.Rows[count].Cells[1].Value.ToString();
                        // File names are the keys; of two rows with the same name, the later
                        // password is kept and the rows after them are still read.
                        m_objPasswrdTable[strKey] = strPassword;
                        retValue = true;
                    }
                    else
                    {
                        // Earlier rows stay in the table, but onNextClick is not raised, so the
                        // partial table goes unused until the next attempt clears it.
                        retValue = false;
                        return retValue;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Passwordusercontrol", " getPasswords", ex);
            }
            return retValue;
        }

        private void btn_previous_Click(object sender, EventArgs e)
        {
            try
            {
                if (onPreviousClick != null)
                {
                    // Exceptions thrown by subscribers are discarded here without being logged.
                    onPreviousClick.Invoke();
                }
            }
            catch (Exception) { }
        }

        private void dataGridViewPasswrd_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }
    }
}
