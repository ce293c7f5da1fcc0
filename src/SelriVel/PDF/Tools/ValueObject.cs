/*
 * Untyped lists, a destination string and a password hashtable, all in public fields.
 */
namespace SelriVel.PDF.Tools 
{
	using System.Collections;

	public class ValueObject
	{
		public ArrayList m_PDFList;
		public ArrayList m_PswdFiles;
		public string f_strDestionation;
		public Hashtable m_hashPassword;

		public ValueObject()
		{
		}
	}
}
