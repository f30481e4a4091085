namespace WebApplication2.Tests
{
    public class MedicinesTests
    {
        /// <summary>
        /// The form boxes in order: the ID first, then the five editable fields.
        /// </summary>
        private static readonly string[] Form = { "TextBox1", "TextBox2", "TextBox3", "TextBox4", "TextBox5", "TextBoxDate" };
        /// <summary>
        /// The name is unique per test instance, so Row(name) finds only this test's medicine.
        /// </summary>
        internal readonly string name = "Medicine " + Guid.NewGuid().ToString("N");

        internal async Task<WebPage> Add()
        {
            var page = await WebPage.Open("Medicines.aspx");
            // TextBox1 is left out because the database assigns the ID.
            return await page.Click("Button1", ("TextBox2", name), ("TextBox3", "Acme Pharma"), ("TextBox4", "4.75"), ("TextBox5", "120"), ("TextBoxDate", "2027-06-30"));
        }

        private async Task<WebPage> Search()
        {
            var page = await Add();
            // Searches by part of the name: "Medicine 3f2a…" becomes "cine 3f2a…".
            return await page.Click("Button4", ("TextBox7", name.Substring(4)));
        }

        [Fact]
        public async Task OpeningListsEveryMedicineWithAllColumns()
        {
            await Add();
            var row = (await WebPage.Open("Medicines.aspx")).Row(name);
            Assert.Equal(6, row.Length);
            Assert.All(row, cell => Assert.False(string.IsNullOrWhiteSpace(cell)));
        }

        [Fact]
        public async Task AddPutsTheNewMedicineInTheGrid()
        {
            var row = (await Add()).Row(name);
            // Cells 1 to 4 hold name, manufacturer, price and quantity. Cell 5 is compared as a
            // date because its text follows the server culture.
            Assert.Equal(new[] { name, "Acme Pharma", "4.75", "120" }, row[1..5]);
            Assert.Equal(new DateTime(2027, 6, 30), DateTime.Parse(row[5]));
        }

        [Fact]
        public async Task SearchFillsTheFormByPartOfTheNameOrEmptiesItOnNoMatch()
        {
            var page = await Search();
            var id = page.Row(name)[0];
            Assert.Equal(new[] { id, name, "Acme Pharma", "4.75", "120" }, Form[..5].Select(page.Value));
            Assert.Equal(new DateTime(2027, 6, 30), DateTime.Parse(page.Value("TextBoxDate")));

            // No button is posted, so only the page-load "query" path runs.
            var queried = await (await WebPage.Open("Medicines.aspx")).Click(null, ("query", name));
            Assert.Equal(id, queried.Value("TextBox1"));

            var none = await page.Click("Button4", ("TextBox7", Guid.NewGuid().ToString()));
            Assert.All(Form, box => Assert.Empty(none.Value(box)));
        }

        [Fact]
        public async Task AddUpdateAndDeleteChangeNothingWhenANumberOrDateDoesNotRead()
        {
            var page = await Search();
            // An unreadable quantity leaves the posted form values in place rather than clearing
            // them.
            Assert.Equal(name, (await page.Click("Button1", ("TextBox5", "many"))).Value("TextBox2"));
            // An unreadable date blocks the price change.
            Assert.Equal("4.75", (await page.Click("Button2", ("TextBox4", "9.99"), ("TextBoxDate", "someday"))).Row(name)[3]);
            // An empty ID blocks the delete.
            Assert.NotNull((await page.Click("Button3", ("TextBox1", ""))).Row(name));
        }

        [Fact]
        public async Task UpdateAfterSearchShowsTheNewPrice()
        {
            var page = await (await Search()).Click("Button2", ("TextBox4", "9.99"));
            Assert.Equal("9.99", page.Row(name)[3]);
        }

        [Fact]
        public async Task DeleteAfterSearchTakesTheRowOut()
        {
            var page = await (await Search()).Click("Button3");
            Assert.Null(page.Row(name));
        }

        [Fact]
        public async Task ClearEmptiesTheForm()
        {
            var page = await (await Search()).Click("Button5");
            Assert.All(Form, box => Assert.Empty(page.Value(box)));
        }
    }
}
