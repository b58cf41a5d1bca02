using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.IO;
using System.Linq;

namespace Brinotro.Service.Report.Domain.PDFs;

public class PDFService : IPDFService
{
    /// <summary>
    /// Returns a new stream with every page of firstPdf followed by every page of secondPdf. Both
    /// inputs must be positioned at the start, and the result is left positioned at its end.
    /// </summary>
    public Stream MergePDF(Stream firstPdf, Stream secondPdf)
    {
        // Create a memory stream to store the merged PDF
        MemoryStream mergedPdfStream = new MemoryStream();
        // Open both PDFs

        using PdfDocument firstDoc = PdfReader.Open(firstPdf, PdfDocumentOpenMode.Import);
        using PdfDocument secondDoc = PdfReader.Open(secondPdf, PdfDocumentOpenMode.Import);
        // Create a new PDF document for the result (MergedPdfDocument)
        using PdfDocument mergedPdfDoc = new PdfDocument();
        // Copy pages from the first PDF document to the merged document

        CopyPages(firstDoc, mergedPdfDoc);
        // Copy pages from the second PDF document to the merged document
        CopyPages(secondDoc, mergedPdfDoc);
        // Save the merged document to the MemoryStream
        mergedPdfDoc.Save(mergedPdfStream);
        // The position is at the end after Save, so callers must rewind before reading.
        return mergedPdfStream;
    }

    private void CopyPages(PdfDocument from, PdfDocument to)
    {
        // Copy pages from the source document to the destination document
        for (int i = 0; i < from.PageCount; i++)
        {
            to.AddPage(from.Pages[i]);
        }
    }

    /// <summary>
    /// Copies pages startPage to endPage, both included and counted from zero. With the defaults
    /// only page 0 is copied, and a range beyond the page count throws.
    /// </summary>
    public Stream TakePartialPDF(Stream sourcePDF, int startPage = 0, int endPage = 0)
    {

        // Take a page from a PDF file
        using PdfDocument docSource = PdfReader.Open(sourcePDF, PdfDocumentOpenMode.Import);
        using PdfDocument docDestination = new PdfDocument();

        for (var i = startPage; i <= endPage; i++)
        {
            docDestination.AddPage(docSource.Pages[i]);
        }
        var stream = new MemoryStream();
        docDestination.Save(stream);
        // Returned positioned at its end after Save.
        return stream;
    }
}
