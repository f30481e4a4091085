/*
 * Lists, adds, updates, deletes and looks up medicine records through one PharmacyDBEntities
 * context per page instance. The first request binds every medicine to GridView1. A POST with a
 * non-empty "query" form field, or a Button4 click, runs Search, which fills the six edit boxes.
 * Button1 to Button3 parse those boxes, call the context's add, update or delete method and rebind
 * the grid; a FormatException writes a message and skips the rebind.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication2
{
    public partial class Medicines : System.Web.UI.Page
    {
        /// <summary>
        /// A page object serves a single request, so this context lasts for that request and is
        /// shared by every handler below.
        /// </summary>
        private readonly PharmacyDBEntities entities = new PharmacyDBEntities();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks do not requery here; each handler that changes data rebinds the grid
            // itself.
            if (!IsPostBack)
            {
                BindGrid();
            }

            // Search logic
            if (Request.HttpMethod == "POST")
            {
                string query = Request.Form["query"];
                if (!string.IsNullOrEmpty(query))
                {
                    Search(query);
                }
            }
        }

        private void Search(string query)
        {
            // Only the first match is used; when nothing matches, all six boxes are cleared so
            // values from an earlier record are not left showing.
            var medicine = entities.Medicines.FirstOrDefault(c =>
                c.MedicineName.Contains(query));

            if (medicine != null)
            {
                TextBox1.Text = medicine.MedicineID.ToString();
                TextBox2.Text = medicine.MedicineName;
                TextBox3.Text = medicine.Manufacturer;
                TextBox4.Text = medicine.Price.ToString();
                TextBox5.Text = medicine.QuantityInStock.ToString();
                TextBoxDate.Text = medicine.ExpiryDate.ToString();
            }
            else
            {
                TextBox1.Text = string.Empty;
                TextBox2.Text = string.Empty;
                TextBox3.Text = string.Empty;
                TextBox4.Text = string.Empty;
                TextBox5.Text = string.Empty;
                TextBoxDate.Text = string.Empty;
            }
        }

        private void BindGrid()
        {
            GridView1.DataSource = entities.Medicines.ToList();
            GridView1.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Arguments are parsed left to right, so a bad price, quantity or date throws
                // before AddMedicine runs, and SaveChanges below is skipped.
                entities.AddMedicine(TextBox2.Text, TextBox3.Text, decimal.Parse(TextBox4.Text), int.Parse(TextBox5.Text), DateTime.Parse(TextBoxDate.Text));
            }
            catch (FormatException)
            {
                Response.Write("Each ID, quantity and price must be a number and each date a date.");
                return;
            }
            entities.SaveChanges();

            // Rebinding with these six columns makes the grid show the rows as they are after the
            // change.
            GridView1.DataSource = entities.Medicines.Select(x => new { x.MedicineID, x.MedicineName, x.Manufacturer, x.Price, x.QuantityInStock, x.ExpiryDate }).ToList();
            GridView1.DataBind();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                entities.UpdateMedicine(int.Parse(TextBox1.Text), TextBox2.Text, TextBox3.Text, decimal.Parse(TextBox4.Text), int.Parse(TextBox5.Text), DateTime.Parse(TextBoxDate.Text));
            }
            catch (FormatException)
            {
                Response.Write("Each ID, quantity and price must be a number and each date a date.");
                return;
            }

            GridView1.DataSource = entities.Medicines.Select(x => new { x.MedicineID, x.MedicineName, x.Manufacturer, x.Price, x.QuantityInStock, x.ExpiryDate }).ToList();
            GridView1.DataBind();
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Only TextBox1 is read; a non-integer ID lands in the catch, and nothing is
                // deleted.
                entities.DeleteMedicine(int.Parse(TextBox1.Text));
            }
            catch (FormatException)
            {
                Response.Write("Each ID, quantity and price must be a number and each date a date.");
                return;
            }

            GridView1.DataSource = entities.Medicines.Select(x => new { x.MedicineID, x.MedicineName, x.Manufacturer, x.Price, x.QuantityInStock, x.ExpiryDate }).ToList();
            GridView1.DataBind();
        }

        protected void Button4_Click(object sender, EventArgs e)
        {
            // Reads the separate search box TextBox7, not the "query" form field that Page_Load
            // checks.
            Search(TextBox7.Text);
            Response.Write("Search button clicked");
        }

        protected void Button5_Click(object sender, EventArgs e)
        {
            TextBox1.Text = string.Empty;
            TextBox2.Text = string.Empty;
            TextBox3.Text = string.Empty;
            TextBox4.Text = string.Empty;
            TextBox5.Text = string.Empty;
            TextBoxDate.Text = string.Empty;
            Response.Write("DeleteAll button clicked");
        }

        protected void TextBoxDate_TextChanged(object sender, EventArgs e)
        {

        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
