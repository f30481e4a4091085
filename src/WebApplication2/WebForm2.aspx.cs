/*
 * Shows every SalesViews row in GridView1 on the first request and looks up one sale on a POST or
 * a Button4 click. The found SaleDate goes into TextBoxDate, which is also the box Button4 reads
 * its search text from.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
 
namespace WebApplication2
 
{
    public partial class WebForm2 : System.Web.UI.Page
 
    {
        private readonly PharmacyDBEntities entities = new PharmacyDBEntities();
 
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                BindGrid();
            }
            //search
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
            // When parsing fails, date keeps its default value, so isDate stops the equality test
            // from firing; a query like "12" then matches only by text, such as SaleID 112.
            var isDate = DateTime.TryParse(query, out var date);
            var saleView = entities.SalesViews.FirstOrDefault(c =>
                        c.SaleID.ToString().Contains(query) ||  // Convert SaleID to string
                        (c.SaleDate.HasValue && (c.SaleDate.Value.ToString().Contains(query) || (isDate && c.SaleDate.Value == date.Date))));



            if (saleView != null)
            {

                TextBoxDate.Text = saleView.SaleDate.ToString();
            }
            else
            {

                TextBoxDate.Text = string.Empty;
            }
        }

        private void BindGrid()
        {
            // This context is disposed after binding; ToList loads the rows before disposal, so
            // the grid never reads through a closed context.
            using (var context = new PharmacyDBEntities())
            {
                GridView1.DataSource = context.SalesViews.ToList();
                GridView1.DataBind();
            }
        }
 
        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {
     
        }
 
        protected void Button4_Click(object sender, EventArgs e)
        {
             Search(TextBoxDate.Text);
        }

        protected void TextBoxDate_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
