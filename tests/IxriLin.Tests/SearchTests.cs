/*
 * Tests the search window after a log-in as "demo": typing a query and pressing Enter lists the
 * results, choosing one enables Preview, and Insert writes the data and its source into the sheet,
 * starting at the selected cell or at A1. A stream with parameters first shows its parameter boxes
 * and then the rows they filter. A text stream can be inserted as soon as it is chosen.
 * ServiceErrorShowsInRed changes Lorbetia.Proxy partway through, so that a search and then a
 * preview fail and show Lorbetia.ErrorMsg in red.
 */
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using IxriLin.Search;
using LorbetiaAPI;
using Xunit;

namespace IxriLin.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Logs in, opens the search window, types the query and presses Enter; the window returned
        /// already lists the results.
        /// </summary>
        private static SearchView Open(AddInHost host, string query)
        {
            host.LogIn("demo", "lorbetia", false);
            AddInHost.Click(host.Ribbon.buttonSearch);
            SearchView window = AddInHost.Window<SearchView>();
            TextBox textBoxSearch = AddInHost.Find<TextBox>(window, "textBoxSearch");
            AddInHost.Type(textBoxSearch, query);
            AddInHost.Enter(textBoxSearch);
            return window;
        }

        [Fact]
        public void SearchPreviewWithParametersAndInsert()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                SearchView window = Open(host, "population chile");
                Button preview = AddInHost.Find<Button>(window, "buttonPreview");

                // Result controls are numbered from 0, so labelTitle0 and labelSubtitle0 belong to
                // the first result.
                Assert.Equal("Population of Chile", AddInHost.Find<Label>(window, "labelTitle0").Text);
                Assert.StartsWith(" | By region and commune", AddInHost.Find<Label>(window, "labelSubtitle0").Text);
                Assert.False(preview.Enabled);

                AddInHost.Find<RadioButton>(window, "radioButtonSelect0").Checked = true;
                Assert.True(preview.Enabled);
                // For this stream, Insert stays disabled until a preview has been run, unlike the
                // text stream in the next test.
                Assert.False(AddInHost.Find<Button>(window, "buttonInsert").Enabled);

                // Parameters first, then the data they filter
                AddInHost.Click(preview);
                TextBox parameter = AddInHost.Find<TextBox>(window, "textBoxParam1");
                // The first preview shows the parameter boxes with their default values; the
                // second parameter box is disabled.
                Assert.Equal("Valparaíso", parameter.Text);
                Assert.False(AddInHost.Find<TextBox>(window, "textBoxParam2").Enabled);
                parameter.Text = "Atacama";
                AddInHost.Enter(parameter);
                DataGridView grid = AddInHost.Find<DataGridView>(window, "dataGridPreview");
                // Atacama filters out every row, so the preview grid is empty.
                Assert.Equal(0, grid.RowCount);

                AddInHost.Click(preview);
                parameter.Text = "Biobío";
                AddInHost.Enter(parameter);
                Assert.Equal(1, grid.RowCount);
                // Biobío gives a single row; grid[1, 0] is the second column of that row.
                Assert.Equal("Concepción", grid[1, 0].Value);

                // Sheet[1, 2] is B3; the asserts below expect values in B3 and D3 and the source
                // in B4.
                host.Sheet.CurrentCell = host.Sheet[1, 2];
                AddInHost.Click(AddInHost.Find<Button>(window, "buttonInsert"));

                Assert.Equal("Biobío", host.Sheet[1, 2].Value);
                Assert.Equal("223574", host.Sheet[3, 2].Value);
                Assert.Equal("Instituto Nacional de Estadísticas", host.Sheet[1, 3].Value);
                // Inserting closes the search window.
                Assert.Null(AddInHost.Window<SearchView>());
            }
        }

        [Fact]
        public void TextDataStreamPreviewsAndInsertsAtA1()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                SearchView window = Open(host, "exchange");
                // The second result's subtitle is " ...", the text shown for that result.
                Assert.Equal(" ...", AddInHost.Find<Label>(window, "labelSubtitle1").Text);
                AddInHost.Find<RadioButton>(window, "radioButtonSelect0").Checked = true;
                // A text stream can be inserted as soon as it is chosen, with no preview first.
                Assert.True(AddInHost.Find<Button>(window, "buttonInsert").Enabled);

                AddInHost.Click(AddInHost.Find<Button>(window, "buttonPreview"));
                Assert.Equal("1 USD = 912.34 CLP", AddInHost.Find<DataGridView>(window, "dataGridPreview")[0, 0].Value);

                host.Sheet.CurrentCell = null;
                AddInHost.Click(AddInHost.Find<Button>(window, "buttonInsert"));
                // With no cell selected, the text goes into A1 and its source into A2, Sheet[0,
                // 1].
                Assert.Equal("1 USD = 912.34 CLP", host.Sheet[0, 0].Value);
                Assert.Equal("Banco Central de Chile", host.Sheet[0, 1].Value);
            }
        }

        [Fact]
        public void ServiceErrorShowsInRed()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                host.LogIn("demo", "lorbetia", false);
                AddInHost.Click(host.Ribbon.buttonSearch);
                SearchView window = AddInHost.Window<SearchView>();
                TextBox textBoxSearch = AddInHost.Find<TextBox>(window, "textBoxSearch");
                AddInHost.Type(textBoxSearch, "chile");

                // The proxy is moved to the closed port after typing but before Enter, so only the
                // search request fails.
                Lorbetia.Proxy = new WebProxy("127.0.0.1", AddInHost.ClosedPort);
                AddInHost.Enter(textBoxSearch);

                Label info = AddInHost.Find<Label>(window, "labelInfo");
                Assert.Equal(Color.Red, info.ForeColor);
                Assert.Equal(Lorbetia.ErrorMsg, info.Text);
                Assert.NotEqual("", info.Text);
                // A failed search adds no result controls.
                Assert.Empty(window.Controls.Find("radioButtonSelect0", true));

                // The same for a preview
                Lorbetia.Proxy = new WebProxy("127.0.0.1", AddInHost.Port);
                AddInHost.Click(AddInHost.Find<Button>(window, "buttonSearch"));
                AddInHost.Find<RadioButton>(window, "radioButtonSelect0").Checked = true;
                Lorbetia.Proxy = new WebProxy("127.0.0.1", AddInHost.ClosedPort);
                AddInHost.Click(AddInHost.Find<Button>(window, "buttonPreview"));
                Assert.True(info.Visible);
                Assert.Equal(Color.Red, info.ForeColor);
                Assert.Equal(Lorbetia.ErrorMsg, info.Text);
            }
        }
    }
}
