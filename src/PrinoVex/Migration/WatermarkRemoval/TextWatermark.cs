/*
 * Strips watermark marked content from a PDF's page content streams with iTextSharp and writes the
 * result to a new file. A caller first opens the source with an OpenPDFReader overload, which
 * stores the reader and path in public fields. RemoveWatermark then passes that reader through the
 * array pass, the single-stream pass and WritePdf, in that order. Both passes change page streams
 * in place through SetData and record any change in m_isRemoved, which RemoveWatermark returns.
 * Most failures are logged and swallowed; WritePdf rethrows, and CheckPassword only reports
 * whether a plain open of a file fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf;
namespace PrinoVex.Migration.WatermarkRemoval
{
    /// <summary>
    /// this class is for removing all the text watermarks on a PDF
    /// </summary>
    public class TextWatermark
    {
        /// <summary>
        /// Static, so every instance writes to the same logger.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("TextWatermark class");

        /// <summary>
        /// Page streams and passwords are read and written with it: one character a byte, so every
        /// byte comes back as it was.
        /// </summary>
        private static readonly Encoding m_objLatin1 = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>
        /// Either removal pass sets this once it rewrites a stream. RemoveWatermark sets it back
        /// to false at its start, so each file is reported on its own.
        /// </summary>
        public bool m_isRemoved;

        //PDF to be processed
        public string m_sourcePDF;

        //Reader for the source PDf
        public PdfReader m_objReader;

        public TextWatermark()
        {
            m_isRemoved = false;

            m_sourcePDF = null;
            m_objReader = null;


            // log4net loads its settings from the application configuration here, once for each
            // new instance; m_objReader stays null until an OpenPDFReader call succeeds.
            log4net.Config.XmlConfigurator.Configure();

        }

        /// <summary>
        /// Function to create a PdfReader of tpye PdfReader
        /// </summary>
        /// <param name="p_sourceFile"></param>
        /// <returns></returns>
        public bool OpenPDFReader(string p_sourceFile)
        {
            bool isSuccess = false;
            m_objLogFile.Info("PROCESSING   " + p_sourceFile);
            try
            {
                // If the constructor throws, the two fields below keep what they held before, so a
                // failed open after a successful one leaves the earlier file loaded.
                m_objReader = new PdfReader(p_sourceFile);
                // Set only after the reader is built; RemoveContents_Stream writes this path into
                // its error logs.
                m_sourcePDF = p_sourceFile;
                isSuccess = true;
            }
            catch (Exception e)
            {
                m_objLogFile.Error("TextWatermark class -> OpenPDFReader() : " + e.Message);
                m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
            }

            return isSuccess;
        }
        /// <summary>
        /// Same as the overload above, but the password bytes go to PdfReader as the owner
        /// password, and failures leave the fields unchanged in the same way.
        /// </summary>
        public bool OpenPDFReader(string p_sourceFile,string p_password)
        {
            bool isSuccess = false;
            m_objLogFile.Info("PROCESSING   " + p_sourceFile);
            byte[] ownerPassword;
            try
            {
                 // Latin-1 keeps each accented character as its one byte, as PDF passwords are
                 // kept. A null password throws here, is caught, and the method returns false.
                 ownerPassword = m_objLatin1.GetBytes(p_password);
                m_objReader = new PdfReader(p_sourceFile, ownerPassword);
                m_sourcePDF = p_sourceFile;
                isSuccess = true;
            }
            catch (Exception e)
            {
                m_objLogFile.Error("TextWatermark class -> OpenPDFReader()password protected : " + e.Message);
                m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
            }

            return isSuccess;
        }
        /// <summary>
        /// Function to remove text watermarks
        /// </summary>
        /// <param name="p_destionationFile"></param>
        public bool RemoveWatermark(string p_destionationFile)
        {
            // Works on m_objReader, so an OpenPDFReader overload must have succeeded first. With a
            // null reader the first pass throws, the error is logged, and false is returned.
            PdfReader objReader;
            // Reset before any work, so a failed or empty run never reports a result from an
            // earlier file.
            m_isRemoved = false;

            try
            {
               
                // Both passes return the reader they were given, so objReader is one object
                // throughout and the edits of the first pass are seen by the second.
                objReader = m_objReader; 

                // A page's /Contents is read as an array here and as a single stream in the next
                // pass, and each pass skips pages of the other form, so each page is edited by at
                // most one pass.
                objReader = RemoveContents_Array(objReader);

                objReader = RemoveContents_Stream(objReader);
                

                // Even when nothing was found the output file is still written below, but the
                // method returns false.
                if (!m_isRemoved)
                {
                    m_objLogFile.Info("Unsuccessful");
                    m_objLogFile.Info("Artifacts  tag not found");
                    m_objLogFile.Info("" + objReader.PdfVersion);
                }

                // WritePdf rethrows its errors, so a failure there lands in the catch below and
                // the method returns false even if streams were edited.
                WritePdf(p_destionationFile, objReader);
                

                objReader.Close();
            }
            catch (Exception e)
            {
                m_objLogFile.Error("TextWatermark class -> RemoveTextWatermark() : " + e.Message);
                m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
                m_isRemoved = false;
            }
            // True only when some stream was edited and the output file was written.
            return m_isRemoved;
        }

        /// <summary>
        /// Opens the file with no password only to test whether that fails. Any exception, whether
        /// from encryption, a missing file or a damaged file, makes the method return true.
        /// </summary>
        public bool CheckPassword(string p_strFile)
        {
            PdfReader objReader;
            bool passwordFlag = false;
            try
            {
                objReader = new PdfReader(p_strFile);

            }
            catch (Exception e)
            {
                m_objLogFile.Error("TextWatermark class -> RemoveTextWatermark() : " + e.Message);
                m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
                m_objLogFile.Info("PASSWORD PROTECTED");
                passwordFlag = true;
            }
           
            objReader = null;
            return passwordFlag;
        }
        /// <summary>
        /// Handles pages whose /Contents is an array. Each stream is read as Latin-1 text, one
        /// character a byte, edited as a string, and stored back with SetData. Failures are
        /// caught per stream and per page, so one bad stream or page does not stop the rest.
        /// </summary>
        private PdfReader RemoveContents_Array(PdfReader p_objReader)
        {

            m_objLogFile.Info("-------------- ---------RemoveOCContents-----------------------------");
            PrStream stream;
            string strStream = null;

            PdfDictionary page;
            PdfArray contentArray;
            int start;
            int length;

            string strTerminator;

            byte[] pdfContent;


            // iTextSharp numbers pages from 1, so the loop runs from 1 through NumberOfPages
            // inclusive; a document with no pages skips the loop.
            for (int i = 1; i <= p_objReader.NumberOfPages; i++)
            {
                try
                {
                    page = p_objReader.GetPageN(i);
                    // GetAsArray gives null when /Contents is a single stream or absent, and such
                    // pages are skipped here.
                    contentArray = page.GetAsArray(PdfName.Contents);
                    //Get content of page
                    pdfContent = p_objReader.GetPageContent(i);

                    if (contentArray != null)
                    {


                        for (int j = 0; j < contentArray.Size; j++)
                        {
                            try
                            {
                                stream = (PrStream)contentArray.GetAsStream(j);
                                strStream = m_objLatin1.GetString(PdfReader.GetStreamBytes(stream));

                                // Of the three markers tested here, only the pagination artifact
                                // leads to an edit inside this block; the other two alone leave
                                // the stream as it was.
                                if (strStream.IndexOf("/OC") >= 0 || strStream.Contains("Tm\r\n                            (") || strStream.Contains("Artifact <</Subtype /Watermark /Type /Pagination >>BDC"))
                                {
                                    try
                                    {
                                        if (strStream.Contains("Artifact <</Subtype /Watermark /Type /Pagination >>BDC"))
                                        {
                                            // Each round removes the first artifact, from its
                                            // "/Artifact" marker through the next "Do\nQ\nEMC"
                                            // inclusive, and repeats until no marker is left.
                                            // Example: marker at 100 and terminator at 160 give a
                                            // length of 60 + 8 = 68, so characters 100 to 167 are removed.
                                            // If no terminator follows, the length goes negative
                                            // and Remove throws. The catch below logs it.
                                            while(strStream.Contains("Artifact <</Subtype /Watermark /Type /Pagination >>BDC"))
                                            {
                                                strTerminator = "Do\nQ\nEMC";
                                                 start = strStream.IndexOf("/Artifact <</Subtype /Watermark /Type /Pagination >>BDC");
                                                int end = strStream.IndexOf(strTerminator, start);
                                                 length = end - start;


                                                length += strTerminator.Length;
                                                strStream = strStream.Remove(start, length);

                                                // The whole edited text is written back after every
                                                // round, so if a later round throws, the stream
                                                // still holds all the rounds that completed.
                                                pdfContent = m_objLatin1.GetBytes(strStream);
                                                stream.SetData(pdfContent);
                                                m_isRemoved = true;
                                            }
                                            m_isRemoved = true;

                                        }
                        
                                    }
                                    catch (Exception ex)
                                    {
                                        m_objLogFile.Info("PAGE" + i);
                                        m_objLogFile.Info("Stream" + strStream);
                                        m_objLogFile.Info("if clause -> for tm ,oc and artifact tags");
                                        m_objLogFile.Error("TextWatermark class -> RemovewOcContents() : " + ex.Message);
                                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                                    }


                                }
                                // Runs on the text as the block above left it, so a stream with
                                // both markers has its pagination artifacts removed before this
                                // edit.
                                if (strStream.Contains("/Artifact <</BBox "))
                                {
                                    try
                                    {

                                        // Example: marker at 50, first "re\nW" at 120, text length
                                        // 200. The result is characters 0–49, a space, strReplace,
                                        // two spaces, then characters 120–199, so characters
                                        // 50–119 are replaced. If "re\nW" is absent, Substring
                                        // gets -1 and throws, and the catch logs it with the
                                        // stream left unchanged.
                                        int index = strStream.IndexOf("/Artifact <</BBox ");
                                        string strFirstpart = strStream.Substring(index);

                                        int lastindex = strStream.IndexOf("re\nW");

                                        string strSecondPart = strStream.Substring(lastindex);

                                        // Ends with four zeros so that, once the second part is
                                        // appended, they become the operands of the re that starts
                                        // it, and the W clip that follows uses a rectangle with no
                                        // size.
                                        string strReplace = "/Artifact <</BBox [0 0 0 0 ]/Subtype /Watermark /Type /Pagination >>BDC \r\nq\r\n0 0 0 0 " ;

                                        // strFirstpart runs from the marker to the end of the
                                        // text, so this replaces that whole tail with one space
                                        // before the new pieces are appended.
                                        strStream = strStream.Replace(strFirstpart, " ");
                                        strStream += strReplace;
                                        strStream = strStream + "  " + strSecondPart;


                                        pdfContent = m_objLatin1.GetBytes(strStream);

                                        stream.SetData(pdfContent);
                                        m_isRemoved = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        m_objLogFile.Info("PAGE" + i);
                                        m_objLogFile.Info("Stream" + strStream);
                                        m_objLogFile.Info("if clause -> " + "/Artifact <</BBox ");
                                        m_objLogFile.Error("TextWatermark class -> RemovewOcContents() : " + ex.Message);
                                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                                    }
                                }
                                if(strStream.Contains("/Artifact <</Contents"))
                                {
                                    try
                                    {
                                    }
                                    catch (Exception ex)
                                    {
                                        m_objLogFile.Info("PAGE" + i);
                                        m_objLogFile.Info("Stream" + strStream);
                                        m_objLogFile.Info("if clause -> " + "/Artifact <</Contents");
                                        m_objLogFile.Error("TextWatermark class -> RemovewOcContents() : " + ex.Message);
                                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Catches failures reading or casting one array element, so the
                                // other streams of the page are still processed.
                                m_objLogFile.Error("TextWatermark class -> RemovewOcContents()() : " + ex.Message);
                                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);

                            }

                        } //end of inner for


                    }
                }
                catch (Exception ex)
                {
                    // Catches failures getting the page or its content, so later pages are still
                    // processed.
                    m_objLogFile.Error("TextWatermark class -> RemovewOcContents() - outside for loop : " + ex.Message);
                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                }
            }


            p_objReader.Close();

            return p_objReader;
        }
        /// <summary>
        /// Handles pages whose /Contents is one stream, with the same two edits as
        /// RemoveContents_Array but in the other order: the BBox edit runs first, then the
        /// pagination loop on its result.
        /// </summary>
        private PdfReader RemoveContents_Stream(PdfReader p_objReader)
        {


            m_objLogFile.Info("-------------- ---------RemoveBDCContents-----------------------------");

            PdfDictionary page;
            PrStream stream;
            int start;
            int end;
            int length;
            string strStream;
            string strTerminator;
            byte[] pdfContent;

            int count;
            try
            {
                // Inside the outer try, so a failure reading the page count is logged and the
                // reader is returned with no page edited.
                count = p_objReader.NumberOfPages;
            for (int i = 1; i <= count; i++)
            {
                try
                {
                    page = p_objReader.GetPageN(i);
                    pdfContent = p_objReader.GetPageContent(i);
                    count = p_objReader.NumberOfPages;

                    // GetAsStream gives null when /Contents is an array, so pages already handled
                    // by the array pass fall through untouched.
                    stream = (PrStream)page.GetAsStream(PdfName.Contents);

                    if (stream != null)
                    {
                        strStream = m_objLatin1.GetString(PdfReader.GetStreamBytes(stream));
                        
                            // The BBox edit has its own catch, so if it fails the pagination
                            // removal below still runs on the unchanged text.
                            if (strStream.Contains("/Artifact <</BBox "))
                            {
                                try
                                {

                                    int index1 = strStream.IndexOf("/Artifact <</BBox ");
                                    string strFirstpart = strStream.Substring(index1);


                                    int lastindex = strStream.IndexOf("re\nW");

                                    string strSecondPart = strStream.Substring(lastindex);

                                    string strReplace = "/Artifact <</BBox [0 0 0 0 ]/Subtype /Watermark /Type /Pagination >>BDC \r\nq\r\n0 0 0 0";

                                    strStream = strStream.Replace(strFirstpart, " ");
                                    strStream += strReplace;
                                    strStream = strStream + "  " + strSecondPart;

                                    pdfContent = m_objLatin1.GetBytes(strStream);

                                    stream.SetData(pdfContent);
                                    m_isRemoved = true;

                                }
                                catch (Exception ex)
                                {
                                    // m_sourcePDF is the path stored by OpenPDFReader, logged so a
                                    // failing page can be traced to its file.
                                    m_objLogFile.Info("" + this.m_sourcePDF);
                                    m_objLogFile.Info("PAGE" + i);
                                    m_objLogFile.Info("if clause -> " + "/Artifact <</BBox ");
                                    m_objLogFile.Error("TextWatermark class -> RemovewBdcContents() : " + ex.Message);
                                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                                }

                            }

                        if(strStream.Contains("Artifact <</Subtype /Watermark /Type /Pagination >>BDC"))
                        {
                            // Same removal loop as in the array pass, but with no catch of its
                            // own: a missing terminator throws to the per-page catch below, and
                            // the rounds already stored by SetData stay.
                            while (strStream.Contains("Artifact <</Subtype /Watermark /Type /Pagination >>BDC"))
                            {
                                strTerminator = "Do\nQ\nEMC";
                                 start = strStream.IndexOf("/Artifact <</Subtype /Watermark /Type /Pagination >>BDC");
                                end = strStream.IndexOf(strTerminator, start);
                                 length = end - start;


                                length += strTerminator.Length;
                                strStream = strStream.Remove(start, length);

                                pdfContent = m_objLatin1.GetBytes(strStream);
                                stream.SetData(pdfContent);
                                m_isRemoved = true;
                            }
                          
                        }

                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Info("" + this.m_sourcePDF);
                    m_objLogFile.Info("PAGE" + i);
                    m_objLogFile.Info("if clause -> " + "/Artifact ");
                    m_objLogFile.Error("TextWatermark class -> RemovewBdcContents() : " + ex.Message);
                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                }
            }
                p_objReader.Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("TextWatermark class -> RemovewBdcContents() : " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        
            // Returns the reader it was given, whatever the outcome, so RemoveWatermark can pass
            // it on to WritePdf.
            return p_objReader;

        }

        #region Individaual

        /// <summary>
        /// Function to remove the text on which Tm and rg is used
        /// </summary>
        /// <param name="p_strContent"></param>
        /// <returns></returns>
        private string RemoveTmContents(string p_strContent)
        {
            // Blanks the text of the string that follows the first "Tm\n(", up to its first
            // closing parenthesis not escaped by a backslash.
            string strStream = string.Empty;
            string strResult = string.Empty;
            char[] arr;
            bool flag = false;
            string strReturn = null;
            string str1 = null;
       
            int i = 0;
            try
            {

                // When the marker is absent, index is -1 and Remove throws; the catch logs it and
                // the method returns null, since str1 is still null.
                int index = p_strContent.IndexOf("Tm\n(");

                str1 = p_strContent.Remove(index);


                strResult = p_strContent.Substring(index);

                // Removes every copy of the marker from the tail, not only the first; only the
                // first is put back below.
                strStream = strResult.Replace("Tm\n(", "");

                arr = strStream.ToCharArray();
                // flag is true just after a backslash, so the escaped parenthesis in "\)" is
                // blanked rather than ending the string. Example: "x Tm\n(Hi\)) Tj" becomes "x
                // Tm\n(    ) Tj", with H, i, the backslash and the escaped parenthesis turned into
                // spaces.
                for (int j = 0; j < arr.Length; j++)
                {

                    if (arr[j] == ')' && !flag)
                    {
                        break;
                    }
                    else if (arr[j] == '\\')
                    {
                        flag = true;
                        arr[j] = ' ';
                        continue;
                    }
                    else
                    {
                        arr[j] = ' ';
                        flag = false;
                        continue;
                    }

                }

                // Rebuilds the text as the part before the marker, the marker, then every
                // character of the array, blanked and not, so the length after the marker stays
                // the same.
                str1 = str1 + "Tm\n(";
                while (i < arr.Length)
                {
                    str1 += arr[i];
                    i++;
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("TextWatermark class -> RemoveTextWatermark() : " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            strReturn = str1;

            return strReturn;
        }


        #endregion


        /// <summary>
        /// Function to write the result final pdf after removing the text watermarks
        /// </summary>
        /// <param name="p_strDestionation"></param>
        /// <param name="p_objReader"></param>
        private void WritePdf(string p_strDestionation, PdfReader p_objReader)
        {

            // Stamps every page through PdfStamper; the stamper writes the reader's pages,
            // including the stream data set by the two passes, to the destination.
            int i;
            //Get the rectangle for the source page
       iTextSharp.text.Rectangle pageSize;

            PdfGState state;
            try
            {
                m_objLogFile.Info("---------------------------- WritePdf-----------------");

                //Get the number of pages in the source PDF 
                int count = p_objReader.NumberOfPages;

                //Creating a file stream for the destination file
                using (FileStream fs = new FileStream(p_strDestionation, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    //Creating a stamper for PDF
                    PdfStamper objStamper = new PdfStamper(p_objReader, fs);


                    //Looping through the pages
                    for (i = 1; i <= count; i++)
                    {

                        // A failure on one page leaves that page without the overlay and is
                        // logged; the loop goes on with the next page.
                        try
                        {
                            //Getting the page size
                            pageSize = p_objReader.GetPageSizeWithRotation(i);
                            //Getting the over content
                            PdfContentByte cb = objStamper.GetOverContent(i);

                            //Saving the graphics state
                            cb.SaveState();

                            // The font is created anew on each page and set before any text is
                            // drawn, since showing text needs a current font.
                            cb.SetFontAndSize(BaseFont.CreateFont("Courier-BoldOblique",
                                        BaseFont.CP1252, false), 20);



                            //creating Graphic state for opacity
                            state = new PdfGState();
                            state.FillOpacity = 79;
                            cb.SetGState(state);
                            cb.SetColorFill(iTextSharp.text.BaseColor.Gray);

                            // BeginText and EndText run on every page; when the condition below is
                            // false, nothing is drawn between them.
                            cb.BeginText();

                            // The notice is drawn only when IsFullVersion returns false.
                            if (!PrinoVex.Gadgets.Util.IsFullVersion())
                            {
                                // The notice is centred on the centre of the rotated page size,
                                // turned 41 degrees. For a 595 × 842 page that is (297.5, 421).
                                cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, "PrinoVex PDF Watermark Remover",
                                                pageSize.Width / 2f,
                                                pageSize.Height / 2f, 41);

                            }

                            cb.EndText();
                            cb.RestoreState();

                        }
                        catch (Exception e)
                        {
                            m_objLogFile.Info("Page" + i);
                            m_objLogFile.Error("TextWatermark class ->  WritePdf() : " + e.Message);
                            m_objLogFile.Error("Stack Strace :: " + e.StackTrace);

                        }

                    }

                    // Closing the stamper writes the rest of the PDF to fs, so it has to happen
                    // before the using block disposes the file stream.
                    objStamper.Close();

                }

                // Closes the reader after the output is complete; RemoveWatermark calls Close on
                // it again afterward.
                p_objReader.Close();


            }
            catch (Exception e)
            {
                m_objLogFile.Error("TextWatermark class -> WritePdf() : " + e.Message);
                m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
                // Rethrows so RemoveWatermark reports false. Failures on single pages are caught
                // above and never reach this point.
                throw;
            }

        }
    }
}
