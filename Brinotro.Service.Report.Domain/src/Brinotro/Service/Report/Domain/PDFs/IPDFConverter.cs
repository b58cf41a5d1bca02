/*
 * Declares an asynchronous conversion of an Excel stream into a PDF stream.
 */
namespace Brinotro.Service.Report.Domain.PDFs
{
    public interface IPDFConverter
    {
        Task<Stream> ConvertExcelToPdfAsync(Stream input);
    }
}
