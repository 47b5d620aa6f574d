/*
 * Seeds dbo.t_quoted_value through PostgreSQL with six rows and loads WebForm1.aspx. It then
 * checks which seeded rows GridView2 lists and that the page load writes one more line of 21 to
 * the log named by START_LOG. The seeded rows are deleted by id afterwards, whether or not the
 * checks pass.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Npgsql;

namespace BusinessApplication1.Web.Tests;

public class WebForm1Tests
{
    [Fact]
    public async Task GridView2ShowsTheRowsOnlyTheWholeDateComparisonKeeps()
    {
        var rows = new (string Region, DateTime PriceDate)[]
        {
            ("Hong Kong", new DateTime(2012, 7, 25)),
            ("Hong Kong", new DateTime(2011, 9, 5)),
            ("Hong Kong", new DateTime(2012, 8, 20, 23, 0, 0)),
            ("Hong Kong", new DateTime(2012, 8, 1)),
            ("Hong Kong", new DateTime(2012, 8, 21)),
            ("London", new DateTime(2012, 7, 25)),
        };
        await using var dataSource = NpgsqlDataSource.Create(Environment.GetEnvironmentVariable("PG_CONNECTION")!);
        var ids = new List<decimal>();
        foreach (var (region, priceDate) in rows)
        {
            await using var insert = dataSource.CreateCommand(
                "INSERT INTO dbo.t_quoted_value (type, price_identifier_type, \"missingBidMidOfferCalculated\", region_name, price_date) " +
                "VALUES ('test', 'test', 'N', @region, @priceDate) RETURNING id");
            insert.Parameters.AddWithValue("region", region);
            insert.Parameters.AddWithValue("priceDate", priceDate);
            ids.Add((decimal)(await insert.ExecuteScalarAsync())!);
        }
        var consoleLog = Environment.GetEnvironmentVariable("START_LOG")!;
        // Counts only log lines that are exactly 21. Comparing the count before and after the
        // request isolates the lines written by this page load.
        int WrittenOrderIds() => File.ReadAllLines(consoleLog).Count(line => line == "21");
        try
        {
            var writtenBefore = WrittenOrderIds();
            using var http = new HttpClient();
            var page = await http.GetStringAsync("http://127.0.0.1:8080/WebForm1.aspx");

            var grid = Regex.Match(page, "<table[^>]*id=\"GridView2\".*?</table>", RegexOptions.Singleline).Value;
            // Reads each grid row as a date cell followed by an id cell. Keeping only the seeded
            // ids drops any other data already in the table.
            var shown = Regex.Matches(grid, @"<td>(.*?)</td><td>(.*?)</td>")
                .Select(cell => (Date: DateTime.Parse(cell.Groups[1].Value, CultureInfo.InvariantCulture), Id: decimal.Parse(cell.Groups[2].Value)))
                .Where(row => ids.Contains(row.Id));
            // Compares content and order. Only the first two seeded rows may appear, in that
            // order, so the other three Hong Kong rows and the London row must be left out.
            Assert.Equal([(rows[0].PriceDate, ids[0]), (rows[1].PriceDate, ids[1])], shown);
            Assert.Equal(writtenBefore + 1, WrittenOrderIds());
        }
        finally
        {
            await using var delete = dataSource.CreateCommand("DELETE FROM dbo.t_quoted_value WHERE id = ANY(@ids)");
            delete.Parameters.AddWithValue("ids", ids.ToArray());
            await delete.ExecuteNonQueryAsync();
        }
    }
}
