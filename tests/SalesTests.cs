/*
 * Drives Sales.aspx and the WebForm2.aspx report over HTTP through WebPage, checking how sales are
 * listed, added, searched, updated, deleted and cleared. Each test instance picks a random
 * customer number and sale date, so it can find its own rows among rows left by other runs. Most
 * tests start from Add, which creates a sale, or from Search, which adds a sale and then loads it
 * into the form.
 */
namespace WebApplication2.Tests
{
    public class SalesTests
    {
        /// <summary>
        /// These are the sale form's boxes in order: ID, customer, medicine, quantity, total and
        /// date. Tests expect all of them empty after an add, a clear or a search that finds
        /// nothing.
        /// </summary>
        private static readonly string[] Form = { "TextBox1", "TextBox2", "TextBox3", "TextBox4", "TextBox5", "TextBoxDate" };
        /// <summary>
        /// A new number for each test instance, so Row(customer) finds this instance's sale.
        /// </summary>
        private readonly string customer = Random.Shared.Next(100000, int.MaxValue).ToString();
        /// <summary>
        /// Picks a day between 2100 and roughly 2921 (up to 300000 days later), so a search by date
        /// most likely finds only this instance's sale.
        /// </summary>
        private readonly DateTime date = new DateTime(2100, 1, 1).AddDays(Random.Shared.Next(300000));

        private async Task<string[]> Add(string medicineID = "1")
        {
            var page = await WebPage.Open("Sales.aspx");
            page = await page.Click("Button1", ("TextBox2", customer), ("TextBox3", medicineID), ("TextBox4", "2"), ("TextBox5", "9.50"), ("TextBoxDate", date.ToString("yyyy-MM-dd")));
            // A successful add empties every box in the form.
            Assert.All(Form, box => Assert.Empty(page.Value(box)));
            // The row's cells are ID, customer, medicine, quantity, date and total.
            return page.Row(customer);
        }

        private async Task<WebPage> Search()
        {
            var row = await Add();
            // Searches from a fresh page using only the text before the first space in the date
            // cell, which drops any time part.
            return await (await WebPage.Open("Sales.aspx")).Click("Button4", ("TextBox7", row[4].Split(' ')[0]));
        }

        [Fact]
        public async Task OpeningListsEverySaleWithAllColumns()
        {
            await Add();
            var row = (await WebPage.Open("Sales.aspx")).Row(customer);
            Assert.Equal(6, row.Length);
            Assert.All(row, cell => Assert.False(string.IsNullOrWhiteSpace(cell)));
        }

        [Fact]
        public async Task AddPutsEachValueInItsOwnColumn()
        {
            var row = await Add();
            Assert.Equal(new[] { customer, "1", "2" }, row[1..4]);
            Assert.Equal(date, DateTime.Parse(row[4]));
            Assert.Equal("9.50", row[5]);
        }

        [Fact]
        public async Task SearchFillsTheFormByDateOrIdKeepsItWhenEmptyAndEmptiesItOnNoMatch()
        {
            var page = await Search();
            var id = page.Value("TextBox1");
            Assert.Equal(new[] { customer, "1", "2", "9.50" }, Form[1..5].Select(page.Value));
            Assert.Equal(date, DateTime.Parse(page.Value("TextBoxDate")));

            var byId = await page.Click("Button4", ("TextBox7", id));
            // The ID text may also match as part of some sale's date, so the test accepts either
            // the same sale or a sale whose date contains the ID.
            Assert.True(byId.Value("TextBox1") == id || byId.Value("TextBoxDate").Contains(id));

            var typed = await page.Click("Button4", ("TextBox7", date.ToString("yyyy-MM-dd")));
            Assert.Equal(id, typed.Value("TextBox1"));

            // Posts the form with an extra query field and no button, and still expects the sale
            // to be loaded.
            var queried = await (await WebPage.Open("Sales.aspx")).Click(null, ("query", page.Value("TextBoxDate")));
            Assert.Equal(id, queried.Value("TextBox1"));

            var empty = await page.Click("Button4", ("TextBox7", ""));
            Assert.Equal(Form.Select(page.Value), Form.Select(empty.Value));

            var none = await page.Click("Button4", ("TextBox7", "no such sale"));
            Assert.All(Form, box => Assert.Empty(none.Value(box)));
        }

        [Fact]
        public async Task AddUpdateAndDeleteChangeNothingWhenANumberOrDateDoesNotRead()
        {
            var page = await Search();
            // A quantity that is not a number leaves the form filled, unlike a successful add.
            Assert.Equal("two", (await page.Click("Button1", ("TextBox4", "two"))).Value("TextBox4"));
            // An empty total makes the update change nothing, so the row keeps 9.50.
            Assert.Equal("9.50", (await page.Click("Button2", ("TextBox5", ""))).Row(customer)[5]);
            Assert.NotNull((await page.Click("Button3", ("TextBox1", "x"))).Row(customer));
        }

        [Fact]
        public async Task UpdateAfterSearchShowsTheNewQuantityAndTotal()
        {
            var page = await (await Search()).Click("Button2", ("TextBox4", "3"), ("TextBox5", "14.25"));
            var row = page.Row(customer);
            Assert.Equal(("3", "14.25"), (row[3], row[5]));
        }

        [Fact]
        public async Task DeleteAfterSearchTakesTheRowOut()
        {
            var page = await (await Search()).Click("Button3");
            Assert.Null(page.Row(customer));
        }

        [Fact]
        public async Task ClearEmptiesTheForm()
        {
            var page = await (await Search()).Click("Button5");
            Assert.All(Form, box => Assert.Empty(page.Value(box)));
        }

        [Fact]
        public async Task ReportListsEachSaleWithItsMedicineNameOrNoneWhenTheMedicineIsGone()
        {
            var medicine = new MedicinesTests();
            var sale = await Add((await medicine.Add()).Row(medicine.name)[0]);
            // A separate instance gives the orphan sale its own customer. The assertion below
            // expects medicine ID 0 to match no medicine.
            var orphan = await new SalesTests().Add("0");

            var report = await WebPage.Open("WebForm2.aspx");
            Assert.Equal(new[] { sale[0], sale[4], medicine.name, "2", "9.50" }, report.Row(sale[0]));
            // The missing name shows up as a cell that HtmlDecode turns into one non-breaking
            // space.
            Assert.Equal("\u00a0", report.Row(orphan[0])[2]);
        }

        [Fact]
        public async Task ReportSearchShowsTheSaleDateByIdOrDateAndEmptiesOnNoMatch()
        {
            var sale = await Add();
            var report = await WebPage.Open("WebForm2.aspx");

            var byId = await report.Click("Button4", ("TextBoxDate", sale[0]));
            // The report's search writes its result into TextBoxDate, the same box the search text
            // was typed into.
            Assert.True(byId.Value("TextBoxDate") == sale[4] || byId.Value("TextBoxDate").Contains(sale[0]));

            var typed = await report.Click("Button4", ("TextBoxDate", date.ToString("yyyy-MM-dd")));
            Assert.Equal(sale[4], typed.Value("TextBoxDate"));

            var queried = await report.Click(null, ("query", sale[4].Split(' ')[0]));
            Assert.Equal(sale[4], queried.Value("TextBoxDate"));

            var none = await report.Click("Button4", ("TextBoxDate", "no such sale"));
            Assert.Empty(none.Value("TextBoxDate"));
        }
    }
}
