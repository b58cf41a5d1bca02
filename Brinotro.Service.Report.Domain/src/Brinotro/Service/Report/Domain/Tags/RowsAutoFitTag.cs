/*
 * Option tag for ClosedXML.Report templates that fits row heights to their contents. The address
 * of the tag's cell picks the scope. A1 refits every row of every worksheet in the workbook, and
 * A2 every row of the current sheet. Any other cell in column 1 refits its own row across the
 * sheet's used columns. A cell that the base class calls a special range cell refits the block
 * spanned by the range's used cells. A second, separate check then refits the tag's row again:
 * across the range's used columns when the tag is in the range's first column, otherwise over its
 * own column only.
 */
using ClosedXML.Excel;
using ClosedXML.Report.Options;

namespace Brinotro.Service.Report.Domain.Tags;

public class RowsAutoFitTag : OptionTag
{
	public override void Execute(ClosedXML.Report.ProcessingContext context)
	{
		var substitutionRange = context.Range;
		var cell = Cell.GetXlCell(substitutionRange);
		// Passing false leaves out the sheet name, so the result is a bare address such as "A1"
		// that the checks below can compare directly.
		var cellAddress = cell.Address.ToStringRelative(false);
        var substitutionRow = cell.WorksheetRow().RowNumber();
		var substitutionColumn = cell.WorksheetColumn().ColumnNumber();
		var worksheet = this.Range.Worksheet;
		if (cellAddress == "A1")
		{
			foreach (var worksheetEach in worksheet.Workbook.Worksheets)
			{
				worksheetEach.Rows().AdjustToContents();
			}
		}
		else if (cellAddress == "A2")
		{
			worksheet.Rows().AdjustToContents();
		}
		else if (substitutionColumn == 1)
		{
			var firstColumnUsed = worksheet.FirstColumnUsed();
			// An empty sheet has no used column, so nothing is fitted; the last used column is
			// read only after a first one is found.
			if (firstColumnUsed != null)
			{
				worksheet.Rows(substitutionRow, substitutionRow).AdjustToContents(firstColumnUsed.ColumnNumber(), worksheet.LastColumnUsed().ColumnNumber());
			}
		}
		else if (this.IsSpecialRangeCell(cell))
		{
			var substitutionRangeFirstCellUsed = substitutionRange.FirstCellUsed();
			var substitutionRangeLastCellUsed = substitutionRange.LastCellUsed();
			if ((substitutionRangeFirstCellUsed != null) && (substitutionRangeLastCellUsed != null))
			{
				worksheet.Rows(substitutionRangeFirstCellUsed.WorksheetRow().RowNumber(), substitutionRangeLastCellUsed.WorksheetRow().RowNumber()).AdjustToContents(substitutionRangeFirstCellUsed.WorksheetColumn().ColumnNumber(), substitutionRangeLastCellUsed.WorksheetColumn().ColumnNumber());
			}
		}
		if (substitutionColumn == substitutionRange.RangeAddress.FirstAddress.ColumnNumber)
		{
			var firstColumnUsed = substitutionRange.FirstColumnUsed();
			if (firstColumnUsed != null)
			{
				worksheet.Rows(substitutionRow, substitutionRow).AdjustToContents(firstColumnUsed.ColumnNumber(), substitutionRange.LastColumnUsed().ColumnNumber());
			}
		}
		else
		{
			worksheet.Rows(substitutionRow, substitutionRow).AdjustToContents(substitutionColumn, substitutionColumn);
		}
	}
}
