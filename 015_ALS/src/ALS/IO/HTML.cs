/*
 * Builds an HTML table string from a list of rows, each a list of cell texts, padding short rows
 * and optionally rendering the first row as header cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALS.IO
{
    public class HTML
    {
        /// <summary>
        /// data is a list of rows; bWithHeader - the first row should be the header
        /// </summary>
        public static string CreateTable(List<List<string>> data, bool bWithHeader)
        {
            // The column count is the longest row, e.g. rows of 3, 1 and 2 cells give cols = 3.
            int cols = 0;
            foreach (List<string> row in data)
                if (row.Count > cols)
                    cols = row.Count;

            string table = @"<table border=""1"">";
            string rowStart = @"<tr>" + "\n";
            string rowEnd = @"</tr>" + "\n";
            string headerBegin = @"<th>";
            string headerEnd = @"</th>";
            string cellBegin = @"<td>";
            string cellEnd = @"</td>";

            foreach (List<string> row in data)
            {
                table += rowStart;
                // Empty strings are added to the caller's own row lists, so they come back padded;
                // empty data yields only the table tags.
                while (row.Count < cols)
                    row.Add("");
                foreach (string cell in row)
                {
                    if (bWithHeader)
                        table += headerBegin;
                    else
                        table += cellBegin;

                    table += cell;

                    if (bWithHeader)
                        table += headerEnd;
                    else
                        table += cellEnd;
                }
                table += rowEnd;
                // Cleared after the first row so every later row uses td cells.
                bWithHeader = false;
            }

            table += @"</table>";
            return table;
        }
    }
}
