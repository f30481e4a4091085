/*
 * Lets a user list, search, add, update and delete sales through a web form backed by an entity
 * context. The first request fills the grid with every sale. A search fills the six text boxes
 * from the first matching sale. The add, update and delete buttons parse those boxes, call the
 * context's sale methods, rebind the grid to a six-column projection and clear the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebApplication2;

namespace WebApplication2
{
    public partial class Sales : System.Web.UI.Page
    {
        /// <summary>
        /// A new page instance is made for each request, so this context serves one request only.
        /// </summary>
        private readonly PharmacyDBEntities entities = new PharmacyDBEntities();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request binds here; on postbacks the grid keeps its rows from view
            // state or is rebound by the add, update and delete handlers.
            if (!IsPostBack)
            {
                BindGrid();
            }

            // Every postback is a POST, so this check also runs on each button click, before that
            // click's handler.
            if (Request.HttpMethod == "POST")
            {
                string query = Request.Form["query"];
                if (!string.IsNullOrEmpty(query))
                {
                    SearchSales(query);
                }
            }
        }

        private void BindGrid()
        {
            GridView1.DataSource = entities.Sales.ToList();
            GridView1.DataBind();
        }

        private void SearchSales(string query)
        {
            // A query that parses as a date also matches sales whose SaleDate equals midnight of
            // that day, since date.Date drops the time.
            var isDate = DateTime.TryParse(query, out var date);
            // Matching uses substrings of the text form, so query "5" finds SaleID 5, 15 or 50,
            // and only the first match is used.
            var sale = entities.Sales.FirstOrDefault(c =>
                        c.SaleID.ToString().Contains(query) ||
                        (c.SaleDate.HasValue && (c.SaleDate.Value.ToString().Contains(query) || (isDate && c.SaleDate.Value == date.Date))));

            if (sale != null)
            {
                TextBox1.Text = sale.SaleID.ToString();
                TextBox2.Text = sale.CustomerID.ToString();
                TextBox3.Text = sale.MedicineID.ToString();
                TextBox4.Text = sale.Quantity.ToString();
                TextBox5.Text = sale.TotalPrice.ToString();
                TextBoxDate.Text = sale.SaleDate.ToString();
            }
            else
            {
                // No match empties the form rather than leaving the previous sale's values on
                // screen.
                ClearTextBoxes();
            }
        }

        private void ClearTextBoxes()
        {
            TextBox1.Text = string.Empty;
            TextBox2.Text = string.Empty;
            TextBox3.Text = string.Empty;
            TextBox4.Text = string.Empty;
            TextBox5.Text = string.Empty;
            TextBoxDate.Text = string.Empty;
        }


        protected void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Arguments go customer, medicine, quantity, date, price, so the date comes before
                // the price, unlike the box order. Only FormatException is caught, so an int
                // overflow such as 99999999999 raises OverflowException.
                entities.AddSale(
                    int.Parse(TextBox2.Text),
                    int.Parse(TextBox3.Text),
                    int.Parse(TextBox4.Text),
                    DateTime.Parse(TextBoxDate.Text),
                    decimal.Parse(TextBox5.Text)
                );
            }
            catch (FormatException)
            {
                // Returning skips the rebind and clear, so the typed input stays in the boxes for
                // correction.
                Response.Write("Each ID, quantity and price must be a number and each date a date.");
                return;
            }
            // The grid is rebound to this six-column projection rather than to the full entities
            // used by BindGrid, so the new row shows at once.
            var sales = from x in entities.Sales
                        select new
                        {
                            x.SaleID,
                            x.CustomerID,
                            x.MedicineID,
                            x.Quantity,
                            x.SaleDate,
                            x.TotalPrice
                        };
            GridView1.DataSource = sales.ToList();
            GridView1.DataBind();
            ClearTextBoxes();

        }


        protected void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                // TextBox1 holds the SaleID that selects the row to change, and the other boxes
                // give new values in AddSale's order.
                entities.UpdateSale(
                    int.Parse(TextBox1.Text),
                    int.Parse(TextBox2.Text),
                    int.Parse(TextBox3.Text),
                    int.Parse(TextBox4.Text),
                    DateTime.Parse(TextBoxDate.Text),
                    decimal.Parse(TextBox5.Text)
                );
            }
            catch (FormatException)
            {
                Response.Write("Each ID, quantity and price must be a number and each date a date.");
                return;
            }
            var sales = from x in entities.Sales
                        select new
                        {
                            x.SaleID,
                            x.CustomerID,
                            x.MedicineID,
                            x.Quantity,
                            x.SaleDate,
                            x.TotalPrice
                        };
            GridView1.DataSource = sales.ToList();
            GridView1.DataBind();
            ClearTextBoxes();
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the SaleID box is parsed, so the other boxes may hold anything.
                entities.DeleteSale(int.Parse(TextBox1.Text));
            }
            catch (FormatException)
            {
                Response.Write("Each ID, quantity and price must be a number and each date a date.");
                return;
            }
            var sales = from x in entities.Sales
                        select new
                        {
                            x.SaleID,
                            x.CustomerID,
                            x.MedicineID,
                            x.Quantity,
                            x.SaleDate,
                            x.TotalPrice
                        };
            GridView1.DataSource = sales.ToList();
            GridView1.DataBind();
            ClearTextBoxes();

        }

        protected void Button5_Click(object sender, EventArgs e)
        {
            ClearTextBoxes();
        }

        protected void TextBoxDate_TextChanged(object sender, EventArgs e)
        {

        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected void Button4_Click(object sender, EventArgs e)
        {
            // Searches from TextBox7; an empty box does nothing and leaves the form as it is.
            string searchQuery = TextBox7.Text;

            if (!string.IsNullOrEmpty(searchQuery))
            {
                SearchSales(searchQuery);
            }
        }

        protected void TextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        protected void TextBox3_TextChanged(object sender, EventArgs e)
        {

        }

        protected void TextBox2_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
