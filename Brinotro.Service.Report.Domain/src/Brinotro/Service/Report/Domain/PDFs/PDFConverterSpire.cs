using Spire.Xls;

namespace Brinotro.Service.Report.Domain.PDFs;

/// <summary>
/// Converts locally with Spire.XLS without a network call. It reads from the stream's current
/// position and does not rewind it first.
/// </summary>
public class PDFConverterSpire : IPDFConverter
{
    public Task<Stream> ConvertExcelToPdfAsync(Stream input)
    {
        // Create a Workbook object
        Workbook workbook = new();

        //Load an Excel file
        workbook.LoadFromStream(input);

        //Convert the workbook to PDF
        MemoryStream memoryStream = new MemoryStream();
        workbook.SaveToStream(memoryStream, FileFormat.PDF);

        // Rewound so the caller reads the PDF from its first byte.
        memoryStream.Position = 0;
        return Task.FromResult<Stream>(memoryStream);
    }
}
