/*
 * Defines a class attribute, repeatable on one class, that stores a function name given at
 * construction.
 */
using System;

namespace Brinotro.Service.Report.Domain.Reports;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class ExcelReportGenerationAttribute : Attribute
{
    public string FunctionName { get; }

    public ExcelReportGenerationAttribute(string functionName)
    {
        FunctionName = functionName;
    }
}
