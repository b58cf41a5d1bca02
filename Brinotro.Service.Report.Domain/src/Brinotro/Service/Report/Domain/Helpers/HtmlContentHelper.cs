/*
 * Converts an HTML fragment to plain text. It parses the HTML with HtmlAgilityPack and deletes
 * non-content nodes. It then rewrites the tree in place so that blocks, breaks, list items,
 * headings and tables become text nodes carrying their own line breaks. Finally the flattened text
 * goes through NormalizeWhitespace for entity decoding and spacing cleanup.
 */
using HtmlAgilityPack;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Brinotro.Service.Report.Domain.Helpers;

public static class HtmlContentHelper
{
    public static string ConvertHtmlToPlainText(string content)
    {
        var doc = new HtmlDocument();
        // Source newlines are turned into spaces so that only br, p, div, li, headings and tables
        // produce line breaks.
        doc.LoadHtml(content.Replace("\n", " "));

        // Matches are gathered into a list before removal, so the lazy Descendants walk is not
        // changed while it runs.
        var nodesToRemove = doc.DocumentNode.Descendants()
            .Where(n => n.Name == "script" || n.Name == "style" || n.Name == "meta" ||
                       n.Name == "link" || n.Name == "o:p" ||
                       (n.Name == "span" && string.IsNullOrWhiteSpace(n.InnerText)))
            .ToList();

        foreach (var node in nodesToRemove)
            node.Remove();

        // A snapshot is iterated because the cases below replace or remove nodes; children of a
        // replaced node are already folded into its new text.
        foreach (var node in doc.DocumentNode.Descendants().ToList())
        {
            // A node with no parent cannot be replaced or removed, so it is skipped.
            if (node.ParentNode == null) continue;

            switch (node.Name.ToLower())
            {
                case "div":
                case "p":
                    // Blocks with text end with a newline; empty ones are dropped so they add no
                    // blank lines.
                    if (!string.IsNullOrWhiteSpace(node.InnerText))
                        node.AppendChild(doc.CreateTextNode("\n"));
                    else
                        node.Remove();
                    break;

                case "br":
                    var breakText = doc.CreateTextNode("\n");
                    node.ParentNode.ReplaceChild(breakText, node);
                    break;

                case "li":
                    // For example <li> Item </li> becomes "• Item" and a newline; any inner markup
                    // is reduced to its text.
                    var listItemText = doc.CreateTextNode("• " + node.InnerText.Trim() + "\n");
                    node.ParentNode.ReplaceChild(listItemText, node);
                    break;

                case "h1" or "h2" or "h3" or "h4" or "h5" or "h6":
                    // For example <h2>Scope</h2> becomes a newline, "SCOPE" and two newlines.
                    var headingText = doc.CreateTextNode("\n" + node.InnerText.Trim().ToUpper() + "\n\n");
                    node.ParentNode.ReplaceChild(headingText, node);
                    break;

                case "table":
                    ProcessTable(node, doc);
                    break;
            }
        }

        return NormalizeWhitespace(doc.DocumentNode.InnerText);
    }

    private static void ProcessTable(HtmlNode tableNode, HtmlDocument htmlDoc)
    {
        var result = new StringBuilder("\n");
        // SelectNodes returns null when nothing matches, hence the empty fallbacks for rows and
        // cells.
        var rows = tableNode.SelectNodes(".//tr");

        foreach (var row in rows ?? Enumerable.Empty<HtmlNode>())
        {
            var cells = row.SelectNodes(".//td|.//th");

            foreach (var cell in cells ?? Enumerable.Empty<HtmlNode>())
            {
                result.Append(cell.InnerText.Trim());
                // Every cell is followed by " | ", including the last one in a row.
                result.Append(" | ");
            }

            result.AppendLine();

            if (row.SelectNodes(".//th")?.Count > 0)
            {
                // The dash line is as long as the builder's text so far minus 3; with
                // one-character line endings, a first header row A, B gives 10 characters, so 7
                // dashes.
                result.AppendLine(new string('-', result.Length - 3));
            }
        }

        var tableText = htmlDoc.CreateTextNode(result.ToString());
        tableNode.ParentNode.ReplaceChild(tableText, tableNode);
    }

    /// <summary>
    /// Steps run in order: "a \n\n\n\n b" keeps two newlines after the \n{3,} cap, then per-line
    /// trimming drops the spaces, giving "a\n\nb".
    /// </summary>
    private static string NormalizeWhitespace(string text)
    {
        // Decode HTML entities
        text = HttpUtility.HtmlDecode(text);

        // Replace common entities
        text = text.Replace("\r\n", "\n")
                   .Replace("\r", "\n")
                   .Replace("&nbsp;", "");

        // Replace multiple spaces with a single space
        text = Regex.Replace(text, @"[ \t\u00A0]+", " ");

        // Remove excess newlines
        text = Regex.Replace(text, @"\n{3,}", "\n\n");

        // Trim each line
        text = string.Join("\n", text.Split('\n').Select(line => line.Trim()));

        // Final trim
        return text.Trim();
    }
}
