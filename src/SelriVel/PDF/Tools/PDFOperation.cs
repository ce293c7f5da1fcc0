/*
 * Takes a list of PDF paths and, for each one the shared TextWatermark opens, calls
 * RemoveWatermark with an output path in the destination folder. processPdf stores the destination
 * in a field first, so getPathToSave depends on processPdf having set it.
 */
using System;
using System.Collections;
using PrinoVex.Migration.WatermarkRemoval;
using System.IO;
namespace SelriVel.PDF.Tools
{
    class PDFOperation
    {
        String m_strDestionation;
        TextWatermark f_objWatermark;
        public PDFOperation()
        {
            f_objWatermark = new TextWatermark();

        }

        public void processPdf(ArrayList p_PDFList, String p_strDestionation)
        {
            try
            {

                m_strDestionation = p_strDestionation;

                // Any exception, such as a list entry that is not a string, is logged and skips
                // the remaining files.
                foreach (String strData in p_PDFList)
                {
                    if (f_objWatermark.OpenPDFReader(strData))
                    {
                        f_objWatermark.RemoveWatermark(getPathToSave(strData));
                    }
                }

            }
            catch (Exception ex)
            {
                Common.ExceptionLogger.LogError("PDFOperation", "processPdf", ex);
            }

           
        }

        public String getPathToSave(String p_sourcePdf)
        {
            String strPdfPath = null;
            String strRemovedAppend = "(removed)";
            FileInfo objFileInfo = new FileInfo(p_sourcePdf);
            // Destination C:\out and source D:\a\doc.pdf give C:\out\(removed)doc.pdf.
            strPdfPath = m_strDestionation + "\\" + strRemovedAppend + objFileInfo.Name;

            return strPdfPath;
        }
    }
}
