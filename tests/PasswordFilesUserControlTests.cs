/*
 * Drives the password grid control on a shown form. The constructor fills the grid with two file
 * names and records what the next and previous events pass. Each test then clicks buttons found by
 * name. Next must be refused with a message box until every row has a password; after that it
 * hands over a table mapping each file name to its password.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SelriVel.PDF.Tools.Common;
using Xunit;

namespace SelriVel.PDF.Tools.Tests
{
    public class PasswordFilesUserControlTests : IDisposable
    {
        private readonly Form m_objForm = new Form();
        private readonly PasswordFilesUserControl m_objControl;
        private Hashtable m_hashGiven;
        private bool m_isPrevious;

        public PasswordFilesUserControlTests()
        {
            ValueObject objValue = new ValueObject();
            objValue.m_PswdFiles = new ArrayList { "a.pdf", "b.pdf" };
            m_objControl = new PasswordFilesUserControl(objValue);
            m_objControl.onNextClick += delegate(Hashtable p_table) { m_hashGiven = p_table; };
            m_objControl.onPreviousClick += delegate { m_isPrevious = true; };
            m_objForm.Controls.Add(m_objControl);
            // The form is shown so the buttons are visible and PerformClick raises their Click.
            m_objForm.Show();
        }

        public void Dispose()
        {
            m_objForm.Dispose();
        }

        private void Click(string p_strButton)
        {
            Pdf.Find<Button>(m_objControl, p_strButton).PerformClick();
        }

        [Fact]
        public void NextGivesEveryFileWithItsPasswordOnlyWhenAllAreTyped()
        {
            DataGridView objGrid = m_objControl.dataGridViewPasswrd;
            Assert.Equal(2, objGrid.RowCount);
            Assert.Equal("a.pdf", objGrid.Rows[0].Cells[0].Value);
            Assert.Equal("b.pdf", objGrid.Rows[1].Cells[0].Value);

            objGrid.Rows[0].Cells[1].Value = "one";
            // With only the first password typed, Next opens a modal box titled with the
            // application title. CloseBox shuts that box so the click can return, and no table is
            // passed.
            Assert.Equal(MessageClass.APPTITLE, Pdf.CloseBox(() => Click("btnNext")));
            Assert.Null(m_hashGiven);

            objGrid.Rows[1].Cells[1].Value = "two";
            Click("btnNext");
            Assert.Equal(2, m_hashGiven.Count);
            Assert.Equal("one", m_hashGiven["a.pdf"]);
            Assert.Equal("two", m_hashGiven["b.pdf"]);
        }

        [Fact]
        public void PreviousIsRaised()
        {
            // Previous must raise its own event without passing any password table.
            Click("btn_Prvious");
            Assert.True(m_isPrevious);
            Assert.Null(m_hashGiven);
        }
    }
}
