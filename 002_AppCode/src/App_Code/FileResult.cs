/*
 * Declares an empty FileResult class whose constructor does nothing.
 */
using System.Web;

using iTextSharp.text;
using iTextSharp.text.pdf;

public class FileResult
{
	public FileResult()
	{
    }
    
   
}
