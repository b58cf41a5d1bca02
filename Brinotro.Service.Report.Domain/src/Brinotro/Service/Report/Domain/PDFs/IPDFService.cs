/*
 * Declares merging two PDF streams into one and taking a page range from a PDF stream.
 */
namespace Brinotro.Service.Report.Domain.PDFs
{
    public interface IPDFService
    {
        Stream MergePDF(Stream firstPdf, Stream secondPdf);
        Stream TakePartialPDF(Stream sourcePDF, int startPage = 0, int endPage = 0);
    }
}
